/*
 * Exposes a System.ServiceProcess.ServiceInstaller to late-bound callers. It holds one instance
 * and forwards each property, method and event to it, and its DispId attributes number the members
 * 0 to 89 in declaration order. Framework-typed arguments and results cross over through casts or
 * the VallaRel.Common.ClrUtils Wrap, UnWrap, UnwrapObject and AsClrObject helpers. Callers
 * therefore see VallaRel wrapper types while the inner installer sees framework types. Implicit
 * conversions let this wrapper, the framework installer and ClrObject stand in for each other,
 * each mapping null to null. Each event has three add/remove pairs, all routed through the shared
 * ClrEventCallbacks.Instance, keyed by the event's name string and the inner installer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceProcess
{	
	/// <summary>
	/// Members assume _ServiceInstaller is non-null and dereference it with no check. The implicit
	/// conversions below return null rather than build a wrapper around a null installer, which
	/// keeps that assumption intact for wrappers they create.
	/// </summary>
	public class ServiceInstaller : IClrObject
	{		

		/// <summary>
		/// The wrapped installer and the only state of this class. It is set once by a constructor
		/// and never reassigned here, so equality, hash code and every event registration key on
		/// this one instance.
		/// </summary>
		private System.ServiceProcess.ServiceInstaller _ServiceInstaller;		

		/// <summary>
		/// Stores the given reference, not a copy, so changes made through this wrapper are seen by
		/// every other holder of the same installer, and the reverse.
		/// </summary>
		public ServiceInstaller(System.ServiceProcess.ServiceInstaller serviceInstaller)		
		{		  
            this._ServiceInstaller = serviceInstaller;		
		}

         /// <summary>
         /// Creates a fresh framework installer, so every property starts at the framework default
         /// until set through this wrapper.
         /// </summary>
         public ServiceInstaller()    
        {
            _ServiceInstaller = new System.ServiceProcess.ServiceInstaller();            
        }        		

		/// <summary>
		/// Accepts the ComponentInstaller wrapper, unwraps it with ClrUtils.UnWrap as a framework
		/// ServiceInstaller, then chains to the first constructor. Both wrappers then share the
		/// same underlying installer.
		/// </summary>
		public ServiceInstaller(VallaRel.Configuration.Install.ComponentInstaller componentinstaller)		
          : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceProcess.ServiceInstaller>(componentinstaller))  		
		{
		}

		/// <summary>
		/// Null maps to null instead of producing a wrapper that would throw on first member
		/// access.
		/// </summary>
		public static implicit operator ServiceInstaller(System.ServiceProcess.ServiceInstaller serviceInstaller)		
		{					
		    if (serviceInstaller != null)
		    {
		        return new ServiceInstaller(serviceInstaller);
		    }
		    else
		    {
		        return null;
		    }
		}
		
        /// <summary>
        /// Returns the held reference itself, not a copy. A round trip from wrapper to framework
        /// object and back yields a new wrapper over the same installer.
        /// </summary>
        public static implicit operator System.ServiceProcess.ServiceInstaller(ServiceInstaller serviceInstaller)		
		{
		    if (serviceInstaller != null)
		    {
		        return serviceInstaller._ServiceInstaller;
		    }
		    else
		    {
		        return null;
		    }		
		}  		
	
		/// <summary>
		/// UnwrapObject extracts the held object, and the cast requires it to be a
		/// System.ServiceProcess.ServiceInstaller. Any other non-null type throws
		/// InvalidCastException here, before a wrapper is built.
		/// </summary>
		public static implicit operator ServiceInstaller(ClrObject rObject)		
		{					
		    if (! (rObject == null))
		    {
		        return new ServiceInstaller((System.ServiceProcess.ServiceInstaller) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		    }
		    else
		    {
		        return null;
		    }	
		
		}

		/// <summary>
		/// Takes the same path as AsClrObject() at the end of the class. Both produce a ClrObject
		/// for the inner framework installer rather than for this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ServiceInstaller serviceInstaller)		
		{					
		    if (serviceInstaller != null)
		    {
		        return VallaRel.Common.ClrUtils.AsClrObject(serviceInstaller._ServiceInstaller);
		    }
		    else
		    {
		        return null;
		    }	
		}  		

	    /// <summary>
	    /// The properties from here to Container read and write the inner installer directly with
	    /// no caching, so each get reflects its current state and each set takes effect at once.
	    /// Late-bound callers reach members by these DispId numbers, so renumbering or reusing one
	    /// changes which member those callers reach.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(0)]	    	
		public string DisplayName
		{
			get
			{
				return _ServiceInstaller.DisplayName;
			}
			set
			{
				_ServiceInstaller.DisplayName = value;
			}
		}

	    [System.Runtime.InteropServices.DispId(1)]	    	
		public string Description
		{
			get
			{
				return _ServiceInstaller.Description;
			}
			set
			{
				_ServiceInstaller.Description = value;
			}
		}

	    /// <summary>
	    /// Crosses between StringArray and the framework's string[] by explicit casts, one in each
	    /// direction.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(2)]	    	
		public StringArray ServicesDependedOn
		{
			get
			{
				return (StringArray) _ServiceInstaller.ServicesDependedOn;
			}
			set
			{
				_ServiceInstaller.ServicesDependedOn = (string[]) value;
			}
		}

	    [System.Runtime.InteropServices.DispId(3)]	    	
		public string ServiceName
		{
			get
			{
				return _ServiceInstaller.ServiceName;
			}
			set
			{
				_ServiceInstaller.ServiceName = value;
			}
		}

	    /// <summary>
	    /// Uses the framework ServiceStartMode enum directly, so no conversion happens in either
	    /// direction.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(4)]	    	
		public System.ServiceProcess.ServiceStartMode StartType
		{
			get
			{
				return _ServiceInstaller.StartType;
			}
			set
			{
				_ServiceInstaller.StartType = value;
			}
		}

	    /// <summary>
	    /// Forwards the framework flag unchanged. This wrapper does not check it against StartType.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(5)]	    	
		public bool DelayedAutoStart
		{
			get
			{
				return _ServiceInstaller.DelayedAutoStart;
			}
			set
			{
				_ServiceInstaller.DelayedAutoStart = value;
			}
		}

	    /// <summary>
	    /// Casts to and from the framework InstallContext, and Parent below does the same with
	    /// Installer. Site and Container instead convert their interface types through
	    /// ClrUtils.Wrap and UnWrap.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(6)]	    	
		public VallaRel.Configuration.Install.InstallContext Context
		{
			get
			{
				return (VallaRel.Configuration.Install.InstallContext) _ServiceInstaller.Context;
			}
			set
			{
				_ServiceInstaller.Context = (System.Configuration.Install.InstallContext) value;
			}
		}

	    /// <summary>
	    /// Exposes only a getter, matching the framework property, which has no setter.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(7)]	    	
		public string HelpText
		{
			get
			{
				return _ServiceInstaller.HelpText;
			}
		}

	    /// <summary>
	    /// Exposes only a getter, matching the framework property. Installers are added through the
	    /// returned collection, not by replacing it.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(8)]	    	
		public VallaRel.Configuration.Install.InstallerCollection Installers
		{
			get
			{
				return (VallaRel.Configuration.Install.InstallerCollection) _ServiceInstaller.Installers;
			}
		}

	    [System.Runtime.InteropServices.DispId(9)]	    	
		public VallaRel.Configuration.Install.Installer Parent
		{
			get
			{
				return (VallaRel.Configuration.Install.Installer) _ServiceInstaller.Parent;
			}
			set
			{
				_ServiceInstaller.Parent = (System.Configuration.Install.Installer) value;
			}
		}

	    /// <summary>
	    /// Wrap converts the framework ISite to the VallaRel interface on read, and UnWrap converts
	    /// it back to System.ComponentModel.ISite on write.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(10)]	    	
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ServiceInstaller.Site);
			}
			set
			{
				_ServiceInstaller.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

	    [System.Runtime.InteropServices.DispId(11)]	    	
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ServiceInstaller.Container);
			}
		}

	    /// <summary>
	    /// Wraps the caller's handler in a lambda that casts the framework InstallEventArgs to the
	    /// VallaRel type. KeepHandler records the lambda under the "Committed" name and the inner
	    /// installer before it is attached. A null handler is ignored. Every managed-delegate Add
	    /// in this class follows this shape, changing only the event and its name string.
	    /// </summary>
	    [System.Runtime.InteropServices.DispId(12)]	    	
		public void Add_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		/// <summary>
		/// The lambda built here is a new delegate, distinct from the one made at Add. The -=
		/// therefore detaches the original adapter only if TakeHandler returns the delegate
		/// KeepHandler recorded for the same name, installer and Event. A null handler is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
	    public void Remove_Committed(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// Registers a native callback, given as an object pointer plus a function pointer, with
		/// ClrEventCallbacks instead of attaching a delegate in this method. The "Committed" string
		/// must match the one its Remove passes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
	    public void Add_Committed(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		/// <summary>
		/// Only the function pointer is passed, so ClrEventCallbacks receives the event name,
		/// installer and pointer, but not the object pointer given at Add.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
	    public void Remove_Committed(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ServiceInstaller, FunctionPointer);			
		}

		/// <summary>
		/// A variant that takes a Delegate in place of a raw function pointer. It pairs with the
		/// Remove that receives the same Delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
	    public void Add_Committed(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(17)]
	    public void Remove_Committed(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// AfterInstall repeats the Committed pattern with its own name string. Each Add and its
		/// matching Remove must pass identical strings, or they refer to different registrations.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
	    public void Add_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(19)]
	    public void Remove_AfterInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer form for AfterInstall, keyed by the same "AfterInstall" string as the
		/// managed form above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
	    public void Add_AfterInstall(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(21)]
	    public void Remove_AfterInstall(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(22)]
	    public void Add_AfterInstall(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(23)]
	    public void Remove_AfterInstall(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// AfterRollback follows the same three add/remove pairs, each keyed by the "AfterRollback"
		/// string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
	    public void Add_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(25)]
	    public void Remove_AfterRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for AfterRollback. It is removed only through the
		/// pointer-taking Remove below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
	    public void Add_AfterRollback(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(27)]
	    public void Remove_AfterRollback(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(28)]
	    public void Add_AfterRollback(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(29)]
	    public void Remove_AfterRollback(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// AfterUninstall follows the same pattern, using the "AfterUninstall" name in every call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
	    public void Add_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(31)]
	    public void Remove_AfterUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for AfterUninstall, paired with the Remove that takes
		/// the same function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
	    public void Add_AfterUninstall(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(33)]
	    public void Remove_AfterUninstall(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(34)]
	    public void Add_AfterUninstall(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(35)]
	    public void Remove_AfterUninstall(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// Committing follows the same pattern, using the "Committing" name in every call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
	    public void Add_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(37)]
	    public void Remove_Committing(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for Committing, kept in ClrEventCallbacks under that
		/// name and the inner installer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
	    public void Add_Committing(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(39)]
	    public void Remove_Committing(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(40)]
	    public void Add_Committing(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(41)]
	    public void Remove_Committing(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// BeforeInstall follows the same pattern, using the "BeforeInstall" name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
	    public void Add_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(43)]
	    public void Remove_BeforeInstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for BeforeInstall, paired with the pointer-taking Remove
		/// below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
	    public void Add_BeforeInstall(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(45)]
	    public void Remove_BeforeInstall(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(46)]
	    public void Add_BeforeInstall(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(47)]
	    public void Remove_BeforeInstall(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// BeforeRollback follows the same pattern, using the "BeforeRollback" name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
	    public void Add_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(49)]
	    public void Remove_BeforeRollback(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for BeforeRollback, keyed by that name and the inner
		/// installer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
	    public void Add_BeforeRollback(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(51)]
	    public void Remove_BeforeRollback(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(52)]
	    public void Add_BeforeRollback(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(53)]
	    public void Remove_BeforeRollback(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// BeforeUninstall follows the same pattern, using the "BeforeUninstall" name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
	    public void Add_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }
		}

		[System.Runtime.InteropServices.DispId(55)]
	    public void Remove_BeforeUninstall(VallaRel.Configuration.Install.InstallEventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ServiceInstaller, Event, (sender, e) => Event(sender, (VallaRel.Configuration.Install.InstallEventArgs) e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for BeforeUninstall, paired with the pointer-taking
		/// Remove below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
	    public void Add_BeforeUninstall(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(57)]
	    public void Remove_BeforeUninstall(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(58)]
	    public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(59)]
	    public void Remove_BeforeUninstall(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// Disposed uses a plain System.EventHandler, so the adapter lambda passes sender and e
		/// through unchanged with no cast. Registration still goes through KeepHandler under the
		/// "Disposed" name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
	    public void Add_Disposed(EventHandler Event)
		{			
		    if (Event != null)
		    {
		        _ServiceInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ServiceInstaller, Event, (sender, e) => Event(sender, e));
		    }
		}

		[System.Runtime.InteropServices.DispId(61)]
	    public void Remove_Disposed(EventHandler Event)
		{			
		    if (Event != null)
		    {
		        // As with the other Remove methods, the fresh lambda detaches the attached adapter
		        // only through the delegate TakeHandler returns.
		        _ServiceInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ServiceInstaller, Event, (sender, e) => Event(sender, e));
		    }			
		}

		/// <summary>
		/// The native-pointer registration for Disposed, keyed by the "Disposed" name and the inner
		/// installer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
	    public void Add_Disposed(IntPtr  DelphiObject, IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceInstaller, DelphiObject, FunctionPointer);			
		}
		
		[System.Runtime.InteropServices.DispId(63)]
	    public void Remove_Disposed(IntPtr FunctionPointer) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceInstaller, FunctionPointer);			
		}

		[System.Runtime.InteropServices.DispId(64)]
	    public void Add_Disposed(IntPtr DelphiObject, Delegate  ADelegate) {			
		    ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceInstaller, DelphiObject, ADelegate);			
		}
		
		[System.Runtime.InteropServices.DispId(65)]
	    public void Remove_Disposed(Delegate ADelegate) {			
		    ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceInstaller, ADelegate);			
		}

		
		/// <summary>
		/// Unwraps the VallaRel component interface to System.ComponentModel.IComponent before
		/// forwarding. The framework method therefore receives the underlying component, not a
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
	    public void CopyFromComponent(VallaRel.ComponentModel.IComponent component)
		{			
		    _ServiceInstaller.CopyFromComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		/// <summary>
		/// Unwraps the dictionary and passes it on. The framework installer records state into it
		/// during Install, and that same dictionary is what Commit, Rollback and Uninstall expect
		/// later as savedState.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
	    public void Install(VallaRel.Collections.IDictionary stateSaver)
		{			
		    _ServiceInstaller.Install(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
		}

		/// <summary>
		/// Converts the argument with an explicit cast to the framework ComponentInstaller, rather
		/// than with ClrUtils.UnWrap as the other methods do.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
	    public bool IsEquivalentInstaller(VallaRel.Configuration.Install.ComponentInstaller otherInstaller)
		{			
		    return _ServiceInstaller.IsEquivalentInstaller((System.Configuration.Install.ComponentInstaller) otherInstaller);
		}

		/// <summary>
		/// Rollback, Uninstall and Commit each unwrap savedState to the framework IDictionary and
		/// forward it unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
	    public void Rollback(VallaRel.Collections.IDictionary savedState)
		{			
		    _ServiceInstaller.Rollback(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		[System.Runtime.InteropServices.DispId(70)]
	    public void Uninstall(VallaRel.Collections.IDictionary savedState)
		{			
		    _ServiceInstaller.Uninstall(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		[System.Runtime.InteropServices.DispId(71)]
	    public void Commit(VallaRel.Collections.IDictionary savedState)
		{			
		    _ServiceInstaller.Commit(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
		}

		/// <summary>
		/// Disposes the inner installer, which raises Disposed for any handlers attached above.
		/// This wrapper keeps its reference afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
	    public void Dispose()
		{			
		    _ServiceInstaller.Dispose();
		}

		[System.Runtime.InteropServices.DispId(73)]
	    public override string ToString()
		{			
		    return _ServiceInstaller.ToString();
		}

		/// <summary>
		/// There are two forms for each lifetime call. The plain form returns the raw object, and
		/// the underscore form wraps the same result with AsClrObject for callers that need a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
	    public object GetLifetimeService()
		{			
		    return _ServiceInstaller.GetLifetimeService();
		}

	    [System.Runtime.InteropServices.DispId(75)]	    
		public ClrObject GetLifetimeService_()
		{
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceInstaller.GetLifetimeService());
		}

	    [System.Runtime.InteropServices.DispId(76)]
	    public object InitializeLifetimeService()
		{			
		    return _ServiceInstaller.InitializeLifetimeService();	
		}

	    [System.Runtime.InteropServices.DispId(77)]	    
		public ClrObject InitializeLifetimeService_()
		{
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceInstaller.InitializeLifetimeService());
		}

		/// <summary>
		/// Forwards to the inner installer and casts the framework ObjRef result to the VallaRel
		/// ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
	    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{			
		    return (VallaRel.Runtime.Remoting.ObjRef) _ServiceInstaller.CreateObjRef((System.Type) requestedType);
		}

		/// <summary>
		/// Passes the argument through UnwrapObject, then returns the inner installer's Equals.
		/// GetHashCode forwards to the same instance, which keeps the two consistent in hashed
		/// collections.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
        public override bool Equals(object obj)
        {
            return  _ServiceInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));            
        }

        /// <summary>
        /// A ClrObject overload that takes the same unwrap-then-compare path as Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public bool Equals(ClrObject obj)
        {
            return  _ServiceInstaller.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));            
        }


        [System.Runtime.InteropServices.DispId(81)]
        public override int GetHashCode()
        {
            return _ServiceInstaller.GetHashCode();
        }

        
        /// <summary>
        /// AsComponentInstaller, AsIComponent and AsIDisposable each pass the inner installer, not
        /// this wrapper, to ClrUtils.Wrap under a different wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
		public VallaRel.Configuration.Install.ComponentInstaller AsComponentInstaller()
		{		
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.Install.ComponentInstaller>(_ServiceInstaller);				
		}

		[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{		
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ServiceInstaller);				
		}

		[System.Runtime.InteropServices.DispId(84)]
		public IDisposable AsIDisposable()
		{		
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ServiceInstaller);				
		}

		/// <summary>
		/// Returns the inner installer's runtime type. It hides object.GetType rather than
		/// overriding it, so a call through an object-typed reference still returns the wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public Type GetType()
		{		
			return (Type) _ServiceInstaller.GetType();
		}

		/// <summary>
		/// Returns the type of this wrapper through base.GetType(), the opposite of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public Type GetWrappedType()
		{		
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the held reference itself, the same object the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(87)]
		public object Unwrap()
		{		
			return _ServiceInstaller;				
		}		
		
		/// <summary>
		/// Hands the inner installer, not this wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public IntPtr AsPointer()
		{		
			return VallaRel.Common.ClrUtils.AsPointer(_ServiceInstaller);				
		}		

		[System.Runtime.InteropServices.DispId(89)]
		public ClrObject AsClrObject()
		{		
			return VallaRel.Common.ClrUtils.AsClrObject(_ServiceInstaller);				
		}		

    }

}
