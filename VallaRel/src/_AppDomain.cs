/*
 * Wraps one System._AppDomain so it can be reached through the VallaRel object model, with every
 * member marked by a DispId for late-bound dispatch. Properties and most methods forward straight
 * to the single instance held in __AppDomain. ClrUtils.UnwrapObject and AsClrObject convert
 * between ClrObject and the underlying object at the edges. Event subscriptions go through the
 * shared ClrEventCallbacks.Instance registry, keyed by event name and the wrapped domain. A
 * subscription is either a managed handler, or a function pointer or delegate paired with a
 * DelphiObject. Members ending in an underscore return the same result as their namesake, but as a
 * ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Globalization;

namespace VallaRel
{
    /// <summary>
    /// Holds exactly one wrapped domain for its whole life. __AppDomain is private and set only in
    /// the constructor, so every forwarded call and every event key refers to the same instance.
    /// </summary>
    public class _AppDomain : IClrObject
    {
        private System._AppDomain __AppDomain;
        /// <summary>
        /// The argument is stored without a null check, so a wrapper built around null fails with
        /// NullReferenceException on its first forwarded member rather than here.
        /// </summary>
        public _AppDomain(System._AppDomain _AppDomain)
        {
            __AppDomain = _AppDomain;
        }

        /// <summary>
        /// Null in gives null out. Otherwise the ClrObject is unwrapped and cast, so an object that
        /// is not a System._AppDomain raises InvalidCastException at conversion time. Each
        /// conversion allocates a new wrapper, so converting the same object twice yields two
        /// distinct wrappers around one domain.
        /// </summary>
        public static implicit operator _AppDomain(ClrObject rObject)
        {
            return rObject == null ? null : new _AppDomain((System._AppDomain) ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Converts in the reverse direction, returning the underlying domain as a ClrObject rather
        /// than this wrapper, and mapping a null wrapper to null.
        /// </summary>
        public static implicit operator ClrObject(_AppDomain _AppDomain)
        {
            return _AppDomain == null ? null : _AppDomain.__AppDomain.AsClrObject();
        }
        /// <summary>
        /// Typed access to the raw domain for other VallaRel code. Unlike Unwrap it is internal and
        /// carries no DispId.
        /// </summary>
        internal System._AppDomain AsObject
        {
            get { return __AppDomain; }
        }
        /// <summary>
        /// Dispatch ids run consecutively from 0 here to 103 at AsClrObject, one per member in
        /// declaration order and distinct across overloads. DispIdAttribute fixes the id that COM
        /// late binding uses, so inserting a member in the middle or renumbering changes which
        /// member an existing id reaches.
        /// </summary>
        [DispId(0)]
        public Evidence Evidence
        {
            get { return __AppDomain.Evidence;}
        }

        /// <summary>
        /// These read-only properties query the live domain on every access, so they reflect its
        /// current setup rather than a snapshot taken when the wrapper was made.
        /// </summary>
        [DispId(1)]
        public string FriendlyName
        {
            get { return __AppDomain.FriendlyName; }
        }

        [DispId(2)]
        public string BaseDirectory
        {
            get { return __AppDomain.BaseDirectory; }
        }

        [DispId(3)]
        public string RelativeSearchPath
        {
            get { return __AppDomain.RelativeSearchPath; }
        }

        [DispId(4)]
        public bool ShadowCopyFiles
        {
            get { return __AppDomain.ShadowCopyFiles; }
        }

        [DispId(5)]
        public string DynamicDirectory
        {
            get { return __AppDomain.DynamicDirectory; }
        }

        /// <summary>
        /// A null Event is ignored. Otherwise KeepHandler receives the event name, the domain,
        /// Event as the key, and a lambda that forwards sender and e to Event. The
        /// System.EventHandler it returns, not Event itself, is what gets attached to DomainUnload.
        /// </summary>
        [DispId(6)]
        public void Add_DomainUnload(EventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.DomainUnload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DomainUnload", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(7)]
        public void Remove_DomainUnload(EventHandler Event)
        {
            // Removal from a CLR event matches by delegate equality, and the lambda built here is
            // a new object, not the one passed when adding. What is actually detached is the
            // delegate TakeHandler returns for this name, domain and Event, so the "DomainUnload"
            // string must match the add path exactly.
            if (Event != null)
            {
                __AppDomain.DomainUnload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DomainUnload", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Nothing is attached to __AppDomain.DomainUnload in this method. The event name, domain,
        /// DelphiObject and FunctionPointer go to RegisterEventCallBack, and neither pointer is
        /// checked for zero here.
        /// </summary>
        [DispId(8)]
        public void Add_DomainUnload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DomainUnload", __AppDomain, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistration is keyed by event name, domain and FunctionPointer only, with no
        /// DelphiObject passed.
        /// </summary>
        [DispId(9)]
        public void Remove_DomainUnload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DomainUnload", __AppDomain, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer variant, but the callback is a Delegate. Its Remove counterpart
        /// likewise passes only the delegate, without DelphiObject.
        /// </summary>
        [DispId(10)]
        public void Add_DomainUnload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DomainUnload", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_DomainUnload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DomainUnload", __AppDomain, ADelegate);
        }

        /// <summary>
        /// Follows the DomainUnload pattern, with the forwarding lambda typed as
        /// System.AssemblyLoadEventHandler and the registry key "AssemblyLoad"; a null Event is
        /// skipped.
        /// </summary>
        [DispId(12)]
        public void Add_AssemblyLoad(AssemblyLoadEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.AssemblyLoad += ClrEventCallbacks.Instance.KeepHandler<System.AssemblyLoadEventHandler>("AssemblyLoad", __AppDomain, Event, (sender, args) =>
                {
                    Event(sender, args);
                });
            }
        }

        [DispId(13)]
        public void Remove_AssemblyLoad(AssemblyLoadEventHandler Event)
        {
            if (Event != null)
            {
                // As with DomainUnload, detaching relies on TakeHandler returning the delegate
                // registered under the same "AssemblyLoad" key; the fresh lambda here is not
                // itself that delegate.
                __AppDomain.AssemblyLoad -= ClrEventCallbacks.Instance.TakeHandler<System.AssemblyLoadEventHandler>("AssemblyLoad", __AppDomain, Event, (sender, args) =>
                {
                    Event(sender, args);
                });
            }
        }

        /// <summary>
        /// Registry-only subscription. The domain's AssemblyLoad event is not touched directly in
        /// this method.
        /// </summary>
        [DispId(14)]
        public void Add_AssemblyLoad(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyLoad", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(15)]
        public void Remove_AssemblyLoad(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyLoad", __AppDomain, FunctionPointer);
        }

        [DispId(16)]
        public void Add_AssemblyLoad(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyLoad", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_AssemblyLoad(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyLoad", __AppDomain, ADelegate);
        }

        /// <summary>
        /// The ProcessExit group repeats the DomainUnload pattern with the key "ProcessExit". The
        /// managed pair wraps Event in a System.EventHandler lambda, and the pointer and delegate
        /// pairs only talk to the registry.
        /// </summary>
        [DispId(18)]
        public void Add_ProcessExit(EventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.ProcessExit += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ProcessExit", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(19)]
        public void Remove_ProcessExit(EventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.ProcessExit -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ProcessExit", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(20)]
        public void Add_ProcessExit(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessExit", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(21)]
        public void Remove_ProcessExit(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessExit", __AppDomain, FunctionPointer);
        }

        [DispId(22)]
        public void Add_ProcessExit(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ProcessExit", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_ProcessExit(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProcessExit", __AppDomain, ADelegate);
        }

        /// <summary>
        /// Resolve events return a value. The lambda returns Event's result, so whatever the
        /// handler yields becomes this handler's answer to the type lookup, and a null result
        /// leaves the type unresolved from its side.
        /// </summary>
        [DispId(24)]
        public void Add_TypeResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.TypeResolve += ClrEventCallbacks.Instance.KeepHandler<System.ResolveEventHandler>("TypeResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(25)]
        public void Remove_TypeResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda must mirror the add path's shape, returning Event's result, to match
                // System.ResolveEventHandler. The delegate actually removed is the one TakeHandler
                // supplies for the "TypeResolve" key.
                __AppDomain.TypeResolve -= ClrEventCallbacks.Instance.TakeHandler<System.ResolveEventHandler>("TypeResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(26)]
        public void Add_TypeResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TypeResolve", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(27)]
        public void Remove_TypeResolve(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeResolve", __AppDomain, FunctionPointer);
        }

        [DispId(28)]
        public void Add_TypeResolve(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TypeResolve", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(29)]
        public void Remove_TypeResolve(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TypeResolve", __AppDomain, ADelegate);
        }

        /// <summary>
        /// Shares the ResolveEventHandler shape with TypeResolve. Only the target event and the
        /// "ResourceResolve" key differ, and that key must stay identical in the add and remove
        /// paths.
        /// </summary>
        [DispId(30)]
        public void Add_ResourceResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.ResourceResolve += ClrEventCallbacks.Instance.KeepHandler<System.ResolveEventHandler>("ResourceResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(31)]
        public void Remove_ResourceResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.ResourceResolve -= ClrEventCallbacks.Instance.TakeHandler<System.ResolveEventHandler>("ResourceResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(32)]
        public void Add_ResourceResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResourceResolve", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(33)]
        public void Remove_ResourceResolve(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResourceResolve", __AppDomain, FunctionPointer);
        }

        [DispId(34)]
        public void Add_ResourceResolve(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResourceResolve", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(35)]
        public void Remove_ResourceResolve(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResourceResolve", __AppDomain, ADelegate);
        }

        /// <summary>
        /// Same returning-lambda pattern for assembly resolution. The handler's result, possibly
        /// null, becomes the value this subscription contributes when the domain cannot find an
        /// assembly itself.
        /// </summary>
        [DispId(36)]
        public void Add_AssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.AssemblyResolve += ClrEventCallbacks.Instance.KeepHandler<System.ResolveEventHandler>("AssemblyResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(37)]
        public void Remove_AssemblyResolve(ResolveEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.AssemblyResolve -= ClrEventCallbacks.Instance.TakeHandler<System.ResolveEventHandler>("AssemblyResolve", __AppDomain, Event, (sender, args) =>
                {
                    return Event(sender, args);
                });
            }
        }

        [DispId(38)]
        public void Add_AssemblyResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyResolve", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(39)]
        public void Remove_AssemblyResolve(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyResolve", __AppDomain, FunctionPointer);
        }

        [DispId(40)]
        public void Add_AssemblyResolve(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AssemblyResolve", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(41)]
        public void Remove_AssemblyResolve(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AssemblyResolve", __AppDomain, ADelegate);
        }

        /// <summary>
        /// Forwards sender and the UnhandledExceptionEventArgs unchanged. As in the other groups, a
        /// null Event is skipped rather than rejected.
        /// </summary>
        [DispId(42)]
        public void Add_UnhandledException(UnhandledExceptionEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.UnhandledException += ClrEventCallbacks.Instance.KeepHandler<System.UnhandledExceptionEventHandler>("UnhandledException", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        [DispId(43)]
        public void Remove_UnhandledException(UnhandledExceptionEventHandler Event)
        {
            if (Event != null)
            {
                __AppDomain.UnhandledException -= ClrEventCallbacks.Instance.TakeHandler<System.UnhandledExceptionEventHandler>("UnhandledException", __AppDomain, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
            }
        }

        /// <summary>
        /// Pointer-based registration under the "UnhandledException" key. The matching Remove
        /// passes only FunctionPointer.
        /// </summary>
        [DispId(44)]
        public void Add_UnhandledException(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", __AppDomain, DelphiObject, FunctionPointer);
        }

        [DispId(45)]
        public void Remove_UnhandledException(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", __AppDomain, FunctionPointer);
        }

        [DispId(46)]
        public void Add_UnhandledException(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", __AppDomain, DelphiObject, ADelegate);
        }

        [DispId(47)]
        public void Remove_UnhandledException(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", __AppDomain, ADelegate);
        }

        /// <summary>
        /// The four IDispatch-style methods forward to the domain's own implementations. Results
        /// travel back through out parameters or caller-supplied pointers, so this wrapper does no
        /// marshalling of its own.
        /// </summary>
        [DispId(48)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
        __AppDomain.GetTypeInfoCount(out pcTInfo);
        }

        [DispId(49)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
        __AppDomain.GetTypeInfo(iTInfo, lcid, ppTInfo);
        }

        [DispId(50)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is copied into a local System.Guid, passed by reference, and then written back,
            // so any change the callee makes to it reaches the caller.
            System.Guid _riid = riid;
        __AppDomain.GetIDsOfNames(ref _riid, rgszNames, cNames, lcid, rgDispId);
            riid = _riid;
        }

        [DispId(51)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, System.Int16 wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            // Uses the same copy-in, copy-out of riid as GetIDsOfNames. The pointer arguments for
            // dispatch parameters, result, exception info and argument error pass through
            // untouched.
            System.Guid _riid = riid;
        __AppDomain.Invoke(dispIdMember, ref _riid, lcid, wFlags, pDispParams, pVarResult, pExcepInfo, puArgErr);
            riid = _riid;
        }

        /// <summary>
        /// Text and hash code both come from the wrapped domain, so two distinct wrappers around
        /// one domain print and hash the same.
        /// </summary>
        [DispId(52)]
        public override string ToString()
        {
            return __AppDomain.ToString();
        }

        [DispId(53)]
        public override bool Equals(object other)
        {
            // other is passed through ClrUtils.UnwrapObject before comparing, so the domain is
            // compared with whatever underlying object that call yields rather than with a
            // wrapper.
            return __AppDomain.Equals(ClrUtils.UnwrapObject(other));
        }

        [DispId(54)]
        public bool Equals(ClrObject other)
        {
            // Overload for ClrObject arguments, with the same unwrapping and comparison as
            // Equals(object).
            return __AppDomain.Equals(ClrUtils.UnwrapObject(other));
        }

        [DispId(55)]
        public override int GetHashCode()
        {
            return __AppDomain.GetHashCode();
        }

        /// <summary>
        /// The two lifetime-service methods return the raw remoting lifetime object. Their
        /// underscore twins call the same method and hand the result back as a ClrObject instead.
        /// </summary>
        [DispId(56)]
        public object InitializeLifetimeService()
        {
            return __AppDomain.InitializeLifetimeService();
        }

        [DispId(57)]
        public ClrObject InitializeLifetimeService_()
        {
            return __AppDomain.InitializeLifetimeService().AsClrObject();
        }

        [DispId(58)]
        public object GetLifetimeService()
        {
            return __AppDomain.GetLifetimeService();
        }

        [DispId(59)]
        public ClrObject GetLifetimeService_()
        {
            return __AppDomain.GetLifetimeService().AsClrObject();
        }

        /// <summary>
        /// The nine DefineDynamicAssembly overloads pass every argument through unchanged. They
        /// differ only in which of directory, evidence, the three permission sets and
        /// isSynchronized they supply.
        /// </summary>
        [DispId(60)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access)
        {
            return __AppDomain.DefineDynamicAssembly(name, access);
        }

        [DispId(61)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, dir);
        }

        [DispId(62)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, Evidence evidence)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, evidence);
        }

        [DispId(63)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, PermissionSet requiredPermissions, PermissionSet optionalPermissions, PermissionSet refusedPermissions)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, requiredPermissions, optionalPermissions, refusedPermissions);
        }

        [DispId(64)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir, Evidence evidence)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, dir, evidence);
        }

        [DispId(65)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir, PermissionSet requiredPermissions, PermissionSet optionalPermissions, PermissionSet refusedPermissions)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, dir, requiredPermissions, optionalPermissions, refusedPermissions);
        }

        [DispId(66)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, Evidence evidence, PermissionSet requiredPermissions, PermissionSet optionalPermissions, PermissionSet refusedPermissions)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, evidence, requiredPermissions, optionalPermissions, refusedPermissions);
        }

        [DispId(67)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir, Evidence evidence, PermissionSet requiredPermissions, PermissionSet optionalPermissions, PermissionSet refusedPermissions)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, dir, evidence, requiredPermissions, optionalPermissions, refusedPermissions);
        }

        [DispId(68)]
        public AssemblyBuilder DefineDynamicAssembly(AssemblyName name, System.Reflection.Emit.AssemblyBuilderAccess access, string dir, Evidence evidence, PermissionSet requiredPermissions, PermissionSet optionalPermissions, PermissionSet refusedPermissions, bool isSynchronized)
        {
            return __AppDomain.DefineDynamicAssembly(name, access, dir, evidence, requiredPermissions, optionalPermissions, refusedPermissions, isSynchronized);
        }

        /// <summary>
        /// CreateInstance takes an assembly name, while CreateInstanceFrom takes an assembly file
        /// path. Both return an ObjectHandle rather than the object, and it must be unwrapped to
        /// reach the created instance.
        /// </summary>
        [DispId(69)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName)
        {
            return __AppDomain.CreateInstance(assemblyName, typeName);
        }

        [DispId(70)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName)
        {
            return __AppDomain.CreateInstanceFrom(assemblyFile, typeName);
        }

        [DispId(71)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName, ObjectArray activationAttributes)
        {
            // activationAttributes arrives as an ObjectArray and is handed to the domain as it is,
            // relying on ObjectArray converting implicitly to the array type the domain's method
            // takes.
            return __AppDomain.CreateInstance(assemblyName, typeName, activationAttributes);
        }

        [DispId(72)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, ObjectArray activationAttributes)
        {
            return __AppDomain.CreateInstanceFrom(assemblyFile, typeName, activationAttributes);
        }

        [DispId(73)]
        public ObjectHandle CreateInstance(string assemblyName, string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes, Evidence securityAttributes)
        {
            // The full forms add case-insensitive type lookup, binding flags, a binder,
            // constructor args, culture and evidence. All are forwarded in the same order as
            // received.
            return __AppDomain.CreateInstance(assemblyName, typeName, ignoreCase, bindingAttr, binder, args, culture, activationAttributes, securityAttributes);
        }

        [DispId(74)]
        public ObjectHandle CreateInstanceFrom(string assemblyFile, string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, CultureInfo culture, ObjectArray activationAttributes, Evidence securityAttributes)
        {
            return __AppDomain.CreateInstanceFrom(assemblyFile, typeName, ignoreCase, bindingAttr, binder, args, culture, activationAttributes, securityAttributes);
        }

        [DispId(75)]
        public Assembly Load(AssemblyName assemblyRef)
        {
            // The Load overloads accept an AssemblyName, a display string, or raw bytes with
            // optional symbol bytes and evidence. ByteArray values are passed wherever the domain
            // takes byte arrays.
            return __AppDomain.Load(assemblyRef);
        }

        [DispId(76)]
        public Assembly Load(string assemblyString)
        {
            return __AppDomain.Load(assemblyString);
        }

        [DispId(77)]
        public Assembly Load(ByteArray rawAssembly)
        {
            return __AppDomain.Load(rawAssembly);
        }

        [DispId(78)]
        public Assembly Load(ByteArray rawAssembly, ByteArray rawSymbolStore)
        {
            return __AppDomain.Load(rawAssembly, rawSymbolStore);
        }

        [DispId(79)]
        public Assembly Load(ByteArray rawAssembly, ByteArray rawSymbolStore, Evidence securityEvidence)
        {
            return __AppDomain.Load(rawAssembly, rawSymbolStore, securityEvidence);
        }

        [DispId(80)]
        public Assembly Load(AssemblyName assemblyRef, Evidence assemblySecurity)
        {
            return __AppDomain.Load(assemblyRef, assemblySecurity);
        }

        [DispId(81)]
        public Assembly Load(string assemblyString, Evidence assemblySecurity)
        {
            return __AppDomain.Load(assemblyString, assemblySecurity);
        }

        [DispId(82)]
        public int ExecuteAssembly(string assemblyFile, Evidence assemblySecurity)
        {
            // Returns the integer produced by the executed assembly's entry point. In the
            // two-argument form the evidence comes second, after the file.
            return __AppDomain.ExecuteAssembly(assemblyFile, assemblySecurity);
        }

        [DispId(83)]
        public int ExecuteAssembly(string assemblyFile)
        {
            return __AppDomain.ExecuteAssembly(assemblyFile);
        }

        [DispId(84)]
        public int ExecuteAssembly(string assemblyFile, Evidence assemblySecurity, StringArray args)
        {
            return __AppDomain.ExecuteAssembly(assemblyFile, assemblySecurity, args);
        }

        [DispId(85)]
        public AssemblyArray GetAssemblies()
        {
            // Returns the assemblies loaded at the moment of the call as an AssemblyArray, so
            // later loads do not appear in it.
            return __AppDomain.GetAssemblies();
        }

        [DispId(86)]
        public void AppendPrivatePath(string path)
        {
        // The private-path, shadow-copy and cache-path setters change the live domain's probing
        // configuration in place. The path strings are not validated here.
        __AppDomain.AppendPrivatePath(path);
        }

        [DispId(87)]
        public void ClearPrivatePath()
        {
        __AppDomain.ClearPrivatePath();
        }

        [DispId(88)]
        public void SetShadowCopyPath(string s)
        {
        __AppDomain.SetShadowCopyPath(s);
        }

        [DispId(89)]
        public void ClearShadowCopyPath()
        {
        __AppDomain.ClearShadowCopyPath();
        }

        [DispId(90)]
        public void SetCachePath(string s)
        {
        __AppDomain.SetCachePath(s);
        }

        [DispId(91)]
        public void SetData(string name, object data)
        {
            // Wrapped objects are unwrapped before storage, so the domain holds the underlying
            // object. GetData therefore returns that underlying object, and GetData_ wraps it
            // again as a ClrObject.
            __AppDomain.SetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(92)]
        public void SetData(string name, ClrObject data)
        {
            // The ClrObject overload unwraps in the same way, so both SetData forms store the same
            // thing for the same wrapped value.
            __AppDomain.SetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(93)]
        public object GetData(string name)
        {
            return __AppDomain.GetData(name);
        }

        [DispId(94)]
        public ClrObject GetData_(string name)
        {
            return __AppDomain.GetData(name).AsClrObject();
        }

        [DispId(95)]
        public void SetAppDomainPolicy(PolicyLevel domainPolicy)
        {
        __AppDomain.SetAppDomainPolicy(domainPolicy);
        }

        [DispId(96)]
        public void SetThreadPrincipal(IPrincipal principal)
        {
        // The IPrincipal parameter is resolved from the VallaRel namespaces, so it is converted
        // through UnWrap to the System interface before being set on the domain.
        __AppDomain.SetThreadPrincipal(principal.UnWrap<System.Security.Principal.IPrincipal>());
        }

        [DispId(97)]
        public void SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy policy)
        {
        __AppDomain.SetPrincipalPolicy(policy);
        }

        [DispId(98)]
        public void DoCallBack(CrossAppDomainDelegate theDelegate)
        {
        // The domain receives a new lambda, not theDelegate itself. theDelegate is only read when
        // that lambda runs, so a null delegate surfaces at callback time rather than at this call.
        __AppDomain.DoCallBack(() =>
        {
      theDelegate();
      });
        }

        [DispId(99)]
        public Type GetType()
        {
        // Hides object.GetType and reports the wrapped domain's runtime type.
        return __AppDomain.GetType();
        }

        [DispId(100)]
        public Type GetWrappedType()
        {
        // base.GetType reports this wrapper's own runtime type, the opposite of GetType above.
        return base.GetType();
        }

        [DispId(101)]
        public object Unwrap()
        {
        // Returns the raw domain typed as object; AsObject gives the same instance with its real
        // type.
        return __AppDomain;
        }

        [DispId(102)]
        public IntPtr AsPointer()
        {
          // Returns the underlying domain's pointer, not one for this wrapper. AsClrObject below
          // likewise matches the implicit conversion to ClrObject.
          return __AppDomain.AsPointer();
        }

        [DispId(103)]
        public ClrObject AsClrObject()
        {
            return __AppDomain.AsClrObject();
        }
    }
}
