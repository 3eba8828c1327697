/*
 * Exposes a dynamic assembly builder to a native COM host. One instance holds a
 * System.Reflection.Emit.AssemblyBuilder, and most dispatch members forward a single call to it.
 * On the way in, VallaRel wrapper arguments are cast to their System types. On the way out,
 * results are cast back to wrappers, passed through ClrUtils.Wrap when the result type is an
 * interface, or handed over raw. Four implicit conversions let this wrapper, the raw builder and
 * ClrObject stand in for one another, and null maps to null. The ModuleResolve event is reached
 * through pairs of Add_ and Remove_ methods that hand the event name and the wrapped builder to
 * the shared ClrEventCallbacks.Instance, so each removal has to match what the corresponding add
 * registered.
 */
namespace VallaRel.Reflection.Emit
{
    /// <summary>
    /// Wraps one System.Reflection.Emit.AssemblyBuilder so a native host can reach it through COM
    /// dispatch. Every member forwards to the wrapped builder, and arguments and results pass
    /// through the VallaRel wrapper types. The DispId values are part of the COM contract: hosts
    /// that bind by number call whatever member now carries that number, so existing ids must not
    /// be renumbered or reused.
    /// </summary>
    public class AssemblyBuilder : IClrObject
    {
        /// <summary>
        /// The wrapped builder, assigned only by the main constructor and read by nearly every
        /// member below. Neither constructor checks it for null, so a wrapper built around null
        /// throws NullReferenceException from the first member that dereferences it. The conversion
        /// from a raw builder avoids that case by returning null instead of wrapping null.
        /// </summary>
        private System.Reflection.Emit.AssemblyBuilder _AssemblyBuilder;

        /// <summary>
        /// Stores the given builder reference as is. The host, through this wrapper, and any other
        /// holder of the same reference act on one shared builder.
        /// </summary>
        public AssemblyBuilder(System.Reflection.Emit.AssemblyBuilder assemblyBuilder)
        {
            _AssemblyBuilder = assemblyBuilder;
        }

        /// <summary>
        /// Passes the Assembly wrapper to ClrUtils.UnWrap with AssemblyBuilder as the target type,
        /// then chains to the main constructor with the result, so the unwrapping rule lives in
        /// ClrUtils rather than here.
        /// </summary>
        public AssemblyBuilder(Assembly assembly)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Reflection.Emit.AssemblyBuilder>(assembly))
        {
        }
        
        /// <summary>
        /// Lets a forwarded call that returns a raw builder produce this wrapper. Each conversion
        /// allocates a new wrapper, so two conversions of one builder give two distinct objects
        /// that reference comparison tells apart; Equals and GetHashCode below forward to the
        /// builder for that reason.
        /// </summary>
        public static implicit operator AssemblyBuilder(System.Reflection.Emit.AssemblyBuilder assemblyBuilder)
        {
            return (assemblyBuilder == null) ? null : new AssemblyBuilder(assemblyBuilder);
        }
        
        /// <summary>
        /// Converting back costs nothing: it returns the stored reference itself, the same one
        /// Unwrap gives, and a null wrapper yields null.
        /// </summary>
        public static implicit operator System.Reflection.Emit.AssemblyBuilder(AssemblyBuilder assemblyBuilder)
        {
            return (assemblyBuilder == null) ? null : assemblyBuilder._AssemblyBuilder;
        }
        
        /// <summary>
        /// Takes a generic ClrObject from the host, unwraps it with ClrUtils.UnwrapObject and
        /// applies a plain reference cast. A ClrObject holding anything other than an
        /// AssemblyBuilder therefore throws InvalidCastException here instead of producing a
        /// wrapper.
        /// </summary>
        public static implicit operator AssemblyBuilder(ClrObject rObject)
        {
            return (rObject == null) ? null : new AssemblyBuilder((System.Reflection.Emit.AssemblyBuilder)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        /// <summary>
        /// Calls ClrUtils.AsClrObject with the raw builder rather than with this wrapper, so the
        /// host receives a ClrObject built around the builder itself.
        /// </summary>
        public static implicit operator ClrObject(AssemblyBuilder assemblyBuilder)
        {
            return (assemblyBuilder == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(assemblyBuilder._AssemblyBuilder);
        }
        
        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Location
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Location
        {
            // Like every property here, this reads from the builder on each get and caches
            // nothing, so a value that changes as modules are defined or the assembly is saved is
            // seen as of the call. DispIds run from 0 to 93 in declaration order.
            get { return _AssemblyBuilder.Location; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ImageRuntimeVersion
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string ImageRuntimeVersion
        {
            get { return _AssemblyBuilder.ImageRuntimeVersion; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CodeBase
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string CodeBase
        {
            get { return _AssemblyBuilder.CodeBase; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.EntryPoint
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public MethodInfo EntryPoint
        {
            // The System.Reflection.MethodInfo result becomes the VallaRel MethodInfo wrapper
            // through the cast. Most members below that return one reflection object or an array
            // convert their result the same way.
            get { return (MethodInfo)_AssemblyBuilder.EntryPoint; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.FullName
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string FullName
        {
            get { return _AssemblyBuilder.FullName; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Evidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Security.Policy.Evidence Evidence
        {
            // Evidence here resolves to the VallaRel.Security.Policy wrapper named in full, and
            // the cast converts the builder's System evidence object into it.
            get { return (VallaRel.Security.Policy.Evidence)_AssemblyBuilder.Evidence; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.PermissionSet
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Security.PermissionSet PermissionSet
        {
            get { return (VallaRel.Security.PermissionSet)_AssemblyBuilder.PermissionSet; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.SecurityRuleSet
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Security.SecurityRuleSet SecurityRuleSet
        {
            // SecurityRuleSet is a System enum, so it reaches the host unchanged, as do the bool,
            // long and string results of the neighbouring properties.
            get { return _AssemblyBuilder.SecurityRuleSet; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ManifestModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Module ManifestModule
        {
            get { return (Module)_AssemblyBuilder.ManifestModule; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ReflectionOnly
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool ReflectionOnly
        {
            get { return _AssemblyBuilder.ReflectionOnly; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GlobalAssemblyCache
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool GlobalAssemblyCache
        {
            get { return _AssemblyBuilder.GlobalAssemblyCache; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.HostContext
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public long HostContext
        {
            get { return _AssemblyBuilder.HostContext; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.IsDynamic
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool IsDynamic
        {
            get { return _AssemblyBuilder.IsDynamic; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.EscapedCodeBase
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public string EscapedCodeBase
        {
            get { return _AssemblyBuilder.EscapedCodeBase; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ExportedTypes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Collections.Generic.GenericIEnumerable ExportedTypes
        {
            // C# forbids user-defined conversions from an interface type, and ExportedTypes is an
            // IEnumerable. The sequence therefore goes through ClrUtils.Wrap with
            // GenericIEnumerable as the target instead of a cast. DefinedTypes, CustomAttributes
            // and Modules take the same route.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssemblyBuilder.ExportedTypes); }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefinedTypes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Collections.Generic.GenericIEnumerable DefinedTypes
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssemblyBuilder.DefinedTypes); }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.IsFullyTrusted
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool IsFullyTrusted
        {
            get { return _AssemblyBuilder.IsFullyTrusted; }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CustomAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssemblyBuilder.CustomAttributes); }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Modules
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Collections.Generic.GenericIEnumerable Modules
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AssemblyBuilder.Modules); }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Add_ModuleResolve(ModuleResolveEventHandler Event)
        {
            // A null handler is ignored, so passing null neither throws nor registers anything.
            if (Event != null)
            {
                // The host's VallaRel delegate type differs from the event's
                // System.Reflection.ModuleResolveEventHandler type, so an adapter lambda with the
                // System signature is built around it. KeepHandler receives the event name, the
                // builder, the host delegate and the adapter, and whatever KeepHandler returns is
                // what gets attached to the event.
                _AssemblyBuilder.ModuleResolve += ClrEventCallbacks.Instance.KeepHandler<System.Reflection.ModuleResolveEventHandler>("ModuleResolve", _AssemblyBuilder, Event, new System.Reflection.ModuleResolveEventHandler((object sender, System.ResolveEventArgs e) =>
                {
                    // Runs when the runtime raises ModuleResolve. The sender passes through
                    // untouched, e is converted to the VallaRel ResolveEventArgs wrapper, and the
                    // Module wrapper returned by the host is cast back to
                    // System.Reflection.Module.
                    return (System.Reflection.Module)Event(sender, (ResolveEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove_ModuleResolve(ModuleResolveEventHandler Event)
        {
            // As with adding, a null handler is a no-op.
            if (Event != null)
            {
                // The adapter built here is a new closure, so it never equals the one attached by
                // Add_ModuleResolve. The -= therefore removes something only if TakeHandler
                // returns the delegate kept earlier for the same event name, builder and host
                // delegate.
                _AssemblyBuilder.ModuleResolve -= ClrEventCallbacks.Instance.TakeHandler<System.Reflection.ModuleResolveEventHandler>("ModuleResolve", _AssemblyBuilder, Event, new System.Reflection.ModuleResolveEventHandler((object sender, System.ResolveEventArgs e) =>
                {
                    return (System.Reflection.Module)Event(sender, (ResolveEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Add_ModuleResolve(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registration for hosts that supply a raw callback instead of a managed delegate. The
            // DelphiObject and FunctionPointer values go to ClrEventCallbacks.Instance together
            // with the event name and the wrapped builder.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", _AssemblyBuilder, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Remove_ModuleResolve(System.IntPtr FunctionPointer)
        {
            // Removal takes only the function pointer, together with the event name and builder,
            // so the DelphiObject given at registration is not needed to undo it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", _AssemblyBuilder, FunctionPointer);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Add_ModuleResolve(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same registration with a System.Delegate in place of a function pointer. Each Add_
            // and Remove_ overload has its own DispId, so a host binding by number reaches the
            // intended overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", _AssemblyBuilder, DelphiObject, ADelegate);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ModuleResolve
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Remove_ModuleResolve(System.Delegate ADelegate)
        {
            // Undone by passing the same delegate, looked up together with the event name and the
            // wrapped builder.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", _AssemblyBuilder, ADelegate);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineDynamicModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ModuleBuilder DefineDynamicModule(string name)
        {
            // Name and options are forwarded unchanged, and the resulting System ModuleBuilder is
            // cast to the VallaRel ModuleBuilder wrapper. The three overloads below follow the
            // same pattern with their extra arguments.
            return (ModuleBuilder)_AssemblyBuilder.DefineDynamicModule(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineDynamicModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public ModuleBuilder DefineDynamicModule(string name, bool emitSymbolInfo)
        {
            return (ModuleBuilder)_AssemblyBuilder.DefineDynamicModule(name, emitSymbolInfo);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineDynamicModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public ModuleBuilder DefineDynamicModule(string name, string fileName)
        {
            return (ModuleBuilder)_AssemblyBuilder.DefineDynamicModule(name, fileName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineDynamicModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ModuleBuilder DefineDynamicModule(string name, string fileName, bool emitSymbolInfo)
        {
            return (ModuleBuilder)_AssemblyBuilder.DefineDynamicModule(name, fileName, emitSymbolInfo);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Resources.IResourceWriter DefineResource(string name, string description, string fileName)
        {
            // The builder returns an IResourceWriter, which is an interface type, so it reaches
            // the host through ClrUtils.Wrap rather than a conversion operator.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Resources.IResourceWriter>(_AssemblyBuilder.DefineResource(name, description, fileName));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Resources.IResourceWriter DefineResource(string name, string description, string fileName, System.Reflection.ResourceAttributes attribute)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Resources.IResourceWriter>(_AssemblyBuilder.DefineResource(name, description, fileName, attribute));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.AddResourceFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void AddResourceFile(string name, string fileName)
        {
            // Only strings are passed here, so nothing needs converting before the call.
            _AssemblyBuilder.AddResourceFile(name, fileName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.AddResourceFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void AddResourceFile(string name, string fileName, System.Reflection.ResourceAttributes attribute)
        {
            _AssemblyBuilder.AddResourceFile(name, fileName, attribute);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Equals
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public override bool Equals(object obj)
        {
            // The argument first goes through ClrUtils.UnwrapObject, so equality is decided by the
            // wrapped builder's own Equals. That keeps Equals meaningful for the separate wrappers
            // the implicit conversions create.
            return _AssemblyBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Equals
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // Overload taking a ClrObject from the host; it unwraps the argument through
            // ClrUtils.UnwrapObject in the same way before comparing.
            return _AssemblyBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override int GetHashCode()
        {
            // Forwards to the builder so that wrappers compared through Equals above hash from the
            // same object.
            return _AssemblyBuilder.GetHashCode();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetCustomAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            // Arrays come back through a cast to a typed array wrapper, here ObjectArray. The
            // StringArray, TypeArray, ModuleArray, AssemblyNameArray and FileStreamArray results
            // below use the same cast.
            return (ObjectArray)_AssemblyBuilder.GetCustomAttributes(inherit);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetCustomAttributes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            // The Type wrapper argument is cast to System.Type before the call, the reverse of the
            // result conversions.
            return (ObjectArray)_AssemblyBuilder.GetCustomAttributes((System.Type)attributeType, inherit);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.IsDefined
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _AssemblyBuilder.IsDefined((System.Type)attributeType, inherit);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetCustomAttributesData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData()
        {
            // GetCustomAttributesData returns an IList, an interface, so like the sequences above
            // it goes through ClrUtils.Wrap instead of a cast.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_AssemblyBuilder.GetCustomAttributesData());
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetManifestResourceNames
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public StringArray GetManifestResourceNames()
        {
            return (StringArray)_AssemblyBuilder.GetManifestResourceNames();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.IO.FileStream GetFile(string name)
        {
            return (VallaRel.IO.FileStream)_AssemblyBuilder.GetFile(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetFiles
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.IO.FileStreamArray GetFiles(bool getResourceModules)
        {
            return (VallaRel.IO.FileStreamArray)_AssemblyBuilder.GetFiles(getResourceModules);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetManifestResourceStream
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public VallaRel.IO.Stream GetManifestResourceStream(Type type, string name)
        {
            // The type argument is cast to System.Type, the name is forwarded unchanged, and the
            // System stream comes back as the VallaRel Stream wrapper.
            return (VallaRel.IO.Stream)_AssemblyBuilder.GetManifestResourceStream((System.Type)type, name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetManifestResourceStream
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.IO.Stream GetManifestResourceStream(string name)
        {
            return (VallaRel.IO.Stream)_AssemblyBuilder.GetManifestResourceStream(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetManifestResourceInfo
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public ManifestResourceInfo GetManifestResourceInfo(string resourceName)
        {
            return (ManifestResourceInfo)_AssemblyBuilder.GetManifestResourceInfo(resourceName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetExportedTypes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public TypeArray GetExportedTypes()
        {
            return (TypeArray)_AssemblyBuilder.GetExportedTypes();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetName
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public AssemblyName GetName(bool copiedName)
        {
            // copiedName is forwarded as given. The parameterless GetName further down calls the
            // builder's own parameterless overload instead of choosing a value here.
            return (AssemblyName)_AssemblyBuilder.GetName(copiedName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetType
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public Type GetType(string name, bool throwOnError, bool ignoreCase)
        {
            // throwOnError and ignoreCase are forwarded unchanged, so whether a missing type
            // throws is left to the builder.
            return (Type)_AssemblyBuilder.GetType(name, throwOnError, ignoreCase);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public Module GetModule(string name)
        {
            return (Module)_AssemblyBuilder.GetModule(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetReferencedAssemblies
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public AssemblyNameArray GetReferencedAssemblies()
        {
            return (AssemblyNameArray)_AssemblyBuilder.GetReferencedAssemblies();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetModules
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public ModuleArray GetModules(bool getResourceModules)
        {
            return (ModuleArray)_AssemblyBuilder.GetModules(getResourceModules);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetLoadedModules
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public ModuleArray GetLoadedModules(bool getResourceModules)
        {
            return (ModuleArray)_AssemblyBuilder.GetLoadedModules(getResourceModules);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetSatelliteAssembly
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture)
        {
            // The culture wrapper is cast to System.Globalization.CultureInfo before the call, and
            // the Assembly result comes back as the VallaRel wrapper.
            return (Assembly)_AssemblyBuilder.GetSatelliteAssembly((System.Globalization.CultureInfo)culture);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetSatelliteAssembly
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture, Version version)
        {
            // Version here is a VallaRel type rather than System.Version, so it is cast to
            // System.Version the same way the culture is cast.
            return (Assembly)_AssemblyBuilder.GetSatelliteAssembly((System.Globalization.CultureInfo)culture, (System.Version)version);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineVersionInfoResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void DefineVersionInfoResource(string product, string productVersion, string company, string copyright, string trademark)
        {
            // All five strings are forwarded unchanged. The parameterless overload below leaves
            // every value to the builder.
            _AssemblyBuilder.DefineVersionInfoResource(product, productVersion, company, copyright, trademark);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineVersionInfoResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void DefineVersionInfoResource()
        {
            _AssemblyBuilder.DefineVersionInfoResource();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineUnmanagedResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void DefineUnmanagedResource(ByteArray resource)
        {
            // The ByteArray wrapper is cast to byte[] before forwarding. SetCustomAttribute and
            // LoadModule pass their binary arguments the same way.
            _AssemblyBuilder.DefineUnmanagedResource((byte[])resource);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.DefineUnmanagedResource
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void DefineUnmanagedResource(string resourceFileName)
        {
            _AssemblyBuilder.DefineUnmanagedResource(resourceFileName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetDynamicModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public ModuleBuilder GetDynamicModule(string name)
        {
            // Looks up a module defined earlier on this builder by name and casts the result to
            // the ModuleBuilder wrapper, matching what DefineDynamicModule returns.
            return (ModuleBuilder)_AssemblyBuilder.GetDynamicModule(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.SetEntryPoint
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void SetEntryPoint(MethodInfo entryMethod)
        {
            // The VallaRel MethodInfo is cast to System.Reflection.MethodInfo before forwarding.
            _AssemblyBuilder.SetEntryPoint((System.Reflection.MethodInfo)entryMethod);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.SetEntryPoint
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void SetEntryPoint(MethodInfo entryMethod, System.Reflection.Emit.PEFileKinds fileKind)
        {
            // fileKind is already the System PEFileKinds enum, so only the method wrapper needs
            // converting.
            _AssemblyBuilder.SetEntryPoint((System.Reflection.MethodInfo)entryMethod, fileKind);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.SetCustomAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            // The constructor wrapper and the ByteArray are each cast to their System types, and
            // the bytes are forwarded without being inspected here.
            _AssemblyBuilder.SetCustomAttribute((System.Reflection.ConstructorInfo)con, (byte[])binaryAttribute);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.SetCustomAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            // CustomAttributeBuilder resolves to the VallaRel wrapper and is cast to the
            // System.Reflection.Emit type.
            _AssemblyBuilder.SetCustomAttribute((System.Reflection.Emit.CustomAttributeBuilder)customBuilder);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Save
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public void Save(string assemblyFileName)
        {
            _AssemblyBuilder.Save(assemblyFileName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.Save
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public void Save(string assemblyFileName, System.Reflection.PortableExecutableKinds portableExecutableKind, System.Reflection.ImageFileMachine imageFileMachine)
        {
            // Both enum arguments are System types already, so only the file name and the enums
            // pass through, with nothing to convert.
            _AssemblyBuilder.Save(assemblyFileName, portableExecutableKind, imageFileMachine);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetName
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public AssemblyName GetName()
        {
            return (AssemblyName)_AssemblyBuilder.GetName();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetType
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Type GetType(string name)
        {
            return (Type)_AssemblyBuilder.GetType(name);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetType
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public Type GetType(string name, bool throwOnError)
        {
            return (Type)_AssemblyBuilder.GetType(name, throwOnError);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetTypes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public TypeArray GetTypes()
        {
            return (TypeArray)_AssemblyBuilder.GetTypes();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetObjectData
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both serialization arguments are VallaRel wrappers and are cast to their
            // System.Runtime.Serialization types before forwarding.
            _AssemblyBuilder.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.LoadModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public Module LoadModule(string moduleName, ByteArray rawModule)
        {
            // Raw module bytes arrive as ByteArray and are cast to byte[], and the loaded System
            // module comes back as the Module wrapper.
            return (Module)_AssemblyBuilder.LoadModule(moduleName, (byte[])rawModule);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.LoadModule
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Module LoadModule(string moduleName, ByteArray rawModule, ByteArray rawSymbolStore)
        {
            // Same as the two-argument form, with the symbol bytes cast to byte[] in the same way.
            return (Module)_AssemblyBuilder.LoadModule(moduleName, (byte[])rawModule, (byte[])rawSymbolStore);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public object CreateInstance(string typeName)
        {
            // C# cannot overload on return type alone, so each CreateInstance shape appears twice.
            // This one returns the created object as plain object for the host's own marshaling,
            // while CreateInstance_ returns it through ClrUtils.AsClrObject.
            return _AssemblyBuilder.CreateInstance(typeName);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public VallaRel.ClrObject CreateInstance_(string typeName)
        {
            // Same call, with the new instance handed to ClrUtils.AsClrObject so the host receives
            // it in the same form as the ClrObject conversion above.
            return VallaRel.Common.ClrUtils.AsClrObject(_AssemblyBuilder.CreateInstance(typeName));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public object CreateInstance(string typeName, bool ignoreCase)
        {
            return _AssemblyBuilder.CreateInstance(typeName, ignoreCase);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public VallaRel.ClrObject CreateInstance_(string typeName, bool ignoreCase)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AssemblyBuilder.CreateInstance(typeName, ignoreCase));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public object CreateInstance(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes)
        {
            // Binder, args, culture and activationAttributes are each cast from their wrappers to
            // System types, while typeName, ignoreCase and bindingAttr pass unchanged.
            return _AssemblyBuilder.CreateInstance(typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes);
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.CreateInstance
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public VallaRel.ClrObject CreateInstance_(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AssemblyBuilder.CreateInstance(typeName, ignoreCase, bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes));
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetLoadedModules
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public ModuleArray GetLoadedModules()
        {
            // Parameterless forms like this one forward to the builder's own parameterless
            // overloads, so their defaults are the builder's, not this class's.
            return (ModuleArray)_AssemblyBuilder.GetLoadedModules();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetModules
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public ModuleArray GetModules()
        {
            return (ModuleArray)_AssemblyBuilder.GetModules();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.GetFiles
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public VallaRel.IO.FileStreamArray GetFiles()
        {
            return (VallaRel.IO.FileStreamArray)_AssemblyBuilder.GetFiles();
        }

        /// <summary>
        /// System.Reflection.Emit.AssemblyBuilder.ToString
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public override string ToString()
        {
            // The text comes from the builder, so the host sees the assembly's text instead of the
            // wrapper's class name that object.ToString would give.
            return _AssemblyBuilder.ToString();
        }

        /// <summary>
        /// Convert to System.Reflection.Assembly
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public Assembly AsAssembly()
        {
            // Views the builder as an Assembly by passing it to ClrUtils.Wrap with Assembly as the
            // target type. The As methods below differ only in that target type.
            return VallaRel.Common.ClrUtils.Wrap<Assembly>(_AssemblyBuilder);
        }

        /// <summary>
        /// Convert to System.Runtime.InteropServices._Assembly
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public VallaRel.Runtime.InteropServices._Assembly AsIAssembly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Assembly>(_AssemblyBuilder);
        }

        /// <summary>
        /// Convert to VallaRel.Security.IEvidenceFactory
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public VallaRel.Security.IEvidenceFactory AsIEvidenceFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IEvidenceFactory>(_AssemblyBuilder);
        }

        /// <summary>
        /// Convert to System.Reflection.ICustomAttributeProvider
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICustomAttributeProvider>(_AssemblyBuilder);
        }

        /// <summary>
        /// Convert to System.Runtime.Serialization.ISerializable
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AssemblyBuilder);
        }

        /// <summary>
        /// Convert to System.Runtime.InteropServices._AssemblyBuilder
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public VallaRel.Runtime.InteropServices._AssemblyBuilder AsIAssemblyBuilder()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._AssemblyBuilder>(_AssemblyBuilder);
        }

        /// <summary>
        /// System.Object.GetType
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public Type GetType()
        {
            // Declared without override or new, this hides object.GetType for callers that use
            // this class. It returns the runtime type of the wrapped builder, not of the wrapper.
            return (Type)_AssemblyBuilder.GetType();
        }

        /// <summary>
        /// VallaRel.IClrObject.GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType applied to this instance, so the result is the type
            // of this wrapper class itself, the counterpart of GetType above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// VallaRel.IClrObject.Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public object Unwrap()
        {
            // Returns the stored builder reference, the same one the implicit conversion to the
            // raw builder gives.
            return _AssemblyBuilder;
        }

        /// <summary>
        /// VallaRel.IClrObject.AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced from the raw builder by ClrUtils.AsPointer, not from this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_AssemblyBuilder);
        }

        /// <summary>
        /// VallaRel.ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, but is reachable by
            // DispId. As an instance method it cannot run on a null receiver, so the conversion's
            // null branch has no counterpart here.
            return VallaRel.Common.ClrUtils.AsClrObject(_AssemblyBuilder);
        }
    }
}
