/*
 * Wraps one runtime System.Reflection.Assembly so that a host can reach it through fixed dispatch
 * numbers. Almost every member forwards to the wrapped object. Wrapper arguments are cast to
 * runtime types before the call, and results are cast back to the matching wrapper types. Four
 * implicit operators convert between the wrapper, the runtime assembly and ClrObject, and each
 * maps null to null. The ModuleResolve event can be hooked in three ways, by wrapper delegate, raw
 * function pointer or managed delegate, and all of them go through the shared
 * ClrEventCallbacks.Instance registry.
 */
namespace VallaRel.Reflection {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Globalization;
    using VallaRel.IO;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Security;
    using VallaRel.Security.Policy;





    /// <summary>
    /// Wraps a loaded runtime assembly for the host. Members keep fixed DispIds, so new members
    /// must take new numbers rather than renumber existing ones.
    /// </summary>
    public class Assembly : IClrObject {
        /// <summary>
        /// The only state of the wrapper; the constructor sets it and nothing else writes it. It is
        /// not checked for null, so every member that dereferences it throws NullReferenceException
        /// if a null was stored.
        /// </summary>
        private System.Reflection.Assembly _Assembly;

        /// <summary>
        /// The argument is stored as given, without a null check; the implicit conversion below
        /// never passes null here.
        /// </summary>
        public Assembly(System.Reflection.Assembly assembly) {
          _Assembly = assembly;
        }


        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same assembly twice gives two
        /// distinct instances. They still compare equal, because Equals unwraps its argument.
        /// </summary>
        public static implicit operator Assembly(System.Reflection.Assembly assembly) {
          if (assembly != null) return new Assembly(assembly);
          return null;
        }

        /// <summary>
        /// This gives back the stored object itself, so a wrapper made from an assembly converts
        /// back to that same assembly.
        /// </summary>
        public static implicit operator System.Reflection.Assembly(Assembly assembly) {
          if (assembly != null) return assembly._Assembly;
          return null;
        }


        /// <summary>
        /// A ClrObject holding a non-assembly throws InvalidCastException rather than giving null.
        /// </summary>
        public static implicit operator Assembly(ClrObject rObject) {
          if (rObject != null) return new Assembly((System.Reflection.Assembly)(ClrUtils.UnwrapObject(rObject)));
          return null;
        }

        public static implicit operator ClrObject(Assembly assembly) {
          // The ClrObject is built from the runtime assembly, not from the wrapper, so it matches
          // what AsClrObject returns.
          if (assembly != null) return ClrUtils.AsClrObject(assembly._Assembly);
          return null;
        }


        // Properties

        [DispId(0)]
        public string CodeBase {
          get { return _Assembly.CodeBase; }
        }

        [DispId(1)]
        public string EscapedCodeBase {
          get { return _Assembly.EscapedCodeBase; }
        }

        [DispId(2)]
        public string FullName {
          get { return _Assembly.FullName; }
        }

        [DispId(3)]
        public MethodInfo EntryPoint {
          // The runtime gives null when the assembly has no entry point, as for a class library.
          get { return (MethodInfo)(_Assembly.EntryPoint); }
        }

        [DispId(4)]
        public VallaRel.Collections.Generic.GenericIEnumerable ExportedTypes {
          // The runtime sequence is handed to ClrUtils.Wrap as a GenericIEnumerable, so the host
          // enumerates it lazily. GetExportedTypes, by contrast, returns a filled TypeArray.
          get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Assembly.ExportedTypes); }
        }

        [DispId(5)]
        public VallaRel.Collections.Generic.GenericIEnumerable DefinedTypes {
          // This holds the same types as GetTypes, but as a wrapped sequence instead of an array.
          get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Assembly.DefinedTypes); }
        }

        [DispId(6)]
        public VallaRel.Security.Policy.Evidence Evidence {
          get { return (VallaRel.Security.Policy.Evidence)(_Assembly.Evidence); }
        }

        [DispId(7)]
        public VallaRel.Security.PermissionSet PermissionSet {
          get { return (VallaRel.Security.PermissionSet)(_Assembly.PermissionSet); }
        }

        [DispId(8)]
        public bool IsFullyTrusted {
          get { return _Assembly.IsFullyTrusted; }
        }

        [DispId(9)]
        public System.Security.SecurityRuleSet SecurityRuleSet {
          get { return _Assembly.SecurityRuleSet; }
        }

        [DispId(10)]
        public Module ManifestModule {
          get { return (Module)(_Assembly.ManifestModule); }
        }

        [DispId(11)]
        public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes {
          get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Assembly.CustomAttributes); }
        }

        [DispId(12)]
        public bool ReflectionOnly {
          get { return _Assembly.ReflectionOnly; }
        }

        [DispId(13)]
        public VallaRel.Collections.Generic.GenericIEnumerable Modules {
          // This is the same set of modules that GetModules returns, exposed as a wrapped
          // sequence.
          get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Assembly.Modules); }
        }

        [DispId(14)]
        public string Location {
          // The runtime gives an empty string, not null, for an assembly loaded from bytes or
          // built dynamically.
          get { return _Assembly.Location; }
        }

        [DispId(15)]
        public string ImageRuntimeVersion {
          get { return _Assembly.ImageRuntimeVersion; }
        }

        [DispId(16)]
        public bool GlobalAssemblyCache {
          get { return _Assembly.GlobalAssemblyCache; }
        }

        [DispId(17)]
        public long HostContext {
          get { return _Assembly.HostContext; }
        }

        [DispId(18)]
        public bool IsDynamic {
          // This is true for assemblies built in memory with Reflection.Emit; file-based members
          // such as Location give no path for them.
          get { return _Assembly.IsDynamic; }
        }


        // Events
        [DispId(19)]
        public void Add_ModuleResolve(ModuleResolveEventHandler Event) {
          // The host handler gets the runtime ResolveEventArgs converted to its wrapper, and its
          // wrapper Module result is converted back. A null handler is ignored.
          if (Event != null) _Assembly.ModuleResolve += ClrEventCallbacks.Instance.KeepHandler<System.Reflection.ModuleResolveEventHandler>("ModuleResolve", _Assembly, Event, (sender, e) => (System.Reflection.Module)(Event(sender, (VallaRel.ResolveEventArgs)e)));
        }

        [DispId(20)]
        public void Remove_ModuleResolve(ModuleResolveEventHandler Event) {
          // A newly built lambda never equals the one added earlier, because each one captures a
          // fresh closure. The delegate that -= removes is therefore whatever TakeHandler yields
          // for the same event name, assembly and host handler.
          if (Event != null) _Assembly.ModuleResolve -= ClrEventCallbacks.Instance.TakeHandler<System.Reflection.ModuleResolveEventHandler>("ModuleResolve", _Assembly, Event, (sender, e) => (System.Reflection.Module)(Event(sender, (VallaRel.ResolveEventArgs)e)));
        }


        /// <summary>
        /// This registration goes through the shared callback registry, keyed by the event name,
        /// this assembly and the host object, and calls back through a raw function pointer.
        /// </summary>
        [DispId(21)]
        public void Add_ModuleResolve(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", _Assembly, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed only by event name, assembly and function pointer, so the same pointer
        /// added for several host objects is matched by pointer alone.
        /// </summary>
        [DispId(22)]
        public void Remove_ModuleResolve(System.IntPtr FunctionPointer) {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", _Assembly, FunctionPointer);
        }


        /// <summary>
        /// This is the same registry as the pointer overload, but it takes a managed delegate
        /// instead of a raw function pointer.
        /// </summary>
        [DispId(23)]
        public void Add_ModuleResolve(System.IntPtr DelphiObject, Delegate ADelegate) {
          // The delegate is stored under this assembly and the host object, the same key shape the
          // pointer overload uses.
          ClrEventCallbacks.Instance.RegisterEventCallBack("ModuleResolve", _Assembly, DelphiObject, ADelegate);
        }

        [DispId(24)]
        public void Remove_ModuleResolve(Delegate ADelegate) {
          // As with the pointer overload, removal is matched by the delegate alone, without the
          // host object.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModuleResolve", _Assembly, ADelegate);
        }


        // Virtual Members

        [DispId(25)]
        public override bool Equals(object o) {
          // The argument is unwrapped, so a wrapper and the runtime assembly it holds compare
          // equal.
          return _Assembly.Equals(ClrUtils.UnwrapObject(o));
        }


        [DispId(26)]
        public bool Equals(ClrObject o) {
          // The comparison is the same as Equals(object); a ClrObject argument simply gets its own
          // DispId.
          return _Assembly.Equals(ClrUtils.UnwrapObject(o));
        }


        [DispId(27)]
        public override int GetHashCode() {
          // The hash comes from the runtime assembly, so a wrapper and the assembly it holds,
          // which compare equal, also hash alike.
          return _Assembly.GetHashCode();
        }


        // Member Methods

        [DispId(28)]
        public AssemblyName GetName() {
          return (AssemblyName)(_Assembly.GetName());
        }

        [DispId(29)]
        public AssemblyName GetName(bool copiedName) {
          // The parameterless overload gives the same result as passing false here.
          return (AssemblyName)(_Assembly.GetName(copiedName));
        }

        [DispId(30)]
        public Type GetType(string name) {
          // This returns null when the type is not found, unless an overload with throwOnError
          // true is used.
          return (Type)(_Assembly.GetType(name));
        }

        [DispId(31)]
        public Type GetType(string name, bool throwOnError) {
          // With throwOnError true, the runtime throws TypeLoadException for an unknown name
          // instead of returning null.
          return (Type)(_Assembly.GetType(name, throwOnError));
        }

        [DispId(32)]
        public Type GetType(string name, bool throwOnError, bool ignoreCase) {
          // ignoreCase only affects how the name is matched. Whether a miss returns null or throws
          // still depends on throwOnError.
          return (Type)(_Assembly.GetType(name, throwOnError, ignoreCase));
        }

        [DispId(33)]
        public TypeArray GetExportedTypes() {
          // Only types visible outside the assembly are returned. Use GetTypes to include
          // non-public ones.
          return (TypeArray)(_Assembly.GetExportedTypes());
        }

        [DispId(34)]
        public TypeArray GetTypes() {
          // If some types cannot be loaded, the runtime throws ReflectionTypeLoadException instead
          // of returning a partial array.
          return (TypeArray)(_Assembly.GetTypes());
        }

        /// <summary>
        /// This returns null when no resource with that name exists; the type's namespace scopes
        /// the name.
        /// </summary>
        [DispId(35)]
        public VallaRel.IO.Stream GetManifestResourceStream(Type type, string name) {
          // For a type in namespace App.Data and the name "logo.png", the lookup is for the
          // resource "App.Data.logo.png".
          return (VallaRel.IO.Stream)(_Assembly.GetManifestResourceStream((System.Type)type, name));
        }

        [DispId(36)]
        public VallaRel.IO.Stream GetManifestResourceStream(string name) {
          // The name must be the full manifest resource name, as listed by
          // GetManifestResourceNames, and it is matched case-sensitively.
          return (VallaRel.IO.Stream)(_Assembly.GetManifestResourceStream(name));
        }

        [DispId(37)]
        public Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture) {
          // The runtime throws FileNotFoundException when no satellite assembly exists for the
          // culture, so this never gives null for a missing one.
          return (Assembly)(_Assembly.GetSatelliteAssembly((System.Globalization.CultureInfo)culture));
        }

        [DispId(38)]
        public Assembly GetSatelliteAssembly(VallaRel.Globalization.CultureInfo culture, Version version) {
          // This has the same lookup as the culture-only overload, but it asks for a specific
          // satellite version.
          return (Assembly)(_Assembly.GetSatelliteAssembly((System.Globalization.CultureInfo)culture, (System.Version)version));
        }

        [DispId(39)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
          _Assembly.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(40)]
        public ObjectArray GetCustomAttributes(bool inherit) {
          return (ObjectArray)(_Assembly.GetCustomAttributes(inherit));
        }

        [DispId(41)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) {
          return (ObjectArray)(_Assembly.GetCustomAttributes((System.Type)attributeType, inherit));
        }

        [DispId(42)]
        public bool IsDefined(Type attributeType, bool inherit) {
          return _Assembly.IsDefined((System.Type)attributeType, inherit);
        }

        [DispId(43)]
        public GenericIList GetCustomAttributesData() {
          // Each entry describes an attribute without constructing it. GetCustomAttributes, by
          // contrast, creates the attribute objects themselves.
          return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_Assembly.GetCustomAttributesData());
        }

        /// <summary>
        /// This loads a module from raw bytes supplied by the host. rawModule must be a module
        /// image that belongs to this assembly.
        /// </summary>
        [DispId(44)]
        public Module LoadModule(string moduleName, ByteArray rawModule) {
          return (Module)(_Assembly.LoadModule(moduleName, (byte[])rawModule));
        }

        [DispId(45)]
        public Module LoadModule(string moduleName, ByteArray rawModule, ByteArray rawSymbolStore) {
          // The second array holds the symbol bytes for the module and is passed through
          // unchanged.
          return (Module)(_Assembly.LoadModule(moduleName, (byte[])rawModule, (byte[])rawSymbolStore));
        }

        /// <summary>
        /// This returns null if the type name is not found. The overloads ending in an underscore
        /// return the same instance as a ClrObject for the host.
        /// </summary>
        [DispId(46)]
        public object CreateInstance(string typeName) {
          return _Assembly.CreateInstance(typeName);
        }

        [DispId(47)]
        public ClrObject CreateInstance_(string typeName) {
          // This is the same lookup as CreateInstance(string). The resulting instance is handed to
          // ClrUtils.AsClrObject instead of being returned as a plain object.
          return ClrUtils.AsClrObject(_Assembly.CreateInstance(typeName));
        }

        [DispId(48)]
        public object CreateInstance(string typeName, bool ignoreCase) {
          // ignoreCase applies only to matching typeName; the parameterless public constructor is
          // still the one used.
          return _Assembly.CreateInstance(typeName, ignoreCase);
        }

        [DispId(49)]
        public ClrObject CreateInstance_(string typeName, bool ignoreCase) {
          return ClrUtils.AsClrObject(_Assembly.CreateInstance(typeName, ignoreCase));
        }

        /// <summary>
        /// The host-side arrays and culture are converted to runtime objects before the call; the
        /// arguments are matched to a constructor through bindingAttr and binder.
        /// </summary>
        [DispId(50)]
        public object CreateInstance(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes) {
          return _Assembly.CreateInstance(typeName, ignoreCase, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes);
        }

        [DispId(51)]
        public ClrObject CreateInstance_(string typeName, bool ignoreCase, System.Reflection.BindingFlags bindingAttr, Binder binder, ObjectArray args, VallaRel.Globalization.CultureInfo culture, ObjectArray activationAttributes) {
          // The runtime call is identical to the object overload above; only the form of the
          // result differs.
          return ClrUtils.AsClrObject(_Assembly.CreateInstance(typeName, ignoreCase, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (object[])args, (System.Globalization.CultureInfo)culture, (object[])activationAttributes));
        }

        [DispId(52)]
        public ModuleArray GetLoadedModules() {
          // Only modules that are already loaded are listed, and resource modules are left out,
          // the same as passing false.
          return (ModuleArray)(_Assembly.GetLoadedModules());
        }

        [DispId(53)]
        public ModuleArray GetLoadedModules(bool getResourceModules) {
          return (ModuleArray)(_Assembly.GetLoadedModules(getResourceModules));
        }

        [DispId(54)]
        public ModuleArray GetModules() {
          // Every module of the assembly is listed, loaded or not. This overload leaves out
          // resource modules.
          return (ModuleArray)(_Assembly.GetModules());
        }

        [DispId(55)]
        public ModuleArray GetModules(bool getResourceModules) {
          return (ModuleArray)(_Assembly.GetModules(getResourceModules));
        }

        [DispId(56)]
        public Module GetModule(string name) {
          // The runtime gives null when the assembly has no module with that name.
          return (Module)(_Assembly.GetModule(name));
        }

        [DispId(57)]
        public VallaRel.IO.FileStream GetFile(string name) {
          // The name is looked up in the assembly's file table, and the runtime gives null if it
          // is not there.
          return (VallaRel.IO.FileStream)(_Assembly.GetFile(name));
        }

        [DispId(58)]
        public VallaRel.IO.FileStreamArray GetFiles() {
          return (VallaRel.IO.FileStreamArray)(_Assembly.GetFiles());
        }

        [DispId(59)]
        public VallaRel.IO.FileStreamArray GetFiles(bool getResourceModules) {
          return (VallaRel.IO.FileStreamArray)(_Assembly.GetFiles(getResourceModules));
        }

        [DispId(60)]
        public StringArray GetManifestResourceNames() {
          // These are the exact strings that GetManifestResourceStream(string) and
          // GetManifestResourceInfo accept.
          return (StringArray)(_Assembly.GetManifestResourceNames());
        }

        [DispId(61)]
        public AssemblyNameArray GetReferencedAssemblies() {
          // These are the names recorded in metadata; the referenced assemblies are not loaded by
          // this call.
          return (AssemblyNameArray)(_Assembly.GetReferencedAssemblies());
        }

        [DispId(62)]
        public ManifestResourceInfo GetManifestResourceInfo(string resourceName) {
          // The runtime gives null when no resource has that name.
          return (ManifestResourceInfo)(_Assembly.GetManifestResourceInfo(resourceName));
        }

        [DispId(63)]
        public override string ToString() {
          // The runtime returns the display name, which is the same text as FullName when that is
          // set.
          return _Assembly.ToString();
        }

        [DispId(64)]
        public VallaRel.Runtime.InteropServices._Assembly AsIAssembly() {
          // Each As* method hands the same runtime assembly to ClrUtils.Wrap under a different
          // interface, so the host can call it through that interface's members.
          return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Assembly>(_Assembly);
        }

        [DispId(65)]
        public VallaRel.Security.IEvidenceFactory AsIEvidenceFactory() {
          return ClrUtils.Wrap<VallaRel.Security.IEvidenceFactory>(_Assembly);
        }

        [DispId(66)]
        public ICustomAttributeProvider AsICustomAttributeProvider() {
          return ClrUtils.Wrap<ICustomAttributeProvider>(_Assembly);
        }

        [DispId(67)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
          return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Assembly);
        }


        /// <summary>
        /// This hides object.GetType and reports the type of the wrapped assembly; the wrapper's
        /// own type comes from GetWrappedType.
        /// </summary>
        [DispId(68)]
        public VallaRel.Type GetType() {
          return (Type)(_Assembly.GetType());
        }

        [DispId(69)]
        public Type GetWrappedType() {
          // base.GetType reports the wrapper class itself, VallaRel.Reflection.Assembly. GetType
          // above reports the runtime class of the wrapped assembly.
          return (Type)(base.GetType());
        }

        [DispId(70)]
        public object Unwrap() {
          // This returns the stored runtime assembly itself, the same object the implicit
          // conversion to System.Reflection.Assembly yields.
          return _Assembly;
        }

        [DispId(71)]
        public VallaRel.IntPtr AsPointer() {
          return ClrUtils.AsPointer(_Assembly);
        }

        [DispId(72)]
        public ClrObject AsClrObject() {
          // This has the same result as the implicit conversion to ClrObject, but the host can
          // reach it as a method with its own DispId.
          return ClrUtils.AsClrObject(_Assembly);
        }
    }
}
