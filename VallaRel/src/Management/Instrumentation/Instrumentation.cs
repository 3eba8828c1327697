/*
 * Wraps three framework types from System.Management.Instrumentation (BaseEvent, IEvent and
 * DefaultManagementInstaller) in classes whose every public member carries a fixed DispId, so
 * callers that bind by dispatch ID can drive them. Each wrapper holds exactly one framework
 * instance in a private field and forwards to it, with ClrUtils converting values between wrapper
 * form, ClrObject and the raw framework objects on the way in and out. The implicit operators let
 * a framework object, a ClrObject and a wrapper be used in place of each other, and null always
 * maps to null. Installer events are bridged through the ClrEventCallbacks.Instance singleton,
 * which records handlers by event name and installer instance so they can be matched again on
 * removal.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using VallaRel.Common;
using VallaRel.Configuration.Install;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.ComponentModel.Composition;
using VallaRel.IO;

namespace VallaRel.Management.Instrumentation
{
    /// <summary>
    ///      Provides the base implementation for events exposed to the Windows Management
    ///infrastructure (WMI).
    /// </summary>
    public class BaseEvent: IClrObject
    {
        /// <summary>
        /// The one framework event that every member forwards to; it is assigned only in the
        /// constructor, so a wrapper stays bound to the same event for its whole life.
        /// </summary>
        private System.Management.Instrumentation.BaseEvent FBaseEvent;

        /// <summary>
        /// No null check is done here, so a wrapper built directly around null fails with
        /// NullReferenceException on its first forwarded call; the implicit operators avoid this by
        /// returning null instead of constructing.
        /// </summary>
        public BaseEvent(System.Management.Instrumentation.BaseEvent baseEvent)
        {
            FBaseEvent = baseEvent;
        }

        /// <summary>
        /// Converting from the framework type allocates a new wrapper on every conversion, so two
        /// conversions of the same event give distinct wrapper objects; identity comparison of
        /// wrappers is therefore meaningless and Equals must be used.
        /// </summary>
        public static implicit operator BaseEvent(System.Management.Instrumentation.BaseEvent baseEvent) { return baseEvent != null ? new BaseEvent(baseEvent) : null; }
        /// <summary>
        /// Hands back the stored framework instance itself, so converting a wrapper back yields the
        /// very object it was built from.
        /// </summary>
        public static implicit operator System.Management.Instrumentation.BaseEvent(BaseEvent baseEvent) { return baseEvent != null ? baseEvent.FBaseEvent : null; }

        /// <summary>
        /// The unwrapped object is cast to the framework BaseEvent, so a ClrObject holding any
        /// other type throws InvalidCastException here rather than producing a wrapper.
        /// </summary>
        public static implicit operator BaseEvent(ClrObject rObject) 
            { return rObject != null ? new BaseEvent((System.Management.Instrumentation.BaseEvent)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner event, the same path AsClrObject below
        /// takes, so both ways of getting a ClrObject agree.
        /// </summary>
        public static implicit operator ClrObject(BaseEvent baseEvent)
            { return baseEvent != null ? ClrUtils.AsClrObject(baseEvent.FBaseEvent) : null; }

        /// <summary>
        ///      Traces the event, allowing for any customer code that inherited this class,
        ///which takes some action in response to the event.
        /// </summary>
        [DispId(0)]
        public void Fire()
        {
            // Forwards directly to the framework event, so any exception from firing reaches the
            // caller unchanged.
            FBaseEvent.Fire();
        }
        /// <summary>
        ///      Returns the string representation of the wrapped event.
        /// </summary>
        [DispId(1)]
        public override string ToString()
        {
            // Forwards to the wrapped event so the text describes the event, not this wrapper
            // class.
            return FBaseEvent.ToString();
        }
        /// <summary>
        ///      Compares the wrapped event with the unwrapped form of the given object.
        /// </summary>
        [DispId(2)]
        public override bool Equals(Object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before comparison, so what is
            // compared is the inner event against the unwrapped form of the argument, never this
            // wrapper object against anything.
            return FBaseEvent.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// A separate overload with its own DispId so a caller holding a ClrObject gets the same
        /// unwrapped comparison without going through object.
        /// </summary>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // Same unwrapped comparison as the object overload; C# picks this one at compile time
            // whenever the argument is statically a ClrObject.
            return FBaseEvent.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///      Returns the hash code of the wrapped event.
        /// </summary>
        /// <returns>HashCode</returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps hashing consistent with Equals, which likewise delegates
            // to the wrapped event.
            return FBaseEvent.GetHashCode();
        }
        /// <summary>
        ///      Coerce To the wrapped object
        /// </summary>
        /// <returns>IEvent</returns>
        [DispId(5)]
        public IEvent AsIEvent()
        {
            // Returns a different wrapper type around the same inner event, not a copy of the
            // event.
            return ClrUtils.Wrap<IEvent>(FBaseEvent);
        }
        /// <summary>
        ///      Gets the Type of the wrapped instance.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            // This method hides object.GetType rather than overriding it (GetType is not virtual),
            // so only calls made through the wrapper's static type or its DispId reach it; code
            // holding the wrapper as object still gets the wrapper's type.
            return this.FBaseEvent.GetType();
        }
        /// <summary>
        ///      Gets the Type of the wrapper instance.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the real object.GetType, which here returns the wrapper class,
            // the opposite of the hiding GetType above.
            return base.GetType();
        }

        /// <summary>
        /// Exposes the inner framework event itself, giving callers direct access that bypasses
        /// every wrapper member.
        /// </summary>
        [DispId(8)]
        public Object Unwrap()
        {
            return FBaseEvent;
        }

        /// <summary>
        /// Pointer form of the inner event as produced by ClrUtils; the wrapper adds nothing to it.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(FBaseEvent);
        }


        /// <summary>
        /// Yields the ClrObject form of the inner event, matching the implicit ClrObject operator
        /// for a non-null wrapper.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(FBaseEvent);
        }
   }
    /// <summary>
    ///      Defines a WMI class to store info about events traced from .NET applications.
    /// </summary>
    public class IEvent: IClrObject
    {
        /// <summary>
        /// The one framework IEvent every member forwards to, set only in the constructor.
        /// </summary>
        private System.Management.Instrumentation.IEvent FIEvent;

        /// <summary>
        /// As with BaseEvent, null is accepted without a check, so member calls on such a wrapper
        /// throw NullReferenceException.
        /// </summary>
        public IEvent(System.Management.Instrumentation.IEvent iEvent)
        {
            FIEvent = iEvent;
        }

        /// <summary>
        /// The only public implicit conversions here go through ClrObject; the unwrapped value is
        /// cast to the framework IEvent, so a different type throws InvalidCastException.
        /// </summary>
        public static implicit operator IEvent(ClrObject rObject)
            { return rObject != null ? new IEvent((System.Management.Instrumentation.IEvent)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// A null wrapper converts to a null ClrObject rather than failing.
        /// </summary>
        public static implicit operator ClrObject(IEvent iEvent)
            { return iEvent != null ? ClrUtils.AsClrObject(iEvent.FIEvent) : null; }

        /// <summary>
        /// Internal accessor giving code in this assembly the raw framework event without going
        /// through Unwrap and a cast.
        /// </summary>
        internal System.Management.Instrumentation.IEvent AsObject
            { get { return FIEvent; } }

        /// <summary>
        ///      Traces the event, allowing any customer code that inherited this class to
        ///takes some action in response to the event.
        /// </summary>
        [DispId(0)]
        public void Fire()
        {
            // Forwards to the inner event's Fire, so exceptions surface to the caller unchanged.
            FIEvent.Fire();
        }
        /// <summary>
        ///      Gets the Type of the wrapped instance.
        /// </summary>
        [DispId(1)]
        public Type GetType()
        {
            // Hides object.GetType, so only calls through this wrapper's static type or DispId get
            // the inner event's type.
            return this.FIEvent.GetType();
        }
        /// <summary>
        ///      Gets the Type of the wrapper instance.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper's class, the counterpart of the hiding GetType
            // above.
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework instance itself, not a copy.
        /// </summary>
        [DispId(3)]
        public Object Unwrap()
        {
            return FIEvent;
        }

        /// <summary>
        /// Pointer form of the inner event produced by ClrUtils.
        /// </summary>
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(FIEvent);
        }


        /// <summary>
        /// ClrObject form of the inner event, matching the implicit ClrObject conversion.
        /// </summary>
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(FIEvent);
        }
    }
    /// <summary>
    ///      Provides a default installer class for events exposed to the Windows Management
    ///Instrumentation (WMI) infrastructure.
    /// </summary>
    public class DefaultManagementInstaller: IClrObject
    {
        /// <summary>
        /// The wrapped framework installer; it is set by whichever constructor runs and never
        /// reassigned, and every property, event and phase method below acts on it.
        /// </summary>
        private System.Management.Instrumentation.DefaultManagementInstaller FDefaultManagementInstaller;

        /// <summary>
        /// Binds to an existing installer without taking a copy, so changes through this wrapper
        /// are visible to every other holder of the same installer.
        /// </summary>
        public DefaultManagementInstaller(System.Management.Instrumentation.DefaultManagementInstaller defaultManagementInstaller)
        {
            FDefaultManagementInstaller = defaultManagementInstaller;
        }

        /// <summary>
        /// Creates a fresh framework installer that only this wrapper references at first; Dispose
        /// below releases it.
        /// </summary>
        public DefaultManagementInstaller()
        {
            FDefaultManagementInstaller = new System.Management.Instrumentation.DefaultManagementInstaller();
        }

        /// <summary>
        /// Chains to the wrapping constructor, so the field holds whatever ClrUtils.UnWrap returns
        /// for the given installer.
        /// </summary>
        public DefaultManagementInstaller(Installer nstaller)
            :this(ClrUtils.UnWrap<System.Management.Instrumentation.DefaultManagementInstaller>(nstaller))
        {
        }

        /// <summary>
        /// Allocates a new wrapper per conversion; null converts to null.
        /// </summary>
        public static implicit operator DefaultManagementInstaller(System.Management.Instrumentation.DefaultManagementInstaller defaultManagementInstaller) 
            { return defaultManagementInstaller != null ? new DefaultManagementInstaller(defaultManagementInstaller) : null; }
        /// <summary>
        /// Returns the stored framework installer, so round-tripping through the wrapper gives back
        /// the same instance.
        /// </summary>
        public static implicit operator System.Management.Instrumentation.DefaultManagementInstaller(DefaultManagementInstaller defaultManagementInstaller) 
            { return defaultManagementInstaller != null ? defaultManagementInstaller.FDefaultManagementInstaller : null; }

        /// <summary>
        /// The unwrapped object is cast to the framework installer type, so a ClrObject holding
        /// anything else throws InvalidCastException.
        /// </summary>
        public static implicit operator DefaultManagementInstaller(ClrObject rObject) 
            { return rObject != null ? new DefaultManagementInstaller((System.Management.Instrumentation.DefaultManagementInstaller)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// A null wrapper yields a null ClrObject instead of failing.
        /// </summary>
        public static implicit operator ClrObject(DefaultManagementInstaller defaultManagementInstaller)
            { return defaultManagementInstaller != null ? ClrUtils.AsClrObject(defaultManagementInstaller.FDefaultManagementInstaller) : null; }
        /// <summary>
        /// Gets or sets the installation context.
        /// </summary>
        [DispId(0)]
        public InstallContext Context
        {
            // Read and written straight through to the wrapped installer, so the context seen here
            // is the one the installer's phase methods use.
            get
            {
                return FDefaultManagementInstaller.Context;
            }
            set
            {
                FDefaultManagementInstaller.Context = value;
            }
        }

        [DispId(1)]
        public string HelpText
        {
            get
            {
                // Read-only; the text comes from the wrapped installer unchanged.
                return FDefaultManagementInstaller.HelpText;
            }
        }

        [DispId(2)]
        public InstallerCollection Installers
        {
            get
            {
                // Returns the wrapped installer's own collection, so adding to it changes which
                // installers run in each phase.
                return FDefaultManagementInstaller.Installers;
            }
        }
        /// <summary>
        /// Gets or sets the nested installer that contains this installer. This is usually the installer for an application 
        /// that contains an installer as one of its installers.
        /// </summary>
        [DispId(3)]
        public Installer Parent
        {
            get
            {
                // The parent is stored on the wrapped installer, not on this wrapper.
                return FDefaultManagementInstaller.Parent;
            }
            set
            {
                FDefaultManagementInstaller.Parent = value;
            }
        }

        [DispId(4)]
        public ISite Site
        {
            get
            {
                // The getter wraps the framework site while the setter unwraps the incoming one,
                // so the installer itself always holds a framework ISite.
                return ClrUtils.Wrap<ISite>(FDefaultManagementInstaller.Site);
            }
            set
            {
                // The value passes through ClrUtils.UnWrap before assignment, since the framework
                // property takes the framework ISite type.
                FDefaultManagementInstaller.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(5)]
        public IContainer Container
        {
            get
            {
                // Read-only; the framework container is wrapped on each read, so repeated reads
                // may return distinct wrapper objects.
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(FDefaultManagementInstaller.Container);
            }
        }
        // -------------------------------------------------( Events Add )------------------------------------------------------------------//
        [DispId(6)]
        public void Add_Committed(InstallEventHandler Event)
        {
            // A null handler is ignored rather than added. The lambda adapts the caller's handler
            // to the framework delegate type; because a fresh lambda never equals one added
            // earlier, removal depends on KeepHandler and TakeHandler pairing the framework
            // delegate with the caller's handler under the event name and installer.
            if (Event != null)
                FDefaultManagementInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        [DispId(7)]
        public void Remove_Committed(InstallEventHandler Event)
        {
            // The `-=` only detaches something if TakeHandler returns the delegate recorded by the
            // matching Add call; the new lambda built here cannot match by itself.
            if (Event != null)
                FDefaultManagementInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer-based overload: the registration is recorded in ClrEventCallbacks under this
        /// event name and installer, together with the object pointer and function pointer; unlike
        /// the typed overload there is no null check here.
        /// </summary>
        [DispId(8)]
        public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is identified by event name, installer and function pointer only, so the object
        /// pointer given on registration is not needed here.
        /// </summary>
        [DispId(9)]
        public void Remove_Committed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based overload with its own DispId; like the pointer form, registration is
        /// handed entirely to ClrEventCallbacks.
        /// </summary>
        [DispId(10)]
        public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Matched by event name, installer and the same delegate given on registration.
        /// </summary>
        [DispId(11)]
        public void Remove_Committed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", FDefaultManagementInstaller, ADelegate);
        }

        /// <summary>
        /// Same six-member pattern as Committed, keyed by the name "AfterInstall"; a null handler
        /// is ignored.
        /// </summary>
        [DispId(12)]
        public void Add_AfterInstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Detaches the delegate that TakeHandler returns for this handler under "AfterInstall".
        /// </summary>
        [DispId(13)]
        public void Remove_AfterInstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Registers a pointer callback for the event raised once Install has finished.
        /// </summary>
        [DispId(14)]
        public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(15)]
        public void Remove_AfterInstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "AfterInstall".
        /// </summary>
        [DispId(16)]
        public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "AfterInstall".
        /// </summary>
        [DispId(17)]
        public void Remove_AfterInstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// The string "AfterRollback" must match the event attached to here, because
        /// ClrEventCallbacks keys every handler by that name.
        /// </summary>
        [DispId(18)]
        public void Add_AfterRollback(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Removal looks the handler up under the same "AfterRollback" key used when adding.
        /// </summary>
        [DispId(19)]
        public void Remove_AfterRollback(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback for the event raised after Rollback completes.
        /// </summary>
        [DispId(20)]
        public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Identified by name, installer and function pointer.
        /// </summary>
        [DispId(21)]
        public void Remove_AfterRollback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "AfterRollback".
        /// </summary>
        [DispId(22)]
        public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "AfterRollback".
        /// </summary>
        [DispId(23)]
        public void Remove_AfterRollback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Typed handler for the event raised after Uninstall; a null handler adds nothing.
        /// </summary>
        [DispId(24)]
        public void Add_AfterUninstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Removes via TakeHandler under the "AfterUninstall" key.
        /// </summary>
        [DispId(25)]
        public void Remove_AfterUninstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback registered under "AfterUninstall".
        /// </summary>
        [DispId(26)]
        public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(27)]
        public void Remove_AfterUninstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "AfterUninstall".
        /// </summary>
        [DispId(28)]
        public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "AfterUninstall".
        /// </summary>
        [DispId(29)]
        public void Remove_AfterUninstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Committing is raised before the commit work and Committed after it, so handlers that
        /// must run first belong here.
        /// </summary>
        [DispId(30)]
        public void Add_Committing(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Detaches via the delegate TakeHandler pairs with this handler under "Committing".
        /// </summary>
        [DispId(31)]
        public void Remove_Committing(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback under "Committing".
        /// </summary>
        [DispId(32)]
        public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(33)]
        public void Remove_Committing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "Committing".
        /// </summary>
        [DispId(34)]
        public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "Committing".
        /// </summary>
        [DispId(35)]
        public void Remove_Committing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Handler for the event raised before Install runs; a null handler is ignored.
        /// </summary>
        [DispId(36)]
        public void Add_BeforeInstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Removal goes through TakeHandler under the "BeforeInstall" key.
        /// </summary>
        [DispId(37)]
        public void Remove_BeforeInstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback under "BeforeInstall".
        /// </summary>
        [DispId(38)]
        public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(39)]
        public void Remove_BeforeInstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "BeforeInstall".
        /// </summary>
        [DispId(40)]
        public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "BeforeInstall".
        /// </summary>
        [DispId(41)]
        public void Remove_BeforeInstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Handler for the event raised before Rollback runs.
        /// </summary>
        [DispId(42)]
        public void Add_BeforeRollback(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Detached through TakeHandler under "BeforeRollback".
        /// </summary>
        [DispId(43)]
        public void Remove_BeforeRollback(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback under "BeforeRollback".
        /// </summary>
        [DispId(44)]
        public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(45)]
        public void Remove_BeforeRollback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "BeforeRollback".
        /// </summary>
        [DispId(46)]
        public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "BeforeRollback".
        /// </summary>
        [DispId(47)]
        public void Remove_BeforeRollback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Handler for the event raised before Uninstall runs.
        /// </summary>
        [DispId(48)]
        public void Add_BeforeUninstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// Detached through TakeHandler under "BeforeUninstall".
        /// </summary>
        [DispId(49)]
        public void Remove_BeforeUninstall(InstallEventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback under "BeforeUninstall".
        /// </summary>
        [DispId(50)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(51)]
        public void Remove_BeforeUninstall(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "BeforeUninstall".
        /// </summary>
        [DispId(52)]
        public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "BeforeUninstall".
        /// </summary>
        [DispId(53)]
        public void Remove_BeforeUninstall(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        /// Unlike the install events, Disposed uses the plain System.EventHandler type, so
        /// KeepHandler is instantiated with that delegate type instead.
        /// </summary>
        [DispId(54)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// TakeHandler must be called with the same System.EventHandler type argument used when
        /// adding.
        /// </summary>
        [DispId(55)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                FDefaultManagementInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", FDefaultManagementInstaller, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Pointer callback for disposal of the wrapped installer.
        /// </summary>
        [DispId(56)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", FDefaultManagementInstaller, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Matched by name, installer and function pointer.
        /// </summary>
        [DispId(57)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", FDefaultManagementInstaller, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration under "Disposed".
        /// </summary>
        [DispId(58)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", FDefaultManagementInstaller, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the delegate registered under "Disposed".
        /// </summary>
        [DispId(59)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", FDefaultManagementInstaller, ADelegate);
        }
        /// <summary>
        ///      Completes the install transaction.
        /// </summary>
        /// <param name="savedState">
        ///      The state of the computer after all the installers in the collection have run.
        /// </param>
        [DispId(60)]
        public void Commit(VallaRel.Collections.IDictionary savedState)
        {
            // The wrapper dictionary is unwrapped to the framework IDictionary the installer
            // expects; it should be the same state that Install filled in.
            FDefaultManagementInstaller.Commit(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }

        [DispId(61)]
        public void Install(VallaRel.Collections.IDictionary stateSaver)
        {
            // Install records what it did into stateSaver, and that same dictionary is what
            // Commit, Rollback and Uninstall later read, so callers must keep it between phases.
            FDefaultManagementInstaller.Install(ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
        }
        /// <summary>
        ///      Restores the pre-installation state of an installation.
        /// </summary>
        /// <param name="savedState">
        ///      The pre-installation state of the computer.
        /// </param>
        [DispId(62)]
        public void Rollback(VallaRel.Collections.IDictionary savedState)
        {
            // Expects the state saved during Install, unwrapped to the framework dictionary type
            // before forwarding.
            FDefaultManagementInstaller.Rollback(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }
        /// <summary>
        ///      Removes an installation.
        /// </summary>
        /// <param name="savedState">
        ///      The state of the computer after the installation was complete.
        /// </param>
        [DispId(63)]
        public void Uninstall(VallaRel.Collections.IDictionary savedState)
        {
            // Forwards the unwrapped saved state to the installer's Uninstall.
            FDefaultManagementInstaller.Uninstall(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
        }
        /// <summary>
        ///      Releases the resources used by the wrapped installer.
        /// </summary>
        [DispId(64)]
        public void Dispose()
        {
            // Disposes the wrapped installer itself, which raises Disposed for any handler
            // attached above; the wrapper holds no other resources.
            FDefaultManagementInstaller.Dispose();
        }
        /// <summary>
        ///      Returns the string representation of the wrapped installer.
        /// </summary>
        [DispId(65)]
        public override string ToString()
        {
            // Describes the wrapped installer rather than this wrapper.
            return FDefaultManagementInstaller.ToString();
        }
        [DispId(66)]
        public Object GetLifetimeService()
        {
            // Returns the lifetime object as a plain object; the underscore variant below returns
            // it as a ClrObject instead.
            return FDefaultManagementInstaller.GetLifetimeService();
        }

        [DispId(67)]
        public ClrObject GetLifetimeService_()
        {
            // Same call as GetLifetimeService, converted with ClrUtils.AsClrObject for callers
            // that need the ClrObject form.
            return ClrUtils.AsClrObject(FDefaultManagementInstaller.GetLifetimeService());
        }

        [DispId(68)]
        public Object InitializeLifetimeService()
        {
            // Raw-object form; InitializeLifetimeService_ gives the ClrObject form.
            return FDefaultManagementInstaller.InitializeLifetimeService();
        }

        [DispId(69)]
        public ClrObject InitializeLifetimeService_()
        {
            // ClrObject form of the installer's InitializeLifetimeService result.
            return ClrUtils.AsClrObject(FDefaultManagementInstaller.InitializeLifetimeService());
        }

        [DispId(70)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is passed through unchanged to the wrapped installer.
            return FDefaultManagementInstaller.CreateObjRef(requestedType);
        }
        [DispId(71)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so equality is decided against the
            // inner installer rather than against this wrapper.
            return FDefaultManagementInstaller.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(72)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload with its own DispId; it unwraps the same way as the object
            // overload.
            return FDefaultManagementInstaller.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///      Returns the hash code of the wrapped installer.
        /// </summary>
        [DispId(73)]
        public override int GetHashCode()
        {
            // Forwards so hashing agrees with Equals, which also delegates to the wrapped
            // installer.
            return FDefaultManagementInstaller.GetHashCode();
        }

        [DispId(74)]
        public Installer AsInstaller()
        {
            // Wraps the same installer as a different wrapper type; no new installer is created.
            return ClrUtils.Wrap<Installer>(FDefaultManagementInstaller);
        }

        [DispId(75)]
        public IComponent AsIComponent()
        {
            // Component view of the same installer through a VallaRel wrapper.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(FDefaultManagementInstaller);
        }
        [DispId(76)]
        public IDisposable AsIDisposable()
        {
            // Disposable view of the same instance; disposing through it acts on the shared
            // installer.
            return ClrUtils.Wrap<IDisposable>(FDefaultManagementInstaller);
        }
        /// <summary>
        ///      Gets the Type of the wrapped instance.
        /// </summary>
        [DispId(77)]
        public Type GetType()
        {
            // Hides object.GetType, so only calls through this wrapper's static type or DispId get
            // the installer's type.
            return this.FDefaultManagementInstaller.GetType();
        }
        /// <summary>
        ///      Gets the Type of the wrapper instance.
        /// </summary>
        [DispId(78)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper's own class.
            return base.GetType();
        }

        [DispId(79)]
        public Object Unwrap()
        {
            // Returns the wrapped installer itself, so changes made to it are seen through this
            // wrapper.
            return FDefaultManagementInstaller;
        }

        [DispId(80)]
        public IntPtr AsPointer()
        {
            // Pointer form of the wrapped installer produced by ClrUtils.
            return ClrUtils.AsPointer(FDefaultManagementInstaller);
        }


        [DispId(81)]
        public ClrObject AsClrObject()
        {
            // ClrObject form of the wrapped installer, the same result as the implicit ClrObject
            // conversion for a non-null wrapper.
            return ClrUtils.AsClrObject(FDefaultManagementInstaller);
        }
    }
}
