/*
 * Exposes a System.Reflection.Emit.TypeBuilder to late-bound COM-style callers by holding one
 * builder and forwarding every property and method to it, each under a fixed dispatch ID. Values
 * crossing into the builder that are typed object or ClrObject first pass through
 * ClrUtils.UnwrapObject. Collection and object results leave through ClrUtils.Wrap or
 * ClrUtils.AsClrObject. Other arguments and results are handed across as they are, so any
 * difference between the declared types here and the System ones is bridged by implicit
 * conversions. The usual order is to define members through the Define methods, then call
 * CreateType or CreateTypeInfo, after which the query members describe a finished type.
 */
namespace VallaRel.Reflection.Emit
{
	#region Imports

	using VallaRel.Runtime.InteropServices;
	
	using SysRef = System.Reflection;
	using SysRefEmit = System.Reflection.Emit;

	using static VallaRel.Common.ClrUtils;
	using ClrUtils = VallaRel.Common.ClrUtils;

	#endregion

	/// <summary>
	/// Thin forwarding wrapper with no state of its own beyond the wrapped builder. The SysRef and
	/// SysRefEmit aliases keep the System types apart from this library's same-named ones,
	/// TypeBuilder itself included, which would otherwise resolve to this class inside its own
	/// namespace.
	/// </summary>
	public class TypeBuilder : IClrObject
	{
		/// <summary>
		/// The single builder every member forwards to, set only by the constructors. Members that
		/// call into it throw NullReferenceException if a wrapper was built around null, so
		/// creating a wrapper never checks the builder, but using one does.
		/// </summary>
		private SysRefEmit.TypeBuilder _TypeBuilder = null;

		/// <summary>
		/// Stores the builder as given without copying it, so this wrapper and any other holder of
		/// the same builder see and change the same type definition.
		/// </summary>
		public TypeBuilder(SysRefEmit.TypeBuilder typeBuilder) { _TypeBuilder = typeBuilder; }
		/// <summary>
		/// Chains to the other constructor with whatever ClrUtils.UnWrap yields for the TypeInfo,
		/// so the resulting wrapper is only usable when that value is a System TypeBuilder.
		/// </summary>
		public TypeBuilder(TypeInfo typeinfo) : this(ClrUtils.UnWrap<SysRefEmit.TypeBuilder>(typeinfo)) { }

		/// <summary>
		/// Null maps to null so optional builders pass through unchanged. Any other value gets a
		/// freshly allocated wrapper on each conversion, so two conversions of the same builder
		/// give two distinct objects; compare them with Equals, not by reference.
		/// </summary>
		public static implicit operator TypeBuilder(SysRefEmit.TypeBuilder typeBuilder) { if (typeBuilder == null) return null; else return new TypeBuilder(typeBuilder); }
		/// <summary>
		/// Hands back the exact wrapped instance, not a copy, which is how the forwarding calls
		/// below pass a wrapper to System APIs that expect the real builder.
		/// </summary>
		public static implicit operator SysRefEmit.TypeBuilder(TypeBuilder typeBuilder) { if (typeBuilder == null) return null; else return typeBuilder._TypeBuilder; }
		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast explicitly. An object of another type throws
		/// InvalidCastException here, while a null result yields a wrapper that holds null and
		/// fails only when a member is used.
		/// </summary>
		public static implicit operator TypeBuilder(ClrObject rObject) { if (rObject == null) return null; else return new TypeBuilder((SysRefEmit.TypeBuilder)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Goes straight from the wrapped builder to a ClrObject, so the result describes the
		/// System builder rather than this wrapper.
		/// </summary>
		public static implicit operator ClrObject(TypeBuilder typeBuilder) { if (typeBuilder == null) return null; else return VallaRel.Common.ClrUtils.AsClrObject(typeBuilder._TypeBuilder); }

		/// <summary>
		/// Dispatch IDs run consecutively from 0 at this member to 217 at the last, following
		/// declaration order. Late-bound callers can bind by these numbers, so a new member goes at
		/// the end with the next free ID; inserting one and renumbering would shift every later ID.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]	public Type DeclaringType	{	get { return _TypeBuilder.DeclaringType;	} }
		[System.Runtime.InteropServices.DispId(1)]	public Type ReflectedType	{	get { return _TypeBuilder.ReflectedType;	} }
		[System.Runtime.InteropServices.DispId(2)]	public string Name	{	get { return _TypeBuilder.Name;	} }
		[System.Runtime.InteropServices.DispId(3)]	public Module Module	{	get { return _TypeBuilder.Module;	} }
		[System.Runtime.InteropServices.DispId(4)]	public Guid GUID	{	get { return _TypeBuilder.GUID;	} }
		[System.Runtime.InteropServices.DispId(5)]	public Assembly Assembly	{	get { return _TypeBuilder.Assembly;	} }
		[System.Runtime.InteropServices.DispId(6)]	public RuntimeTypeHandle TypeHandle	{	get { return _TypeBuilder.TypeHandle;	} }
		[System.Runtime.InteropServices.DispId(7)]	public string FullName	{	get { return _TypeBuilder.FullName;	} }
		[System.Runtime.InteropServices.DispId(8)]	public string Namespace	{	get { return _TypeBuilder.Namespace;	} }
		[System.Runtime.InteropServices.DispId(9)]	public string AssemblyQualifiedName	{	get { return _TypeBuilder.AssemblyQualifiedName;	} }
		[System.Runtime.InteropServices.DispId(10)]	public Type BaseType	{	get { return _TypeBuilder.BaseType;	} }
		[System.Runtime.InteropServices.DispId(11)]	public bool IsSecurityCritical	{	get { return _TypeBuilder.IsSecurityCritical;	} }
		[System.Runtime.InteropServices.DispId(12)]	public bool IsSecuritySafeCritical	{	get { return _TypeBuilder.IsSecuritySafeCritical;	} }
		[System.Runtime.InteropServices.DispId(13)]	public bool IsSecurityTransparent	{	get { return _TypeBuilder.IsSecurityTransparent;	} }
		/// <summary>
		/// Forwarded as is; whether it names the builder or a created runtime type is decided
		/// entirely by the System builder.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]	public Type UnderlyingSystemType	{	get { return _TypeBuilder.UnderlyingSystemType;	} }
		[System.Runtime.InteropServices.DispId(15)]	public SysRef.GenericParameterAttributes GenericParameterAttributes	{	get { return _TypeBuilder.GenericParameterAttributes;	} }
		[System.Runtime.InteropServices.DispId(16)]	public bool IsGenericTypeDefinition	{	get { return _TypeBuilder.IsGenericTypeDefinition;	} }
		[System.Runtime.InteropServices.DispId(17)]	public bool IsGenericType	{	get { return _TypeBuilder.IsGenericType;	} }
		[System.Runtime.InteropServices.DispId(18)]	public bool IsGenericParameter	{	get { return _TypeBuilder.IsGenericParameter;	} }
		[System.Runtime.InteropServices.DispId(19)]	public bool IsConstructedGenericType	{	get { return _TypeBuilder.IsConstructedGenericType;	} }
		[System.Runtime.InteropServices.DispId(20)]	public int GenericParameterPosition	{	get { return _TypeBuilder.GenericParameterPosition;	} }
		[System.Runtime.InteropServices.DispId(21)]	public MethodBase DeclaringMethod	{	get { return _TypeBuilder.DeclaringMethod;	} }
		[System.Runtime.InteropServices.DispId(22)]	public int Size	{	get { return _TypeBuilder.Size;	} }
		[System.Runtime.InteropServices.DispId(23)]	public SysRefEmit.PackingSize PackingSize	{	get { return _TypeBuilder.PackingSize;	} }
		[System.Runtime.InteropServices.DispId(24)]	public TypeToken TypeToken	{	get { return _TypeBuilder.TypeToken;	} }
		/// <summary>
		/// The System array of generic parameter builders is returned directly as a TypeArray. The
		/// method relies on the implicit conversion that TypeArray must define, and the same
		/// pattern holds for every Array-typed result below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]	public TypeArray GenericTypeParameters	{	get { return _TypeBuilder.GenericTypeParameters;	} }
		/// <summary>
		/// Each read wraps the builder's live enumerable anew through ClrUtils.Wrap, so nothing is
		/// cached between calls. The same holds for the other Declared collections and for
		/// ImplementedInterfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredConstructors	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredConstructors);	} }
		[System.Runtime.InteropServices.DispId(27)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredEvents	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredEvents);	} }
		[System.Runtime.InteropServices.DispId(28)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredFields	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredFields);	} }
		[System.Runtime.InteropServices.DispId(29)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMembers	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredMembers);	} }
		[System.Runtime.InteropServices.DispId(30)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMethods	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredMethods);	} }
		[System.Runtime.InteropServices.DispId(31)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredNestedTypes	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredNestedTypes);	} }
		[System.Runtime.InteropServices.DispId(32)]	public VallaRel.Collections.Generic.GenericIEnumerable DeclaredProperties	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.DeclaredProperties);	} }
		[System.Runtime.InteropServices.DispId(33)]	public VallaRel.Collections.Generic.GenericIEnumerable ImplementedInterfaces	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.ImplementedInterfaces);	} }
		[System.Runtime.InteropServices.DispId(34)]	public SysRef.MemberTypes MemberType	{	get { return _TypeBuilder.MemberType;	} }
		/// <summary>
		/// Forwarded like the other flags and descriptors here. The layout it reports comes from
		/// the attributes and packing given when the type was defined, not from anything this
		/// wrapper tracks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]	public StructLayoutAttribute StructLayoutAttribute	{	get { return _TypeBuilder.StructLayoutAttribute;	} }
		[System.Runtime.InteropServices.DispId(36)]	public ConstructorInfo TypeInitializer	{	get { return _TypeBuilder.TypeInitializer;	} }
		[System.Runtime.InteropServices.DispId(37)]	public bool IsNested	{	get { return _TypeBuilder.IsNested;	} }
		[System.Runtime.InteropServices.DispId(38)]	public SysRef.TypeAttributes Attributes	{	get { return _TypeBuilder.Attributes;	} }
		[System.Runtime.InteropServices.DispId(39)]	public bool IsVisible	{	get { return _TypeBuilder.IsVisible;	} }
		[System.Runtime.InteropServices.DispId(40)]	public bool IsNotPublic	{	get { return _TypeBuilder.IsNotPublic;	} }
		[System.Runtime.InteropServices.DispId(41)]	public bool IsPublic	{	get { return _TypeBuilder.IsPublic;	} }
		[System.Runtime.InteropServices.DispId(42)]	public bool IsNestedPublic	{	get { return _TypeBuilder.IsNestedPublic;	} }
		[System.Runtime.InteropServices.DispId(43)]	public bool IsNestedPrivate	{	get { return _TypeBuilder.IsNestedPrivate;	} }
		[System.Runtime.InteropServices.DispId(44)]	public bool IsNestedFamily	{	get { return _TypeBuilder.IsNestedFamily;	} }
		[System.Runtime.InteropServices.DispId(45)]	public bool IsNestedAssembly	{	get { return _TypeBuilder.IsNestedAssembly;	} }
		[System.Runtime.InteropServices.DispId(46)]	public bool IsNestedFamANDAssem	{	get { return _TypeBuilder.IsNestedFamANDAssem;	} }
		[System.Runtime.InteropServices.DispId(47)]	public bool IsNestedFamORAssem	{	get { return _TypeBuilder.IsNestedFamORAssem;	} }
		[System.Runtime.InteropServices.DispId(48)]	public bool IsAutoLayout	{	get { return _TypeBuilder.IsAutoLayout;	} }
		[System.Runtime.InteropServices.DispId(49)]	public bool IsLayoutSequential	{	get { return _TypeBuilder.IsLayoutSequential;	} }
		[System.Runtime.InteropServices.DispId(50)]	public bool IsExplicitLayout	{	get { return _TypeBuilder.IsExplicitLayout;	} }
		[System.Runtime.InteropServices.DispId(51)]	public bool IsClass	{	get { return _TypeBuilder.IsClass;	} }
		[System.Runtime.InteropServices.DispId(52)]	public bool IsInterface	{	get { return _TypeBuilder.IsInterface;	} }
		[System.Runtime.InteropServices.DispId(53)]	public bool IsValueType	{	get { return _TypeBuilder.IsValueType;	} }
		[System.Runtime.InteropServices.DispId(54)]	public bool IsAbstract	{	get { return _TypeBuilder.IsAbstract;	} }
		[System.Runtime.InteropServices.DispId(55)]	public bool IsSealed	{	get { return _TypeBuilder.IsSealed;	} }
		[System.Runtime.InteropServices.DispId(56)]	public bool IsEnum	{	get { return _TypeBuilder.IsEnum;	} }
		[System.Runtime.InteropServices.DispId(57)]	public bool IsSpecialName	{	get { return _TypeBuilder.IsSpecialName;	} }
		[System.Runtime.InteropServices.DispId(58)]	public bool IsImport	{	get { return _TypeBuilder.IsImport;	} }
		[System.Runtime.InteropServices.DispId(59)]	public bool IsSerializable	{	get { return _TypeBuilder.IsSerializable;	} }
		[System.Runtime.InteropServices.DispId(60)]	public bool IsAnsiClass	{	get { return _TypeBuilder.IsAnsiClass;	} }
		[System.Runtime.InteropServices.DispId(61)]	public bool IsUnicodeClass	{	get { return _TypeBuilder.IsUnicodeClass;	} }
		[System.Runtime.InteropServices.DispId(62)]	public bool IsAutoClass	{	get { return _TypeBuilder.IsAutoClass;	} }
		[System.Runtime.InteropServices.DispId(63)]	public bool IsArray	{	get { return _TypeBuilder.IsArray;	} }
		[System.Runtime.InteropServices.DispId(64)]	public bool ContainsGenericParameters	{	get { return _TypeBuilder.ContainsGenericParameters;	} }
		[System.Runtime.InteropServices.DispId(65)]	public bool IsByRef	{	get { return _TypeBuilder.IsByRef;	} }
		[System.Runtime.InteropServices.DispId(66)]	public bool IsPointer	{	get { return _TypeBuilder.IsPointer;	} }
		[System.Runtime.InteropServices.DispId(67)]	public bool IsPrimitive	{	get { return _TypeBuilder.IsPrimitive;	} }
		[System.Runtime.InteropServices.DispId(68)]	public bool IsCOMObject	{	get { return _TypeBuilder.IsCOMObject;	} }
		[System.Runtime.InteropServices.DispId(69)]	public bool HasElementType	{	get { return _TypeBuilder.HasElementType;	} }
		[System.Runtime.InteropServices.DispId(70)]	public bool IsContextful	{	get { return _TypeBuilder.IsContextful;	} }
		[System.Runtime.InteropServices.DispId(71)]	public bool IsMarshalByRef	{	get { return _TypeBuilder.IsMarshalByRef;	} }
		/// <summary>
		/// Like GenericTypeParameters, the result reaches callers through TypeArray's implicit
		/// conversion from the System array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]	public TypeArray GenericTypeArguments	{	get { return _TypeBuilder.GenericTypeArguments;	} }
		/// <summary>
		/// Wrapped rather than converted, so callers enumerate the builder's own sequence of
		/// attribute data through the library's generic enumerable type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]	public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes	{	get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.CustomAttributes);	} }
		[System.Runtime.InteropServices.DispId(74)]	public int MetadataToken	{	get { return _TypeBuilder.MetadataToken;	} }
		/// <summary>
		/// Overload for callers that hold a TypeInfo. The overload at DispId 95 takes a Type, and
		/// since each overload has its own dispatch ID, late-bound callers choose by ID rather than
		/// by argument type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]	public bool IsAssignableFrom(TypeInfo typeInfo) { return _TypeBuilder.IsAssignableFrom(typeInfo); }
		/// <summary>
		/// Reports whether CreateType or CreateTypeInfo has run on the builder. Many query members
		/// below are only supported after that point, and the Define members only before it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]	public bool IsCreated() { return _TypeBuilder.IsCreated(); }
		/// <summary>
		/// Forwarded, so the text matches the wrapped builder's type name rather than this
		/// wrapper's class name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]	public override string ToString() { return _TypeBuilder.ToString(); }
		/// <summary>
		/// The target is unwrapped, but the result comes back raw. The overload at DispId 79
		/// returns the same call's result passed through AsClrObject, and a caller whose target is
		/// statically a ClrObject binds to that one instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]	public object InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters) { return _TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, modifiers, culture, namedParameters); }
		/// <summary>
		/// Identical forwarding to the object-target overload, except the result is returned as a
		/// ClrObject so callers stay within the library's object model.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]	public ClrObject InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters) { return VallaRel.Common.ClrUtils.AsClrObject(_TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, modifiers, culture, namedParameters)); }
		/// <summary>
		/// TypeBuilder throws NotSupportedException for this and the similar member queries while
		/// the type is incomplete, so these are normally used after CreateType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]	public ConstructorInfoArray GetConstructors(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetConstructors(bindingAttr); }
		/// <summary>
		/// Converted to MethodInfoArray on return. The methods listed come from the builder's state
		/// at the time of the call, not from a snapshot this wrapper keeps.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]	public MethodInfoArray GetMethods(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetMethods(bindingAttr); }
		[System.Runtime.InteropServices.DispId(82)]	public FieldInfo GetField(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetField(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(83)]	public FieldInfoArray GetFields(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetFields(bindingAttr); }
		[System.Runtime.InteropServices.DispId(84)]	public Type GetInterface(string name, bool ignoreCase) { return _TypeBuilder.GetInterface(name, ignoreCase); }
		[System.Runtime.InteropServices.DispId(85)]	public TypeArray GetInterfaces() { return _TypeBuilder.GetInterfaces(); }
		[System.Runtime.InteropServices.DispId(86)]	public EventInfo GetEvent(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetEvent(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(87)]	public EventInfoArray GetEvents() { return _TypeBuilder.GetEvents(); }
		[System.Runtime.InteropServices.DispId(88)]	public PropertyInfoArray GetProperties(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetProperties(bindingAttr); }
		[System.Runtime.InteropServices.DispId(89)]	public TypeArray GetNestedTypes(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetNestedTypes(bindingAttr); }
		[System.Runtime.InteropServices.DispId(90)]	public Type GetNestedType(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetNestedType(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(91)]	public MemberInfoArray GetMember(string name, SysRef.MemberTypes type, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetMember(name, type, bindingAttr); }
		/// <summary>
		/// Forwarded with the interface type as given. Like the member queries, it depends on the
		/// builder being complete.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]	public InterfaceMapping GetInterfaceMap(Type interfaceType) { return _TypeBuilder.GetInterfaceMap(interfaceType); }
		[System.Runtime.InteropServices.DispId(93)]	public EventInfoArray GetEvents(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetEvents(bindingAttr); }
		[System.Runtime.InteropServices.DispId(94)]	public MemberInfoArray GetMembers(SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetMembers(bindingAttr); }
		/// <summary>
		/// Overload taking a Type. It forwards directly, so the answer for the type under
		/// construction comes from the System builder's own rules.
		/// </summary>
		[System.Runtime.InteropServices.DispId(95)]	public bool IsAssignableFrom(Type c) { return _TypeBuilder.IsAssignableFrom(c); }
		[System.Runtime.InteropServices.DispId(96)]	public Type GetElementType() { return _TypeBuilder.GetElementType(); }
		[System.Runtime.InteropServices.DispId(97)]	public bool IsSubclassOf(Type c) { return _TypeBuilder.IsSubclassOf(c); }
		/// <summary>
		/// Derived types are built from this builder without creating it. That lets signatures
		/// defined on this or other types refer to pointers, by-refs and arrays of a type still
		/// under construction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]	public Type MakePointerType() { return _TypeBuilder.MakePointerType(); }
		[System.Runtime.InteropServices.DispId(99)]	public Type MakeByRefType() { return _TypeBuilder.MakeByRefType(); }
		[System.Runtime.InteropServices.DispId(100)]	public Type MakeArrayType() { return _TypeBuilder.MakeArrayType(); }
		/// <summary>
		/// A rank of 1 here describes a multidimensional-style array type, which differs from the
		/// single-dimension vector that the parameterless MakeArrayType returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]	public Type MakeArrayType(int rank) { return _TypeBuilder.MakeArrayType(rank); }
		/// <summary>
		/// Both overloads throw NotSupportedException for an incomplete type, because TypeBuilder
		/// only reports attributes once the type is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]	public ObjectArray GetCustomAttributes(bool inherit) { return _TypeBuilder.GetCustomAttributes(inherit); }
		[System.Runtime.InteropServices.DispId(103)]	public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) { return _TypeBuilder.GetCustomAttributes(attributeType, inherit); }
		[System.Runtime.InteropServices.DispId(104)]	public bool IsDefined(Type attributeType, bool inherit) { return _TypeBuilder.IsDefined(attributeType, inherit); }
		/// <summary>
		/// Turns the type into a generic type definition with one parameter per name, in order. For
		/// example, names TKey and TValue give two parameter builders at positions 0 and 1, and
		/// after the call IsGenericTypeDefinition reports true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(105)]	public GenericTypeParameterBuilderArray DefineGenericParameters(StringArray names) { return _TypeBuilder.DefineGenericParameters(names); }
		/// <summary>
		/// Works before the type is created. This is how method and field signatures can refer to
		/// instantiations of the generic type being built.
		/// </summary>
		[System.Runtime.InteropServices.DispId(106)]	public Type MakeGenericType(TypeArray typeArguments) { return _TypeBuilder.MakeGenericType(typeArguments); }
		[System.Runtime.InteropServices.DispId(107)]	public TypeArray GetGenericArguments() { return _TypeBuilder.GetGenericArguments(); }
		[System.Runtime.InteropServices.DispId(108)]	public Type GetGenericTypeDefinition() { return _TypeBuilder.GetGenericTypeDefinition(); }
		/// <summary>
		/// Links a method body defined on this type to the interface or base method it implements,
		/// for cases where names or signatures alone would not map them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(109)]	public void DefineMethodOverride(MethodInfo methodInfoBody, MethodInfo methodInfoDeclaration) { _TypeBuilder.DefineMethodOverride(methodInfoBody, methodInfoDeclaration); }
		/// <summary>
		/// Returns a MethodBuilder through its implicit conversion from the System one. The body
		/// still has to be emitted through that builder before CreateType is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]	public MethodBuilder DefineMethod(string name, SysRef.MethodAttributes attributes, Type returnType, TypeArray parameterTypes) { return _TypeBuilder.DefineMethod(name, attributes, returnType, parameterTypes); }
		[System.Runtime.InteropServices.DispId(111)]	public MethodBuilder DefineMethod(string name, SysRef.MethodAttributes attributes) { return _TypeBuilder.DefineMethod(name, attributes); }
		[System.Runtime.InteropServices.DispId(112)]	public MethodBuilder DefineMethod(string name, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention) { return _TypeBuilder.DefineMethod(name, attributes, callingConvention); }
		[System.Runtime.InteropServices.DispId(113)]	public MethodBuilder DefineMethod(string name, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes) { return _TypeBuilder.DefineMethod(name, attributes, callingConvention, returnType, parameterTypes); }
		/// <summary>
		/// The two-dimensional modifier arrays hold one array of modifier types per parameter, so
		/// their outer length follows parameterTypes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]	public MethodBuilder DefineMethod(string name, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray returnTypeRequiredCustomModifiers, TypeArray returnTypeOptionalCustomModifiers, TypeArray parameterTypes, Type2DimArray parameterTypeRequiredCustomModifiers, Type2DimArray parameterTypeOptionalCustomModifiers) { return _TypeBuilder.DefineMethod(name, attributes, callingConvention, returnType, returnTypeRequiredCustomModifiers, returnTypeOptionalCustomModifiers, parameterTypes, parameterTypeRequiredCustomModifiers, parameterTypeOptionalCustomModifiers); }
		/// <summary>
		/// Defines the static initializer of the type, which runs before first use of the created
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(115)]	public ConstructorBuilder DefineTypeInitializer() { return _TypeBuilder.DefineTypeInitializer(); }
		/// <summary>
		/// The emitted constructor calls the parent type's parameterless constructor, so it is
		/// meant for types whose parent has one accessible.
		/// </summary>
		[System.Runtime.InteropServices.DispId(116)]	public ConstructorBuilder DefineDefaultConstructor(SysRef.MethodAttributes attributes) { return _TypeBuilder.DefineDefaultConstructor(attributes); }
		/// <summary>
		/// Unlike DefineDefaultConstructor, no body is emitted here; the returned builder needs its
		/// own IL before CreateType is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(117)]	public ConstructorBuilder DefineConstructor(SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, TypeArray parameterTypes) { return _TypeBuilder.DefineConstructor(attributes, callingConvention, parameterTypes); }
		[System.Runtime.InteropServices.DispId(118)]	public ConstructorBuilder DefineConstructor(SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, TypeArray parameterTypes, Type2DimArray requiredCustomModifiers, Type2DimArray optionalCustomModifiers) { return _TypeBuilder.DefineConstructor(attributes, callingConvention, parameterTypes, requiredCustomModifiers, optionalCustomModifiers); }
		/// <summary>
		/// Without an entryName, the native entry point is looked up under the method's own name.
		/// The overloads at DispId 120 and 121 let the two names differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(119)]	public MethodBuilder DefinePInvokeMethod(string name, string dllName, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, System.Runtime.InteropServices.CallingConvention nativeCallConv, System.Runtime.InteropServices.CharSet nativeCharSet) { return _TypeBuilder.DefinePInvokeMethod(name, dllName, attributes, callingConvention, returnType, parameterTypes, nativeCallConv, nativeCharSet); }
		[System.Runtime.InteropServices.DispId(120)]	public MethodBuilder DefinePInvokeMethod(string name, string dllName, string entryName, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, System.Runtime.InteropServices.CallingConvention nativeCallConv, System.Runtime.InteropServices.CharSet nativeCharSet) { return _TypeBuilder.DefinePInvokeMethod(name, dllName, entryName, attributes, callingConvention, returnType, parameterTypes, nativeCallConv, nativeCharSet); }
		[System.Runtime.InteropServices.DispId(121)]	public MethodBuilder DefinePInvokeMethod(string name, string dllName, string entryName, SysRef.MethodAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray returnTypeRequiredCustomModifiers, TypeArray returnTypeOptionalCustomModifiers, TypeArray parameterTypes, Type2DimArray parameterTypeRequiredCustomModifiers, Type2DimArray parameterTypeOptionalCustomModifiers, System.Runtime.InteropServices.CallingConvention nativeCallConv, System.Runtime.InteropServices.CharSet nativeCharSet) { return _TypeBuilder.DefinePInvokeMethod(name, dllName, entryName, attributes, callingConvention, returnType, returnTypeRequiredCustomModifiers, returnTypeOptionalCustomModifiers, parameterTypes, parameterTypeRequiredCustomModifiers, parameterTypeOptionalCustomModifiers, nativeCallConv, nativeCharSet); }
		/// <summary>
		/// Each overload returns a new wrapper around the nested System builder through the
		/// conversion at the top of this class. Nested types are completed through their own
		/// CreateType, independently of this one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(122)]	public TypeBuilder DefineNestedType(string name) { return _TypeBuilder.DefineNestedType(name); }
		[System.Runtime.InteropServices.DispId(123)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr, Type parent, TypeArray interfaces) { return _TypeBuilder.DefineNestedType(name, attr, parent, interfaces); }
		[System.Runtime.InteropServices.DispId(124)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr, Type parent) { return _TypeBuilder.DefineNestedType(name, attr, parent); }
		[System.Runtime.InteropServices.DispId(125)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr) { return _TypeBuilder.DefineNestedType(name, attr); }
		[System.Runtime.InteropServices.DispId(126)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr, Type parent, int typeSize) { return _TypeBuilder.DefineNestedType(name, attr, parent, typeSize); }
		[System.Runtime.InteropServices.DispId(127)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr, Type parent, SysRefEmit.PackingSize packSize) { return _TypeBuilder.DefineNestedType(name, attr, parent, packSize); }
		[System.Runtime.InteropServices.DispId(128)]	public TypeBuilder DefineNestedType(string name, SysRef.TypeAttributes attr, Type parent, SysRefEmit.PackingSize packSize, int typeSize) { return _TypeBuilder.DefineNestedType(name, attr, parent, packSize, typeSize); }
		/// <summary>
		/// Whether the field is static or per-instance is decided solely by the attributes
		/// argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(129)]	public FieldBuilder DefineField(string fieldName, Type type, SysRef.FieldAttributes attributes) { return _TypeBuilder.DefineField(fieldName, type, attributes); }
		[System.Runtime.InteropServices.DispId(130)]	public FieldBuilder DefineField(string fieldName, Type type, TypeArray requiredCustomModifiers, TypeArray optionalCustomModifiers, SysRef.FieldAttributes attributes) { return _TypeBuilder.DefineField(fieldName, type, requiredCustomModifiers, optionalCustomModifiers, attributes); }
		/// <summary>
		/// Defines a static field whose initial value is the given bytes, embedded in the module
		/// image, so the byte count fixes the field's size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(131)]	public FieldBuilder DefineInitializedData(string name, ByteArray data, SysRef.FieldAttributes attributes) { return _TypeBuilder.DefineInitializedData(name, data, attributes); }
		[System.Runtime.InteropServices.DispId(132)]	public FieldBuilder DefineUninitializedData(string name, int size, SysRef.FieldAttributes attributes) { return _TypeBuilder.DefineUninitializedData(name, size, attributes); }
		/// <summary>
		/// The property has no accessors until get and set methods are attached through the
		/// returned PropertyBuilder. Those methods are defined separately with DefineMethod.
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]	public PropertyBuilder DefineProperty(string name, SysRef.PropertyAttributes attributes, Type returnType, TypeArray parameterTypes) { return _TypeBuilder.DefineProperty(name, attributes, returnType, parameterTypes); }
		[System.Runtime.InteropServices.DispId(134)]	public PropertyBuilder DefineProperty(string name, SysRef.PropertyAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes) { return _TypeBuilder.DefineProperty(name, attributes, callingConvention, returnType, parameterTypes); }
		[System.Runtime.InteropServices.DispId(135)]	public PropertyBuilder DefineProperty(string name, SysRef.PropertyAttributes attributes, Type returnType, TypeArray returnTypeRequiredCustomModifiers, TypeArray returnTypeOptionalCustomModifiers, TypeArray parameterTypes, Type2DimArray parameterTypeRequiredCustomModifiers, Type2DimArray parameterTypeOptionalCustomModifiers) { return _TypeBuilder.DefineProperty(name, attributes, returnType, returnTypeRequiredCustomModifiers, returnTypeOptionalCustomModifiers, parameterTypes, parameterTypeRequiredCustomModifiers, parameterTypeOptionalCustomModifiers); }
		[System.Runtime.InteropServices.DispId(136)]	public PropertyBuilder DefineProperty(string name, SysRef.PropertyAttributes attributes, SysRef.CallingConventions callingConvention, Type returnType, TypeArray returnTypeRequiredCustomModifiers, TypeArray returnTypeOptionalCustomModifiers, TypeArray parameterTypes, Type2DimArray parameterTypeRequiredCustomModifiers, Type2DimArray parameterTypeOptionalCustomModifiers) { return _TypeBuilder.DefineProperty(name, attributes, callingConvention, returnType, returnTypeRequiredCustomModifiers, returnTypeOptionalCustomModifiers, parameterTypes, parameterTypeRequiredCustomModifiers, parameterTypeOptionalCustomModifiers); }
		/// <summary>
		/// As with properties, the add and remove methods are attached through the returned
		/// EventBuilder after being defined with DefineMethod.
		/// </summary>
		[System.Runtime.InteropServices.DispId(137)]	public EventBuilder DefineEvent(string name, SysRef.EventAttributes attributes, Type eventtype) { return _TypeBuilder.DefineEvent(name, attributes, eventtype); }
		/// <summary>
		/// Completes the type like CreateType but returns it as TypeInfo. After either call,
		/// further Define calls on this builder fail, and the query members start working.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]	public TypeInfo CreateTypeInfo() { return _TypeBuilder.CreateTypeInfo(); }
		/// <summary>
		/// Finishes the type and returns the runtime type it produced. Until this or CreateTypeInfo
		/// runs, the type cannot be instantiated and most query members are unsupported.
		/// </summary>
		[System.Runtime.InteropServices.DispId(139)]	public Type CreateType() { return _TypeBuilder.CreateType(); }
		/// <summary>
		/// Replaces the base type chosen at definition time. This must happen before the type is
		/// created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(140)]	public void SetParent(Type parent) { _TypeBuilder.SetParent(parent); }
		[System.Runtime.InteropServices.DispId(141)]	public void AddInterfaceImplementation(Type interfaceType) { _TypeBuilder.AddInterfaceImplementation(interfaceType); }
		/// <summary>
		/// Attaches a declarative security action to the type. The PermissionSet declared here is
		/// handed to the builder through its implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(142)]	public void AddDeclarativeSecurity(System.Security.Permissions.SecurityAction action, VallaRel.Security.PermissionSet pset) { _TypeBuilder.AddDeclarativeSecurity(action, pset); }
		/// <summary>
		/// Takes the attribute as its constructor plus an already encoded byte blob. The overload
		/// at DispId 144 builds that encoding from a CustomAttributeBuilder instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(143)]	public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute) { _TypeBuilder.SetCustomAttribute(con, binaryAttribute); }
		[System.Runtime.InteropServices.DispId(144)]	public void SetCustomAttribute(CustomAttributeBuilder customBuilder) { _TypeBuilder.SetCustomAttribute(customBuilder); }
		/// <summary>
		/// Returns the builder itself viewed as a Type, not the runtime type from CreateType. The
		/// two differ until and after creation.
		/// </summary>
		[System.Runtime.InteropServices.DispId(145)]	public Type AsType() { return _TypeBuilder.AsType(); }
		[System.Runtime.InteropServices.DispId(146)]	public EventInfo GetDeclaredEvent(string name) { return _TypeBuilder.GetDeclaredEvent(name); }
		[System.Runtime.InteropServices.DispId(147)]	public FieldInfo GetDeclaredField(string name) { return _TypeBuilder.GetDeclaredField(name); }
		[System.Runtime.InteropServices.DispId(148)]	public MethodInfo GetDeclaredMethod(string name) { return _TypeBuilder.GetDeclaredMethod(name); }
		/// <summary>
		/// Unlike GetDeclaredMethod, this returns every declared method with the name, wrapped as
		/// an enumerable, so overloads are not lost.
		/// </summary>
		[System.Runtime.InteropServices.DispId(149)]	public VallaRel.Collections.Generic.GenericIEnumerable GetDeclaredMethods(string name) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeBuilder.GetDeclaredMethods(name)); }
		[System.Runtime.InteropServices.DispId(150)]	public TypeInfo GetDeclaredNestedType(string name) { return _TypeBuilder.GetDeclaredNestedType(name); }
		[System.Runtime.InteropServices.DispId(151)]	public PropertyInfo GetDeclaredProperty(string name) { return _TypeBuilder.GetDeclaredProperty(name); }
		/// <summary>
		/// Same pairing as DispId 78 and 79, without binder modifiers and named parameters: the
		/// object overload returns the raw result, and the ClrObject overload at DispId 153 wraps
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(152)]	public object InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return _TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, culture); }
		[System.Runtime.InteropServices.DispId(153)]	public ClrObject InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return VallaRel.Common.ClrUtils.AsClrObject(_TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, culture)); }
		/// <summary>
		/// Shortest InvokeMember form, without culture. Its ClrObject partner is DispId 155, and
		/// both unwrap the target the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(154)]	public object InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args) { return _TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args); }
		[System.Runtime.InteropServices.DispId(155)]	public ClrObject InvokeMember(string name, SysRef.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args) { return VallaRel.Common.ClrUtils.AsClrObject(_TypeBuilder.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args)); }
		[System.Runtime.InteropServices.DispId(156)]	public int GetArrayRank() { return _TypeBuilder.GetArrayRank(); }
		/// <summary>
		/// The constructor and method lookups below pass TypeArray and ParameterModifierArray
		/// straight to the builder, relying on their conversions to the System arrays.
		/// </summary>
		[System.Runtime.InteropServices.DispId(157)]	public ConstructorInfo GetConstructor(SysRef.BindingFlags bindingAttr, Binder binder, SysRef.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetConstructor(bindingAttr, binder, callConvention, types, modifiers); }
		[System.Runtime.InteropServices.DispId(158)]	public ConstructorInfo GetConstructor(SysRef.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetConstructor(bindingAttr, binder, types, modifiers); }
		[System.Runtime.InteropServices.DispId(159)]	public ConstructorInfo GetConstructor(TypeArray types) { return _TypeBuilder.GetConstructor(types); }
		[System.Runtime.InteropServices.DispId(160)]	public ConstructorInfoArray GetConstructors() { return _TypeBuilder.GetConstructors(); }
		/// <summary>
		/// The GetMethod overloads differ only in how much of the binding and signature they pin
		/// down. All of them forward to the builder's matching overload without any filtering here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(161)]	public MethodInfo GetMethod(string name, SysRef.BindingFlags bindingAttr, Binder binder, SysRef.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers); }
		[System.Runtime.InteropServices.DispId(162)]	public MethodInfo GetMethod(string name, SysRef.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetMethod(name, bindingAttr, binder, types, modifiers); }
		[System.Runtime.InteropServices.DispId(163)]	public MethodInfo GetMethod(string name, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetMethod(name, types, modifiers); }
		[System.Runtime.InteropServices.DispId(164)]	public MethodInfo GetMethod(string name, TypeArray types) { return _TypeBuilder.GetMethod(name, types); }
		[System.Runtime.InteropServices.DispId(165)]	public MethodInfo GetMethod(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetMethod(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(166)]	public MethodInfo GetMethod(string name) { return _TypeBuilder.GetMethod(name); }
		[System.Runtime.InteropServices.DispId(167)]	public MethodInfoArray GetMethods() { return _TypeBuilder.GetMethods(); }
		[System.Runtime.InteropServices.DispId(168)]	public FieldInfo GetField(string name) { return _TypeBuilder.GetField(name); }
		[System.Runtime.InteropServices.DispId(169)]	public FieldInfoArray GetFields() { return _TypeBuilder.GetFields(); }
		[System.Runtime.InteropServices.DispId(170)]	public Type GetInterface(string name) { return _TypeBuilder.GetInterface(name); }
		/// <summary>
		/// The library's TypeFilter is adapted into a System delegate that calls it once for each
		/// candidate interface, passing a System.Type and the unwrapped criteria rather than the
		/// caller's original object. A null filter is not rejected up front; it fails only when the
		/// adapter is invoked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]	public TypeArray FindInterfaces(TypeFilter filter, object filterCriteria) { return _TypeBuilder.FindInterfaces(delegate (System.Type m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
		/// <summary>
		/// Same adapter as the object overload. A ClrObject criteria value is unwrapped once,
		/// before the search starts, and the filter sees only that unwrapped value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]	public TypeArray FindInterfaces(TypeFilter filter, ClrObject filterCriteria) { return _TypeBuilder.FindInterfaces(delegate (System.Type m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
		[System.Runtime.InteropServices.DispId(173)]	public EventInfo GetEvent(string name) { return _TypeBuilder.GetEvent(name); }
		/// <summary>
		/// The GetProperty overloads narrow the match by binding flags, return type and index
		/// parameter types. Each one forwards to the builder's overload with the same shape.
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]	public PropertyInfo GetProperty(string name, SysRef.BindingFlags bindingAttr, Binder binder, Type returnType, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetProperty(name, bindingAttr, binder, returnType, types, modifiers); }
		[System.Runtime.InteropServices.DispId(175)]	public PropertyInfo GetProperty(string name, Type returnType, TypeArray types, ParameterModifierArray modifiers) { return _TypeBuilder.GetProperty(name, returnType, types, modifiers); }
		[System.Runtime.InteropServices.DispId(176)]	public PropertyInfo GetProperty(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetProperty(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(177)]	public PropertyInfo GetProperty(string name, Type returnType, TypeArray types) { return _TypeBuilder.GetProperty(name, returnType, types); }
		[System.Runtime.InteropServices.DispId(178)]	public PropertyInfo GetProperty(string name, TypeArray types) { return _TypeBuilder.GetProperty(name, types); }
		[System.Runtime.InteropServices.DispId(179)]	public PropertyInfo GetProperty(string name, Type returnType) { return _TypeBuilder.GetProperty(name, returnType); }
		[System.Runtime.InteropServices.DispId(180)]	public PropertyInfo GetProperty(string name) { return _TypeBuilder.GetProperty(name); }
		[System.Runtime.InteropServices.DispId(181)]	public PropertyInfoArray GetProperties() { return _TypeBuilder.GetProperties(); }
		[System.Runtime.InteropServices.DispId(182)]	public TypeArray GetNestedTypes() { return _TypeBuilder.GetNestedTypes(); }
		[System.Runtime.InteropServices.DispId(183)]	public Type GetNestedType(string name) { return _TypeBuilder.GetNestedType(name); }
		[System.Runtime.InteropServices.DispId(184)]	public MemberInfoArray GetMember(string name) { return _TypeBuilder.GetMember(name); }
		[System.Runtime.InteropServices.DispId(185)]	public MemberInfoArray GetMember(string name, SysRef.BindingFlags bindingAttr) { return _TypeBuilder.GetMember(name, bindingAttr); }
		[System.Runtime.InteropServices.DispId(186)]	public MemberInfoArray GetMembers() { return _TypeBuilder.GetMembers(); }
		[System.Runtime.InteropServices.DispId(187)]	public MemberInfoArray GetDefaultMembers() { return _TypeBuilder.GetDefaultMembers(); }
		/// <summary>
		/// Works like FindInterfaces: the library's MemberFilter is wrapped in a System delegate
		/// that receives each candidate member and the unwrapped criteria.
		/// </summary>
		[System.Runtime.InteropServices.DispId(188)]	public MemberInfoArray FindMembers(SysRef.MemberTypes memberType, SysRef.BindingFlags bindingAttr, MemberFilter filter, object filterCriteria) { return _TypeBuilder.FindMembers(memberType, bindingAttr, delegate (SysRef.MemberInfo m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
		[System.Runtime.InteropServices.DispId(189)]	public MemberInfoArray FindMembers(SysRef.MemberTypes memberType, SysRef.BindingFlags bindingAttr, MemberFilter filter, ClrObject filterCriteria) { return _TypeBuilder.FindMembers(memberType, bindingAttr, delegate (SysRef.MemberInfo m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
		[System.Runtime.InteropServices.DispId(190)]	public TypeArray GetGenericParameterConstraints() { return _TypeBuilder.GetGenericParameterConstraints(); }
		/// <summary>
		/// The enum members forward unchanged, so on a builder that does not describe an enum the
		/// outcome is whatever the System builder does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(191)]	public StringArray GetEnumNames() { return _TypeBuilder.GetEnumNames(); }
		[System.Runtime.InteropServices.DispId(192)]	public Array GetEnumValues() { return _TypeBuilder.GetEnumValues(); }
		[System.Runtime.InteropServices.DispId(193)]	public Type GetEnumUnderlyingType() { return _TypeBuilder.GetEnumUnderlyingType(); }
		/// <summary>
		/// The value is unwrapped first, so a ClrObject or other wrapper is tested by the object it
		/// wraps. The GetEnumName overloads below do the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(194)]	public bool IsEnumDefined(object value) { return _TypeBuilder.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(195)]	public bool IsEnumDefined(ClrObject value) { return _TypeBuilder.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
		[System.Runtime.InteropServices.DispId(196)]	public string GetEnumName(object value) { return _TypeBuilder.GetEnumName(ClrUtils.UnwrapObject(value)); }
		[System.Runtime.InteropServices.DispId(197)]	public string GetEnumName(ClrObject value) { return _TypeBuilder.GetEnumName(ClrUtils.UnwrapObject(value)); }
		/// <summary>
		/// Unwrapping matters here: testing a wrapper object directly would ask about the wrapper's
		/// class instead of the value it stands for.
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]	public bool IsInstanceOfType(object o) { return _TypeBuilder.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
        [System.Runtime.InteropServices.DispId(199)]	public bool IsInstanceOfType(ClrObject o) { return _TypeBuilder.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
		[System.Runtime.InteropServices.DispId(200)]	public bool IsEquivalentTo(Type other) { return _TypeBuilder.IsEquivalentTo(other); }
		/// <summary>
		/// The result is the wrapped builder's Equals against ClrUtils.UnwrapObject(o), so equality
		/// depends on what that helper yields for o.
		/// </summary>
		[System.Runtime.InteropServices.DispId(201)]	public override bool Equals(object o) { return _TypeBuilder.Equals(ClrUtils.UnwrapObject(o)); }
		[System.Runtime.InteropServices.DispId(202)]	public bool Equals(ClrObject o) { return _TypeBuilder.Equals(ClrUtils.UnwrapObject(o)); }
		/// <summary>
		/// Compares against a Type directly, with no unwrapping step. The ClrObject overload above
		/// unwraps first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]	public bool Equals(Type o) { return _TypeBuilder.Equals(o); }
		/// <summary>
		/// Hashes the wrapped builder, so wrappers around the same builder hash alike. This stays
		/// consistent with the Equals overrides, which also compare on the wrapped builder.
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]	public override int GetHashCode() { return _TypeBuilder.GetHashCode(); }
		/// <summary>
		/// Wrapped as a list rather than converted, so callers index into the builder's own
		/// attribute data.
		/// </summary>
		[System.Runtime.InteropServices.DispId(205)]	public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_TypeBuilder.GetCustomAttributesData()); }
		/// <summary>
		/// Each As member wraps the same System builder as a different library interface view
		/// through ClrUtils.Wrap. The result exposes the underlying builder, not this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(206)]	public TypeInfo AsTypeInfo() { return ClrUtils.Wrap<TypeInfo>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(207)]	public ICustomAttributeProvider AsICustomAttributeProvider() { return ClrUtils.Wrap<ICustomAttributeProvider>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(208)]	public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(209)]	public VallaRel.Runtime.InteropServices._Type AsIType() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Type>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(210)]	public IReflect AsIReflect() { return ClrUtils.Wrap<IReflect>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(211)]	public IReflectableType AsIReflectableType() { return ClrUtils.Wrap<IReflectableType>(_TypeBuilder); }
		[System.Runtime.InteropServices.DispId(212)]	public VallaRel.Runtime.InteropServices._TypeBuilder AsITypeBuilder() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._TypeBuilder>(_TypeBuilder); }
		/// <summary>
		/// Hides object.GetType, so through a reference of this class it reports the wrapped System
		/// builder's runtime type. Through an object-typed reference, the wrapper's own class is
		/// reported instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(213)]	public Type GetType() { return _TypeBuilder.GetType();  }
		/// <summary>
		/// Calls the base object.GetType on this instance, so it reports this wrapper's class
		/// rather than the System builder it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(214)]	public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// Returns the exact wrapped builder typed as object, the same instance the conversion to
		/// SysRefEmit.TypeBuilder yields, for callers that work only with object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(215)]	public object Unwrap() { return _TypeBuilder; }
		/// <summary>
		/// The pointer comes from ClrUtils.AsPointer applied to the wrapped builder, not to this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]	public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TypeBuilder); }
		/// <summary>
		/// Matches the implicit conversion to ClrObject but needs no null check, because it runs on
		/// an existing wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(217)]	public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TypeBuilder); }
	}
}
