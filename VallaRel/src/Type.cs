/*
 * Takes arguments from COM callers as VallaRel wrappers or ClrObject handles, unwraps them with
 * explicit casts or ClrUtils.UnwrapObject, and passes them to one System.Type call. Results come
 * back through the implicit conversions on the declared return types, or through ClrUtils.Wrap and
 * ClrUtils.AsClrObject where the result is a generic collection, an interface view or a raw
 * object. The only state is one readonly System.Type reference set at construction, so members
 * need no call order. Many members come as pairs taking object or ClrObject, and both unwrap to
 * the same CLR value before forwarding.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel
{

	/// <summary>
	/// Late-bound COM view of a System.Type. Every member forwards to the wrapped type, and results
	/// come back as VallaRel wrappers through implicit conversions. COM clients bind by DispId, so
	/// member order in this file does not matter, but the numbers do.
	/// </summary>
	public class Type : IClrObject
	{
		/// <summary>
		/// The wrapped type that every property and method reads; it is set once by the constructor
		/// and never reassigned.
		/// </summary>
		private readonly System.Type _Type;

        /// <summary>
        /// Stores the argument as given, with no null check. The implicit conversion below is the
        /// path that turns a null System.Type into a null wrapper instead.
        /// </summary>
        public Type(System.Type type) { _Type = type; }
        /// <summary>
        /// Lets each forwarding member return a System.Type where a Type is declared. Null maps to
        /// null, so a missing result such as an absent BaseType reaches the client as null. Each
        /// call builds a new wrapper, so two reads of BaseType give two distinct objects that
        /// compare equal only through == or Equals.
        /// </summary>
        public static implicit operator Type(System.Type type) { return type == null ? (Type)null : new Type(type); }
        /// <summary>
        /// Used by the explicit (System.Type) casts on parameters such as returnType, attributeType
        /// and c; a null wrapper becomes a null System.Type for the reflection call.
        /// </summary>
        public static implicit operator System.Type(Type type) { return type == null ? (System.Type)null : type._Type; }
        /// <summary>
        /// Unwraps the handle and casts the result to System.Type. If the handle holds some other
        /// kind of object, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Type(ClrObject rObject) { return rObject == null ? null : new Type((System.Type)ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// The reverse direction, producing a ClrObject handle for the wrapped type; a null wrapper
        /// gives null.
        /// </summary>
        public static implicit operator ClrObject(Type type) { return type == null ? null : ClrUtils.AsClrObject(type._Type); }
        /// <summary>
        /// Defined as the negation of == so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(Type left, Type right) { return !(left == right); }
        /// <summary>
        /// ReferenceEquals avoids calling this operator again and recursing. Two nulls or the same
        /// instance give true, and exactly one null gives false. Otherwise the wrapped types are
        /// compared with System.Type's own ==. For example, wrappers from two separate
        /// DeclaringType reads of the same nested type compare equal.
        /// </summary>
        public static bool operator ==(Type left, Type right) { return ReferenceEquals(left, right) || (!ReferenceEquals(left, null) && !ReferenceEquals(right, null) && left._Type == right._Type); }

        #region -- properties --

        /// <summary>
        /// DispIds run without gaps from 0 here through 155 at the end of the methods, and each
        /// overload has its own number, so the next free DispId is 156.
        /// </summary>
        [DispId(0)]
		public System.Reflection.MemberTypes MemberType { get { return _Type.MemberType; } }
		/// <summary>
		/// For a type that is not nested, System.Type reports null and the conversion passes it on
		/// as null.
		/// </summary>
		[DispId(1)]
		public Type DeclaringType { get { return _Type.DeclaringType; } }
		[DispId(2)]
		public MethodBase DeclaringMethod { get { return _Type.DeclaringMethod; } }
		[DispId(3)]
		public Type ReflectedType { get { return _Type.ReflectedType; } }
		/// <summary>
		/// Fully qualified so the property type is the VallaRel wrapper and not the
		/// System.Runtime.InteropServices attribute that the using directive would otherwise supply
		/// for the simple name.
		/// </summary>
		[DispId(4)]
		public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute { get { return _Type.StructLayoutAttribute; } }
		/// <summary>
		/// GUID and TypeHandle below are value types, so they are returned as they are, with no
		/// wrapper.
		/// </summary>
		[DispId(5)]
		public Guid GUID { get { return _Type.GUID; } }
		[DispId(6)]
		public VallaRel.Reflection.Module Module { get { return _Type.Module; } }
		[DispId(7)]
		public VallaRel.Reflection.Assembly Assembly { get { return _Type.Assembly; } }
		[DispId(8)]
		public RuntimeTypeHandle TypeHandle { get { return _Type.TypeHandle; } }
		/// <summary>
		/// FullName can be null for generic type parameters and for types that contain unbound
		/// generic parameters, and that null is passed through.
		/// </summary>
		[DispId(9)]
		public string FullName { get { return _Type.FullName; } }
		[DispId(10)]
		public string Namespace { get { return _Type.Namespace; } }
		[DispId(11)]
		public string AssemblyQualifiedName { get { return _Type.AssemblyQualifiedName; } }
		[DispId(12)]
		public Type BaseType { get { return _Type.BaseType; } }
		[DispId(13)]
		public VallaRel.Reflection.ConstructorInfo TypeInitializer { get { return _Type.TypeInitializer; } }
		[DispId(14)]
		public bool IsNested { get { return _Type.IsNested; } }
		[DispId(15)]
		public System.Reflection.TypeAttributes Attributes { get { return _Type.Attributes; } }
		[DispId(16)]
		public System.Reflection.GenericParameterAttributes GenericParameterAttributes { get { return _Type.GenericParameterAttributes; } }
		[DispId(17)]
		public bool IsVisible { get { return _Type.IsVisible; } }
		[DispId(18)]
		public bool IsNotPublic { get { return _Type.IsNotPublic; } }
		[DispId(19)]
		public bool IsPublic { get { return _Type.IsPublic; } }
		[DispId(20)]
		public bool IsNestedPublic { get { return _Type.IsNestedPublic; } }
		[DispId(21)]
		public bool IsNestedPrivate { get { return _Type.IsNestedPrivate; } }
		[DispId(22)]
		public bool IsNestedFamily { get { return _Type.IsNestedFamily; } }
		[DispId(23)]
		public bool IsNestedAssembly { get { return _Type.IsNestedAssembly; } }
		[DispId(24)]
		public bool IsNestedFamANDAssem { get { return _Type.IsNestedFamANDAssem; } }
		[DispId(25)]
		public bool IsNestedFamORAssem { get { return _Type.IsNestedFamORAssem; } }
		[DispId(26)]
		public bool IsAutoLayout { get { return _Type.IsAutoLayout; } }
		[DispId(27)]
		public bool IsLayoutSequential { get { return _Type.IsLayoutSequential; } }
		[DispId(28)]
		public bool IsExplicitLayout { get { return _Type.IsExplicitLayout; } }
		[DispId(29)]
		public bool IsClass { get { return _Type.IsClass; } }
		[DispId(30)]
		public bool IsInterface { get { return _Type.IsInterface; } }
		[DispId(31)]
		public bool IsValueType { get { return _Type.IsValueType; } }
		[DispId(32)]
		public bool IsAbstract { get { return _Type.IsAbstract; } }
		[DispId(33)]
		public bool IsSealed { get { return _Type.IsSealed; } }
		[DispId(34)]
		public bool IsEnum { get { return _Type.IsEnum; } }
		[DispId(35)]
		public bool IsSpecialName { get { return _Type.IsSpecialName; } }
		[DispId(36)]
		public bool IsImport { get { return _Type.IsImport; } }
		[DispId(37)]
		public bool IsSerializable { get { return _Type.IsSerializable; } }
		[DispId(38)]
		public bool IsAnsiClass { get { return _Type.IsAnsiClass; } }
		[DispId(39)]
		public bool IsUnicodeClass { get { return _Type.IsUnicodeClass; } }
		[DispId(40)]
		public bool IsAutoClass { get { return _Type.IsAutoClass; } }
		[DispId(41)]
		public bool IsArray { get { return _Type.IsArray; } }
		[DispId(42)]
		public bool IsGenericType { get { return _Type.IsGenericType; } }
		[DispId(43)]
		public bool IsGenericTypeDefinition { get { return _Type.IsGenericTypeDefinition; } }
		[DispId(44)]
		public bool IsConstructedGenericType { get { return _Type.IsConstructedGenericType; } }
		[DispId(45)]
		public bool IsGenericParameter { get { return _Type.IsGenericParameter; } }
		/// <summary>
		/// System.Type throws InvalidOperationException here unless IsGenericParameter is true, so
		/// callers should check that flag first.
		/// </summary>
		[DispId(46)]
		public int GenericParameterPosition { get { return _Type.GenericParameterPosition; } }
		[DispId(47)]
		public bool ContainsGenericParameters { get { return _Type.ContainsGenericParameters; } }
		[DispId(48)]
		public bool IsByRef { get { return _Type.IsByRef; } }
		[DispId(49)]
		public bool IsPointer { get { return _Type.IsPointer; } }
		[DispId(50)]
		public bool IsPrimitive { get { return _Type.IsPrimitive; } }
		[DispId(51)]
		public bool IsCOMObject { get { return _Type.IsCOMObject; } }
		[DispId(52)]
		public bool HasElementType { get { return _Type.HasElementType; } }
		[DispId(53)]
		public bool IsContextful { get { return _Type.IsContextful; } }
		[DispId(54)]
		public bool IsMarshalByRef { get { return _Type.IsMarshalByRef; } }
		/// <summary>
		/// The System.Type[] result converts to TypeArray. A type that is not a constructed generic
		/// gives an empty array, not null.
		/// </summary>
		[DispId(55)]
		public TypeArray GenericTypeArguments { get { return _Type.GenericTypeArguments; } }
		[DispId(56)]
		public bool IsSecurityCritical { get { return _Type.IsSecurityCritical; } }
		[DispId(57)]
		public bool IsSecuritySafeCritical { get { return _Type.IsSecuritySafeCritical; } }
		[DispId(58)]
		public bool IsSecurityTransparent { get { return _Type.IsSecurityTransparent; } }
		[DispId(59)]
		public Type UnderlyingSystemType { get { return _Type.UnderlyingSystemType; } }
		[DispId(60)]
		public string Name { get { return _Type.Name; } }
		/// <summary>
		/// An IEnumerable of CustomAttributeData is wrapped through ClrUtils.Wrap with the wrapper
		/// type as type argument, not through an implicit conversion on the return type.
		/// </summary>
		[DispId(61)]
		public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Type.CustomAttributes); } }
		[DispId(62)]
		public int MetadataToken { get { return _Type.MetadataToken; } }

        #endregion -- properties --

        #region -- methods --

        /// <summary>
        /// Methods continue the numbering at 63, directly after the last property, 62.
        /// </summary>
        [DispId(63)]
		public Type MakePointerType() { return _Type.MakePointerType(); }
		[DispId(64)]
		public Type MakeByRefType() { return _Type.MakeByRefType(); }
		[DispId(65)]
		public Type MakeArrayType() { return _Type.MakeArrayType(); }
		/// <summary>
		/// Unlike the parameterless overload, this always yields a multidimensional array type.
		/// Rank 1 gives int[*] for int, not int[], and rank 2 gives int[,]. System.Type rejects a
		/// rank below 1.
		/// </summary>
		[DispId(66)]
		public Type MakeArrayType(int rank) { return _Type.MakeArrayType(rank); }
		/// <summary>
		/// Binder, modifier, culture and array arguments are turned into their System counterparts
		/// by explicit casts. The target is unwrapped, so a handle reaches reflection as the CLR
		/// object it holds. A null binder selects the default binder, and a null target suits
		/// static members. The raw result is returned as object.
		/// </summary>
		[DispId(67)]
		public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters) { return _Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters); }
		/// <summary>
		/// Same call as DispId 67, but the result is passed through ClrUtils.AsClrObject, so the
		/// client receives a handle to the CLR object rather than whatever COM marshalling makes of
		/// a raw object.
		/// </summary>
		[DispId(68)]
		public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ClrObject target, ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters) { return ClrUtils.AsClrObject(_Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters)); }
		/// <summary>
		/// Shorter InvokeMember form with no modifiers or named parameters. As with the longer
		/// pair, the next overload differs only in taking a ClrObject target and wrapping the
		/// result.
		/// </summary>
		[DispId(69)]
		public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return _Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture); }
		[DispId(70)]
		public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ClrObject target, ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return ClrUtils.AsClrObject(_Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture)); }
		/// <summary>
		/// Shortest form, using the current culture. It keeps the object-in, object-out and
		/// ClrObject-in, ClrObject-out pairing of the longer overloads.
		/// </summary>
		[DispId(71)]
		public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, ObjectArray args) { return _Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args); }
		[DispId(72)]
		public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ClrObject target, ObjectArray args) { return ClrUtils.AsClrObject(_Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args)); }
		/// <summary>
		/// Counts dimensions: int[,] gives 2. System.Type throws ArgumentException when the type is
		/// not an array.
		/// </summary>
		[DispId(73)]
		public int GetArrayRank() { return _Type.GetArrayRank(); }
		/// <summary>
		/// The types array selects the constructor by parameter list, so an empty array finds a
		/// parameterless constructor. When nothing matches, the null result comes back as a null
		/// wrapper.
		/// </summary>
		[DispId(74)]
		public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetConstructor(bindingAttr, (System.Reflection.Binder)binder, callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(75)]
		public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetConstructor(bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		/// <summary>
		/// Searches public instance constructors only. Use DispId 74 or 75 to reach non-public or
		/// static ones.
		/// </summary>
		[DispId(76)]
		public VallaRel.Reflection.ConstructorInfo GetConstructor(TypeArray types) { return _Type.GetConstructor((System.Type[])types); }
		[DispId(77)]
		public VallaRel.Reflection.ConstructorInfoArray GetConstructors() { return _Type.GetConstructors(); }
		[DispId(78)]
		public VallaRel.Reflection.ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr) { return _Type.GetConstructors(bindingAttr); }
		[DispId(79)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetMethod(name, bindingAttr, (System.Reflection.Binder)binder, callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(80)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetMethod(name, bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(81)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetMethod(name, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(82)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name, TypeArray types) { return _Type.GetMethod(name, (System.Type[])types); }
		[DispId(83)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetMethod(name, bindingAttr); }
		/// <summary>
		/// System.Type throws AmbiguousMatchException when more than one method has this name, as
		/// with overloads. The forms taking a TypeArray pick one overload by its parameter types.
		/// </summary>
		[DispId(84)]
		public VallaRel.Reflection.MethodInfo GetMethod(string name) { return _Type.GetMethod(name); }
		[DispId(85)]
		public VallaRel.Reflection.MethodInfoArray GetMethods() { return _Type.GetMethods(); }
		[DispId(86)]
		public VallaRel.Reflection.MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr) { return _Type.GetMethods(bindingAttr); }
		[DispId(87)]
		public VallaRel.Reflection.FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetField(name, bindingAttr); }
		[DispId(88)]
		public VallaRel.Reflection.FieldInfo GetField(string name) { return _Type.GetField(name); }
		[DispId(89)]
		public VallaRel.Reflection.FieldInfoArray GetFields() { return _Type.GetFields(); }
		[DispId(90)]
		public VallaRel.Reflection.FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr) { return _Type.GetFields(bindingAttr); }
		/// <summary>
		/// Generic interfaces are matched by their metadata name, such as IEnumerable`1, not by the
		/// name as written in C#.
		/// </summary>
		[DispId(91)]
		public Type GetInterface(string name) { return _Type.GetInterface(name); }
		[DispId(92)]
		public Type GetInterface(string name, bool ignoreCase) { return _Type.GetInterface(name, ignoreCase); }
		[DispId(93)]
		public TypeArray GetInterfaces() { return _Type.GetInterfaces(); }
		/// <summary>
		/// VallaRel and System.Reflection delegate types cannot be converted into each other, so a
		/// lambda adapts the caller's filter. The criteria are unwrapped once here, and that
		/// unwrapped value is what the filter receives for each interface.
		/// </summary>
		[DispId(94)]
		public TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, object filterCriteria) { return _Type.FindInterfaces((m, filterCriteria_) => filter(m, filterCriteria_), ClrUtils.UnwrapObject(filterCriteria)); }
		/// <summary>
		/// Same adaptation as DispId 94; only the handle form of the criteria differs, and both are
		/// unwrapped to the same CLR value before the search.
		/// </summary>
		[DispId(95)]
		public TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, ClrObject filterCriteria) { return _Type.FindInterfaces((m, filterCriteria_) => filter(m, filterCriteria_), ClrUtils.UnwrapObject(filterCriteria)); }
		[DispId(96)]
		public VallaRel.Reflection.EventInfo GetEvent(string name) { return _Type.GetEvent(name); }
		[DispId(97)]
		public VallaRel.Reflection.EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetEvent(name, bindingAttr); }
		[DispId(98)]
		public VallaRel.Reflection.EventInfoArray GetEvents() { return _Type.GetEvents(); }
		[DispId(99)]
		public VallaRel.Reflection.EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr) { return _Type.GetEvents(bindingAttr); }
		/// <summary>
		/// The most specific lookup. returnType and types are cast through the conversions to
		/// System.Type and System.Type[], so a null returnType leaves the return type
		/// unconstrained.
		/// </summary>
		[DispId(100)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, Type returnType, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetProperty(name, bindingAttr, (System.Reflection.Binder)binder, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(101)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, Type returnType, TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return _Type.GetProperty(name, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
		[DispId(102)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetProperty(name, bindingAttr); }
		[DispId(103)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, Type returnType, TypeArray types) { return _Type.GetProperty(name, (System.Type)returnType, (System.Type[])types); }
		[DispId(104)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, TypeArray types) { return _Type.GetProperty(name, (System.Type[])types); }
		[DispId(105)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name, Type returnType) { return _Type.GetProperty(name, (System.Type)returnType); }
		/// <summary>
		/// Like GetMethod(string), this throws AmbiguousMatchException when several properties
		/// share the name, for example indexers with different parameters.
		/// </summary>
		[DispId(106)]
		public VallaRel.Reflection.PropertyInfo GetProperty(string name) { return _Type.GetProperty(name); }
		[DispId(107)]
		public VallaRel.Reflection.PropertyInfoArray GetProperties() { return _Type.GetProperties(); }
		[DispId(108)]
		public VallaRel.Reflection.PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr) { return _Type.GetProperties(bindingAttr); }
		[DispId(109)]
		public TypeArray GetNestedTypes() { return _Type.GetNestedTypes(); }
		[DispId(110)]
		public TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr) { return _Type.GetNestedTypes(bindingAttr); }
		[DispId(111)]
		public Type GetNestedType(string name) { return _Type.GetNestedType(name); }
		[DispId(112)]
		public Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetNestedType(name, bindingAttr); }
		[DispId(113)]
		public VallaRel.Reflection.MemberInfoArray GetMember(string name) { return _Type.GetMember(name); }
		[DispId(114)]
		public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr) { return _Type.GetMember(name, bindingAttr); }
		[DispId(115)]
		public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr) { return _Type.GetMember(name, type, bindingAttr); }
		[DispId(116)]
		public VallaRel.Reflection.MemberInfoArray GetMembers() { return _Type.GetMembers(); }
		[DispId(117)]
		public VallaRel.Reflection.MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr) { return _Type.GetMembers(bindingAttr); }
		[DispId(118)]
		public VallaRel.Reflection.MemberInfoArray GetDefaultMembers() { return _Type.GetDefaultMembers(); }
		/// <summary>
		/// Uses the same lambda adaptation as FindInterfaces. The criteria are unwrapped once, and
		/// the filter is called once per candidate member that matches memberType and bindingAttr.
		/// </summary>
		[DispId(119)]
		public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, object filterCriteria) { return _Type.FindMembers(memberType, bindingAttr, (m, filterCriteria_) => filter(m, filterCriteria_), ClrUtils.UnwrapObject(filterCriteria)); }
		[DispId(120)]
		public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, ClrObject filterCriteria) { return _Type.FindMembers(memberType, bindingAttr, (m, filterCriteria_) => filter(m, filterCriteria_), ClrUtils.UnwrapObject(filterCriteria)); }
		[DispId(121)]
		public TypeArray GetGenericParameterConstraints() { return _Type.GetGenericParameterConstraints(); }
		/// <summary>
		/// Needs a generic type definition and one type argument per parameter. For example, the
		/// List`1 definition with an array holding int gives List&lt;int&gt;. A count mismatch
		/// makes System.Type throw ArgumentException.
		/// </summary>
		[DispId(122)]
		public Type MakeGenericType(TypeArray typeArguments) { return _Type.MakeGenericType((System.Type[])typeArguments); }
		/// <summary>
		/// Gives int for int[], int*, or int passed by reference. For any other type the null
		/// result maps to a null wrapper.
		/// </summary>
		[DispId(123)]
		public Type GetElementType() { return _Type.GetElementType(); }
		[DispId(124)]
		public TypeArray GetGenericArguments() { return _Type.GetGenericArguments(); }
		/// <summary>
		/// Inverse of MakeGenericType: List&lt;int&gt; gives List`1. System.Type throws
		/// InvalidOperationException when IsGenericType is false.
		/// </summary>
		[DispId(125)]
		public Type GetGenericTypeDefinition() { return _Type.GetGenericTypeDefinition(); }
		[DispId(126)]
		public StringArray GetEnumNames() { return _Type.GetEnumNames(); }
		/// <summary>
		/// Like the other enum members below, this needs IsEnum to be true, or System.Type throws
		/// ArgumentException.
		/// </summary>
		[DispId(127)]
		public Array GetEnumValues() { return _Type.GetEnumValues(); }
		[DispId(128)]
		public Type GetEnumUnderlyingType() { return _Type.GetEnumUnderlyingType(); }
		/// <summary>
		/// The value is unwrapped first, so a string is checked against the member names and a
		/// number against the defined values. A number of a different integer type than the enum's
		/// underlying type makes System.Type throw instead of returning false.
		/// </summary>
		[DispId(129)]
		public bool IsEnumDefined(object value) { return _Type.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
		[DispId(130)]
		public bool IsEnumDefined(ClrObject value) { return _Type.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
		[DispId(131)]
		public string GetEnumName(object value) { return _Type.GetEnumName(ClrUtils.UnwrapObject(value)); }
		[DispId(132)]
		public string GetEnumName(ClrObject value) { return _Type.GetEnumName(ClrUtils.UnwrapObject(value)); }
		/// <summary>
		/// Strict: a type is not a subclass of itself, and interfaces never count. A wrapper of
		/// string gives true for object and false for string.
		/// </summary>
		[DispId(133)]
		public bool IsSubclassOf(Type c) { return _Type.IsSubclassOf((System.Type)c); }
		/// <summary>
		/// The argument is unwrapped before the test, so a handle is judged by the object it holds.
		/// A null argument gives false.
		/// </summary>
		[DispId(134)]
		public bool IsInstanceOfType(object o) { return _Type.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
		[DispId(135)]
		public bool IsInstanceOfType(ClrObject o) { return _Type.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
		/// <summary>
		/// Broader than IsSubclassOf: a type is assignable from itself and from any type that
		/// implements it when it is an interface. For example, a wrapper of object gives true for
		/// string.
		/// </summary>
		[DispId(136)]
		public bool IsAssignableFrom(Type c) { return _Type.IsAssignableFrom((System.Type)c); }
		[DispId(137)]
		public bool IsEquivalentTo(Type other) { return _Type.IsEquivalentTo((System.Type)other); }
		/// <summary>
		/// Declared with new, so this applies only when the call goes through the Type wrapper. A
		/// call made through object, such as string formatting, reaches Object.ToString instead.
		/// </summary>
		[DispId(138)]
		public new string ToString() { return _Type.ToString(); }
		/// <summary>
		/// Compares the wrapped type with the unwrapped argument. It agrees with GetHashCode, which
		/// hashes the same wrapped type.
		/// </summary>
		[DispId(139)]
		public override bool Equals(object o) { return _Type.Equals(ClrUtils.UnwrapObject(o)); }
		[DispId(140)]
		public bool Equals(ClrObject o) { return _Type.Equals(ClrUtils.UnwrapObject(o)); }
		/// <summary>
		/// The argument goes through the conversion to System.Type, so a null wrapper becomes null
		/// and the result is false.
		/// </summary>
		[DispId(141)]
		public bool Equals(Type o) { return _Type.Equals((System.Type)o); }
		[DispId(142)]
		public override int GetHashCode() { return _Type.GetHashCode(); }
		/// <summary>
		/// interfaceType must be an interface this type implements, or System.Type throws
		/// ArgumentException.
		/// </summary>
		[DispId(143)]
		public VallaRel.Reflection.InterfaceMapping GetInterfaceMap(Type interfaceType) { return _Type.GetInterfaceMap((System.Type)interfaceType); }
		[DispId(144)]
		public ObjectArray GetCustomAttributes(bool inherit) { return _Type.GetCustomAttributes(inherit); }
		[DispId(145)]
		public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) { return _Type.GetCustomAttributes((System.Type)attributeType, inherit); }
		[DispId(146)]
		public bool IsDefined(Type attributeType, bool inherit) { return _Type.IsDefined((System.Type)attributeType, inherit); }
		/// <summary>
		/// The IList of CustomAttributeData is wrapped through ClrUtils.Wrap, as with the
		/// CustomAttributes property.
		/// </summary>
		[DispId(147)]
		public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_Type.GetCustomAttributesData()); }
		/// <summary>
		/// This and the next three methods hand the same wrapped System.Type to ClrUtils.Wrap, each
		/// typed as a different interface, so COM clients can reach the members that interface
		/// declares.
		/// </summary>
		[DispId(148)]
		public VallaRel.Reflection.ICustomAttributeProvider GetCustomAttributeProvider() { return ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_Type); }
		[DispId(149)]
		public VallaRel.Runtime.InteropServices._MemberInfo Get_MemberInfo() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_Type); }
		[DispId(150)]
		public VallaRel.Runtime.InteropServices._Type Get_Type() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Type>(_Type); }
		[DispId(151)]
		public VallaRel.Reflection.IReflect GetReflect() { return ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_Type); }
		/// <summary>
		/// Declared with new. It returns the runtime class of the wrapped reflection object, not
		/// the type it describes and not this wrapper's class. A wrapper of string gives a wrapper
		/// of System.RuntimeType here, while FullName gives System.String.
		/// </summary>
		[DispId(152)]
		public new Type GetType() { return _Type.GetType(); }
		/// <summary>
		/// Returns the raw System.Type as object, with no conversion.
		/// </summary>
		[DispId(153)]
		public object Unwrap() { return _Type; }
		[DispId(154)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Type); }
		/// <summary>
		/// Same result as the implicit conversion to ClrObject, but reachable by DispId, because
		/// COM late binding cannot invoke C# conversion operators.
		/// </summary>
		[DispId(155)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Type); }

        #endregion -- methods --
    }
}
