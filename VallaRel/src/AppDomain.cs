/*
 * Wraps a System.AppDomain so that callers reaching it through dispatch ids can read its
 * properties, load and run assemblies, create instances and subscribe to its events. Arguments and
 * results are converted between this library's types and framework types along the way. Implicit
 * conversions move between the wrapper, the framework domain and ClrObject, and each non-null
 * conversion from a domain builds a new wrapper around it. Event subscriptions take one of two
 * routes. Typed handlers are adapted into framework delegates, and those adapters are kept in a
 * shared static table so that a later Remove can find them. The pointer and Delegate overloads
 * hand registration to ClrEventCallbacks.Instance instead, so an Add and its matching Remove must
 * use the same route.
 */
namespace VallaRel
{
    using System;
    using System.Configuration.Assemblies;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;
    using System.Security.Permissions;
    using System.Security.Authentication.ExtendedProtection;
    using VallaRel.Reflection;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Security.Principal;
    using VallaRel.Reflection.Emit;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Security.Policy;
    using VallaRel.Globalization;
    using VallaRel.Security;

    /// <summary>
    /// Holds one System.AppDomain reference and forwards almost every member to it. The DispId
    /// values run from 0 to 136 in declaration order, and clients that bind by dispatch id depend
    /// on those numbers, so renumbering or inserting a member changes what such clients call.
    /// </summary>
    public class AppDomain : IClrObject
    {
        /// <summary>
        /// The wrapped domain, set by the constructor and never reassigned in this class. A null
        /// stored here is kept as is, and members that call through it would then throw
        /// NullReferenceException.
        /// </summary>
        private System.AppDomain _AppDomain;
        /// <summary>
        /// No null check is made here; only the implicit conversions below turn a null domain into
        /// a null wrapper instead of a wrapper around null.
        /// </summary>
        public AppDomain( System.AppDomain appDomain )
        {
            _AppDomain = appDomain; 
        }

        /// <summary>
        /// Shared by every wrapper instance. The key is the framework domain, the event name and
        /// the caller's handler, and the value lists the adapter delegates attached for that key.
        /// Keying on the domain rather than on the wrapper lets a Remove made through a different
        /// wrapper object over the same domain find the adapter. Tuple equality compares components
        /// with Equals, and delegates are equal when their target and method match, so the handler
        /// given to Remove only needs to equal the one given to Add. Entries keep both delegates
        /// reachable until they are removed.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Tuple<System.AppDomain, string, System.Delegate>, System.Collections.Generic.List<System.Delegate>> _EventWrappers =
            new System.Collections.Generic.Dictionary<System.Tuple<System.AppDomain, string, System.Delegate>, System.Collections.Generic.List<System.Delegate>>();

        /// <summary>
        /// Appends rather than replaces, so adding the same handler twice to one event records two
        /// adapters, matching the two subscriptions made on the framework event. Locking the
        /// dictionary serialises access from all threads and all wrapper instances.
        /// </summary>
        private void StoreWrapper(string eventName, System.Delegate handler, System.Delegate wrapper)
        {
            var key = System.Tuple.Create(_AppDomain, eventName, handler);
            lock (_EventWrappers)
            {
                System.Collections.Generic.List<System.Delegate> list;
                if (!_EventWrappers.TryGetValue(key, out list))
                    _EventWrappers[key] = list = new System.Collections.Generic.List<System.Delegate>();
                list.Add(wrapper);
            }
        }

        /// <summary>
        /// Pops the most recently stored adapter for the key, or returns null when none is stored.
        /// For example, Add H twice gives the list [w1, w2]. The first Remove takes w2 and leaves
        /// [w1], the second takes w1 and deletes the key, and a third gets null.
        /// </summary>
        private System.Delegate TakeWrapper(string eventName, System.Delegate handler)
        {
            var key = System.Tuple.Create(_AppDomain, eventName, handler);
            lock (_EventWrappers)
            {
                System.Collections.Generic.List<System.Delegate> list;
                if (!_EventWrappers.TryGetValue(key, out list))
                    return null;
                System.Delegate wrapper = list[list.Count - 1];
                list.RemoveAt(list.Count - 1);
                // Removing the empty list means the table stops holding the key, and with it the
                // domain and handler, once every subscription under that key has been removed.
                if (list.Count == 0)
                    _EventWrappers.Remove(key);
                return wrapper;
            }
        }

        /// <summary>
        /// Null maps to null; otherwise every conversion makes a fresh wrapper, so two wrappers of
        /// one domain are different objects. Compare them with Equals, not with == or by reference.
        /// </summary>
        public static implicit operator AppDomain( System.AppDomain appDomain )
        {
            if (appDomain != null)
                return new AppDomain( appDomain );
            return null;
        }

        /// <summary>
        /// Returns the wrapped framework domain itself, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.AppDomain( AppDomain appDomain )
        {
            if (appDomain != null)
                return appDomain._AppDomain ;
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to System.AppDomain, so a ClrObject holding any other
        /// non-null object throws InvalidCastException here. A null ClrObject yields null.
        /// </summary>
        public static implicit operator AppDomain( ClrObject rObject )
        {
            if (rObject != null)
                return new AppDomain( (System.AppDomain)rObject.UnwrapObject() );
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the wrapped framework domain through its AsClrObject, not
        /// from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(AppDomain appDomain)
        {
            if (appDomain != null)
                return appDomain._AppDomain.AsClrObject();
            return null;
        }

        /// <summary>
        /// The properties from here through MonitoringSurvivedMemorySize read the framework
        /// property on every access, with no caching. Where a cast appears, it converts the
        /// framework value to the declared return type.
        /// </summary>
        [DispId(0)]
        public AppDomainManager DomainManager
        {
            get { return (AppDomainManager) _AppDomain.DomainManager; }
        }

        [DispId(1)]
        public Evidence Evidence
        {
            get { return (Evidence) _AppDomain.Evidence; }
        }

        [DispId(2)]
        public string FriendlyName
        {
            get { return _AppDomain.FriendlyName; }
        }

        [DispId(3)]
        public string BaseDirectory
        {
            get { return  _AppDomain.BaseDirectory; }
        }

        [DispId(4)]
        public string RelativeSearchPath
        {
            get { return _AppDomain.RelativeSearchPath; }
        }

        [DispId(5)]
        public Boolean ShadowCopyFiles
        {
            get { return _AppDomain.ShadowCopyFiles; }
        }

        [DispId(6)]
        public ActivationContext ActivationContext
        {
            get { return (ActivationContext) _AppDomain.ActivationContext; }
        }

        [DispId(7)]
        public ApplicationIdentity ApplicationIdentity
        {
            get { return (ApplicationIdentity) _AppDomain.ApplicationIdentity; }
        }

        [DispId(8)]
        public ApplicationTrust ApplicationTrust
        {
            get { return (ApplicationTrust) _AppDomain.ApplicationTrust; }
        }

        [DispId(9)]
        public string DynamicDirectory
        {
            get { return _AppDomain.DynamicDirectory;}
        }

        [DispId(10)]
        public AppDomainSetup SetupInformation
        {
            get { return (AppDomainSetup) _AppDomain.SetupInformation; }
        }

        [DispId(11)]
        public PermissionSet PermissionSet
        {
            get { return (PermissionSet) _AppDomain.PermissionSet; }
        }

        [DispId(12)]
        public Boolean IsFullyTrusted
        {
            get { return _AppDomain.IsFullyTrusted; }
        }

        [DispId(13)]
        public Boolean IsHomogenous
        {
            get { return _AppDomain.IsHomogenous; }
        }

        [DispId(14)]
        public int Id
        {
            get { return _AppDomain.Id; }
        }

        /// <summary>
        /// The framework's monitoring properties need application domain resource monitoring to be
        /// enabled; reading them otherwise throws.
        /// </summary>
        [DispId(15)]
        public TimeSpan MonitoringTotalProcessorTime
        {
            get { return (TimeSpan) _AppDomain.MonitoringTotalProcessorTime; }
        }

        [DispId(16)]
        public long MonitoringTotalAllocatedMemorySize
        {
            get { return _AppDomain.MonitoringTotalAllocatedMemorySize; }
        }

        [DispId(17)]
        public long MonitoringSurvivedMemorySize
        {
            get { return _AppDomain.MonitoringSurvivedMemorySize; }
        }

        /// <summary>
        /// Builds a framework AssemblyLoadEventHandler adapter that calls the caller's handler,
        /// then stores the adapter before subscribing it so that Remove can find it. The cast
        /// inside the adapter converts the framework event args to the handler's argument type on
        /// each raise. A null handler is ignored, and nothing is stored for it.
        /// </summary>
        [DispId(18)]
        public void Add_AssemblyLoad( AssemblyLoadEventHandler Event )
        {
            if (Event != null)
            {
             System.AssemblyLoadEventHandler wrapper = (object sender, System.AssemblyLoadEventArgs args) =>
                                              {
                                                  Event(sender, (AssemblyLoadEventArgs)args);
                                              };
             StoreWrapper("AssemblyLoad", Event, wrapper);
             _AppDomain.AssemblyLoad += wrapper;
            }
        }

        /// <summary>
        /// Detaches the adapter taken from the shared table for this domain and handler. If the
        /// handler was never added through the typed overload, TakeWrapper returns null, and null
        /// is what the event's remove accessor receives.
        /// </summary>
        [DispId(19)]
        public void Remove_AssemblyLoad(AssemblyLoadEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.AssemblyLoad -= (System.AssemblyLoadEventHandler) TakeWrapper("AssemblyLoad", Event);
            }
        }

        /// <summary>
        /// Pointer-based subscription. The registry singleton receives the event name, the
        /// framework domain, the object pointer and the function pointer, and does the subscribing
        /// itself. Nothing goes into the shared adapter table on this route.
        /// </summary>
        [DispId(20)]
        public void Add_AssemblyLoad( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyLoad", _AppDomain, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer alone, under the same event name and domain, so the
        /// object pointer given at registration is not needed to remove the callback.
        /// </summary>
        [DispId(21)]
        public void Remove_AssemblyLoad( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyLoad", _AppDomain, FunctionPointer);
        }

        /// <summary>
        /// Same registry route as the pointer overload, but with a managed Delegate as the
        /// callback. Remove it with the Delegate overload below, not with the Remove that takes a
        /// typed handler.
        /// </summary>
        [DispId(22)]
        public void Add_AssemblyLoad( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyLoad", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_AssemblyLoad( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyLoad", _AppDomain, ADelegate);
        }

        /// <summary>
        /// Resolve events return a value, so the adapter returns whatever the caller's handler
        /// returns and passes the framework args straight through. As with AssemblyLoad, the
        /// adapter is stored under the event's name before it is attached.
        /// </summary>
        [DispId(24)]
        public void Add_TypeResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             System.ResolveEventHandler wrapper = (object sender, System.ResolveEventArgs args) =>
                                              {
			                                    return Event( sender, args );
                                              };
             StoreWrapper("TypeResolve", Event, wrapper);
             _AppDomain.TypeResolve += wrapper;
            }
        }

        [DispId(25)]
        public void Remove_TypeResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.TypeResolve -= (System.ResolveEventHandler) TakeWrapper("TypeResolve", Event);
            }
        }

        [DispId(26)]
        public void Add_TypeResolve( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TypeResolve", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(27)]
        public void Remove_TypeResolve( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeResolve", _AppDomain, FunctionPointer);
        }

        [DispId(28)]
        public void Add_TypeResolve( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TypeResolve", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(29)]
        public void Remove_TypeResolve( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeResolve", _AppDomain, ADelegate);
        }

        /// <summary>
        /// The event name given to StoreWrapper and to TakeWrapper is part of the table key, so the
        /// Add and Remove pair must pass identical strings; both use ResourceResolve here.
        /// </summary>
        [DispId(30)]
        public void Add_ResourceResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             System.ResolveEventHandler wrapper = (object sender, System.ResolveEventArgs args) =>
                                              {
			                                    return Event( sender, args );
                                              };
             StoreWrapper("ResourceResolve", Event, wrapper);
             _AppDomain.ResourceResolve += wrapper;
            }
        }

        [DispId(31)]
        public void Remove_ResourceResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.ResourceResolve -= (System.ResolveEventHandler) TakeWrapper("ResourceResolve", Event);
            }
        }

        [DispId(32)]
        public void Add_ResourceResolve( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResourceResolve", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(33)]
        public void Remove_ResourceResolve( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResourceResolve", _AppDomain, FunctionPointer);
        }

        [DispId(34)]
        public void Add_ResourceResolve( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResourceResolve", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(35)]
        public void Remove_ResourceResolve( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResourceResolve", _AppDomain, ADelegate);
        }

        /// <summary>
        /// Each Add creates a new lambda. Subscribing the same handler twice therefore attaches two
        /// distinct adapters, and the handler runs twice per raise until both are removed.
        /// </summary>
        [DispId(36)]
        public void Add_AssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             System.ResolveEventHandler wrapper = (object sender, System.ResolveEventArgs args) =>
                                              {
			                                    return Event( sender, args );
                                              };
             StoreWrapper("AssemblyResolve", Event, wrapper);
             _AppDomain.AssemblyResolve += wrapper;
            }
        }

        [DispId(37)]
        public void Remove_AssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.AssemblyResolve -= (System.ResolveEventHandler) TakeWrapper("AssemblyResolve", Event);
            }
        }

        [DispId(38)]
        public void Add_AssemblyResolve( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyResolve", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(39)]
        public void Remove_AssemblyResolve( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyResolve", _AppDomain, FunctionPointer);
        }

        [DispId(40)]
        public void Add_AssemblyResolve( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyResolve", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(41)]
        public void Remove_AssemblyResolve( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyResolve", _AppDomain, ADelegate);
        }

        /// <summary>
        /// Same adapter pattern as AssemblyResolve, attached to the framework's reflection-only
        /// resolve event.
        /// </summary>
        [DispId(42)]
        public void Add_ReflectionOnlyAssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             System.ResolveEventHandler wrapper = (object sender, System.ResolveEventArgs args) =>
                                              {
			                                    return Event( sender, args );
                                              };
             StoreWrapper("ReflectionOnlyAssemblyResolve", Event, wrapper);
             _AppDomain.ReflectionOnlyAssemblyResolve += wrapper;
            }
        }

        [DispId(43)]
        public void Remove_ReflectionOnlyAssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.ReflectionOnlyAssemblyResolve -= (System.ResolveEventHandler) TakeWrapper("ReflectionOnlyAssemblyResolve", Event);
            }
        }

        [DispId(44)]
        public void Add_ReflectionOnlyAssemblyResolve( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReflectionOnlyAssemblyResolve", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(45)]
        public void Remove_ReflectionOnlyAssemblyResolve( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReflectionOnlyAssemblyResolve", _AppDomain, FunctionPointer);
        }

        [DispId(46)]
        public void Add_ReflectionOnlyAssemblyResolve( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReflectionOnlyAssemblyResolve", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(47)]
        public void Remove_ReflectionOnlyAssemblyResolve( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReflectionOnlyAssemblyResolve", _AppDomain, ADelegate);
        }

        /// <summary>
        /// The EventHandler adapter passes sender and args on unchanged. Adapters stay in the
        /// static table until the matching Remove call takes them out; nothing else in this class
        /// clears them.
        /// </summary>
        [DispId(48)]
        public void Add_ProcessExit(EventHandler Event)
        {
            if (Event != null)
            {
             System.EventHandler wrapper = (object sender, System.EventArgs e) =>
                                              {
                                                  Event(sender, e);
                                              };
             StoreWrapper("ProcessExit", Event, wrapper);
             _AppDomain.ProcessExit += wrapper;
            }
        }

        [DispId(49)]
        public void Remove_ProcessExit(EventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.ProcessExit -= (System.EventHandler) TakeWrapper("ProcessExit", Event);
            }
        }

        [DispId(50)]
        public void Add_ProcessExit( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessExit", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(51)]
        public void Remove_ProcessExit( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessExit", _AppDomain, FunctionPointer);
        }

        [DispId(52)]
        public void Add_ProcessExit( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessExit", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(53)]
        public void Remove_ProcessExit( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessExit", _AppDomain, ADelegate);
        }

        /// <summary>
        /// Same adapter-and-table pattern as ProcessExit, under the DomainUnload key.
        /// </summary>
        [DispId(54)]
        public void Add_DomainUnload(EventHandler Event)
        {
            if (Event != null)
            {
             System.EventHandler wrapper = (object sender, System.EventArgs e) =>
                                              {
                                                  Event(sender, e);
                                              };
             StoreWrapper("DomainUnload", Event, wrapper);
             _AppDomain.DomainUnload += wrapper;
            }
        }

        [DispId(55)]
        public void Remove_DomainUnload(EventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.DomainUnload -= (System.EventHandler) TakeWrapper("DomainUnload", Event);
            }
        }

        [DispId(56)]
        public void Add_DomainUnload( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DomainUnload", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(57)]
        public void Remove_DomainUnload( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DomainUnload", _AppDomain, FunctionPointer);
        }

        [DispId(58)]
        public void Add_DomainUnload( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DomainUnload", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(59)]
        public void Remove_DomainUnload( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DomainUnload", _AppDomain, ADelegate);
        }

        /// <summary>
        /// The adapter forwards the framework UnhandledExceptionEventArgs to the handler without
        /// converting it.
        /// </summary>
        [DispId(60)]
        public void Add_UnhandledException(UnhandledExceptionEventHandler Event)
        {
            if (Event != null)
            {
             System.UnhandledExceptionEventHandler wrapper = (object sender, System.UnhandledExceptionEventArgs e) =>
                                              {
                                                  Event(sender, e);
                                              };
             StoreWrapper("UnhandledException", Event, wrapper);
             _AppDomain.UnhandledException += wrapper;
            }
        }

        [DispId(61)]
        public void Remove_UnhandledException(UnhandledExceptionEventHandler Event)
        {
            if (Event != null)
            {
             _AppDomain.UnhandledException -= (System.UnhandledExceptionEventHandler) TakeWrapper("UnhandledException", Event);
            }
        }

        [DispId(62)]
        public void Add_UnhandledException( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(63)]
        public void Remove_UnhandledException( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", _AppDomain, FunctionPointer);
        }

        [DispId(64)]
        public void Add_UnhandledException( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(65)]
        public void Remove_UnhandledException( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", _AppDomain, ADelegate);
        }

        /// <summary>
        /// FirstChanceException has only the registry overloads. Unlike the events above, there is
        /// no typed-handler Add or Remove, so callers must go through ClrEventCallbacks for it.
        /// </summary>
        [DispId(66)]
        public void Add_FirstChanceException( IntPtr DelphiObject, IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FirstChanceException", _AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(67)]
        public void Remove_FirstChanceException( IntPtr FunctionPointer )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FirstChanceException", _AppDomain, FunctionPointer);
        }

        [DispId(68)]
        public void Add_FirstChanceException( IntPtr DelphiObject, Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FirstChanceException", _AppDomain, DelphiObject, ADelegate);
        }

        [DispId(69)]
        public void Remove_FirstChanceException( Delegate ADelegate )
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FirstChanceException", _AppDomain, ADelegate);
        }

        /// <summary>
        /// The framework AssemblyBuilder is cast to the declared return type. The overloads that
        /// follow differ only in which framework DefineDynamicAssembly overload they reach.
        /// </summary>
        [DispId(70)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access)
        {
            return (AssemblyBuilder) _AppDomain.DefineDynamicAssembly(name, access);
        }

        /// <summary>
        /// assemblyAttributes is unwrapped and cast to IEnumerable of CustomAttributeBuilder. A
        /// wrapper around any other kind of sequence throws InvalidCastException before the
        /// framework is called.
        /// </summary>
        [DispId(71)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, GenericIEnumerable assemblyAttributes)
        {
            return (AssemblyBuilder) _AppDomain.DefineDynamicAssembly(name, access, (System.Collections.Generic.IEnumerable<System.Reflection.Emit.CustomAttributeBuilder>) assemblyAttributes.UnwrapObject());
        }

        [DispId(72)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, GenericIEnumerable assemblyAttributes, System.Security.SecurityContextSource securityContextSource)
        {
            return (AssemblyBuilder) _AppDomain.DefineDynamicAssembly(name, access, (System.Collections.Generic.IEnumerable<System.Reflection.Emit.CustomAttributeBuilder>) assemblyAttributes.UnwrapObject(), securityContextSource);
        }

        [DispId(73)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir)
        {
            return (AssemblyBuilder) _AppDomain.DefineDynamicAssembly(name, access, dir);
        }

        [DispId(74)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir, Boolean isSynchronized, GenericIEnumerable assemblyAttributes)
        {
            return (AssemblyBuilder) _AppDomain.DefineDynamicAssembly(name, access, dir, isSynchronized, (System.Collections.Generic.IEnumerable<System.Reflection.Emit.CustomAttributeBuilder>) assemblyAttributes.UnwrapObject());
        }

        [DispId(75)]
        public string ApplyPolicy(string assemblyName)
        {
            return _AppDomain.ApplyPolicy(assemblyName);
        }

        /// <summary>
        /// Each CreateInstance and CreateInstanceFrom overload casts the framework ObjectHandle to
        /// the declared type. The plain variants take an assembly display name, and the From
        /// variants take a file path, matching the framework methods they call.
        /// </summary>
        [DispId(76)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName)
        {
            return (ObjectHandle) _AppDomain.CreateInstance(assemblyName, typeName);
        }

        [DispId(77)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName)
        {
            return (ObjectHandle) _AppDomain.CreateInstanceFrom(assemblyFile, typeName);
        }

        [DispId(78)]
        public ObjectHandle CreateComInstanceFrom(string assemblyName, string typeName)
        {
            return (ObjectHandle) _AppDomain.CreateComInstanceFrom(assemblyName, typeName);
        }

        /// <summary>
        /// hashValue is cast from ByteArray to byte[] before the call; the hash algorithm is passed
        /// on unchanged.
        /// </summary>
        [DispId(79)]
        public ObjectHandle CreateComInstanceFrom(string assemblyFile, string typeName, ByteArray hashValue, AssemblyHashAlgorithm hashAlgorithm)
        {
            return (ObjectHandle) _AppDomain.CreateComInstanceFrom(assemblyFile, typeName, (byte[]) hashValue, hashAlgorithm);
        }

        /// <summary>
        /// activationAttributes is cast from ObjectArray to object[], so the framework receives the
        /// array itself, not the library object.
        /// </summary>
        [DispId(80)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            return (ObjectHandle) _AppDomain.CreateInstance(assemblyName, typeName, (object[]) activationAttributes);
        }

        [DispId(81)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, ObjectArray activationAttributes)
        {
            return (ObjectHandle) _AppDomain.CreateInstanceFrom(assemblyFile, typeName, (object[]) activationAttributes);
        }

        /// <summary>
        /// The eight arguments keep the framework overload's order; only args and
        /// activationAttributes are cast, each from ObjectArray to object[].
        /// </summary>
        [DispId(82)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return (ObjectHandle) _AppDomain.CreateInstance(assemblyName, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes);
        }

        [DispId(83)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return (ObjectHandle) _AppDomain.CreateInstanceFrom(assemblyFile, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes);
        }

        /// <summary>
        /// The Load overloads cast the framework Assembly to the declared return type. The
        /// ByteArray overloads first cast to byte[], so the framework reads the raw image bytes.
        /// </summary>
        [DispId(84)]
        public Assembly Load(AssemblyName assemblyRef)
        {
            return (Assembly) _AppDomain.Load(assemblyRef);
        }

        [DispId(85)]
        public Assembly Load(string assemblyString)
        {
            return (Assembly) _AppDomain.Load(assemblyString);
        }

        [DispId(86)]
        public Assembly Load(ByteArray rawAssembly)
        {
            return (Assembly) _AppDomain.Load((byte[]) rawAssembly);
        }

        /// <summary>
        /// rawSymbolStore is cast the same way as rawAssembly and passed as the second argument.
        /// </summary>
        [DispId(87)]
        public Assembly Load(ByteArray rawAssembly, ByteArray rawSymbolStore)
        {
            return (Assembly) _AppDomain.Load((byte[]) rawAssembly, (byte[]) rawSymbolStore);
        }

        /// <summary>
        /// Returns the integer the framework returns for the executed assembly. The StringArray
        /// overloads cast args to string[] before passing them on.
        /// </summary>
        [DispId(88)]
        public int ExecuteAssembly(string assemblyFile)
        {
            return _AppDomain.ExecuteAssembly(assemblyFile);
        }

        [DispId(89)]
        public int ExecuteAssembly(string assemblyFile, StringArray args)
        {
            return _AppDomain.ExecuteAssembly(assemblyFile, (string[]) args);
        }

        [DispId(90)]
        public int ExecuteAssembly(string assemblyFile, StringArray args, ByteArray hashValue, AssemblyHashAlgorithm hashAlgorithm)
        {
            return _AppDomain.ExecuteAssembly(assemblyFile, (string[]) args, (byte[]) hashValue, hashAlgorithm);
        }

        [DispId(91)]
        public int ExecuteAssemblyByName(string assemblyName)
        {
            return _AppDomain.ExecuteAssemblyByName(assemblyName);
        }

        [DispId(92)]
        public int ExecuteAssemblyByName(string assemblyName, StringArray args)
        {
            return _AppDomain.ExecuteAssemblyByName(assemblyName, (string[]) args);
        }

        /// <summary>
        /// Here the AssemblyName argument is cast explicitly to System.Reflection.AssemblyName,
        /// while Load and DefineDynamicAssembly pass their AssemblyName argument with no cast.
        /// </summary>
        [DispId(93)]
        public int ExecuteAssemblyByName(AssemblyName assemblyName, StringArray args)
        {
            return _AppDomain.ExecuteAssemblyByName((System.Reflection.AssemblyName) assemblyName, (string[]) args);
        }

        /// <summary>
        /// The text comes from the framework domain, not from this wrapper.
        /// </summary>
        [DispId(94)]
        public override String ToString()
        {
            return _AppDomain.ToString();
        }

        /// <summary>
        /// The framework's Assembly array is cast to AssemblyArray before it is returned.
        /// </summary>
        [DispId(95)]
        public AssemblyArray GetAssemblies()
        {
            return (AssemblyArray) _AppDomain.GetAssemblies();
        }

        [DispId(96)]
        public AssemblyArray ReflectionOnlyGetAssemblies()
        {
            return (AssemblyArray) _AppDomain.ReflectionOnlyGetAssemblies();
        }

        [DispId(97)]
        public Boolean IsFinalizingForUnload()
        {
            return _AppDomain.IsFinalizingForUnload() ;
        }

        /// <summary>
        /// Stores under name whatever data.UnwrapObject() yields. The object and ClrObject
        /// overloads differ only in the static type of data, so callers can pass either form.
        /// </summary>
        [DispId(98)]
        public void SetData(string name, object data)
        {
            _AppDomain.SetData(name, data.UnwrapObject());
        }

        [DispId(99)]
        public void SetData(string name, ClrObject data)
        {
            _AppDomain.SetData(name, data.UnwrapObject());
        }

        /// <summary>
        /// The permission is converted with UnWrap to the framework IPermission before SetData
        /// receives it.
        /// </summary>
        [DispId(100)]
        public void SetData(string name, object data, IPermission permission)
        {
            _AppDomain.SetData(name, data.UnwrapObject(), permission.UnWrap<System.Security.IPermission>());
        }

        [DispId(101)]
        public void SetData(string name, ClrObject data, IPermission permission)
        {
            _AppDomain.SetData(name, data.UnwrapObject(), permission.UnWrap<System.Security.IPermission>());;
        }

        /// <summary>
        /// Returns the stored framework object as is, while GetData_ below returns the same value
        /// converted with AsClrObject. In this class a trailing underscore marks the
        /// ClrObject-returning twin, because C# overloads cannot differ by return type alone.
        /// </summary>
        [DispId(102)]
        public object GetData(string name)
        {
            return _AppDomain.GetData(name);
        }

        [DispId(103)]
        public ClrObject GetData_(string name)
        {
            return _AppDomain.GetData(name).AsClrObject();
        }

        /// <summary>
        /// The framework returns a nullable bool, and Wrap converts it to GenericNullable.
        /// </summary>
        [DispId(104)]
        public GenericNullable IsCompatibilitySwitchSet(string value)
        {
            return _AppDomain.IsCompatibilitySwitchSet(value).Wrap<GenericNullable>();
        }

        /// <summary>
        /// principal is converted with UnWrap to the framework IPrincipal before the call.
        /// </summary>
        [DispId(105)]
        public void SetThreadPrincipal(IPrincipal principal)
        {
           _AppDomain.SetThreadPrincipal(principal.UnWrap<System.Security.Principal.IPrincipal>());
        }

        [DispId(106)]
        public void SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy policy)
        {
             _AppDomain.SetPrincipalPolicy( policy );
        }

        /// <summary>
        /// Returns the framework's lifetime service object as is; the underscore twin below returns
        /// it as a ClrObject.
        /// </summary>
        [DispId(107)]
        public object InitializeLifetimeService()
        {
            return _AppDomain.InitializeLifetimeService();
        }

        [DispId(108)]
        public ClrObject InitializeLifetimeService_()
        {
            return _AppDomain.InitializeLifetimeService().AsClrObject();
        }

        [DispId(109)]
        public void DoCallBack(CrossAppDomainDelegate callBackDelegate)
        {
            // The caller's delegate is passed through its Invoke, with no closure around it, so it
            // marshals to the target domain. The runtime invokes it there.
            _AppDomain.DoCallBack(callBackDelegate.Invoke);
        }

        /// <summary>
        /// Creates the instance and returns the object itself rather than an ObjectHandle. Each
        /// object-returning overload here has an underscore twin that returns a ClrObject.
        /// </summary>
        [DispId(110)]
        public object CreateInstanceAndUnwrap(string assemblyName, string typeName)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName);
        }

        [DispId(111)]
        public ClrObject CreateInstanceAndUnwrap_(string assemblyName, string typeName)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName).AsClrObject();
        }

        [DispId(112)]
        public object CreateInstanceAndUnwrap(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName, (object[]) activationAttributes);
        }

        [DispId(113)]
        public ClrObject CreateInstanceAndUnwrap_(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName, (object[]) activationAttributes).AsClrObject();
        }

        [DispId(114)]
        public object CreateInstanceAndUnwrap(string assemblyName, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes);
        }

        [DispId(115)]
        public ClrObject CreateInstanceAndUnwrap_(string assemblyName, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceAndUnwrap(assemblyName, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes).AsClrObject();
        }

        /// <summary>
        /// The parameter named assemblyName is passed to CreateInstanceFromAndUnwrap, which takes
        /// an assembly file path.
        /// </summary>
        [DispId(116)]
        public object CreateInstanceFromAndUnwrap(string assemblyName, string typeName)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyName, typeName);
        }

        [DispId(117)]
        public ClrObject CreateInstanceFromAndUnwrap_(string assemblyName, string typeName)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyName, typeName).AsClrObject();
        }

        [DispId(118)]
        public object CreateInstanceFromAndUnwrap(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyName, typeName, (object[]) activationAttributes);
        }

        [DispId(119)]
        public ClrObject CreateInstanceFromAndUnwrap_(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyName, typeName, (object[]) activationAttributes).AsClrObject();
        }

        [DispId(120)]
        public object CreateInstanceFromAndUnwrap(string assemblyFile, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyFile, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes);
        }

        [DispId(121)]
        public ClrObject CreateInstanceFromAndUnwrap_(string assemblyFile, string typeName, Boolean ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes)
        {
            return _AppDomain.CreateInstanceFromAndUnwrap(assemblyFile, typeName, ignoreCase, bindingAttr, binder, (object[]) args, culture, (object[]) activationAttributes).AsClrObject();
        }

        [DispId(122)]
        public Boolean IsDefaultAppDomain()
        {
            return _AppDomain.IsDefaultAppDomain();
        }

        [DispId(123)]
        public object GetLifetimeService()
        {
            return _AppDomain.GetLifetimeService();
        }

        [DispId(124)]
        public ClrObject GetLifetimeService_()
        {
            return _AppDomain.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// requestedType is passed as given, and the framework ObjRef is cast to the declared
        /// ObjRef type.
        /// </summary>
        [DispId(125)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef) _AppDomain.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Compares the wrapped domain with whatever obj.UnwrapObject() yields, so equality depends
        /// on the framework domain rather than on the wrapper instance. GetHashCode below also uses
        /// the wrapped domain, which keeps the two consistent.
        /// </summary>
        [DispId(126)]
        public override Boolean Equals(object obj)
        {
            return _AppDomain.Equals(obj.UnwrapObject());
        }

        [DispId(127)]
        public Boolean Equals(ClrObject obj)
        {
            return _AppDomain.Equals(obj.UnwrapObject());
        }

        [DispId(128)]
        public override int GetHashCode()
        {
            return _AppDomain.GetHashCode();
        }

        /// <summary>
        /// The As methods return the same framework domain through Wrap, typed as a base class or
        /// as an interface.
        /// </summary>
        [DispId(129)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return _AppDomain.Wrap<MarshalByRefObject>();
        }

        [DispId(130)]
        public _AppDomain AsIAppDomain()
        {
            return _AppDomain.Wrap<_AppDomain>();
        }

        [DispId(131)]
        public IEvidenceFactory AsIEvidenceFactory()
        {
            return _AppDomain.Wrap<IEvidenceFactory>();
        }

        /// <summary>
        /// new hides Object.GetType only for calls made through this class's static type, and it
        /// returns the wrapped domain's type. A call made through object or another base still
        /// reaches Object.GetType and gets the wrapper class.
        /// </summary>
        [DispId(132)]
        public new Type GetType()
        {
            return (Type) _AppDomain.GetType();
        }

        [DispId(133)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper class, VallaRel.AppDomain, converted to this
            // library's Type wrapper.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the framework domain typed as object, the same reference that the implicit
        /// conversion to System.AppDomain gives.
        /// </summary>
        [DispId(134)]
        public object Unwrap()
        {
            return _AppDomain;
        }

        /// <summary>
        /// The pointer comes from the AsPointer extension called on the wrapped domain, not on this
        /// wrapper.
        /// </summary>
        [DispId(135)]
        public IntPtr AsPointer()
        {
            return _AppDomain.AsPointer();
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject. As an instance method, it
        /// has no null-wrapper case to handle.
        /// </summary>
        [DispId(136)]
        public ClrObject AsClrObject()
        {
            return _AppDomain.AsClrObject();
        }
    }
}
