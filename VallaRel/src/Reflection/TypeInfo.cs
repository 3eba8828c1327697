/*
 * Exposes a framework System.Reflection.TypeInfo to dispatch-based callers through a wrapper whose
 * members each forward to the single wrapped instance held in _TypeInfo. Implicit operators let
 * the wrapper stand in for the framework type and for ClrObject in both directions, yielding null
 * for null rather than a wrapper around nothing. Results come back in one of three ways: compiler
 * conversions into types such as TypeArray, ClrUtils.Wrap for sequences and interface views, or
 * ClrUtils.AsClrObject for the ClrObject-returning overloads. Object-typed arguments go through
 * ClrUtils.UnwrapObject before reaching the framework. No state beyond the wrapped instance is
 * kept, so members can be called in any order.
 */
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Globalization;
using System.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using VallaRel.IO;

namespace VallaRel.Reflection {
  /// <summary>
  /// Every public member carries a DispIdAttribute, numbered in sequence from 0, which fixes the
  /// dispatch identifier a late-bound caller uses to reach it; renumbering or reusing an id changes
  /// what existing callers invoke.
  /// </summary>
  public class TypeInfo : IClrObject {
    /// <summary>
    /// The only state, set once by a constructor and never reassigned; every member reads it, so a
    /// wrapper built around null fails on first use with NullReferenceException.
    /// </summary>
    private System.Reflection.TypeInfo _TypeInfo;
    /// <summary>
    /// Stores the argument as given with no null check; the implicit operators below are the paths
    /// that avoid wrapping null.
    /// </summary>
    public TypeInfo(System.Reflection.TypeInfo typeInfo) {
      _TypeInfo = typeInfo;
    }
    /// <summary>
    /// Chains into the constructor above, so this path also ends with only _TypeInfo set; the
    /// argument first goes through ClrUtils.UnWrap typed for the framework TypeInfo.
    /// </summary>
    public TypeInfo(Type type) : this(ClrUtils.UnWrap<System.Reflection.TypeInfo>(type)) {      
    }
    /// <summary>
    /// Null maps to null, so a framework lookup that finds nothing (for example
    /// GetDeclaredNestedType below) surfaces as null rather than as a wrapper that would throw on
    /// first use.
    /// </summary>
    public static implicit operator TypeInfo(System.Reflection.TypeInfo typeInfo) {
      return typeInfo == null ? null : new TypeInfo(typeInfo);
    }
    /// <summary>
    /// Hands back the exact instance that was wrapped, not a copy; null stays null. The compiler
    /// applies this operator wherever a wrapper is passed where the framework type or Type is
    /// expected, as in IsAssignableFrom(TypeInfo).
    /// </summary>
    public static implicit operator System.Reflection.TypeInfo(TypeInfo typeInfo) {
      return typeInfo == null ? null : typeInfo._TypeInfo;
    }
    /// <summary>
    /// Uses a hard cast after unwrapping, so if the unwrapped object is any other kind of object
    /// this throws InvalidCastException instead of returning null.
    /// </summary>
    public static implicit operator TypeInfo(ClrObject rObject) {
      return rObject == null ? null : new TypeInfo((System.Reflection.TypeInfo)ClrUtils.UnwrapObject(rObject));
    }
    /// <summary>
    /// Mirror of the operator above: the wrapped framework object, not the wrapper, is what gets
    /// turned into a ClrObject.
    /// </summary>
    public static implicit operator ClrObject(TypeInfo typeInfo) {
      return typeInfo == null ? null : ClrUtils.AsClrObject(typeInfo._TypeInfo);
    } 
    /// <summary>
    /// The framework returns Type[]; the declared TypeArray result relies on a conversion the
    /// compiler applies on return, as do the other array-typed members below.
    /// </summary>
    [DispId(0)] public TypeArray GenericTypeParameters { get { return _TypeInfo.GenericTypeParameters; } }
    /// <summary>
    /// The declared-member sequences are IEnumerable values and go through ClrUtils.Wrap rather
    /// than a compiler conversion; Wrap is called again on every read, so callers that read the
    /// property twice make two calls.
    /// </summary>
    [DispId(1)] public GenericIEnumerable DeclaredConstructors { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredConstructors); } }
    [DispId(2)] public GenericIEnumerable DeclaredEvents { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredEvents); } }
    [DispId(3)] public GenericIEnumerable DeclaredFields { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredFields); } }
    [DispId(4)] public GenericIEnumerable DeclaredMembers { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredMembers); } }
    [DispId(5)] public GenericIEnumerable DeclaredMethods { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredMethods); } }
    [DispId(6)] public GenericIEnumerable DeclaredNestedTypes { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredNestedTypes); } }
    [DispId(7)] public GenericIEnumerable DeclaredProperties { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.DeclaredProperties); } }
    [DispId(8)] public GenericIEnumerable ImplementedInterfaces { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.ImplementedInterfaces); } }
    /// <summary>
    /// This and the members down to MetadataToken return the framework value directly, with the
    /// declared result types converted by the compiler where they differ.
    /// </summary>
    [DispId(9)] public System.Reflection.MemberTypes MemberType { get { return _TypeInfo.MemberType; } }
    [DispId(10)] public Type DeclaringType { get { return _TypeInfo.DeclaringType; } }
    [DispId(11)] public MethodBase DeclaringMethod { get { return _TypeInfo.DeclaringMethod; } }
    [DispId(12)] public Type ReflectedType { get { return _TypeInfo.ReflectedType; } }
    /// <summary>
    /// Declared with the VallaRel StructLayoutAttribute type, so the framework attribute is
    /// converted on return; the framework can give null here, for example for interfaces.
    /// </summary>
    [DispId(13)] public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute { get { return _TypeInfo.StructLayoutAttribute; } }
    [DispId(14)] public Guid GUID { get { return _TypeInfo.GUID; } }
    [DispId(15)] public Module Module { get { return _TypeInfo.Module; } }
    [DispId(16)] public Assembly Assembly { get { return _TypeInfo.Assembly; } }
    [DispId(17)] public RuntimeTypeHandle TypeHandle { get { return _TypeInfo.TypeHandle; } }
    [DispId(18)] public string FullName { get { return _TypeInfo.FullName; } }
    [DispId(19)] public string Namespace { get { return _TypeInfo.Namespace; } }
    [DispId(20)] public string AssemblyQualifiedName { get { return _TypeInfo.AssemblyQualifiedName; } }
    [DispId(21)] public Type BaseType { get { return _TypeInfo.BaseType; } }
    [DispId(22)] public ConstructorInfo TypeInitializer { get { return _TypeInfo.TypeInitializer; } }
    /// <summary>
    /// Flag properties from here on read the framework's TypeAttributes-based answers each time;
    /// nothing is cached, so they always reflect the wrapped type.
    /// </summary>
    [DispId(23)] public bool IsNested { get { return _TypeInfo.IsNested; } }
    [DispId(24)] public System.Reflection.TypeAttributes Attributes { get { return _TypeInfo.Attributes; } }
    [DispId(25)] public System.Reflection.GenericParameterAttributes GenericParameterAttributes { get { return _TypeInfo.GenericParameterAttributes; } }
    [DispId(26)] public bool IsVisible { get { return _TypeInfo.IsVisible; } }
    [DispId(27)] public bool IsNotPublic { get { return _TypeInfo.IsNotPublic; } }
    [DispId(28)] public bool IsPublic { get { return _TypeInfo.IsPublic; } }
    [DispId(29)] public bool IsNestedPublic { get { return _TypeInfo.IsNestedPublic; } }
    [DispId(30)] public bool IsNestedPrivate { get { return _TypeInfo.IsNestedPrivate; } }
    [DispId(31)] public bool IsNestedFamily { get { return _TypeInfo.IsNestedFamily; } }
    [DispId(32)] public bool IsNestedAssembly { get { return _TypeInfo.IsNestedAssembly; } }
    [DispId(33)] public bool IsNestedFamANDAssem { get { return _TypeInfo.IsNestedFamANDAssem; } }
    [DispId(34)] public bool IsNestedFamORAssem { get { return _TypeInfo.IsNestedFamORAssem; } }
    [DispId(35)] public bool IsAutoLayout { get { return _TypeInfo.IsAutoLayout; } }
    [DispId(36)] public bool IsLayoutSequential { get { return _TypeInfo.IsLayoutSequential; } }
    [DispId(37)] public bool IsExplicitLayout { get { return _TypeInfo.IsExplicitLayout; } }
    [DispId(38)] public bool IsClass { get { return _TypeInfo.IsClass; } }
    [DispId(39)] public bool IsInterface { get { return _TypeInfo.IsInterface; } }
    [DispId(40)] public bool IsValueType { get { return _TypeInfo.IsValueType; } }
    [DispId(41)] public bool IsAbstract { get { return _TypeInfo.IsAbstract; } }
    [DispId(42)] public bool IsSealed { get { return _TypeInfo.IsSealed; } }
    [DispId(43)] public bool IsEnum { get { return _TypeInfo.IsEnum; } }
    [DispId(44)] public bool IsSpecialName { get { return _TypeInfo.IsSpecialName; } }
    [DispId(45)] public bool IsImport { get { return _TypeInfo.IsImport; } }
    [DispId(46)] public bool IsSerializable { get { return _TypeInfo.IsSerializable; } }
    [DispId(47)] public bool IsAnsiClass { get { return _TypeInfo.IsAnsiClass; } }
    [DispId(48)] public bool IsUnicodeClass { get { return _TypeInfo.IsUnicodeClass; } }
    [DispId(49)] public bool IsAutoClass { get { return _TypeInfo.IsAutoClass; } }
    [DispId(50)] public bool IsArray { get { return _TypeInfo.IsArray; } }
    [DispId(51)] public bool IsGenericType { get { return _TypeInfo.IsGenericType; } }
    [DispId(52)] public bool IsGenericTypeDefinition { get { return _TypeInfo.IsGenericTypeDefinition; } }
    [DispId(53)] public bool IsConstructedGenericType { get { return _TypeInfo.IsConstructedGenericType; } }
    [DispId(54)] public bool IsGenericParameter { get { return _TypeInfo.IsGenericParameter; } }
    /// <summary>
    /// The framework throws InvalidOperationException when the wrapped type is not a generic
    /// parameter; check IsGenericParameter first.
    /// </summary>
    [DispId(55)] public int GenericParameterPosition { get { return _TypeInfo.GenericParameterPosition; } }
    [DispId(56)] public bool ContainsGenericParameters { get { return _TypeInfo.ContainsGenericParameters; } }
    [DispId(57)] public bool IsByRef { get { return _TypeInfo.IsByRef; } }
    [DispId(58)] public bool IsPointer { get { return _TypeInfo.IsPointer; } }
    [DispId(59)] public bool IsPrimitive { get { return _TypeInfo.IsPrimitive; } }
    [DispId(60)] public bool IsCOMObject { get { return _TypeInfo.IsCOMObject; } }
    [DispId(61)] public bool HasElementType { get { return _TypeInfo.HasElementType; } }
    [DispId(62)] public bool IsContextful { get { return _TypeInfo.IsContextful; } }
    [DispId(63)] public bool IsMarshalByRef { get { return _TypeInfo.IsMarshalByRef; } }
    /// <summary>
    /// Same conversion as GenericTypeParameters; for a type that is not a constructed generic the
    /// framework returns an empty array, which converts to an empty TypeArray.
    /// </summary>
    [DispId(64)] public TypeArray GenericTypeArguments { get { return _TypeInfo.GenericTypeArguments; } }
    [DispId(65)] public bool IsSecurityCritical { get { return _TypeInfo.IsSecurityCritical; } }
    [DispId(66)] public bool IsSecuritySafeCritical { get { return _TypeInfo.IsSecuritySafeCritical; } }
    [DispId(67)] public bool IsSecurityTransparent { get { return _TypeInfo.IsSecurityTransparent; } }
    [DispId(68)] public Type UnderlyingSystemType { get { return _TypeInfo.UnderlyingSystemType; } }
    [DispId(69)] public string Name { get { return _TypeInfo.Name; } }
    [DispId(70)] public GenericIEnumerable CustomAttributes { get { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.CustomAttributes); } }
    [DispId(71)] public int MetadataToken { get { return _TypeInfo.MetadataToken; } }
    /// <summary>
    /// Returns the Type view of the wrapped object; use this, not GetType below, to get the type
    /// being described.
    /// </summary>
    [DispId(72)] public Type AsType() { return _TypeInfo.AsType(); }
    /// <summary>
    /// The wrapper argument reaches the framework through the implicit operator above, so a null
    /// wrapper becomes null, for which the framework answers false.
    /// </summary>
    [DispId(73)] public bool IsAssignableFrom(TypeInfo typeInfo)
                      { return _TypeInfo.IsAssignableFrom(typeInfo); }
    /// <summary>
    /// These single-name lookups search only members declared on this type, not inherited ones, and
    /// return null when nothing matches.
    /// </summary>
    [DispId(74)] public EventInfo GetDeclaredEvent(string name)
                      { return _TypeInfo.GetDeclaredEvent(name); }
    [DispId(75)] public FieldInfo GetDeclaredField(string name)
                      { return _TypeInfo.GetDeclaredField(name); }
    /// <summary>
    /// GetDeclaredMethod throws AmbiguousMatchException when overloads share the name;
    /// GetDeclaredMethods below returns all of them as a wrapped sequence instead.
    /// </summary>
    [DispId(76)] public MethodInfo GetDeclaredMethod(string name)
                      { return _TypeInfo.GetDeclaredMethod(name); }
    [DispId(77)] public GenericIEnumerable GetDeclaredMethods(string name)
                      { return ClrUtils.Wrap<GenericIEnumerable>(_TypeInfo.GetDeclaredMethods(name)); }
    /// <summary>
    /// The framework result is converted by the operator that maps null to null, so a missing
    /// nested type comes back as null.
    /// </summary>
    [DispId(78)] public TypeInfo GetDeclaredNestedType(string name)
                      { return _TypeInfo.GetDeclaredNestedType(name); }
    [DispId(79)] public PropertyInfo GetDeclaredProperty(string name)
                      { return _TypeInfo.GetDeclaredProperty(name); }
    [DispId(80)] public Type MakePointerType() { return _TypeInfo.MakePointerType(); }
    [DispId(81)] public Type MakeByRefType() { return _TypeInfo.MakeByRefType(); }
    [DispId(82)] public Type MakeArrayType() { return _TypeInfo.MakeArrayType(); }
    [DispId(83)] public Type MakeArrayType(int rank) { return _TypeInfo.MakeArrayType(rank); }
    /// <summary>
    /// InvokeMember comes in three pairs differing only in optional parameters; within each pair
    /// the object-target form returns the raw result and the ClrObject-target form passes it
    /// through ClrUtils.AsClrObject. Both forms unwrap the target first, so static members are
    /// invoked by passing null.
    /// </summary>
    [DispId(84)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray namedParameters)
                        { return _TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, modifiers, culture, namedParameters); }
    /// <summary>
    /// Same call as the overload above; only the result differs, wrapped as a ClrObject so the
    /// caller gets the wrapper form back.
    /// </summary>
    [DispId(85)] public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray namedParameters)
                        { return ClrUtils.AsClrObject(_TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, modifiers, culture, namedParameters)); }
    [DispId(86)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, CultureInfo culture)
                        { return _TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, culture); }
    [DispId(87)] public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, CultureInfo culture)
                        { return ClrUtils.AsClrObject(_TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args, culture)); }
    [DispId(88)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args)
                        { return _TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args); }
    [DispId(89)] public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args)
                        { return ClrUtils.AsClrObject(_TypeInfo.InvokeMember(name, invokeAttr, binder, ClrUtils.UnwrapObject(target), args)); }
    /// <summary>
    /// The framework throws ArgumentException when the wrapped type is not an array; for an int[,]
    /// it returns 2.
    /// </summary>
    [DispId(90)] public int GetArrayRank() { return _TypeInfo.GetArrayRank(); }
    /// <summary>
    /// Constructor and method lookups forward TypeArray and ParameterModifierArray arguments
    /// through compiler conversions to the framework's array parameters; a lookup with no match
    /// returns null.
    /// </summary>
    [DispId(91)] public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetConstructor(bindingAttr, binder, callConvention, types, modifiers); }
    [DispId(92)] public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetConstructor(bindingAttr, binder, types, modifiers); }
    [DispId(93)] public ConstructorInfo GetConstructor(TypeArray types)
                      { return _TypeInfo.GetConstructor(types); }
    [DispId(94)] public ConstructorInfoArray GetConstructors() { return _TypeInfo.GetConstructors(); }
    [DispId(95)] public ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetConstructors(bindingAttr); }
    [DispId(96)] public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers); }
    [DispId(97)] public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetMethod(name, bindingAttr, binder, types, modifiers); }
    [DispId(98)] public MethodInfo GetMethod(string name, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetMethod(name, types, modifiers); }
    [DispId(99)] public MethodInfo GetMethod(string name, TypeArray types)
                      { return _TypeInfo.GetMethod(name, types); }
    [DispId(100)] public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetMethod(name, bindingAttr); }
    /// <summary>
    /// With only a name, the framework throws AmbiguousMatchException if several public overloads
    /// match; the overloads taking a TypeArray narrow by parameter types instead.
    /// </summary>
    [DispId(101)] public MethodInfo GetMethod(string name)
                      { return _TypeInfo.GetMethod(name); }
    [DispId(102)] public MethodInfoArray GetMethods() { return _TypeInfo.GetMethods(); }
    [DispId(103)] public MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetMethods(bindingAttr); }
    [DispId(104)] public FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetField(name, bindingAttr); }
    [DispId(105)] public FieldInfo GetField(string name)
                      { return _TypeInfo.GetField(name); }
    [DispId(106)] public FieldInfoArray GetFields() { return _TypeInfo.GetFields(); }
    [DispId(107)] public FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetFields(bindingAttr); }
    /// <summary>
    /// Also returns null on no match and throws AmbiguousMatchException when the name matches more
    /// than one implemented interface.
    /// </summary>
    [DispId(108)] public Type GetInterface(string name) { return _TypeInfo.GetInterface(name); }
    [DispId(109)] public Type GetInterface(string name, bool ignoreCase)
                      { return _TypeInfo.GetInterface(name, ignoreCase); }
    [DispId(110)] public TypeArray GetInterfaces() { return _TypeInfo.GetInterfaces(); }
    /// <summary>
    /// The caller's filter is adapted to the framework's delegate shape by an anonymous method that
    /// forwards each candidate interface and the criteria unchanged. The criteria is unwrapped
    /// before the search starts, so the filter sees the unwrapped value, not the original argument.
    /// </summary>
    [DispId(111)] public TypeArray FindInterfaces(TypeFilter filter, object filterCriteria)
                      { return _TypeInfo.FindInterfaces(delegate (System.Type m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
    /// <summary>
    /// Identical to the overload above except for the criteria's static type; both end in the same
    /// framework call.
    /// </summary>
    [DispId(112)] public TypeArray FindInterfaces(TypeFilter filter, ClrObject filterCriteria)
                      { return _TypeInfo.FindInterfaces(delegate (System.Type m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(113)] public EventInfo GetEvent(string name) { return _TypeInfo.GetEvent(name); }
    [DispId(114)] public EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetEvent(name, bindingAttr); }
    [DispId(115)] public EventInfoArray GetEvents() { return _TypeInfo.GetEvents(); }
    [DispId(116)] public EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetEvents(bindingAttr); }
    /// <summary>
    /// Property lookups follow the same pattern as GetMethod: null on no match, with narrowing by
    /// return type and parameter types where given.
    /// </summary>
    [DispId(117)] public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, Type returnType, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetProperty(name, bindingAttr, binder, returnType, types, modifiers); }
    [DispId(118)] public PropertyInfo GetProperty(string name, Type returnType, TypeArray types, ParameterModifierArray modifiers)
                      { return _TypeInfo.GetProperty(name, returnType, types, modifiers); }
    [DispId(119)] public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetProperty(name, bindingAttr); }
    [DispId(120)] public PropertyInfo GetProperty(string name, Type returnType, TypeArray types)
                      { return _TypeInfo.GetProperty(name, returnType, types); }
    [DispId(121)] public PropertyInfo GetProperty(string name, TypeArray types)
                      { return _TypeInfo.GetProperty(name, types); }
    [DispId(122)] public PropertyInfo GetProperty(string name, Type returnType)
                      { return _TypeInfo.GetProperty(name, returnType); }
    [DispId(123)] public PropertyInfo GetProperty(string name) { return _TypeInfo.GetProperty(name); }
    [DispId(124)] public PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetProperties(bindingAttr); }
    [DispId(125)] public PropertyInfoArray GetProperties() { return _TypeInfo.GetProperties(); }
    [DispId(126)] public TypeArray GetNestedTypes() { return _TypeInfo.GetNestedTypes(); }
    [DispId(127)] public TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetNestedTypes(bindingAttr); }
    [DispId(128)] public Type GetNestedType(string name) { return _TypeInfo.GetNestedType(name); }
    [DispId(129)] public Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetNestedType(name, bindingAttr); }
    /// <summary>
    /// Returns an empty MemberInfoArray, not null, when no member has the name, because the
    /// framework returns an empty array.
    /// </summary>
    [DispId(130)] public MemberInfoArray GetMember(string name) { return _TypeInfo.GetMember(name); }
    [DispId(131)] public MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetMember(name, bindingAttr); }
    [DispId(132)] public MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetMember(name, type, bindingAttr); }
    [DispId(133)] public MemberInfoArray GetMembers() { return _TypeInfo.GetMembers(); }
    [DispId(134)] public MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr)
                      { return _TypeInfo.GetMembers(bindingAttr); }
    /// <summary>
    /// Default members are those named by a DefaultMemberAttribute on the type; with none the
    /// result is empty.
    /// </summary>
    [DispId(135)] public MemberInfoArray GetDefaultMembers() { return _TypeInfo.GetDefaultMembers(); }
    /// <summary>
    /// Like FindInterfaces, the filter is wrapped in an anonymous method and receives the unwrapped
    /// criteria; each member passing memberType and bindingAttr is offered to the filter once.
    /// </summary>
    [DispId(136)] public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, object filterCriteria)
                        { return _TypeInfo.FindMembers(memberType, bindingAttr, delegate (System.Reflection.MemberInfo m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(137)] public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, ClrObject filterCriteria)
                        { return _TypeInfo.FindMembers(memberType, bindingAttr, delegate (System.Reflection.MemberInfo m, object filterCriteria_) { return filter(m, filterCriteria_); }, ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(138)] public TypeArray GetGenericParameterConstraints() { return _TypeInfo.GetGenericParameterConstraints(); }
    /// <summary>
    /// The framework throws InvalidOperationException unless the wrapped type is a generic type
    /// definition, and ArgumentException when the count of arguments differs from its parameters.
    /// </summary>
    [DispId(139)] public Type MakeGenericType(TypeArray typeArguments)
                      { return _TypeInfo.MakeGenericType(typeArguments); }
    [DispId(140)] public Type GetElementType() { return _TypeInfo.GetElementType(); }
    [DispId(141)] public TypeArray GetGenericArguments() { return _TypeInfo.GetGenericArguments(); }
    [DispId(142)] public Type GetGenericTypeDefinition() { return _TypeInfo.GetGenericTypeDefinition(); }
    /// <summary>
    /// Enum members forward to the framework, which throws ArgumentException when the wrapped type
    /// is not an enum.
    /// </summary>
    [DispId(143)] public StringArray GetEnumNames() { return _TypeInfo.GetEnumNames(); }
    [DispId(144)] public Array GetEnumValues() { return _TypeInfo.GetEnumValues(); }
    [DispId(145)] public Type GetEnumUnderlyingType() { return _TypeInfo.GetEnumUnderlyingType(); }
    /// <summary>
    /// The value is unwrapped before the check, so an enum value passed as a ClrObject is tested as
    /// the underlying value.
    /// </summary>
    [DispId(146)] public bool IsEnumDefined(object value)
                      { return _TypeInfo.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    [DispId(147)] public bool IsEnumDefined(ClrObject value)
                      { return _TypeInfo.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// The framework returns null when no named constant equals the value, for example
    /// GetEnumName(99) on an enum whose constants are 0 and 1.
    /// </summary>
    [DispId(148)] public string GetEnumName(object value)
                      { return _TypeInfo.GetEnumName(ClrUtils.UnwrapObject(value)); }
    [DispId(149)] public string GetEnumName(ClrObject value)
                      { return _TypeInfo.GetEnumName(ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// A type is not a subclass of itself: IsSubclassOf(the same type) is false, whereas
    /// IsAssignableFrom of the same type is true.
    /// </summary>
    [DispId(150)] public bool IsSubclassOf(Type c) { return _TypeInfo.IsSubclassOf(c); }
    /// <summary>
    /// The candidate is unwrapped first, so a ClrObject holding an instance is tested by that
    /// instance's own type.
    /// </summary>
    [DispId(151)] public bool IsInstanceOfType(object o)
                      { return _TypeInfo.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(152)] public bool IsInstanceOfType(ClrObject o)
                      { return _TypeInfo.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(153)] public bool IsAssignableFrom(Type c) { return _TypeInfo.IsAssignableFrom(c); }
    [DispId(154)] public bool IsEquivalentTo(Type other) { return _TypeInfo.IsEquivalentTo(other); }
    [DispId(155)] public override string ToString() { return _TypeInfo.ToString(); }
    /// <summary>
    /// Delegates to the wrapped object after unwrapping the argument, and GetHashCode below also
    /// delegates, so the hash follows the wrapped type and stays consistent with comparisons that
    /// end in the same underlying type.
    /// </summary>
    [DispId(156)] public override bool Equals(object o) { return _TypeInfo.Equals(ClrUtils.UnwrapObject(o)); }
    [DispId(157)] public bool Equals(ClrObject o) { return _TypeInfo.Equals(ClrUtils.UnwrapObject(o)); }
    [DispId(158)] public bool Equals(Type o) { return _TypeInfo.Equals(o); }
    [DispId(159)] public override int GetHashCode() { return _TypeInfo.GetHashCode(); }
    /// <summary>
    /// The framework throws ArgumentException when the interface is not implemented by the wrapped
    /// type; the returned InterfaceMapping pairs interface methods with their implementing methods
    /// by index.
    /// </summary>
    [DispId(160)] public InterfaceMapping GetInterfaceMap(Type interfaceType)
                      { return _TypeInfo.GetInterfaceMap(interfaceType); }
    /// <summary>
    /// With inherit true, attributes declared on base classes are included as well as those on the
    /// wrapped type.
    /// </summary>
    [DispId(161)] public ObjectArray GetCustomAttributes(bool inherit)
                      { return _TypeInfo.GetCustomAttributes(inherit); }
    [DispId(162)] public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
                      { return _TypeInfo.GetCustomAttributes(attributeType, inherit); }
    [DispId(163)] public bool IsDefined(Type attributeType, bool inherit)
                      { return _TypeInfo.IsDefined(attributeType, inherit); }    
    /// <summary>
    /// The framework list is passed through ClrUtils.Wrap; it can be empty but not null.
    /// </summary>
    [DispId(164)] public GenericIList GetCustomAttributesData()
                      { return ClrUtils.Wrap<GenericIList>(_TypeInfo.GetCustomAttributesData()); }
    /// <summary>
    /// These As methods pass the same wrapped instance to ClrUtils.Wrap under different interface
    /// types, giving separate views of one object rather than copies of its data.
    /// </summary>
    [DispId(165)] public ICustomAttributeProvider AsICustomAttributeProvider()
                      { return ClrUtils.Wrap<ICustomAttributeProvider>(_TypeInfo); }
    [DispId(166)] public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
                      { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_TypeInfo); }
    [DispId(167)] public VallaRel.Runtime.InteropServices._Type AsIType() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Type>(_TypeInfo); }
    [DispId(168)] public IReflect AsIReflect() { return ClrUtils.Wrap<IReflect>(_TypeInfo); }
    [DispId(169)] public IReflectableType AsIReflectableType()
                      { return ClrUtils.Wrap<IReflectableType>(_TypeInfo); }
    /// <summary>
    /// Hides object.GetType without the new modifier and returns the CLR class of the wrapped
    /// reflection object itself, not the type it describes; AsType returns the described type.
    /// </summary>
    [DispId(170)] public Type GetType() { return _TypeInfo.GetType(); }
    /// <summary>
    /// Reaches object.GetType through base because the method above hides it, so this returns the
    /// wrapper's own class, VallaRel.Reflection.TypeInfo or a subclass.
    /// </summary>
    [DispId(171)] public Type GetWrappedType() { return base.GetType(); }
    /// <summary>
    /// Returns the exact stored instance, the same object the implicit conversion to the framework
    /// type yields.
    /// </summary>
    [DispId(172)] public object Unwrap() { return _TypeInfo; }
    /// <summary>
    /// Passes the wrapped instance, not the wrapper, to ClrUtils.AsPointer, so the pointer concerns
    /// the reflection object.
    /// </summary>
    [DispId(173)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_TypeInfo); }
    /// <summary>
    /// Same result as converting the wrapper to ClrObject through the implicit operator, except
    /// that a null wrapper cannot reach here.
    /// </summary>
    [DispId(174)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TypeInfo); }
  }
}
