/*
 * Wraps one System.Diagnostics.EventLogInstaller so that late-bound callers can reach it through
 * numbered dispatch members that use VallaRel types. Properties and methods forward to the wrapped
 * installer, converting each argument and result at the boundary. Class-typed values go through
 * casts, while interface-typed values go through ClrUtils.Wrap and UnWrap. Each installer event
 * can be subscribed in three ways: a managed handler, a raw object and function pointer pair, or a
 * delegate. All three register through the shared ClrEventCallbacks.Instance, keyed by event name
 * and the wrapped installer.
 */
using System;
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Diagnostics
{
    public class EventLogInstaller : IClrObject
    {	

	    #region Attributes declaration

	    /// <summary>
	    /// The only state; every member reads or forwards to it. It is assigned only in the
	    /// constructors and never reassigned, so one wrapper stays bound to one installer for its
	    /// whole life.
	    /// </summary>
	    private global::System.Diagnostics.EventLogInstaller _EventLogInstaller;

	    #endregion

	    #region Constructors

	    /// <summary>
	    /// Stores the given instance as is. A null argument is accepted here, and the first member
	    /// that touches the field then throws NullReferenceException; the implicit conversions
	    /// below never build a wrapper over null.
	    /// </summary>
	    public EventLogInstaller(global::System.Diagnostics.EventLogInstaller eventLogInstaller)
	    {	
		    _EventLogInstaller = eventLogInstaller;
	    }
	    /// <summary>
	    /// Creates a fresh installer with the library defaults, for callers that configure Source,
	    /// Log and the resource files afterwards through the properties.
	    /// </summary>
	    public EventLogInstaller()
	    {	
		    _EventLogInstaller = new global::System.Diagnostics.EventLogInstaller();
	    }
	    /// <summary>
	    /// Chains to the first constructor after ClrUtils.UnWrap takes the System EventLogInstaller
	    /// out of a ComponentInstaller wrapper, so both wrappers then share one underlying
	    /// installer.
	    /// </summary>
	    public EventLogInstaller(VallaRel.Configuration.Install.ComponentInstaller componentinstaller)
	       : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.EventLogInstaller>(componentinstaller))
	    {	
	    }
	    #endregion

	    #region Cast operators definition
	    /// <summary>
	    /// Null maps to null. Any other value gets a new wrapper on each conversion, so two
	    /// conversions of one installer give two wrapper objects over the same instance.
	    /// </summary>
	    public static implicit operator EventLogInstaller(global::System.Diagnostics.EventLogInstaller eventLogInstaller)
	    {	
		    return eventLogInstaller == null ? null : new VallaRel.Diagnostics.EventLogInstaller(eventLogInstaller);
	    }

	    /// <summary>
	    /// Hands back the inner instance itself, not a copy, so changes made through the result are
	    /// visible through this wrapper.
	    /// </summary>
	    public static implicit operator global::System.Diagnostics.EventLogInstaller(EventLogInstaller eventLogInstaller)
	    {			
		    return eventLogInstaller == null ? null : eventLogInstaller._EventLogInstaller;
	    }

	    /// <summary>
	    /// Lets a generic ClrObject handle be assigned to this type. Null yields null; otherwise
	    /// the unwrapped object is cast directly, so an object of another type makes the cast throw
	    /// InvalidCastException.
	    /// </summary>
	    public static implicit operator EventLogInstaller(ClrObject rObject)
	    {	
		    if(rObject == (ClrObject) null) 
			    return null;
		    return new VallaRel.Diagnostics.EventLogInstaller((global::System.Diagnostics.EventLogInstaller) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	    }

	    /// <summary>
	    /// The reverse of the conversion above. Null yields null, so callers can pass through empty
	    /// references without a check.
	    /// </summary>
	    public static implicit operator ClrObject(EventLogInstaller eventLogInstaller)
	    {	
		    return eventLogInstaller == null ? null : VallaRel.Common.ClrUtils.AsClrObject(eventLogInstaller._EventLogInstaller);
	    }

	    #endregion

	    #region Support for Properties
	    //--- Property EventLogInstaller.CategoryResourceFile [DispId = 0] ---
	    [System.Runtime.InteropServices.DispId(0)]
        public System.String CategoryResourceFile
	    {
		    // CategoryResourceFile and the properties below forward straight to the wrapped
		    // installer, with no checks here. Any validation of the values belongs to the library
		    // installer and happens when it runs.
		    get
		    {	
			    return _EventLogInstaller.CategoryResourceFile;
		    }
		    set
		    {	
			     _EventLogInstaller.CategoryResourceFile = value;
		    }
	    }	


	    //--- Property EventLogInstaller.CategoryCount [DispId = 1] ---
	    [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 CategoryCount
	    {
		    // Passed through unchanged as an Int32. Values are neither range-checked nor tied to
		    // CategoryResourceFile here.
		    get
		    {	
			    return _EventLogInstaller.CategoryCount;
		    }
		    set
		    {	
			     _EventLogInstaller.CategoryCount = value;
		    }
	    }	


	    //--- Property EventLogInstaller.Log [DispId = 2] ---
	    [System.Runtime.InteropServices.DispId(2)]
        public System.String Log
	    {
		    // Log and Source together decide where the library installer registers the event
		    // source when Install runs, so set them before calling Install.
		    get
		    {	
			    return _EventLogInstaller.Log;
		    }
		    set
		    {	
			     _EventLogInstaller.Log = value;
		    }
	    }	


	    //--- Property EventLogInstaller.MessageResourceFile [DispId = 3] ---
	    [System.Runtime.InteropServices.DispId(3)]
        public System.String MessageResourceFile
	    {
		    get
		    {	
			    return _EventLogInstaller.MessageResourceFile;
		    }
		    set
		    {	
			     _EventLogInstaller.MessageResourceFile = value;
		    }
	    }	


	    //--- Property EventLogInstaller.ParameterResourceFile [DispId = 4] ---
	    [System.Runtime.InteropServices.DispId(4)]
        public System.String ParameterResourceFile
	    {
		    get
		    {	
			    return _EventLogInstaller.ParameterResourceFile;
		    }
		    set
		    {	
			     _EventLogInstaller.ParameterResourceFile = value;
		    }
	    }	


	    //--- Property EventLogInstaller.Source [DispId = 5] ---
	    [System.Runtime.InteropServices.DispId(5)]
        public System.String Source
	    {
		    get
		    {	
			    // A null or empty Source is passed through unchanged; nothing here rejects it
			    // before Install.
			    return _EventLogInstaller.Source;
		    }
		    set
		    {	
			     _EventLogInstaller.Source = value;
		    }
	    }	


	    //--- Property EventLogInstaller.UninstallAction [DispId = 6] ---
	    [System.Runtime.InteropServices.DispId(6)]
        public System.Configuration.Install.UninstallAction UninstallAction
	    {
		    // Uses the library UninstallAction enum directly, so no conversion is needed in either
		    // direction.
		    get
		    {	
			    return _EventLogInstaller.UninstallAction;
		    }
		    set
		    {	
			     _EventLogInstaller.UninstallAction = value;
		    }
	    }	


	    //--- Property EventLogInstaller.Context [DispId = 7] ---
	    [System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.Configuration.Install.InstallContext Context
	    {
		    get
		    {	
			    // InstallContext is a class, so the two directions rely on explicit conversion
			    // operators between the VallaRel and System InstallContext types rather than on
			    // ClrUtils.Wrap.
			    return (global::VallaRel.Configuration.Install.InstallContext)_EventLogInstaller.Context;
		    }
		    set
		    {	
			     // The value is converted back to the System type before it is stored, so the
			     // wrapped installer never holds a VallaRel object.
			     _EventLogInstaller.Context = (System.Configuration.Install.InstallContext)value;
		    }
	    }	


	    //--- Property EventLogInstaller.HelpText [DispId = 8] ---
	    [System.Runtime.InteropServices.DispId(8)]
        public System.String HelpText
	    {
		    get
		    {	
			    // Read-only. It has no setter because the value comes from the wrapped installer.
			    return _EventLogInstaller.HelpText;
		    }
	    }	


	    //--- Property EventLogInstaller.Installers [DispId = 9] ---
	    [System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.Configuration.Install.InstallerCollection Installers
	    {
		    get
		    {	
			    // Read-only, converted by cast. The collection belongs to the wrapped installer,
			    // so Installers adds nested installers to it, not to a separate copy.
			    return (global::VallaRel.Configuration.Install.InstallerCollection)_EventLogInstaller.Installers;
		    }
	    }	


	    //--- Property EventLogInstaller.Parent [DispId = 10] ---
	    [System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.Configuration.Install.Installer Parent
	    {
		    get
		    {	
			    // Installer is a class, so both directions use casts, in the same way as Context.
			    return (global::VallaRel.Configuration.Install.Installer)_EventLogInstaller.Parent;
		    }
		    set
		    {	
			     _EventLogInstaller.Parent = (System.Configuration.Install.Installer)value;
		    }
	    }	


	    //--- Property EventLogInstaller.Site [DispId = 11] ---
	    [System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ComponentModel.ISite Site
	    {
		    get
		    {	
			    // C# forbids user-defined conversions to or from interface types, so the
			    // interface-typed ISite goes through ClrUtils.Wrap instead of a cast operator.
			    return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.ISite>(_EventLogInstaller.Site);
		    }
		    set
		    {	
			     // ClrUtils.UnWrap turns the VallaRel ISite back into the System interface before
			     // it is assigned.
			     _EventLogInstaller.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
		    }
	    }	


	    //--- Property EventLogInstaller.Container [DispId = 12] ---
	    [System.Runtime.InteropServices.DispId(12)]
        public global::VallaRel.ComponentModel.IContainer Container
	    {
		    get
		    {	
			    // Read-only and wrapped for the same interface reason as Site.
			    return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IContainer>(_EventLogInstaller.Container);
		    }
	    }	


	    #endregion
	
	    #region Support for Events

	    //--- Event EventLogInstaller.Committed [DispId = 13 - 18] ---
	    [System.Runtime.InteropServices.DispId(13)]
        public void Add_Committed(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // DispIds 13 to 18 belong to Committed: 13 and 14 add and remove a managed handler, 15
		    // and 16 a pointer pair, and 17 and 18 a delegate. The next event starts at 19 = 13 +
		    // 6. The lambda converts the System InstallEventArgs to the VallaRel type before
		    // calling the caller's handler. KeepHandler records that adapter against the handler
		    // so that Remove_Committed can find it. A null handler is silently ignored.
		    if (Event != null) _EventLogInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(14)]
        public void Remove_Committed(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // ClrEventCallbacks hands back the delegate that Add_Committed subscribed for this
		    // handler, so this detaches it.
		    if (Event != null) _EventLogInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(15)]
        public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    // For callers that supply a DelphiObject pointer and a FunctionPointer instead of a
		    // managed delegate. ClrEventCallbacks registers the pair under the event name and the
		    // wrapped installer.
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(16)]
        public void Remove_Committed(IntPtr FunctionPointer)
	    {	
		    // Removal takes only the FunctionPointer, not the DelphiObject, so ClrEventCallbacks
		    // has to identify the registration from the event name, the installer and that pointer
		    // alone.
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(17)]
        public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    // The delegate form of registration; DelphiObject travels with the delegate into
		    // ClrEventCallbacks.
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(18)]
        public void Remove_Committed(Delegate ADelegate)
	    {	
		    // The event name string is the key shared with the matching add call, so both must
		    // spell it the same way or the callback stays registered.
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.AfterInstall [DispId = 19 - 24] ---
	    [System.Runtime.InteropServices.DispId(19)]
        public void Add_AfterInstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // The library installer raises AfterInstall after its Install work finishes, so
		    // handlers here see the state that Install produced. The six-slot DispId pattern
		    // repeats from 19.
		    if (Event != null) _EventLogInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(20)]
        public void Remove_AfterInstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(21)]
        public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(22)]
        public void Remove_AfterInstall(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(23)]
        public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(24)]
        public void Remove_AfterInstall(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.AfterRollback [DispId = 25 - 30] ---
	    [System.Runtime.InteropServices.DispId(25)]
        public void Add_AfterRollback(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // AfterRollback follows the rollback work that the library runs when an installation
		    // fails. The null guard and the adapter are the same as for Committed.
		    if (Event != null) _EventLogInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(26)]
        public void Remove_AfterRollback(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(27)]
        public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(28)]
        public void Remove_AfterRollback(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(29)]
        public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(30)]
        public void Remove_AfterRollback(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.AfterUninstall [DispId = 31 - 36] ---
	    [System.Runtime.InteropServices.DispId(31)]
        public void Add_AfterUninstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // AfterUninstall fires once the library Uninstall has run, through the same
		    // KeepHandler bookkeeping as the other installer events.
		    if (Event != null) _EventLogInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(32)]
        public void Remove_AfterUninstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(33)]
        public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(34)]
        public void Remove_AfterUninstall(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(35)]
        public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(36)]
        public void Remove_AfterUninstall(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.Committing [DispId = 37 - 42] ---
	    [System.Runtime.InteropServices.DispId(37)]
        public void Add_Committing(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // Committing is raised before the commit work and Committed after it, so a handler
		    // that needs the finished state belongs on Committed.
		    if (Event != null) _EventLogInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(38)]
        public void Remove_Committing(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(39)]
        public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(40)]
        public void Remove_Committing(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(41)]
        public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(42)]
        public void Remove_Committing(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.BeforeInstall [DispId = 43 - 48] ---
	    [System.Runtime.InteropServices.DispId(43)]
        public void Add_BeforeInstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // BeforeInstall runs ahead of the library Install work, so values set on this
		    // installer from a handler here are still in time for that install.
		    if (Event != null) _EventLogInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(44)]
        public void Remove_BeforeInstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(45)]
        public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(46)]
        public void Remove_BeforeInstall(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(47)]
        public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(48)]
        public void Remove_BeforeInstall(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.BeforeRollback [DispId = 49 - 54] ---
	    [System.Runtime.InteropServices.DispId(49)]
        public void Add_BeforeRollback(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // BeforeRollback comes before the rollback work, the counterpart of AfterRollback at
		    // DispIds 25 to 30.
		    if (Event != null) _EventLogInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(50)]
        public void Remove_BeforeRollback(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(51)]
        public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(52)]
        public void Remove_BeforeRollback(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(53)]
        public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(54)]
        public void Remove_BeforeRollback(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.BeforeUninstall [DispId = 55 - 60] ---
	    [System.Runtime.InteropServices.DispId(55)]
        public void Add_BeforeUninstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    // BeforeUninstall is the last event of the installer group. Its DispIds 55 to 60 keep
		    // the six-slot layout.
		    if (Event != null) _EventLogInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(56)]
        public void Remove_BeforeUninstall(global::VallaRel.Configuration.Install.InstallEventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _EventLogInstaller, Event, new System.Configuration.Install.InstallEventHandler((object sender, System.Configuration.Install.InstallEventArgs e) => Event.Invoke(sender, (global::VallaRel.Configuration.Install.InstallEventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(57)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(58)]
        public void Remove_BeforeUninstall(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(59)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(60)]
        public void Remove_BeforeUninstall(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _EventLogInstaller, ADelegate);
	    }

	    //--- Event EventLogInstaller.Disposed [DispId = 61 - 66] ---
	    [System.Runtime.InteropServices.DispId(61)]
        public void Add_Disposed(EventHandler Event)
	    {	
		    // Disposed uses the plain System.EventHandler, so the adapter only forwards sender and
		    // args with no type conversion. It fires when Dispose below disposes the wrapped
		    // component.
		    if (Event != null) _EventLogInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _EventLogInstaller, Event, new System.EventHandler((object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(62)]
        public void Remove_Disposed(EventHandler Event)
	    {	
		    if (Event != null) _EventLogInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _EventLogInstaller, Event, new System.EventHandler((object sender, System.EventArgs e) => Event.Invoke(sender, (EventArgs)e)));
	    }

	    [System.Runtime.InteropServices.DispId(63)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLogInstaller, DelphiObject, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(64)]
        public void Remove_Disposed(IntPtr FunctionPointer)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLogInstaller, FunctionPointer);
	    }

	    [System.Runtime.InteropServices.DispId(65)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EventLogInstaller, DelphiObject, ADelegate);
	    }

	    [System.Runtime.InteropServices.DispId(66)]
        public void Remove_Disposed(Delegate ADelegate)
	    {	
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EventLogInstaller, ADelegate);
	    }

	    #endregion


	    #region Support for Methods

	    [System.Runtime.InteropServices.DispId(67)]
        public void CopyFromComponent(VallaRel.ComponentModel.IComponent component)
	    {	
		    // IComponent is an interface, so the argument is unwrapped with ClrUtils.UnWrap rather
		    // than cast before the library copies settings from that component.
		    _EventLogInstaller.CopyFromComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
	    }

	    [System.Runtime.InteropServices.DispId(68)]
        public void Install(VallaRel.Collections.IDictionary stateSaver)
	    {	
		    // The library Install fills stateSaver with what it records; that same dictionary is
		    // later given to Commit, Rollback or Uninstall as savedState.
		    _EventLogInstaller.Install(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
	    }


	    [System.Runtime.InteropServices.DispId(69)]
        public System.Boolean IsEquivalentInstaller(VallaRel.Configuration.Install.ComponentInstaller otherInstaller)
	    {	
		    // ComponentInstaller is a class, so a cast suffices here, unlike the interface
		    // parameters around it.
		    return _EventLogInstaller.IsEquivalentInstaller((System.Configuration.Install.ComponentInstaller)otherInstaller);
	    }


	    [System.Runtime.InteropServices.DispId(70)]
        public void Rollback(VallaRel.Collections.IDictionary savedState)
	    {	
		    // Rollback, Uninstall and Commit all expect the dictionary that Install filled,
		    // unwrapped to System.Collections.IDictionary before the call.
		    _EventLogInstaller.Rollback(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
	    }

	    [System.Runtime.InteropServices.DispId(71)]
        public void Uninstall(VallaRel.Collections.IDictionary savedState)
	    {	
		    // Uses the saved state from an earlier Install, unwrapped in the same way as Rollback.
		    _EventLogInstaller.Uninstall(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
	    }

	    [System.Runtime.InteropServices.DispId(72)]
        public void Commit(VallaRel.Collections.IDictionary savedState)
	    {	
		    // Commit finishes a successful Install and raises Committing and Committed around its
		    // work.
		    _EventLogInstaller.Commit(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
	    }

	    [System.Runtime.InteropServices.DispId(73)]
        public void Dispose()
	    {	
		    // Disposes the wrapped installer, which raises Disposed. This wrapper stays usable as
		    // an object, but later calls all reach the disposed instance.
		    _EventLogInstaller.Dispose();
	    }

	    [System.Runtime.InteropServices.DispId(74)]
        public override System.String ToString()
	    {	
		    // The text comes from the wrapped installer, so it describes that instance and not
		    // this wrapper.
		    return _EventLogInstaller.ToString();
	    }

	    [System.Runtime.InteropServices.DispId(75)]
        public System.Object GetLifetimeService()
	    {	
		    // C# cannot overload on return type alone, so the wrapped variant below carries a
		    // trailing underscore. This one returns the raw object.
		    return _EventLogInstaller.GetLifetimeService();
	    }

	    [System.Runtime.InteropServices.DispId(76)]
        public global::VallaRel.ClrObject GetLifetimeService_()
	    {	
		    // The same lease object as GetLifetimeService, handed back as a ClrObject through
		    // ClrUtils.AsClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_EventLogInstaller.GetLifetimeService());
	    }

	    [System.Runtime.InteropServices.DispId(77)]
        public System.Object InitializeLifetimeService()
	    {	
		    // Raw form. It pairs with the underscored ClrObject form below for the same
		    // return-type reason.
		    return _EventLogInstaller.InitializeLifetimeService();
	    }

	    [System.Runtime.InteropServices.DispId(78)]
        public global::VallaRel.ClrObject InitializeLifetimeService_()
	    {	
		    return VallaRel.Common.ClrUtils.AsClrObject(_EventLogInstaller.InitializeLifetimeService());
	    }


	    [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
	    {	
		    // The System ObjRef from the wrapped installer is converted to the VallaRel ObjRef by
		    // cast.
		    return (VallaRel.Runtime.Remoting.ObjRef)_EventLogInstaller.CreateObjRef((System.Type)requestedType);
	    }


	    [System.Runtime.InteropServices.DispId(80)]
        public override System.Boolean Equals(System.Object obj)
	    {	
		    // Equality is decided by the wrapped installer against whatever ClrUtils.UnwrapObject
		    // yields for obj. GetHashCode also comes from the wrapped installer, which keeps the
		    // two consistent.
		    return _EventLogInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

	    [System.Runtime.InteropServices.DispId(81)]
        public System.Boolean Equals(global::VallaRel.ClrObject obj)
	    {	
		    // The ClrObject overload takes the same path as the object overload above.
		    return _EventLogInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

	    [System.Runtime.InteropServices.DispId(82)]
        public override System.Int32 GetHashCode()
	    {	
		    // Taken from the wrapped installer, matching how Equals compares.
		    return _EventLogInstaller.GetHashCode();
	    }

	    [System.Runtime.InteropServices.DispId(83)]
        public global::VallaRel.Configuration.Install.ComponentInstaller AsComponentInstaller()
	    {	
		    // Gives a view of the same installer typed as its ComponentInstaller base, through
		    // ClrUtils.Wrap.
		    return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Configuration.Install.ComponentInstaller>(_EventLogInstaller);
	    }

	    [System.Runtime.InteropServices.DispId(84)]
        public global::VallaRel.ComponentModel.IComponent AsIComponent()
	    {	
		    // An interface view, so it goes through ClrUtils.Wrap rather than a cast, for the same
		    // reason as Site.
		    return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IComponent>(_EventLogInstaller);
	    }

	    [System.Runtime.InteropServices.DispId(85)]
        public global::System.IDisposable AsIDisposable()
	    {	
		    // Wraps as System.IDisposable, so a caller holding only that view can still dispose
		    // the installer.
		    return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_EventLogInstaller);
	    }

	    [System.Runtime.InteropServices.DispId(86)]
        public new VallaRel.Type GetType()
	    {	
		    // Hides object.GetType with new and reports the wrapped installer's type. The
		    // System.Type result is converted to VallaRel.Type on return.
		    return (global::System.Type)_EventLogInstaller.GetType();
	    }

	    [System.Runtime.InteropServices.DispId(87)]
        public global::System.Type GetWrappedType()
	    {	
		    // Calls base.GetType, which returns the runtime type of this wrapper object itself, in
		    // contrast to GetType above.
		    return (global::System.Type)base.GetType();
	    }

	    [System.Runtime.InteropServices.DispId(88)]
        public object Unwrap()
	    {	
		    // Returns the inner instance as a plain object, the same reference that the implicit
		    // conversion to the System type gives.
		    return (global::System.Diagnostics.EventLogInstaller) _EventLogInstaller;
	    }

	    [System.Runtime.InteropServices.DispId(89)]
	    public IntPtr AsPointer()
	    {
		    // The pointer is derived by ClrUtils.AsPointer from the wrapped installer, not from
		    // this wrapper.
		    return VallaRel.Common.ClrUtils.AsPointer(_EventLogInstaller);
	    }

	    [System.Runtime.InteropServices.DispId(90)]
	    public ClrObject AsClrObject()
	    {
		    // Unlike the implicit ClrObject conversion, this has no null check of its own and
		    // always passes the current field to ClrUtils.AsClrObject.
		    return VallaRel.Common.ClrUtils.AsClrObject(_EventLogInstaller);
	    }

	    #endregion
    }

}
