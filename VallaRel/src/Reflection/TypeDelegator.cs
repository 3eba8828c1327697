/*
 * Exposes a framework System.Reflection.TypeDelegator to COM late-bound callers by wrapping it in
 * a class where most public members forward to one stored instance. Implicit conversions move
 * values between the wrapper, the raw framework object and ClrObject, so members can accept and
 * return any of these forms. Arguments that arrive as wrapper types are cast to their framework
 * counterparts before each call. Framework results go back through casts or ClrUtils.Wrap into
 * wrapper types. Nothing is cached: each call reads the stored delegator afresh, so results are
 * the framework's answer at call time.
 */
namespace VallaRel.Reflection {
  using VallaRel.Common;
  using VallaRel.Collections.Generic;
  using VallaRel.Reflection;
  using VallaRel.Globalization;
  using VallaRel.Runtime.InteropServices;
  using System.Runtime.InteropServices;
  using System.Runtime.Serialization.Formatters.Soap;

  using System;
  using System.Reflection;
  using System.Security.Policy;
  using System.ServiceModel.Web;
  using System.Windows.Forms;
  using System.ServiceModel.Dispatcher;
  using System.Xml.Serialization;
  using System.ServiceModel;
  using System.Globalization;

  /// <summary>
  /// Wrapper class that holds a single framework delegator and forwards to it. Each conversion or
  /// constructor call creates a new wrapper, so two wrappers around the same delegator are
  /// different objects; compare them with Equals, which forwards to the wrapped object, and not by
  /// reference.
  /// </summary>
  public class TypeDelegator: IClrObject {
    /// <summary>
    /// Primary constructor that every other constructor chains to. It stores the reference as
    /// given, with no null check. A wrapper built from null can be created, but any member that
    /// reads the field then throws NullReferenceException.
    /// </summary>
    public TypeDelegator (System.Reflection.TypeDelegator typeDelegator) {
       _TypeDelegator = typeDelegator;
    }

    /// <summary>
    /// Builds a new framework delegator around the given type. The VallaRel.Type is cast to
    /// System.Type first. The framework constructor throws ArgumentNullException when that type is
    /// null, so a null argument fails here and not on later member access.
    /// </summary>
    public TypeDelegator(Type delegatingType): this(new System.Reflection.TypeDelegator((System.Type)delegatingType)) { }
    /// <summary>
    /// Passes the TypeInfo wrapper through ClrUtils.UnWrap and stores whatever delegator comes
    /// back. No new framework object is created, so the new wrapper and the TypeInfo wrapper share
    /// the same underlying delegator.
    /// </summary>
    public TypeDelegator(TypeInfo typeinfo): this(ClrUtils.UnWrap<System.Reflection.TypeDelegator>(typeinfo)) { }
    
    /// <summary>
    /// Conversion from the raw framework object into a wrapper. Null maps to null, so a missing
    /// delegator stays null instead of becoming a wrapper whose every member would throw. Any
    /// non-null input gets a fresh wrapper on each conversion.
    /// </summary>
    public static implicit operator VallaRel.Reflection.TypeDelegator(System.Reflection.TypeDelegator typeDelegator) {
      VallaRel.Reflection.TypeDelegator retval = null;
      if (typeDelegator != null) {
        retval = new VallaRel.Reflection.TypeDelegator(typeDelegator);
      }
      return retval;
    }

    /// <summary>
    /// Reverse conversion used wherever a wrapper must be handed to framework code. The
    /// null-conditional access makes a null wrapper yield null instead of throwing. The cast is on
    /// a value that already has the target type, so it changes nothing.
    /// </summary>
    public static implicit operator System.Reflection.TypeDelegator(VallaRel.Reflection.TypeDelegator typeDelegator) {
      return (System.Reflection.TypeDelegator)typeDelegator?._TypeDelegator;
    }

    /// <summary>
    /// Conversion from the generic ClrObject form. ClrUtils.UnwrapObject extracts the payload, and
    /// the explicit cast throws InvalidCastException when that payload is some other framework
    /// type. A null ClrObject gives a null wrapper. If the payload itself is null, the cast
    /// succeeds and the new wrapper holds null.
    /// </summary>
    public static implicit operator VallaRel.Reflection.TypeDelegator(VallaRel.ClrObject rObject) {
      VallaRel.Reflection.TypeDelegator retval = null;
      if(rObject != null) {
        retval = new VallaRel.Reflection.TypeDelegator((System.Reflection.TypeDelegator)ClrUtils.UnwrapObject(rObject));
      }
      return retval;
    }

    /// <summary>
    /// Conversion into the generic ClrObject form. Only the inner delegator goes to
    /// ClrUtils.AsClrObject, not this wrapper, so converting back through the operator above builds
    /// a new wrapper around the same delegator. Null maps to null.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(VallaRel.Reflection.TypeDelegator typeDelegator) {
      VallaRel.ClrObject retval = null;
      if (typeDelegator != null) {
        retval = ClrUtils.AsClrObject(typeDelegator._TypeDelegator);
      }
      return retval;
    }

    /// <summary>
    /// The only state in the class. It is assigned once, in the primary constructor, and every
    /// forwarding member reads it directly. Replacing it after construction would silently redirect
    /// all members to another type.
    /// </summary>
    System.Reflection.TypeDelegator _TypeDelegator;
    /// <summary>
    /// DispId values identify members to COM IDispatch callers. They start at 0 here and rise by
    /// one down the class with no gaps or repeats. Late-bound clients may bind by number, so
    /// inserting a member mid-sequence or renumbering one changes which member an existing client
    /// reaches.
    /// </summary>
    [DispId(0), global::System.Runtime.InteropServices.ComVisible(true)] public Guid GUID => _TypeDelegator.GUID;
    [DispId(1), global::System.Runtime.InteropServices.ComVisible(true)] public int MetadataToken => _TypeDelegator.MetadataToken;
    /// <summary>
    /// The framework Module is converted to the wrapper Module by a conversion declared on that
    /// wrapper type, so this line compiles only while that conversion exists. Assembly, TypeHandle
    /// and the other wrapper-typed properties below depend on the same pattern.
    /// </summary>
    [DispId(2), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.Module Module => _TypeDelegator.Module;
    [DispId(3), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.Assembly Assembly => _TypeDelegator.Assembly;
    [DispId(4), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.RuntimeTypeHandle TypeHandle => _TypeDelegator.TypeHandle;
    /// <summary>
    /// String properties such as Name, FullName and Namespace pass straight through, since strings
    /// need no wrapping for COM. FullName and AssemblyQualifiedName come from the framework, which
    /// returns null for them in some cases, such as generic parameters.
    /// </summary>
    [DispId(5), global::System.Runtime.InteropServices.ComVisible(true)] public string Name => _TypeDelegator.Name;
    [DispId(6), global::System.Runtime.InteropServices.ComVisible(true)] public string FullName => _TypeDelegator.FullName;
    [DispId(7), global::System.Runtime.InteropServices.ComVisible(true)] public string Namespace => _TypeDelegator.Namespace; 
    [DispId(8), global::System.Runtime.InteropServices.ComVisible(true)] public string AssemblyQualifiedName => _TypeDelegator.AssemblyQualifiedName; 
    /// <summary>
    /// BaseType and the other Type-valued members use an explicit cast into VallaRel.Type. The
    /// result therefore depends on that cast's handling of the framework value, including null for
    /// types with no base, such as interfaces.
    /// </summary>
    [DispId(9), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type BaseType => (VallaRel.Type)_TypeDelegator.BaseType; 
    [DispId(10), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsConstructedGenericType => _TypeDelegator.IsConstructedGenericType; 
    [DispId(11), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type UnderlyingSystemType => (VallaRel.Type)_TypeDelegator.UnderlyingSystemType;    
    /// <summary>
    /// The framework returns a System.Type array, and the cast turns it into the TypeArray wrapper.
    /// The framework gives an empty array for a type that is not a generic type definition, so
    /// callers see an empty TypeArray, not null.
    /// </summary>
    [DispId(12), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GenericTypeParameters => (VallaRel.TypeArray)_TypeDelegator.GenericTypeParameters; 
    /// <summary>
    /// Enumerable results such as DeclaredConstructors cannot be cast directly, so they go through
    /// ClrUtils.Wrap into GenericIEnumerable. Each property read wraps a new framework enumerable.
    /// The same pattern repeats for the other Declared members, ImplementedInterfaces and
    /// CustomAttributes.
    /// </summary>
    [DispId(13), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredConstructors => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredConstructors);
    [DispId(14), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredEvents => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredEvents);
    [DispId(15), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredFields => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredFields);
    [DispId(16), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMembers => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredMembers);
    [DispId(17), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMethods => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredMethods);
    [DispId(18), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredNestedTypes => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredNestedTypes);
    [DispId(19), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredProperties => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredProperties);
    [DispId(20), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable ImplementedInterfaces => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.ImplementedInterfaces);
    /// <summary>
    /// Framework enums such as MemberTypes, TypeAttributes and GenericParameterAttributes are
    /// returned as-is with no wrapper type. COM callers receive their numeric flag values.
    /// </summary>
    [DispId(21), global::System.Runtime.InteropServices.ComVisible(true)] public System.Reflection.MemberTypes MemberType => _TypeDelegator.MemberType; 
    [DispId(22), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type DeclaringType => (VallaRel.Type)_TypeDelegator.DeclaringType; 
    /// <summary>
    /// The framework MethodBase is cast into the wrapper MethodBase. On the framework side this
    /// property is meaningful only for generic parameters that belong to a method.
    /// </summary>
    [DispId(23), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodBase DeclaringMethod => (VallaRel.Reflection.MethodBase)_TypeDelegator.DeclaringMethod; 
    [DispId(24), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type ReflectedType => (VallaRel.Type)_TypeDelegator.ReflectedType; 
    [DispId(25), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute => (VallaRel.Runtime.InteropServices.StructLayoutAttribute)_TypeDelegator.StructLayoutAttribute; 
    [DispId(26), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfo TypeInitializer => (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.TypeInitializer; 
    /// <summary>
    /// Boolean properties from here to the security flags forward without conversion. Each is
    /// answered by the framework delegator, which in turn asks the type it was built around.
    /// </summary>
    [DispId(27), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNested => _TypeDelegator.IsNested; 
    [DispId(28), global::System.Runtime.InteropServices.ComVisible(true)] public System.Reflection.TypeAttributes Attributes => _TypeDelegator.Attributes; 
    [DispId(29), global::System.Runtime.InteropServices.ComVisible(true)] public System.Reflection.GenericParameterAttributes GenericParameterAttributes => _TypeDelegator.GenericParameterAttributes; 
    [DispId(30), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsVisible => _TypeDelegator.IsVisible; 
    [DispId(31), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNotPublic => _TypeDelegator.IsNotPublic; 
    [DispId(32), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsPublic => _TypeDelegator.IsPublic; 
    [DispId(33), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedPublic => _TypeDelegator.IsNestedPublic; 
    [DispId(34), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedPrivate => _TypeDelegator.IsNestedPrivate; 
    [DispId(35), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedFamily => _TypeDelegator.IsNestedFamily; 
    [DispId(36), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedAssembly => _TypeDelegator.IsNestedAssembly; 
    [DispId(37), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedFamANDAssem => _TypeDelegator.IsNestedFamANDAssem; 
    [DispId(38), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsNestedFamORAssem => _TypeDelegator.IsNestedFamORAssem; 
    [DispId(39), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAutoLayout => _TypeDelegator.IsAutoLayout; 
    [DispId(40), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsLayoutSequential => _TypeDelegator.IsLayoutSequential; 
    [DispId(41), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsExplicitLayout => _TypeDelegator.IsExplicitLayout; 
    [DispId(42), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsClass => _TypeDelegator.IsClass; 
    [DispId(43), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsInterface => _TypeDelegator.IsInterface; 
    [DispId(44), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsValueType => _TypeDelegator.IsValueType; 
    [DispId(45), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAbstract => _TypeDelegator.IsAbstract; 
    [DispId(46), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSealed => _TypeDelegator.IsSealed; 
    [DispId(47), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsEnum => _TypeDelegator.IsEnum; 
    [DispId(48), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSpecialName => _TypeDelegator.IsSpecialName; 
    [DispId(49), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsImport => _TypeDelegator.IsImport; 
    [DispId(50), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSerializable => _TypeDelegator.IsSerializable; 
    [DispId(51), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAnsiClass => _TypeDelegator.IsAnsiClass; 
    [DispId(52), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsUnicodeClass => _TypeDelegator.IsUnicodeClass; 
    [DispId(53), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAutoClass => _TypeDelegator.IsAutoClass; 
    [DispId(54), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsArray => _TypeDelegator.IsArray; 
    [DispId(55), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsGenericType => _TypeDelegator.IsGenericType; 
    [DispId(56), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsGenericTypeDefinition => _TypeDelegator.IsGenericTypeDefinition; 
    [DispId(57), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsGenericParameter => _TypeDelegator.IsGenericParameter; 
    /// <summary>
    /// The framework throws InvalidOperationException when the type is not a generic parameter. A
    /// COM caller should check IsGenericParameter first. For a parameter T in
    /// Dictionary&lt;K,T&gt;, the value is 1, its zero-based position in the list.
    /// </summary>
    [DispId(58), global::System.Runtime.InteropServices.ComVisible(true)] public int GenericParameterPosition => _TypeDelegator.GenericParameterPosition; 
    [DispId(59), global::System.Runtime.InteropServices.ComVisible(true)] public bool ContainsGenericParameters => _TypeDelegator.ContainsGenericParameters; 
    [DispId(60), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsByRef => _TypeDelegator.IsByRef; 
    [DispId(61), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsPointer => _TypeDelegator.IsPointer; 
    [DispId(62), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsPrimitive => _TypeDelegator.IsPrimitive; 
    [DispId(63), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsCOMObject => _TypeDelegator.IsCOMObject; 
    [DispId(64), global::System.Runtime.InteropServices.ComVisible(true)] public bool HasElementType => _TypeDelegator.HasElementType; 
    [DispId(65), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsContextful => _TypeDelegator.IsContextful; 
    [DispId(66), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsMarshalByRef => _TypeDelegator.IsMarshalByRef; 
    /// <summary>
    /// Filled only for constructed generic types. For List&lt;int&gt;, the array holds one element,
    /// int. For an open definition such as List&lt;&gt;, the framework returns an empty array, and
    /// the generic parameters are read through GenericTypeParameters instead.
    /// </summary>
    [DispId(67), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GenericTypeArguments => (VallaRel.TypeArray)_TypeDelegator.GenericTypeArguments; 
    [DispId(68), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSecurityCritical => _TypeDelegator.IsSecurityCritical; 
    [DispId(69), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSecuritySafeCritical => _TypeDelegator.IsSecuritySafeCritical; 
    [DispId(70), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSecurityTransparent => _TypeDelegator.IsSecurityTransparent;
    [DispId(71), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.CustomAttributes);

    /// <summary>
    /// This overload takes the wrapper TypeInfo and casts it to the framework TypeInfo. The
    /// overload at DispId 157 takes a VallaRel.Type instead. COM callers bound by number reach them
    /// separately, so they must keep distinct DispIds.
    /// </summary>
    [DispId(72), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAssignableFrom(TypeInfo typeInfo) { return _TypeDelegator.IsAssignableFrom((System.Reflection.TypeInfo)typeInfo); }
    /// <summary>
    /// This overload takes target as a plain object, and that object is passed through
    /// ClrUtils.UnwrapObject before the framework call. The framework result comes back unwrapped.
    /// The ObjectArray, ParameterModifierArray and StringArray wrappers are cast to the framework
    /// arrays the framework expects.
    /// </summary>
    [DispId(73), global::System.Runtime.InteropServices.ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.StringArray namedParameters) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters); }
    /// <summary>
    /// Same framework call as the overload above, but target is typed ClrObject and the result is
    /// wrapped with ClrUtils.AsClrObject. A caller that needs a wrapped return value picks this
    /// DispId. A null framework result goes to AsClrObject unchanged.
    /// </summary>
    [DispId(74), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.StringArray namedParameters) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters)); }
    /// <summary>
    /// Returns only the constructors that match the flags. When the flags name neither Instance nor
    /// Static, or neither Public nor NonPublic, the framework matches nothing and the cast receives
    /// an empty array.
    /// </summary>
    [DispId(75), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.ConstructorInfoArray)_TypeDelegator.GetConstructors((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(76), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MethodInfoArray)_TypeDelegator.GetMethods((System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// The framework returns null when no field matches, and the cast into the wrapper FieldInfo
    /// receives that null. Lookups by name here and below are case-sensitive unless the flags
    /// include IgnoreCase.
    /// </summary>
    [DispId(77), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetField(name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(78), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.FieldInfoArray)_TypeDelegator.GetFields((System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// When more than one implemented interface matches the name, as can happen when ignoreCase is
    /// true, the framework throws AmbiguousMatchException instead of picking one.
    /// </summary>
    [DispId(79), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetInterface(string name, bool ignoreCase) { return (VallaRel.Type)_TypeDelegator.GetInterface((string)name, (bool)ignoreCase); }
    [DispId(80), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GetInterfaces() { return (VallaRel.TypeArray)_TypeDelegator.GetInterfaces(); }
    [DispId(81), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetEvent(name, (System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// The parameterless GetEvents returns public events only, while the overload at DispId 84
    /// applies the caller's flags. Both convert the framework EventInfo array with the same cast.
    /// </summary>
    [DispId(82), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.EventInfoArray GetEvents() { return (VallaRel.Reflection.EventInfoArray)_TypeDelegator.GetEvents(); }
    [DispId(83), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.PropertyInfoArray)_TypeDelegator.GetProperties((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(84), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.EventInfoArray)_TypeDelegator.GetEvents((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(85), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.TypeArray)_TypeDelegator.GetNestedTypes((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(86), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Type)_TypeDelegator.GetNestedType((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(87), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember(name, (System.Reflection.MemberTypes)type, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(88), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMembers((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(89), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetElementType() { return (VallaRel.Type)_TypeDelegator.GetElementType(); }
    /// <summary>
    /// The framework returns an object array holding attribute instances, cast here into
    /// ObjectArray. With inherit true, attributes declared on base types are included where the
    /// attribute allows inheritance.
    /// </summary>
    [DispId(90), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ObjectArray GetCustomAttributes(bool inherit) { return (VallaRel.ObjectArray)_TypeDelegator.GetCustomAttributes((bool)inherit); }
    [DispId(91), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ObjectArray GetCustomAttributes(VallaRel.Type attributeType, bool inherit) { return (VallaRel.ObjectArray)_TypeDelegator.GetCustomAttributes((System.Type)attributeType, (bool)inherit); }
    [DispId(92), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsDefined(VallaRel.Type attributeType, bool inherit) { return _TypeDelegator.IsDefined((System.Type)attributeType, (bool)inherit); }
    /// <summary>
    /// The framework throws ArgumentException when interfaceType is not implemented by this type,
    /// and throws for interface types themselves. The resulting mapping value is cast into the
    /// wrapper InterfaceMapping.
    /// </summary>
    [DispId(93), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.InterfaceMapping GetInterfaceMap(VallaRel.Type interfaceType) { return (VallaRel.Reflection.InterfaceMapping)_TypeDelegator.GetInterfaceMap((System.Type)interfaceType); }
    /// <summary>
    /// On the framework side, AsType returns the TypeInfo object itself, typed as Type. The result
    /// therefore still represents the delegator, not a different runtime type object.
    /// </summary>
    [DispId(94), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type AsType() { return (VallaRel.Type)_TypeDelegator.AsType(); }
    [DispId(95), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.EventInfo GetDeclaredEvent(string name) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetDeclaredEvent((string)name); }
    [DispId(96), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.FieldInfo GetDeclaredField(string name) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetDeclaredField((string)name); }
    [DispId(97), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetDeclaredMethod(string name) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetDeclaredMethod((string)name); }
    /// <summary>
    /// Unlike GetDeclaredMethod, this returns every declared overload with the given name as an
    /// enumerable. It is wrapped like the Declared properties, so the result is empty when no
    /// method matches.
    /// </summary>
    [DispId(98), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable GetDeclaredMethods(string name) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.GetDeclaredMethods((string)name)); }
    [DispId(99), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.TypeInfo GetDeclaredNestedType(string name) { return (VallaRel.Reflection.TypeInfo)_TypeDelegator.GetDeclaredNestedType((string)name); }
    [DispId(100), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetDeclaredProperty(string name) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetDeclaredProperty((string)name); }
    /// <summary>
    /// The Make* methods ask the framework for a derived type and cast it into VallaRel.Type. Given
    /// int, MakePointerType gives int*, MakeByRefType gives int&amp;, and MakeArrayType gives
    /// int[].
    /// </summary>
    [DispId(101), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type MakePointerType() { return (VallaRel.Type)_TypeDelegator.MakePointerType(); }
    [DispId(102), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type MakeByRefType() { return (VallaRel.Type)_TypeDelegator.MakeByRefType(); }
    [DispId(103), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type MakeArrayType() { return (VallaRel.Type)_TypeDelegator.MakeArrayType(); }
    /// <summary>
    /// The rank comes from the caller. Rank 2 on int gives int[,]. Rank 1 gives a single-dimension
    /// array named int[*], which differs from the int[] vector made by the parameterless overload.
    /// An invalid rank, such as 0, makes the framework throw.
    /// </summary>
    [DispId(104), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type MakeArrayType(int rank) { return (VallaRel.Type)_TypeDelegator.MakeArrayType((int)rank); }
    /// <summary>
    /// Shorter InvokeMember form with no modifiers or named parameters. Target is unwrapped as in
    /// the longer forms, and the object-typed variant returns the raw result.
    /// </summary>
    [DispId(105), global::System.Runtime.InteropServices.ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture); }
    /// <summary>
    /// ClrObject-typed counterpart of the overload above. The only differences are the target's
    /// static type and the wrapping of the result through ClrUtils.AsClrObject.
    /// </summary>
    [DispId(106), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture)); }
    /// <summary>
    /// Shortest InvokeMember form. The framework fills in the culture itself, so binder, target and
    /// args are the only values this form supplies.
    /// </summary>
    [DispId(107), global::System.Runtime.InteropServices.ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args); }
    /// <summary>
    /// Wrapped-result twin of the shortest form. The pairing of raw and wrapped InvokeMember
    /// variants holds at every arity in this class.
    /// </summary>
    [DispId(108), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args)); }
    /// <summary>
    /// The framework throws ArgumentException when the type is not an array. The integer cast
    /// changes nothing. For int[,,] the result is 3.
    /// </summary>
    [DispId(109), global::System.Runtime.InteropServices.ComVisible(true)] public int GetArrayRank() { return (int)_TypeDelegator.GetArrayRank(); }
    /// <summary>
    /// The types array selects the constructor by parameter types, and the TypeArray is cast to
    /// System.Type[] first. The framework throws ArgumentNullException when the types array or any
    /// element is null. An empty array selects the parameterless constructor.
    /// </summary>
    [DispId(110), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Reflection.CallingConventions)callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(111), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    /// <summary>
    /// Simplest constructor lookup: public instance constructors only. It returns null when none
    /// has exactly the given parameter types.
    /// </summary>
    [DispId(112), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(VallaRel.TypeArray types) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Type[])types); }
    /// <summary>
    /// Parameterless form of GetConstructors, limited by the framework to public instance
    /// constructors. Pass flags through DispId 75 to include non-public ones.
    /// </summary>
    [DispId(113), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ConstructorInfoArray GetConstructors() { return (VallaRel.Reflection.ConstructorInfoArray)_TypeDelegator.GetConstructors(); }
    /// <summary>
    /// Most detailed GetMethod form; the calling convention narrows overload choice further. A null
    /// result from the framework is cast as-is, so callers must test for null.
    /// </summary>
    [DispId(114), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Reflection.CallingConventions)callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(115), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(116), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    /// <summary>
    /// Picks the overload whose parameter types match the given array exactly. For a type with
    /// Parse(string) and Parse(string, int), passing one element, string, selects the first.
    /// </summary>
    [DispId(117), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.TypeArray types) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Type[])types); }
    [DispId(118), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// Name-only lookup. The framework throws AmbiguousMatchException when the name is overloaded,
    /// so use a types-taking overload for names like Parse that have several signatures.
    /// </summary>
    [DispId(119), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name); }
    [DispId(120), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MethodInfoArray GetMethods() { return (VallaRel.Reflection.MethodInfoArray)_TypeDelegator.GetMethods(); }
    /// <summary>
    /// Name-only field lookup over public members. It returns null, not an exception, when nothing
    /// matches.
    /// </summary>
    [DispId(121), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.FieldInfo GetField(string name) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetField((string)name); }
    [DispId(122), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.FieldInfoArray GetFields() { return (VallaRel.Reflection.FieldInfoArray)_TypeDelegator.GetFields(); }
    [DispId(123), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetInterface(string name) { return (VallaRel.Type)_TypeDelegator.GetInterface((string)name); }
    /// <summary>
    /// The wrapper filter delegate cannot be handed to the framework directly. It is adapted by a
    /// lambda that casts each candidate System.Type to VallaRel.Type before calling it. The
    /// criteria are unwrapped once and reach the filter raw, not rewrapped. The framework only ever
    /// sees the non-null lambda, so filter must not be null.
    /// </summary>
    [DispId(124), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, object filterCriteria) { return (VallaRel.TypeArray)_TypeDelegator.FindInterfaces(new System.Reflection.TypeFilter((System.Type m, object filterCriteria_) => { return filter((VallaRel.Type)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    /// <summary>
    /// Identical to the overload above except that the criteria arrive as a ClrObject. After
    /// unwrapping, both overloads call the framework the same way, and the filter receives the same
    /// raw criteria.
    /// </summary>
    [DispId(125), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, VallaRel.ClrObject filterCriteria) { return (VallaRel.TypeArray)_TypeDelegator.FindInterfaces(new System.Reflection.TypeFilter((System.Type m, object filterCriteria_) => { return filter((VallaRel.Type)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(126), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.EventInfo GetEvent(string name) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetEvent((string)name); }
    /// <summary>
    /// Full property lookup. returnType and types narrow the choice among indexers or same-named
    /// properties, and each is cast to its framework form before the call.
    /// </summary>
    [DispId(127), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.Type returnType, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(128), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(129), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(130), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType, VallaRel.TypeArray types) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType, (System.Type[])types); }
    /// <summary>
    /// Matches indexed properties by index parameter types. For a type with this[int] and
    /// this[string], passing one element, string, selects the second. The indexer's name, often
    /// Item, goes in name.
    /// </summary>
    [DispId(131), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.TypeArray types) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type[])types); }
    [DispId(132), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType); }
    /// <summary>
    /// Name-only lookup. The framework throws AmbiguousMatchException when more than one public
    /// property has the name, as with overloaded indexers.
    /// </summary>
    [DispId(133), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name); }
    [DispId(134), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.PropertyInfoArray GetProperties() { return (VallaRel.Reflection.PropertyInfoArray)_TypeDelegator.GetProperties(); }
    /// <summary>
    /// Parameterless form, returning public nested types only. It uses the same array cast as the
    /// flag-taking overload at DispId 85.
    /// </summary>
    [DispId(135), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GetNestedTypes() { return (VallaRel.TypeArray)_TypeDelegator.GetNestedTypes(); }
    [DispId(136), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetNestedType(string name) { return (VallaRel.Type)_TypeDelegator.GetNestedType((string)name); }
    /// <summary>
    /// Returns an array because one name can match several members, such as all overloads of a
    /// method. When nothing matches, the result is empty, not null.
    /// </summary>
    [DispId(137), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember((string)name); }
    [DispId(138), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(139), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMembers() { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMembers(); }
    /// <summary>
    /// Returns the members named by the type's DefaultMemberAttribute, or an empty array when the
    /// type has none.
    /// </summary>
    [DispId(140), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetDefaultMembers() { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetDefaultMembers(); }
    /// <summary>
    /// Same delegate adaptation as FindInterfaces: each framework MemberInfo is cast to the wrapper
    /// MemberInfo before the filter sees it, and the filter receives the criteria already
    /// unwrapped. The framework only sees the non-null lambda, so filter must not be null.
    /// </summary>
    [DispId(141), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, object filterCriteria) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.FindMembers((System.Reflection.MemberTypes)memberType, (System.Reflection.BindingFlags)bindingAttr, new System.Reflection.MemberFilter((System.Reflection.MemberInfo m, object filterCriteria_) => { return filter((VallaRel.Reflection.MemberInfo)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(142), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, VallaRel.ClrObject filterCriteria) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.FindMembers((System.Reflection.MemberTypes)memberType, (System.Reflection.BindingFlags)bindingAttr, new System.Reflection.MemberFilter((System.Reflection.MemberInfo m, object filterCriteria_) => { return filter((VallaRel.Reflection.MemberInfo)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    /// <summary>
    /// Valid only for generic parameters; the framework throws InvalidOperationException otherwise.
    /// For T constrained by "where T : IComparable", the result holds IComparable.
    /// </summary>
    [DispId(143), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GetGenericParameterConstraints() { return (VallaRel.TypeArray)_TypeDelegator.GetGenericParameterConstraints(); }
    /// <summary>
    /// Applies the type arguments in order. On an open List&lt;&gt; wrapper, passing an array
    /// holding int gives List&lt;int&gt;. The framework throws when the type is not a generic type
    /// definition or the argument count differs.
    /// </summary>
    [DispId(144), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type MakeGenericType(VallaRel.TypeArray typeArguments) { return (VallaRel.Type)_TypeDelegator.MakeGenericType((System.Type[])typeArguments); }
    [DispId(145), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.TypeArray GetGenericArguments() { return (VallaRel.TypeArray)_TypeDelegator.GetGenericArguments(); }
    /// <summary>
    /// For List&lt;int&gt;, this returns List&lt;&gt;. The framework throws
    /// InvalidOperationException when the type is not generic.
    /// </summary>
    [DispId(146), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetGenericTypeDefinition() { return (VallaRel.Type)_TypeDelegator.GetGenericTypeDefinition(); }
    /// <summary>
    /// The enum methods forward to the framework, which throws ArgumentException when the type is
    /// not an enum.
    /// </summary>
    [DispId(147), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.StringArray GetEnumNames() { return (VallaRel.StringArray)_TypeDelegator.GetEnumNames(); }
    /// <summary>
    /// Returns the framework array without any wrapper cast. Elements are boxed enum values in the
    /// order the framework chooses.
    /// </summary>
    [DispId(148), global::System.Runtime.InteropServices.ComVisible(true)] public Array GetEnumValues() { return (Array)_TypeDelegator.GetEnumValues(); }
    [DispId(149), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetEnumUnderlyingType() { return (VallaRel.Type)_TypeDelegator.GetEnumUnderlyingType(); }
    /// <summary>
    /// value goes through ClrUtils.UnwrapObject first, so a wrapped value is compared as the raw
    /// object. The framework accepts a name string, an enum value or a value of the underlying
    /// integer type.
    /// </summary>
    [DispId(150), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsEnumDefined(object value) { return _TypeDelegator.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    [DispId(151), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsEnumDefined(VallaRel.ClrObject value) { return _TypeDelegator.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// Returns null when no constant has the value. If several constants share a value, the
    /// framework returns one of their names.
    /// </summary>
    [DispId(152), global::System.Runtime.InteropServices.ComVisible(true)] public string GetEnumName(object value) { return (string)_TypeDelegator.GetEnumName(ClrUtils.UnwrapObject(value)); }
    [DispId(153), global::System.Runtime.InteropServices.ComVisible(true)] public string GetEnumName(VallaRel.ClrObject value) { return (string)_TypeDelegator.GetEnumName(ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// The framework returns false when c is the same type as this one, and false for interfaces
    /// this type implements. Only strict base classes give true.
    /// </summary>
    [DispId(154), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsSubclassOf(VallaRel.Type c) { return _TypeDelegator.IsSubclassOf((System.Type)c); }
    /// <summary>
    /// The candidate object is unwrapped first, so a wrapped instance is tested as the raw object
    /// it carries. The ClrObject overload below follows the same path.
    /// </summary>
    [DispId(155), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsInstanceOfType(object o) { return _TypeDelegator.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(156), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsInstanceOfType(VallaRel.ClrObject o) { return _TypeDelegator.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(157), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsAssignableFrom(VallaRel.Type c) { return _TypeDelegator.IsAssignableFrom((System.Type)c); }
    /// <summary>
    /// Forwards to the framework, which compares type equivalence; ordinary types are equivalent
    /// only to themselves.
    /// </summary>
    [DispId(158), global::System.Runtime.InteropServices.ComVisible(true)] public bool IsEquivalentTo(VallaRel.Type other) { return _TypeDelegator.IsEquivalentTo((System.Type)other); }
    /// <summary>
    /// Returns the framework's text for the wrapped type, typically its name.
    /// </summary>
    [DispId(159), global::System.Runtime.InteropServices.ComVisible(true)] public override string ToString() { return _TypeDelegator.ToString(); }
    /// <summary>
    /// The argument is unwrapped before comparison, so the outcome depends on what
    /// ClrUtils.UnwrapObject returns for the argument. The framework then applies its own type
    /// equality.
    /// </summary>
    [DispId(160), global::System.Runtime.InteropServices.ComVisible(true)] public override bool Equals(object o) { return _TypeDelegator.Equals(ClrUtils.UnwrapObject(o)); }
    [DispId(161), global::System.Runtime.InteropServices.ComVisible(true)] public bool Equals(VallaRel.ClrObject o) { return _TypeDelegator.Equals(ClrUtils.UnwrapObject(o)); }
    [DispId(162), global::System.Runtime.InteropServices.ComVisible(true)] public bool Equals(VallaRel.Type o) { return _TypeDelegator.Equals((System.Type)o); }
    /// <summary>
    /// GetHashCode forwards to the same object that Equals uses, keeping hash codes consistent with
    /// equality for dictionary and set keys.
    /// </summary>
    [DispId(163), global::System.Runtime.InteropServices.ComVisible(true)] public override int GetHashCode() { return (int)_TypeDelegator.GetHashCode(); }
    /// <summary>
    /// The framework returns a list of attribute data records; it is wrapped as a generic list.
    /// Unlike GetCustomAttributes, this describes attributes without creating attribute instances.
    /// </summary>
    [DispId(164), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData () { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_TypeDelegator.GetCustomAttributesData()); }
    /// <summary>
    /// The As* methods rewrap the same framework delegator through ClrUtils.Wrap under a different
    /// wrapper interface. No new framework object is made, so every view answers from the same
    /// type.
    /// </summary>
    [DispId(165), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.TypeInfo AsTypeInfo () { return ClrUtils.Wrap<VallaRel.Reflection.TypeInfo>(_TypeDelegator); }
    [DispId(166), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider () { return ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_TypeDelegator); }
    [DispId(167), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo () { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_TypeDelegator); }
    [DispId(168), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Runtime.InteropServices._Type AsIType () { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Type>(_TypeDelegator); }
    [DispId(169), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.IReflect AsIReflect () { return ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_TypeDelegator); }
    [DispId(170), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Reflection.IReflectableType AsIReflectableType () { return ClrUtils.Wrap<VallaRel.Reflection.IReflectableType>(_TypeDelegator); }
    /// <summary>
    /// Returns the runtime type of the framework delegator, cast into VallaRel.Type, not the type
    /// of this wrapper. For a plain delegator, that is System.Reflection.TypeDelegator.
    /// </summary>
    [DispId(171), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetType () { return (VallaRel.Type)_TypeDelegator.GetType (); }
    /// <summary>
    /// base.GetType() is the runtime type of this wrapper class, cast into VallaRel.Type. This is
    /// the opposite of the GetType member above, which reports the inner object's type.
    /// </summary>
    [DispId(172), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.Type GetWrappedType () { return (VallaRel.Type)base.GetType(); }
    /// <summary>
    /// Hands out the stored delegator reference itself, so changes a caller makes through it are
    /// seen by this wrapper.
    /// </summary>
    [DispId(173), global::System.Runtime.InteropServices.ComVisible(true)] public object Unwrap() { return _TypeDelegator; }
    /// <summary>
    /// Passes the stored delegator to ClrUtils.AsPointer. The pointer therefore refers to the
    /// framework object, not to this wrapper.
    /// </summary>
    [DispId(174), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.IntPtr AsPointer () { return ClrUtils.AsPointer(_TypeDelegator); }
    /// <summary>
    /// Wraps the inner delegator, not this wrapper, as with the ClrObject conversion operator.
    /// Converting the result back yields a new wrapper over the same delegator.
    /// </summary>
    [DispId(175), global::System.Runtime.InteropServices.ComVisible(true)] public VallaRel.ClrObject AsClrObject () { return ClrUtils.AsClrObject(_TypeDelegator); }
    }
}
