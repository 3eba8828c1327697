/*
 * Wraps a System.Reflection.Emit.ModuleBuilder in an object whose public members carry fixed COM
 * dispatch ids, and forwards its calls to the single builder held in _ModuleBuilder. Arguments
 * such as TypeArray or ByteArray reach the builder through implicit conversions to the types it
 * expects. Results are either converted implicitly to this library's declared types or passed
 * through Common.ClrUtils.Wrap with an explicit target type. Object-typed arguments first go
 * through Common.ClrUtils.UnwrapObject, so the builder sees what that returns rather than a
 * wrapper. Four implicit operators move values between the raw builder, this wrapper and
 * ClrObject, and each maps a default input to a default result.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PSReflection = System.Reflection;
using PSEmit = System.Reflection.Emit;

namespace VallaRel.Reflection.Emit
{
    /// <summary>
    /// Dispatch ids on the members run consecutively from 0x00 to 0x5F in declaration order, one
    /// per member. A COM client that binds by id reaches whichever member holds that number, so
    /// reusing an id for a new member would send those calls elsewhere.
    /// </summary>
    public class ModuleBuilder :
        IClrObject
    {
        #region · PSModuleBuilder
        /// <summary>
        /// The only state in the class. It is assigned only by the constructor, and every
        /// passthrough member dereferences it on each call.
        /// </summary>
        PSEmit.ModuleBuilder _ModuleBuilder;
        #region · Constructor
        /// <summary>
        /// The builder is stored as given, with no null check. A wrapper built over null throws
        /// NullReferenceException on the first forwarded member.
        /// </summary>
        public ModuleBuilder(PSEmit.ModuleBuilder moduleBuilder) =>
            _ModuleBuilder = moduleBuilder;

        /// <summary>
        /// Accepts a library Module and recovers the emit builder through Common.ClrUtils.UnWrap
        /// before chaining to the main constructor. The wrapper then holds whatever that call
        /// returns for the requested type.
        /// </summary>
        public ModuleBuilder(Module module) :
            this(Common.ClrUtils.UnWrap<PSEmit.ModuleBuilder>(module)) { }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same builder twice yields
        /// two distinct wrapper references that share one inner builder. A null builder converts to
        /// null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ModuleBuilder(PSEmit.ModuleBuilder moduleBuilder) =>
            (moduleBuilder != default) ? new ModuleBuilder(moduleBuilder) : default;

        /// <summary>
        /// Hands back the exact inner builder instance, not a copy, so changes made through either
        /// side are seen by the other.
        /// </summary>
        public static implicit operator PSEmit.ModuleBuilder(ModuleBuilder moduleBuilder) =>
            (moduleBuilder != default) ? moduleBuilder._ModuleBuilder : default;

        /// <summary>
        /// The unwrapped object goes through an explicit reference cast. A non-null result of any
        /// type other than an emit ModuleBuilder therefore throws InvalidCastException instead of
        /// producing a wrapper.
        /// </summary>
        public static implicit operator ModuleBuilder(ClrObject rObject) =>
            (rObject != default) ? new ModuleBuilder((PSEmit.ModuleBuilder)Common.ClrUtils.UnwrapObject(rObject)) : default;

        /// <summary>
        /// Produces the same result as AsClrObject below, but lets a null wrapper convert to the
        /// default ClrObject instead of throwing.
        /// </summary>
        public static implicit operator ClrObject(ModuleBuilder moduleBuilder) =>
            (moduleBuilder != default) ? Common.ClrUtils.AsClrObject(moduleBuilder._ModuleBuilder) : default;
        #endregion
        #region · Passthrough Properties
        /// <summary>
        /// Passthrough properties read the wrapped builder on every access. Values are live rather
        /// than cached, and they reflect types and members defined after the wrapper was created.
        /// </summary>
        [ DispId( 0x00000000 ) ]
        public string FullyQualifiedName =>
            _ModuleBuilder.FullyQualifiedName;

        [ DispId( 0x00000001 ) ]
        public int MDStreamVersion =>
            _ModuleBuilder.MDStreamVersion;

        [ DispId( 0x00000002 ) ]
        public Guid ModuleVersionId =>
            _ModuleBuilder.ModuleVersionId;

        [ DispId( 0x00000003 ) ]
        public int MetadataToken =>
            _ModuleBuilder.MetadataToken;

        [ DispId( 0x00000004 ) ]
        public string ScopeName =>
            _ModuleBuilder.ScopeName;

        [ DispId( 0x00000005 ) ]
        public string Name =>
            _ModuleBuilder.Name;

        /// <summary>
        /// The builder's Assembly is returned through an implicit conversion to the declared
        /// Assembly type. That conversion must exist for this member to compile.
        /// </summary>
        [ DispId( 0x00000006 ) ]
        public Assembly Assembly =>
            _ModuleBuilder.Assembly;

        /// <summary>
        /// Unlike most properties, the attribute collection goes through Wrap with an explicit
        /// target type rather than an implicit conversion.
        /// </summary>
        [ DispId( 0x00000007 ) ]
        public Collections.Generic.GenericIEnumerable CustomAttributes =>
            Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_ModuleBuilder.CustomAttributes);

        [ DispId( 0x00000008 ) ]
        public ModuleHandle ModuleHandle =>
            _ModuleBuilder.ModuleHandle;
        #endregion
        #region · Passthrough Methods
        /// <summary>
        /// The argument is unwrapped before comparison, so equality is decided by the inner builder
        /// against whatever UnwrapObject returns, never by wrapper reference.
        /// </summary>
        [ DispId( 0x00000009 ) ]
        public override bool Equals(object obj) =>
            _ModuleBuilder.Equals(Common.ClrUtils.UnwrapObject(obj));

        [ DispId( 0x0000000A ) ]
        public bool Equals(ClrObject obj) =>
            _ModuleBuilder.Equals(Common.ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// The hash comes from the inner builder, the same object Equals delegates to. Both methods
        /// are therefore keyed on the wrapped builder rather than on the wrapper.
        /// </summary>
        [ DispId( 0x0000000B ) ]
        public override int GetHashCode() =>
            _ModuleBuilder.GetHashCode();

        /// <summary>
        /// The object[] that the builder returns is converted implicitly into ObjectArray on the
        /// way out.
        /// </summary>
        [ DispId( 0x0000000C ) ]
        public ObjectArray GetCustomAttributes(bool inherit) =>
            _ModuleBuilder.GetCustomAttributes(inherit);

        [ DispId( 0x0000000D ) ]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) =>
            _ModuleBuilder.GetCustomAttributes(attributeType, inherit);

        [ DispId( 0x0000000E ) ]
        public bool IsDefined(Type attributeType, bool inherit) =>
            _ModuleBuilder.IsDefined(attributeType, inherit);

        [ DispId( 0x0000000F ) ]
        public Collections.Generic.GenericIList GetCustomAttributesData() =>
            Common.ClrUtils.Wrap<Collections.Generic.GenericIList>(_ModuleBuilder.GetCustomAttributesData());

        /// <summary>
        /// Lists the types the module reports through its own GetTypes.
        /// </summary>
        [ DispId( 0x00000010 ) ]
        public TypeArray GetTypes() =>
            _ModuleBuilder.GetTypes();

        [ DispId( 0x00000011 ) ]
        public Type GetType(string className) =>
            _ModuleBuilder.GetType(className);

        [ DispId( 0x00000012 ) ]
        public Type GetType(string className, bool ignoreCase) =>
            _ModuleBuilder.GetType(className, ignoreCase);

        /// <summary>
        /// With throwOnError false, a missing class yields null. With it true, the builder throws
        /// instead.
        /// </summary>
        [ DispId( 0x00000013 ) ]
        public Type GetType(string className, bool throwOnError, bool ignoreCase) =>
            _ModuleBuilder.GetType(className, throwOnError, ignoreCase);

        [ DispId( 0x00000014 ) ]
        public ByteArray ResolveSignature(int metadataToken) =>
            _ModuleBuilder.ResolveSignature(metadataToken);

        /// <summary>
        /// The two TypeArray arguments supply the generic type and method contexts used to resolve
        /// a token that refers to a generic member. They are converted implicitly to the arrays the
        /// builder expects.
        /// </summary>
        [ DispId( 0x00000015 ) ]
        public MethodBase ResolveMethod(int metadataToken, TypeArray genericTypeArguments, TypeArray genericMethodArguments) =>
            _ModuleBuilder.ResolveMethod(metadataToken, genericTypeArguments, genericMethodArguments);

        [ DispId( 0x00000016 ) ]
        public FieldInfo ResolveField(int metadataToken, TypeArray genericTypeArguments, TypeArray genericMethodArguments) =>
            _ModuleBuilder.ResolveField(metadataToken, genericTypeArguments, genericMethodArguments);

        [ DispId( 0x00000017 ) ]
        public Type ResolveType(int metadataToken, TypeArray genericTypeArguments, TypeArray genericMethodArguments) =>
            _ModuleBuilder.ResolveType(metadataToken, genericTypeArguments, genericMethodArguments);

        [ DispId( 0x00000018 ) ]
        public MemberInfo ResolveMember(int metadataToken, TypeArray genericTypeArguments, TypeArray genericMethodArguments) =>
            _ModuleBuilder.ResolveMember(metadataToken, genericTypeArguments, genericMethodArguments);

        [ DispId( 0x00000019 ) ]
        public string ResolveString(int metadataToken) =>
            _ModuleBuilder.ResolveString(metadataToken);

        /// <summary>
        /// Reports the module's portable executable kind and target machine through two out
        /// parameters.
        /// </summary>
        [ DispId( 0x0000001A ) ]
        public void GetPEKind(out PSReflection.PortableExecutableKinds peKind, out PSReflection.ImageFileMachine machine)
        {
            // Both out parameters are given defaults before the builder is called.
            peKind = Common.ClrUtils.GetDefault<PSReflection.PortableExecutableKinds>();
            var vpeKind = Common.ClrUtils.GetDefault<PSReflection.PortableExecutableKinds>();
            machine = Common.ClrUtils.GetDefault<PSReflection.ImageFileMachine>();
            var vmachine = Common.ClrUtils.GetDefault<PSReflection.ImageFileMachine>();
            // The builder writes into locals rather than directly into the out parameters.
            _ModuleBuilder.GetPEKind(out vpeKind, out vmachine);
            // The results reach the caller only once the inner call has returned normally.
            peKind = vpeKind;
            machine = vmachine;
        }

        [ DispId( 0x0000001B ) ]
        public bool IsResource() =>
            _ModuleBuilder.IsResource();

        [ DispId( 0x0000001C ) ]
        public FieldInfoArray GetFields(PSReflection.BindingFlags bindingFlags) =>
            _ModuleBuilder.GetFields(bindingFlags);

        [ DispId( 0x0000001D ) ]
        public FieldInfo GetField(string name, PSReflection.BindingFlags bindingAttr) =>
            _ModuleBuilder.GetField(name, bindingAttr);

        [ DispId( 0x0000001E ) ]
        public MethodInfoArray GetMethods(PSReflection.BindingFlags bindingFlags) =>
            _ModuleBuilder.GetMethods(bindingFlags);

        [ DispId( 0x0000001F ) ]
        public Security.Cryptography.X509Certificates.X509Certificate GetSignerCertificate() =>
            _ModuleBuilder.GetSignerCertificate();

        /// <summary>
        /// Type definitions become TypeBuilder results through implicit conversion. Each overload
        /// adds one more setting to the same builder call: attributes, parent, size, packing or
        /// interfaces.
        /// </summary>
        [ DispId( 0x00000020 ) ]
        public TypeBuilder DefineType(string name) =>
            _ModuleBuilder.DefineType(name);

        [ DispId( 0x00000021 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr) =>
            _ModuleBuilder.DefineType(name, attr);

        [ DispId( 0x00000022 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr, Type parent) =>
            _ModuleBuilder.DefineType(name, attr, parent);

        [ DispId( 0x00000023 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr, Type parent, int typesize) =>
            _ModuleBuilder.DefineType(name, attr, parent, typesize);

        /// <summary>
        /// Packing size and total type size are passed together here, while the overloads that
        /// follow each take only one of them.
        /// </summary>
        [ DispId( 0x00000024 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr, Type parent, PSEmit.PackingSize packingSize, int typesize) =>
            _ModuleBuilder.DefineType(name, attr, parent, packingSize, typesize);

        [ DispId( 0x00000025 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr, Type parent, TypeArray interfaces) =>
            _ModuleBuilder.DefineType(name, attr, parent, interfaces);

        [ DispId( 0x00000026 ) ]
        public TypeBuilder DefineType(string name, PSReflection.TypeAttributes attr, Type parent, PSEmit.PackingSize packsize) =>
            _ModuleBuilder.DefineType(name, attr, parent, packsize);

        /// <summary>
        /// Creates an enum type in this module. The given underlying type backs its values.
        /// </summary>
        [ DispId( 0x00000027 ) ]
        public EnumBuilder DefineEnum(string name, PSReflection.TypeAttributes visibility, Type underlyingType) =>
            _ModuleBuilder.DefineEnum(name, visibility, underlyingType);

        /// <summary>
        /// The resource writer is wrapped with an explicit target type. The caller works with the
        /// returned writer to add entries to the named resource.
        /// </summary>
        [ DispId( 0x00000028 ) ]
        public Resources.IResourceWriter DefineResource(string name, string description) =>
            Common.ClrUtils.Wrap<Resources.IResourceWriter>(_ModuleBuilder.DefineResource(name, description));

        [ DispId( 0x00000029 ) ]
        public Resources.IResourceWriter DefineResource(string name, string description, PSReflection.ResourceAttributes attribute) =>
            Common.ClrUtils.Wrap<Resources.IResourceWriter>(_ModuleBuilder.DefineResource(name, description, attribute));

        [ DispId( 0x0000002A ) ]
        public void DefineManifestResource(string name, IO.Stream stream, PSReflection.ResourceAttributes attribute) =>
            _ModuleBuilder.DefineManifestResource(name, stream, attribute);

        [ DispId( 0x0000002B ) ]
        public void DefineUnmanagedResource(ByteArray resource) =>
            _ModuleBuilder.DefineUnmanagedResource(resource);

        [ DispId( 0x0000002C ) ]
        public void DefineUnmanagedResource(string resourceFileName) =>
            _ModuleBuilder.DefineUnmanagedResource(resourceFileName);

        /// <summary>
        /// Global methods defined here belong to the module itself rather than to any type. The
        /// emit library rejects them after CreateGlobalFunctions has been called, so every global
        /// method must be defined first.
        /// </summary>
        [ DispId( 0x0000002D ) ]
        public MethodBuilder DefineGlobalMethod(string name, PSReflection.MethodAttributes attributes, Type returnType, TypeArray parameterTypes) =>
            _ModuleBuilder.DefineGlobalMethod(name, attributes, returnType, parameterTypes);

        [ DispId( 0x0000002E ) ]
        public MethodBuilder DefineGlobalMethod(string name, PSReflection.MethodAttributes attributes, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes) =>
            _ModuleBuilder.DefineGlobalMethod(name, attributes, callingConvention, returnType, parameterTypes);

        [ DispId( 0x0000002F ) ]
        public MethodBuilder DefineGlobalMethod(string name, PSReflection.MethodAttributes attributes, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray requiredReturnTypeCustomModifiers, TypeArray optionalReturnTypeCustomModifiers, TypeArray parameterTypes, Type2DimArray requiredParameterTypeCustomModifiers, Type2DimArray optionalParameterTypeCustomModifiers) =>
            _ModuleBuilder.DefineGlobalMethod(name, attributes, callingConvention, returnType, requiredReturnTypeCustomModifiers, optionalReturnTypeCustomModifiers, parameterTypes, requiredParameterTypeCustomModifiers, optionalParameterTypeCustomModifiers);

        /// <summary>
        /// This overload takes no entry name. The library then uses the method name as the native
        /// entry point, while the next overload names the entry point separately.
        /// </summary>
        [ DispId( 0x00000030 ) ]
        public MethodBuilder DefinePInvokeMethod(string name, string dllName, PSReflection.MethodAttributes attributes, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, System.Runtime.InteropServices.CallingConvention nativeCallConv, System.Runtime.InteropServices.CharSet nativeCharSet) =>
            _ModuleBuilder.DefinePInvokeMethod(name, dllName, attributes, callingConvention, returnType, parameterTypes, nativeCallConv, nativeCharSet);

        [ DispId( 0x00000031 ) ]
        public MethodBuilder DefinePInvokeMethod(string name, string dllName, string entryName, PSReflection.MethodAttributes attributes, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, System.Runtime.InteropServices.CallingConvention nativeCallConv, System.Runtime.InteropServices.CharSet nativeCharSet) =>
            _ModuleBuilder.DefinePInvokeMethod(name, dllName, entryName, attributes, callingConvention, returnType, parameterTypes, nativeCallConv, nativeCharSet);

        /// <summary>
        /// Completes the module's global methods. Call it after all DefineGlobalMethod calls,
        /// because later definitions are refused by the emit library.
        /// </summary>
        [ DispId( 0x00000032 ) ]
        public void CreateGlobalFunctions() =>
            _ModuleBuilder.CreateGlobalFunctions();

        /// <summary>
        /// Defines a module-level field whose initial contents come from the given bytes. The next
        /// method instead reserves the given number of bytes without contents.
        /// </summary>
        [ DispId( 0x00000033 ) ]
        public FieldBuilder DefineInitializedData(string name, ByteArray data, PSReflection.FieldAttributes attributes) =>
            _ModuleBuilder.DefineInitializedData(name, data, attributes);

        [ DispId( 0x00000034 ) ]
        public FieldBuilder DefineUninitializedData(string name, int size, PSReflection.FieldAttributes attributes) =>
            _ModuleBuilder.DefineUninitializedData(name, size, attributes);

        [ DispId( 0x00000035 ) ]
        public TypeToken GetTypeToken(Type type) =>
            _ModuleBuilder.GetTypeToken(type);

        [ DispId( 0x00000036 ) ]
        public TypeToken GetTypeToken(string name) =>
            _ModuleBuilder.GetTypeToken(name);

        [ DispId( 0x00000037 ) ]
        public MethodToken GetMethodToken(MethodInfo method) =>
            _ModuleBuilder.GetMethodToken(method);

        /// <summary>
        /// Optional parameter types are unwrapped and then cast to IEnumerable of System.Type. A
        /// null unwraps to a null sequence through the cast, but any other non-matching object
        /// throws InvalidCastException.
        /// </summary>
        [ DispId( 0x00000038 ) ]
        public MethodToken GetConstructorToken(ConstructorInfo constructor, Collections.Generic.GenericIEnumerable optionalParameterTypes) =>
            _ModuleBuilder.GetConstructorToken(constructor, (System.Collections.Generic.IEnumerable<System.Type>)Common.ClrUtils.UnwrapObject(optionalParameterTypes));

        /// <summary>
        /// Uses the same unwrap-and-cast path as the constructor overload above, so the same rule
        /// applies on mismatched input.
        /// </summary>
        [ DispId( 0x00000039 ) ]
        public MethodToken GetMethodToken(MethodInfo method, Collections.Generic.GenericIEnumerable optionalParameterTypes) =>
            _ModuleBuilder.GetMethodToken(method, (System.Collections.Generic.IEnumerable<System.Type>)Common.ClrUtils.UnwrapObject(optionalParameterTypes));

        [ DispId( 0x0000003A ) ]
        public MethodToken GetArrayMethodToken(Type arrayClass, string methodName, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes) =>
            _ModuleBuilder.GetArrayMethodToken(arrayClass, methodName, callingConvention, returnType, parameterTypes);

        [ DispId( 0x0000003B ) ]
        public MethodInfo GetArrayMethod(Type arrayClass, string methodName, PSReflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes) =>
            _ModuleBuilder.GetArrayMethod(arrayClass, methodName, callingConvention, returnType, parameterTypes);

        [ DispId( 0x0000003C ) ]
        public MethodToken GetConstructorToken(ConstructorInfo con) =>
            _ModuleBuilder.GetConstructorToken(con);

        [ DispId( 0x0000003D ) ]
        public FieldToken GetFieldToken(FieldInfo field) =>
            _ModuleBuilder.GetFieldToken(field);

        [ DispId( 0x0000003E ) ]
        public StringToken GetStringConstant(string str) =>
            _ModuleBuilder.GetStringConstant(str);

        [ DispId( 0x0000003F ) ]
        public SignatureToken GetSignatureToken(SignatureHelper sigHelper) =>
            _ModuleBuilder.GetSignatureToken(sigHelper);

        /// <summary>
        /// Only the first sigLength bytes of sigBytes make up the signature passed to the builder.
        /// </summary>
        [ DispId( 0x00000040 ) ]
        public SignatureToken GetSignatureToken(ByteArray sigBytes, int sigLength) =>
            _ModuleBuilder.GetSignatureToken(sigBytes, sigLength);

        [ DispId( 0x00000041 ) ]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute) =>
            _ModuleBuilder.SetCustomAttribute(con, binaryAttribute);

        [ DispId( 0x00000042 ) ]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder) =>
            _ModuleBuilder.SetCustomAttribute(customBuilder);

        /// <summary>
        /// The symbol writer and the document writer below are wrapped with explicit target types
        /// rather than converted implicitly.
        /// </summary>
        [ DispId( 0x00000043 ) ]
        public Diagnostics.SymbolStore.ISymbolWriter GetSymWriter() =>
            Common.ClrUtils.Wrap<Diagnostics.SymbolStore.ISymbolWriter>(_ModuleBuilder.GetSymWriter());

        [ DispId( 0x00000044 ) ]
        public Diagnostics.SymbolStore.ISymbolDocumentWriter DefineDocument(string url, Guid language, Guid languageVendor, Guid documentType) =>
            Common.ClrUtils.Wrap<Diagnostics.SymbolStore.ISymbolDocumentWriter>(_ModuleBuilder.DefineDocument(url, language, languageVendor, documentType));

        [ DispId( 0x00000045 ) ]
        public void SetUserEntryPoint(MethodInfo entryPoint) =>
            _ModuleBuilder.SetUserEntryPoint(entryPoint);

        [ DispId( 0x00000046 ) ]
        public void SetSymCustomAttribute(string name, ByteArray data) =>
            _ModuleBuilder.SetSymCustomAttribute(name, data);

        [ DispId( 0x00000047 ) ]
        public bool IsTransient() =>
            _ModuleBuilder.IsTransient();

        [ DispId( 0x00000048 ) ]
        public override string ToString() =>
            _ModuleBuilder.ToString();

        /// <summary>
        /// These single-argument resolvers forward the token with no generic context. A token for a
        /// member of a generic type therefore resolves through the builder's own handling without
        /// type arguments.
        /// </summary>
        [ DispId( 0x00000049 ) ]
        public MethodBase ResolveMethod(int metadataToken) =>
            _ModuleBuilder.ResolveMethod(metadataToken);

        [ DispId( 0x0000004A ) ]
        public FieldInfo ResolveField(int metadataToken) =>
            _ModuleBuilder.ResolveField(metadataToken);

        [ DispId( 0x0000004B ) ]
        public Type ResolveType(int metadataToken) =>
            _ModuleBuilder.ResolveType(metadataToken);

        [ DispId( 0x0000004C ) ]
        public MemberInfo ResolveMember(int metadataToken) =>
            _ModuleBuilder.ResolveMember(metadataToken);

        [ DispId( 0x0000004D ) ]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context) =>
            _ModuleBuilder.GetObjectData(info, context);

        /// <summary>
        /// The library's filter is adapted into a System.Reflection.TypeFilter lambda that calls it
        /// once for each candidate type. The criteria are unwrapped before the builder sees them,
        /// so the filter receives the unwrapped criteria value rather than the original argument.
        /// </summary>
        [ DispId( 0x0000004E ) ]
        public TypeArray FindTypes(TypeFilter filter, object filterCriteria) =>
            _ModuleBuilder.FindTypes(new System.Reflection.TypeFilter((m, filterCriteria_) => filter(m, filterCriteria_)), Common.ClrUtils.UnwrapObject(filterCriteria));

        /// <summary>
        /// Identical to the object overload except for the argument type. The criteria are
        /// unwrapped the same way before filtering.
        /// </summary>
        [ DispId( 0x0000004F ) ]
        public TypeArray FindTypes(TypeFilter filter, ClrObject filterCriteria) =>
            _ModuleBuilder.FindTypes(new System.Reflection.TypeFilter((m, filterCriteria_) => filter(m, filterCriteria_)), Common.ClrUtils.UnwrapObject(filterCriteria));

        [ DispId( 0x00000050 ) ]
        public FieldInfoArray GetFields() =>
            _ModuleBuilder.GetFields();

        [ DispId( 0x00000051 ) ]
        public FieldInfo GetField(string name) =>
            _ModuleBuilder.GetField(name);

        [ DispId( 0x00000052 ) ]
        public MethodInfoArray GetMethods() =>
            _ModuleBuilder.GetMethods();

        [ DispId( 0x00000053 ) ]
        public MethodInfo GetMethod(string name, PSReflection.BindingFlags bindingAttr, Binder binder, PSReflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers) =>
            _ModuleBuilder.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);

        [ DispId( 0x00000054 ) ]
        public MethodInfo GetMethod(string name, TypeArray types) =>
            _ModuleBuilder.GetMethod(name, types);

        [ DispId( 0x00000055 ) ]
        public MethodInfo GetMethod(string name) =>
            _ModuleBuilder.GetMethod(name);

        /// <summary>
        /// This and the following As methods re-present the same inner builder through Wrap under a
        /// different target type. No new builder is created; only the view changes.
        /// </summary>
        [ DispId( 0x00000056 ) ]
        public Module AsModule() =>
            Common.ClrUtils.Wrap<Module>(_ModuleBuilder);

        [ DispId( 0x00000057 ) ]
        public Runtime.InteropServices._Module AsIModule() =>
            Common.ClrUtils.Wrap<Runtime.InteropServices._Module>(_ModuleBuilder);

        [ DispId( 0x00000058 ) ]
        public Runtime.Serialization.ISerializable AsISerializable() =>
            Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_ModuleBuilder);

        [ DispId( 0x00000059 ) ]
        public ICustomAttributeProvider AsICustomAttributeProvider() =>
            Common.ClrUtils.Wrap<ICustomAttributeProvider>(_ModuleBuilder);

        [ DispId( 0x0000005A ) ]
        public Runtime.InteropServices._ModuleBuilder AsIModuleBuilder() =>
            Common.ClrUtils.Wrap<Runtime.InteropServices._ModuleBuilder>(_ModuleBuilder);

        /// <summary>
        /// Hides object.GetType without an override. It returns the runtime type of the wrapped
        /// emit builder, not of this wrapper.
        /// </summary>
        [ DispId( 0x0000005B ) ]
        public Type GetType() =>
            _ModuleBuilder.GetType();

        /// <summary>
        /// base.GetType() runs object.GetType on the wrapper itself, so this reports the wrapper's
        /// own class rather than the builder's type.
        /// </summary>
        [ DispId( 0x0000005C ) ]
        public Type GetWrappedType() =>
            base.GetType();

        /// <summary>
        /// Returns the raw inner builder. This is the same reference the implicit conversion to the
        /// emit ModuleBuilder yields.
        /// </summary>
        [ DispId( 0x0000005D ) ]
        public object Unwrap() =>
            _ModuleBuilder;

        /// <summary>
        /// Gives the pointer that Common.ClrUtils.AsPointer produces for the inner builder.
        /// </summary>
        [ DispId( 0x0000005E ) ]
        public IntPtr AsPointer() =>
            Common.ClrUtils.AsPointer(_ModuleBuilder);

        /// <summary>
        /// Converts the inner builder, not the wrapper, so the ClrObject refers to the emit builder
        /// directly.
        /// </summary>
        [ DispId( 0x0000005F ) ]
        public ClrObject AsClrObject() =>
            Common.ClrUtils.AsClrObject(_ModuleBuilder);
        #endregion
        #endregion
    }
}
