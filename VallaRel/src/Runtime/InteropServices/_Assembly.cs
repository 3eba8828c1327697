/*
 * Exposes an object implementing the COM-visible System.Runtime.InteropServices._Assembly
 * interface to a host through a DispId-tagged wrapper that forwards each call to one inner
 * instance. Framework results are cast to their VallaRel counterparts on the way out, and VallaRel
 * arguments are cast back on the way in. The ModuleResolve event can be hooked in three ways. A
 * VallaRel delegate gets a native adapter tracked in a per-wrapper dictionary. A function pointer
 * or a delegate is instead registered with the shared ClrEventCallbacks.Instance under the event
 * name and the inner object. A handler must be removed through the same route it was added by.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Unlike FileStream, the only implicit conversions here are to and from ClrObject. Code in
    /// this library reaches the raw interface through AsObject.
    /// </summary>
    public class _Assembly : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never null-checked. A wrapper built around null throws
        /// NullReferenceException from every forwarding member.
        /// </summary>
        private System.Runtime.InteropServices._Assembly __Assembly;
        /// <summary>
        /// Maps each host delegate to the combined native adapter subscribed for it, so
        /// Remove_ModuleResolve can find what to detach. The map belongs to this wrapper alone:
        /// another wrapper over the same object, such as one made by the ClrObject conversion,
        /// starts empty and cannot remove these handlers. Delegate keys compare by target and
        /// method, so a new delegate instance for the same method still finds its entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<VallaRel.Reflection.ModuleResolveEventHandler, System.Reflection.ModuleResolveEventHandler> _ModuleResolveHandlers = new System.Collections.Generic.Dictionary<VallaRel.Reflection.ModuleResolveEventHandler, System.Reflection.ModuleResolveEventHandler>();

        public _Assembly(System.Runtime.InteropServices._Assembly _Assembly)
        {
            this.__Assembly = _Assembly;
        }

        /// <summary>
        /// Each conversion creates a fresh wrapper with its own empty handler map. A ClrObject
        /// whose value does not implement the interface throws InvalidCastException.
        /// </summary>
        public static implicit operator _Assembly(ClrObject rObject)
        {
            if (rObject != null)
                return new _Assembly((System.Runtime.InteropServices._Assembly)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(_Assembly _Assembly)
        {
            if (_Assembly != null)
                return ClrUtils.AsClrObject(_Assembly.__Assembly);
            else
                return null;
        }

        /// <summary>
        /// Gives other code in this library the raw interface without a ClrObject round trip.
        /// </summary>
        internal System.Runtime.InteropServices._Assembly AsObject
        {
            get { return this.__Assembly; }
        }

        [DispId(0)]
        public string CodeBase
        {
            get { return this.__Assembly.CodeBase; }
        }

        [DispId(1)]
        public string EscapedCodeBase
        {
            get { return this.__Assembly.EscapedCodeBase; }
        }

        [DispId(2)]
        public string FullName
        {
            get { return this.__Assembly.FullName; }
        }

        /// <summary>
        /// The framework value, which is null for an assembly without an entry point such as a
        /// library, goes through the cast to the VallaRel MethodInfo.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodInfo EntryPoint
        {
            get { return (VallaRel.Reflection.MethodInfo)this.__Assembly.EntryPoint; }
        }

        [DispId(4)]
        public string Location
        {
            get { return this.__Assembly.Location; }
        }

        [DispId(5)]
        public VallaRel.Security.Policy.Evidence Evidence
        {
            get { return (VallaRel.Security.Policy.Evidence)this.__Assembly.Evidence; }
        }

        [DispId(6)]
        public bool GlobalAssemblyCache
        {
            get { return this.__Assembly.GlobalAssemblyCache; }
        }

        /// <summary>
        /// Null handlers are ignored. Adding the same handler twice subscribes two native
        /// delegates, and the dictionary keeps both, so two removals detach them.
        /// </summary>
        [DispId(7)]
        public void Add_ModuleResolve(VallaRel.Reflection.ModuleResolveEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter converts the framework ResolveEventArgs to the VallaRel type for the
                // host, then casts the host's returned module back to System.Reflection.Module for
                // the framework. Because it captures Event, every call creates a distinct adapter
                // instance.
                System.Reflection.ModuleResolveEventHandler handler = ((sender, e) => ((System.Reflection.Module)Event(sender, (VallaRel.ResolveEventArgs)e)));
                // The adapter is subscribed before the map is updated, so if subscribing throws,
                // the map is left unchanged.
                this.__Assembly.ModuleResolve += handler;
                System.Reflection.ModuleResolveEventHandler existing;
                // Appending with + keeps the adapters in add order. For example, adding H twice
                // subscribes a1 and then a2 and stores a1 + a2, whose invocation list is [a1, a2].
                this._ModuleResolveHandlers[Event] = this._ModuleResolveHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
            }
        }

        [DispId(8)]
        public void Remove_ModuleResolve(VallaRel.Reflection.ModuleResolveEventHandler Event)
        {
            System.Reflection.ModuleResolveEventHandler handler;
            if (Event != null && this._ModuleResolveHandlers.TryGetValue(Event, out handler))
            {
                // Detaches the most recently added adapter first. Continuing the example, [a1, a2]
                // gives last = a2, which is unsubscribed while a1 stays stored. A second call
                // finds [a1], unsubscribes it and, since the length is 1, removes the key. A null
                // or never-added handler does nothing.
                System.Delegate[] list = handler.GetInvocationList();
                System.Reflection.ModuleResolveEventHandler last = (System.Reflection.ModuleResolveEventHandler)list[list.Length - 1];
                this.__Assembly.ModuleResolve -= last;
                if (list.Length > 1) this._ModuleResolveHandlers[Event] = handler - last; else this._ModuleResolveHandlers.Remove(Event);
            }
        }

        [DispId(9)]
        public void Add_ModuleResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The function pointer, paired with DelphiObject, is registered in
            // ClrEventCallbacks.Instance under the name "ModuleResolve" and the inner object. Such
            // registrations never enter _ModuleResolveHandlers, so the VallaRel handler overloads
            // cannot see or remove them.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", this.__Assembly, DelphiObject, FunctionPointer);
        }

        [DispId(10)]
        public void Remove_ModuleResolve(IntPtr FunctionPointer)
        {
            // Lookup uses the event name, the inner object and the function pointer only, so
            // DelphiObject is not passed again.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", this.__Assembly, FunctionPointer);
        }

        [DispId(11)]
        public void Add_ModuleResolve(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Routes a delegate the same way as the pointer form. Remove it with the
            // Remove_ModuleResolve(Delegate) overload rather than the VallaRel handler overload,
            // which only searches this wrapper's map.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", this.__Assembly, DelphiObject, ADelegate);
        }

        [DispId(12)]
        public void Remove_ModuleResolve(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", this.__Assembly, ADelegate);
        }

        [DispId(13)]
        public override string ToString()
        {
            return this.__Assembly.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, and the inner object's Equals then
        /// decides. GetHashCode also forwards to the inner object, keeping the pair consistent.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object other)
        {
            return this.__Assembly.Equals(ClrUtils.UnwrapObject(other));
        }

        [DispId(15)]
        public bool Equals(ClrObject other)
        {
            return this.__Assembly.Equals(ClrUtils.UnwrapObject(other));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return this.__Assembly.GetHashCode();
        }

        /// <summary>
        /// Both GetName overloads cast the framework AssemblyName result to the VallaRel type.
        /// </summary>
        [DispId(17)]
        public VallaRel.Reflection.AssemblyName GetName()
        {
            return (VallaRel.Reflection.AssemblyName)this.__Assembly.GetName();
        }

        [DispId(18)]
        public VallaRel.Reflection.AssemblyName GetName(bool copiedName)
        {
            return (VallaRel.Reflection.AssemblyName)this.__Assembly.GetName(copiedName);
        }

        [DispId(19)]
        public Type GetType(string name)
        {
            return (Type)this.__Assembly.GetType(name);
        }

        /// <summary>
        /// With throwOnError false, a type that is not found yields null from the framework instead
        /// of an exception. The three-argument overload adds case-insensitive matching.
        /// </summary>
        [DispId(20)]
        public Type GetType(string name, bool throwOnError)
        {
            return (Type)this.__Assembly.GetType(name, throwOnError);
        }

        [DispId(21)]
        public TypeArray GetExportedTypes()
        {
            return (TypeArray)this.__Assembly.GetExportedTypes();
        }

        /// <summary>
        /// The whole array is converted with a single cast to the VallaRel array type. If some
        /// types cannot be loaded, the framework throws ReflectionTypeLoadException, and it
        /// propagates from here.
        /// </summary>
        [DispId(22)]
        public TypeArray GetTypes()
        {
            return (TypeArray)this.__Assembly.GetTypes();
        }

        [DispId(23)]
        public VallaRel.IO.Stream GetManifestResourceStream(Type type, string name)
        {
            return (VallaRel.IO.Stream)this.__Assembly.GetManifestResourceStream((System.Type)type, name);
        }

        [DispId(24)]
        public VallaRel.IO.Stream GetManifestResourceStream(string name)
        {
            return (VallaRel.IO.Stream)this.__Assembly.GetManifestResourceStream(name);
        }

        [DispId(25)]
        public VallaRel.IO.FileStream GetFile(string name)
        {
            // The cast uses the implicit conversion defined in VallaRel.IO.FileStream, so a null
            // from the framework stays null instead of becoming a wrapper around null.
            return (VallaRel.IO.FileStream)this.__Assembly.GetFile(name);
        }

        [DispId(26)]
        public VallaRel.IO.FileStreamArray GetFiles()
        {
            return (VallaRel.IO.FileStreamArray)this.__Assembly.GetFiles();
        }

        [DispId(27)]
        public VallaRel.IO.FileStreamArray GetFiles(bool getResourceModules)
        {
            return (VallaRel.IO.FileStreamArray)this.__Assembly.GetFiles(getResourceModules);
        }

        [DispId(28)]
        public StringArray GetManifestResourceNames()
        {
            return (StringArray)this.__Assembly.GetManifestResourceNames();
        }

        [DispId(29)]
        public VallaRel.Reflection.ManifestResourceInfo GetManifestResourceInfo(string resourceName)
        {
            return (VallaRel.Reflection.ManifestResourceInfo)this.__Assembly.GetManifestResourceInfo(resourceName);
        }

        [DispId(30)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return (ObjectArray)this.__Assembly.GetCustomAttributes((System.Type)attributeType, inherit);
        }

        [DispId(31)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray)this.__Assembly.GetCustomAttributes(inherit);
        }

        [DispId(32)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return this.__Assembly.IsDefined((System.Type)attributeType, inherit);
        }

        [DispId(33)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this.__Assembly.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(34)]
        public Type GetType(string name, bool throwOnError, bool ignoreCase)
        {
            return (Type)this.__Assembly.GetType(name, throwOnError, ignoreCase);
        }

        [DispId(35)]
        public VallaRel.Reflection.Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture)
        {
            return (VallaRel.Reflection.Assembly)this.__Assembly.GetSatelliteAssembly((System.Globalization.CultureInfo)culture);
        }

        [DispId(36)]
        public VallaRel.Reflection.Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture, Version version)
        {
            return (VallaRel.Reflection.Assembly)this.__Assembly.GetSatelliteAssembly((System.Globalization.CultureInfo)culture, (System.Version)version);
        }

        [DispId(37)]
        public VallaRel.Reflection.Module LoadModule(string moduleName, ByteArray rawModule)
        {
            // The module bytes, and in the next overload the symbol bytes too, are cast from
            // ByteArray to byte[] before loading.
            return (VallaRel.Reflection.Module)this.__Assembly.LoadModule(moduleName, (byte[])rawModule);
        }

        [DispId(38)]
        public VallaRel.Reflection.Module LoadModule(string moduleName, ByteArray rawModule, ByteArray rawSymbolStore)
        {
            return (VallaRel.Reflection.Module)this.__Assembly.LoadModule(moduleName, (byte[])rawModule, (byte[])rawSymbolStore);
        }

        [DispId(39)]
        public object CreateInstance(string typeName)
        {
            // Each CreateInstance shape exists twice. The plain one returns the new object as
            // object, while the underscore one makes its own call and returns the result through
            // ClrUtils.AsClrObject. The framework returns null when typeName is not found.
            return this.__Assembly.CreateInstance(typeName);
        }

        [DispId(40)]
        public ClrObject CreateInstance_(string typeName)
        {
            return ClrUtils.AsClrObject(this.__Assembly.CreateInstance(typeName));
        }

        [DispId(41)]
        public object CreateInstance(string typeName, bool ignoreCase)
        {
            return this.__Assembly.CreateInstance(typeName, ignoreCase);
        }

        [DispId(42)]
        public ClrObject CreateInstance_(string typeName, bool ignoreCase)
        {
            return ClrUtils.AsClrObject(this.__Assembly.CreateInstance(typeName, ignoreCase));
        }

        [DispId(43)]
        public object CreateInstance(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes)
        {
            // args and activationAttributes are cast from ObjectArray to object[], and binder and
            // culture are cast to their framework types before the call.
            return this.__Assembly.CreateInstance(typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes);
        }

        [DispId(44)]
        public ClrObject CreateInstance_(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes)
        {
            return ClrUtils.AsClrObject(this.__Assembly.CreateInstance(typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes));
        }

        [DispId(45)]
        public VallaRel.Reflection.ModuleArray GetLoadedModules()
        {
            return (VallaRel.Reflection.ModuleArray)this.__Assembly.GetLoadedModules();
        }

        [DispId(46)]
        public VallaRel.Reflection.ModuleArray GetLoadedModules(bool getResourceModules)
        {
            return (VallaRel.Reflection.ModuleArray)this.__Assembly.GetLoadedModules(getResourceModules);
        }

        [DispId(47)]
        public VallaRel.Reflection.ModuleArray GetModules()
        {
            return (VallaRel.Reflection.ModuleArray)this.__Assembly.GetModules();
        }

        [DispId(48)]
        public VallaRel.Reflection.ModuleArray GetModules(bool getResourceModules)
        {
            return (VallaRel.Reflection.ModuleArray)this.__Assembly.GetModules(getResourceModules);
        }

        [DispId(49)]
        public VallaRel.Reflection.Module GetModule(string name)
        {
            return (VallaRel.Reflection.Module)this.__Assembly.GetModule(name);
        }

        [DispId(50)]
        public VallaRel.Reflection.AssemblyNameArray GetReferencedAssemblies()
        {
            return (VallaRel.Reflection.AssemblyNameArray)this.__Assembly.GetReferencedAssemblies();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner object's runtime type. GetWrappedType uses
        /// base.GetType to report this wrapper class instead.
        /// </summary>
        [DispId(51)]
        public Type GetType()
        {
            return (Type)this.__Assembly.GetType();
        }

        [DispId(52)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(53)]
        public object Unwrap()
        {
            // Returns the inner object itself. Handlers attached to it directly bypass this
            // wrapper's handler map.
            return this.__Assembly;
        }

        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this.__Assembly);
        }

        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this.__Assembly);
        }
    }
}
