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
  /// Wraps one System.Reflection.TypeDelegator for COM and scripting clients, with one DispId
  /// member per forwarded reflection member. Every member reads the single wrapped instance, so a
  /// wrapper built around null fails on first use, not when it is built.
  /// </summary>
  public class TypeDelegator: IClrObject {
    public TypeDelegator (System.Reflection.TypeDelegator typeDelegator) {
       _TypeDelegator = typeDelegator;
    }

    /// <summary>
    /// Builds a fresh System.Reflection.TypeDelegator around the unwrapped type. Two wrappers built
    /// this way from the same type hold two different delegator instances.
    /// </summary>
    public TypeDelegator(Type delegatingType): this(new System.Reflection.TypeDelegator((System.Type)delegatingType)) { }
    /// <summary>
    /// Unwraps the TypeInfo wrapper and expects a TypeDelegator inside it. If the TypeInfo holds
    /// any other TypeInfo, the generic unwrap is asked for the wrong type and this constructor
    /// fails instead of wrapping it.
    /// </summary>
    public TypeDelegator(TypeInfo typeinfo): this(ClrUtils.UnWrap<System.Reflection.TypeDelegator>(typeinfo)) { }
    
    /// <summary>
    /// Conversion from the runtime delegator. A null delegator gives a null wrapper, so optional
    /// reflection results pass through as null instead of becoming a wrapper around null.
    /// </summary>
    public static implicit operator VallaRel.Reflection.TypeDelegator(System.Reflection.TypeDelegator typeDelegator) {
      VallaRel.Reflection.TypeDelegator retval = null;
      if (typeDelegator != null) {
        retval = new VallaRel.Reflection.TypeDelegator(typeDelegator);
      }
      return retval;
    }

    /// <summary>
    /// Conversion back to the runtime delegator. The null-conditional access maps a null wrapper to
    /// null, which keeps round trips symmetric with the operator above.
    /// </summary>
    public static implicit operator System.Reflection.TypeDelegator(VallaRel.Reflection.TypeDelegator typeDelegator) {
      return (System.Reflection.TypeDelegator)typeDelegator?._TypeDelegator;
    }

    /// <summary>
    /// Conversion from the generic COM-side object wrapper. The unwrapped object is cast straight
    /// to TypeDelegator, so a ClrObject holding any other kind of object throws
    /// InvalidCastException here. A null wrapper still gives null.
    /// </summary>
    public static implicit operator VallaRel.Reflection.TypeDelegator(VallaRel.Common.ClrObject rObject) {
      VallaRel.Reflection.TypeDelegator retval = null;
      if(rObject != null) {
        retval = new VallaRel.Reflection.TypeDelegator((System.Reflection.TypeDelegator)ClrUtils.UnwrapObject(rObject));
      }
      return retval;
    }

    /// <summary>
    /// Conversion to the generic COM-side object wrapper, with null kept as null.
    /// </summary>
    public static implicit operator VallaRel.Common.ClrObject(VallaRel.Reflection.TypeDelegator typeDelegator) {
      VallaRel.Common.ClrObject retval = null;
      if (typeDelegator != null) {
        retval = ClrUtils.AsClrObject(typeDelegator._TypeDelegator);
      }
      return retval;
    }

    /// <summary>
    /// The only state in this class. It is set once by the constructor chain and never reassigned.
    /// </summary>
    System.Reflection.TypeDelegator _TypeDelegator;
    /// <summary>
    /// DispIds are the COM dispatch contract. Late-bound clients may cache them, so renumbering or
    /// reordering any member below breaks existing scripts.
    /// </summary>
    [DispId(0), ComVisible(true)] public Guid GUID => _TypeDelegator.GUID;
    [DispId(1), ComVisible(true)] public int MetadataToken => _TypeDelegator.MetadataToken;
    [DispId(2), ComVisible(true)] public VallaRel.Reflection.Module Module => _TypeDelegator.Module;
    [DispId(3), ComVisible(true)] public VallaRel.Reflection.Assembly Assembly => _TypeDelegator.Assembly;
    [DispId(4), ComVisible(true)] public VallaRel.Reflection.RuntimeTypeHandle TypeHandle => _TypeDelegator.TypeHandle;
    [DispId(5), ComVisible(true)] public string Name => _TypeDelegator.Name;
    [DispId(6), ComVisible(true)] public string FullName => _TypeDelegator.FullName;
    [DispId(7), ComVisible(true)] public string Namespace => _TypeDelegator.Namespace; 
    [DispId(8), ComVisible(true)] public string AssemblyQualifiedName => _TypeDelegator.AssemblyQualifiedName; 
    /// <summary>
    /// Explicit casts like this one rely on conversion operators defined on the wrapper types. A
    /// null BaseType, as on interfaces and System.Object, comes back as whatever those operators
    /// give for null.
    /// </summary>
    [DispId(9), ComVisible(true)] public VallaRel.Reflection.Type BaseType => (VallaRel.Reflection.Type)_TypeDelegator.BaseType; 
    [DispId(10), ComVisible(true)] public bool IsConstructedGenericType => _TypeDelegator.IsConstructedGenericType; 
    [DispId(11), ComVisible(true)] public VallaRel.Reflection.Type UnderlyingSystemType => (VallaRel.Reflection.Type)_TypeDelegator.UnderlyingSystemType;    
    /// <summary>
    /// Arrays are converted to the matching COM-side array wrapper, so clients index a wrapper and
    /// do not get a raw .NET array.
    /// </summary>
    [DispId(12), ComVisible(true)] public VallaRel.Reflection.TypeArray GenericTypeParameters => (VallaRel.Reflection.TypeArray)_TypeDelegator.GenericTypeParameters; 
    /// <summary>
    /// The Declared* sequences are wrapped lazily as one generic enumerable wrapper. Members are
    /// converted as the client enumerates, not when this property is read.
    /// </summary>
    [DispId(13), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredConstructors => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredConstructors);
    [DispId(14), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredEvents => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredEvents);
    [DispId(15), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredFields => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredFields);
    [DispId(16), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMembers => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredMembers);
    [DispId(17), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredMethods => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredMethods);
    [DispId(18), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredNestedTypes => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredNestedTypes);
    [DispId(19), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable DeclaredProperties => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.DeclaredProperties);
    [DispId(20), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable ImplementedInterfaces => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.ImplementedInterfaces);
    [DispId(21), ComVisible(true)] public System.Reflection.MemberTypes MemberType => _TypeDelegator.MemberType; 
    [DispId(22), ComVisible(true)] public VallaRel.Reflection.Type DeclaringType => (VallaRel.Reflection.Type)_TypeDelegator.DeclaringType; 
    [DispId(23), ComVisible(true)] public VallaRel.Reflection.MethodBase DeclaringMethod => (VallaRel.Reflection.MethodBase)_TypeDelegator.DeclaringMethod; 
    [DispId(24), ComVisible(true)] public VallaRel.Reflection.Type ReflectedType => (VallaRel.Reflection.Type)_TypeDelegator.ReflectedType; 
    [DispId(25), ComVisible(true)] public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute => (VallaRel.Runtime.InteropServices.StructLayoutAttribute)_TypeDelegator.StructLayoutAttribute; 
    [DispId(26), ComVisible(true)] public VallaRel.Reflection.ConstructorInfo TypeInitializer => (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.TypeInitializer; 
    [DispId(27), ComVisible(true)] public bool IsNested => _TypeDelegator.IsNested; 
    [DispId(28), ComVisible(true)] public System.Reflection.TypeAttributes Attributes => _TypeDelegator.Attributes; 
    [DispId(29), ComVisible(true)] public System.Reflection.GenericParameterAttributes GenericParameterAttributes => _TypeDelegator.GenericParameterAttributes; 
    [DispId(30), ComVisible(true)] public bool IsVisible => _TypeDelegator.IsVisible; 
    [DispId(31), ComVisible(true)] public bool IsNotPublic => _TypeDelegator.IsNotPublic; 
    [DispId(32), ComVisible(true)] public bool IsPublic => _TypeDelegator.IsPublic; 
    [DispId(33), ComVisible(true)] public bool IsNestedPublic => _TypeDelegator.IsNestedPublic; 
    [DispId(34), ComVisible(true)] public bool IsNestedPrivate => _TypeDelegator.IsNestedPrivate; 
    [DispId(35), ComVisible(true)] public bool IsNestedFamily => _TypeDelegator.IsNestedFamily; 
    [DispId(36), ComVisible(true)] public bool IsNestedAssembly => _TypeDelegator.IsNestedAssembly; 
    [DispId(37), ComVisible(true)] public bool IsNestedFamANDAssem => _TypeDelegator.IsNestedFamANDAssem; 
    [DispId(38), ComVisible(true)] public bool IsNestedFamORAssem => _TypeDelegator.IsNestedFamORAssem; 
    [DispId(39), ComVisible(true)] public bool IsAutoLayout => _TypeDelegator.IsAutoLayout; 
    [DispId(40), ComVisible(true)] public bool IsLayoutSequential => _TypeDelegator.IsLayoutSequential; 
    [DispId(41), ComVisible(true)] public bool IsExplicitLayout => _TypeDelegator.IsExplicitLayout; 
    [DispId(42), ComVisible(true)] public bool IsClass => _TypeDelegator.IsClass; 
    [DispId(43), ComVisible(true)] public bool IsInterface => _TypeDelegator.IsInterface; 
    [DispId(44), ComVisible(true)] public bool IsValueType => _TypeDelegator.IsValueType; 
    [DispId(45), ComVisible(true)] public bool IsAbstract => _TypeDelegator.IsAbstract; 
    [DispId(46), ComVisible(true)] public bool IsSealed => _TypeDelegator.IsSealed; 
    [DispId(47), ComVisible(true)] public bool IsEnum => _TypeDelegator.IsEnum; 
    [DispId(48), ComVisible(true)] public bool IsSpecialName => _TypeDelegator.IsSpecialName; 
    [DispId(49), ComVisible(true)] public bool IsImport => _TypeDelegator.IsImport; 
    [DispId(50), ComVisible(true)] public bool IsSerializable => _TypeDelegator.IsSerializable; 
    [DispId(51), ComVisible(true)] public bool IsAnsiClass => _TypeDelegator.IsAnsiClass; 
    [DispId(52), ComVisible(true)] public bool IsUnicodeClass => _TypeDelegator.IsUnicodeClass; 
    [DispId(53), ComVisible(true)] public bool IsAutoClass => _TypeDelegator.IsAutoClass; 
    [DispId(54), ComVisible(true)] public bool IsArray => _TypeDelegator.IsArray; 
    [DispId(55), ComVisible(true)] public bool IsGenericType => _TypeDelegator.IsGenericType; 
    [DispId(56), ComVisible(true)] public bool IsGenericTypeDefinition => _TypeDelegator.IsGenericTypeDefinition; 
    [DispId(57), ComVisible(true)] public bool IsGenericParameter => _TypeDelegator.IsGenericParameter; 
    /// <summary>
    /// The runtime only answers this for generic parameters. On any other type the
    /// InvalidOperationException passes straight through to the COM caller.
    /// </summary>
    [DispId(58), ComVisible(true)] public int GenericParameterPosition => _TypeDelegator.GenericParameterPosition; 
    [DispId(59), ComVisible(true)] public bool ContainsGenericParameters => _TypeDelegator.ContainsGenericParameters; 
    [DispId(60), ComVisible(true)] public bool IsByRef => _TypeDelegator.IsByRef; 
    [DispId(61), ComVisible(true)] public bool IsPointer => _TypeDelegator.IsPointer; 
    [DispId(62), ComVisible(true)] public bool IsPrimitive => _TypeDelegator.IsPrimitive; 
    [DispId(63), ComVisible(true)] public bool IsCOMObject => _TypeDelegator.IsCOMObject; 
    [DispId(64), ComVisible(true)] public bool HasElementType => _TypeDelegator.HasElementType; 
    [DispId(65), ComVisible(true)] public bool IsContextful => _TypeDelegator.IsContextful; 
    [DispId(66), ComVisible(true)] public bool IsMarshalByRef => _TypeDelegator.IsMarshalByRef; 
    [DispId(67), ComVisible(true)] public VallaRel.Reflection.TypeArray GenericTypeArguments => (VallaRel.Reflection.TypeArray)_TypeDelegator.GenericTypeArguments; 
    [DispId(68), ComVisible(true)] public bool IsSecurityCritical => _TypeDelegator.IsSecurityCritical; 
    [DispId(69), ComVisible(true)] public bool IsSecuritySafeCritical => _TypeDelegator.IsSecuritySafeCritical; 
    [DispId(70), ComVisible(true)] public bool IsSecurityTransparent => _TypeDelegator.IsSecurityTransparent;
    [DispId(71), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.CustomAttributes);

    /// <summary>
    /// Takes a TypeInfo wrapper. The Type overload at DispId 157 is a separate dispatch entry, so
    /// each argument kind keeps its own stable id.
    /// </summary>
    [DispId(72), ComVisible(true)] public bool IsAssignableFrom(TypeInfo typeInfo) { return _TypeDelegator.IsAssignableFrom((System.Reflection.TypeInfo)typeInfo); }
    /// <summary>
    /// Full InvokeMember overload for plain objects. The target is unwrapped so that a wrapper
    /// passed from script reaches reflection as the runtime object it stands for. The argument
    /// array is converted by its own cast and is not unwrapped element by element here.
    /// </summary>
    [DispId(73), ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.Reflection.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.Reflection.StringArray namedParameters) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters); }
    /// <summary>
    /// Same call as DispId 73, but for a target already held as a ClrObject. The result is
    /// rewrapped as a ClrObject, so callers get a wrapper, while the object overload hands back the
    /// raw result.
    /// </summary>
    [DispId(74), ComVisible(true)] public VallaRel.Common.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.Common.ClrObject target, VallaRel.Reflection.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.Reflection.StringArray namedParameters) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (string[])namedParameters)); }
    [DispId(75), ComVisible(true)] public VallaRel.Reflection.ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.ConstructorInfoArray)_TypeDelegator.GetConstructors((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(76), ComVisible(true)] public VallaRel.Reflection.MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MethodInfoArray)_TypeDelegator.GetMethods((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(77), ComVisible(true)] public VallaRel.Reflection.FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetField(name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(78), ComVisible(true)] public VallaRel.Reflection.FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.FieldInfoArray)_TypeDelegator.GetFields((System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// This GetInterface overload checks case only when ignoreCase is true. Ambiguous matches throw
    /// AmbiguousMatchException from the runtime, not null.
    /// </summary>
    [DispId(79), ComVisible(true)] public VallaRel.Reflection.Type GetInterface(string name, bool ignoreCase) { return (VallaRel.Reflection.Type)_TypeDelegator.GetInterface((string)name, (bool)ignoreCase); }
    [DispId(80), ComVisible(true)] public VallaRel.Reflection.TypeArray GetInterfaces() { return (VallaRel.Reflection.TypeArray)_TypeDelegator.GetInterfaces(); }
    [DispId(81), ComVisible(true)] public VallaRel.Reflection.EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetEvent(name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(82), ComVisible(true)] public VallaRel.Reflection.EventInfoArray GetEvents() { return (VallaRel.Reflection.EventInfoArray)_TypeDelegator.GetEvents(); }
    [DispId(83), ComVisible(true)] public VallaRel.Reflection.PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.PropertyInfoArray)_TypeDelegator.GetProperties((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(84), ComVisible(true)] public VallaRel.Reflection.EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.EventInfoArray)_TypeDelegator.GetEvents((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(85), ComVisible(true)] public VallaRel.Reflection.TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.TypeArray)_TypeDelegator.GetNestedTypes((System.Reflection.BindingFlags)bindingAttr); }
    [DispId(86), ComVisible(true)] public VallaRel.Reflection.Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.Type)_TypeDelegator.GetNestedType((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(87), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember(name, (System.Reflection.MemberTypes)type, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(88), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMembers((System.Reflection.BindingFlags)bindingAttr); }
    /// <summary>
    /// Returns null unless the type is an array, pointer or by-ref type.
    /// </summary>
    [DispId(89), ComVisible(true)] public VallaRel.Reflection.Type GetElementType() { return (VallaRel.Reflection.Type)_TypeDelegator.GetElementType(); }
    [DispId(90), ComVisible(true)] public VallaRel.Reflection.ObjectArray GetCustomAttributes(bool inherit) { return (VallaRel.Reflection.ObjectArray)_TypeDelegator.GetCustomAttributes((bool)inherit); }
    [DispId(91), ComVisible(true)] public VallaRel.Reflection.ObjectArray GetCustomAttributes(VallaRel.Reflection.Type attributeType, bool inherit) { return (VallaRel.Reflection.ObjectArray)_TypeDelegator.GetCustomAttributes((System.Type)attributeType, (bool)inherit); }
    [DispId(92), ComVisible(true)] public bool IsDefined(VallaRel.Reflection.Type attributeType, bool inherit) { return _TypeDelegator.IsDefined((System.Type)attributeType, (bool)inherit); }
    /// <summary>
    /// The interface type must be an interface that this type implements. Otherwise the runtime
    /// throws ArgumentException.
    /// </summary>
    [DispId(93), ComVisible(true)] public VallaRel.Reflection.InterfaceMapping GetInterfaceMap(VallaRel.Reflection.Type interfaceType) { return (VallaRel.Reflection.InterfaceMapping)_TypeDelegator.GetInterfaceMap((System.Type)interfaceType); }
    [DispId(94), ComVisible(true)] public VallaRel.Reflection.Type AsType() { return (VallaRel.Reflection.Type)_TypeDelegator.AsType(); }
    [DispId(95), ComVisible(true)] public VallaRel.Reflection.EventInfo GetDeclaredEvent(string name) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetDeclaredEvent((string)name); }
    [DispId(96), ComVisible(true)] public VallaRel.Reflection.FieldInfo GetDeclaredField(string name) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetDeclaredField((string)name); }
    [DispId(97), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetDeclaredMethod(string name) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetDeclaredMethod((string)name); }
    [DispId(98), ComVisible(true)] public VallaRel.Collections.Generic.GenericIEnumerable GetDeclaredMethods(string name) { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_TypeDelegator.GetDeclaredMethods((string)name)); }
    [DispId(99), ComVisible(true)] public VallaRel.Reflection.TypeInfo GetDeclaredNestedType(string name) { return (VallaRel.Reflection.TypeInfo)_TypeDelegator.GetDeclaredNestedType((string)name); }
    [DispId(100), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetDeclaredProperty(string name) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetDeclaredProperty((string)name); }
    [DispId(101), ComVisible(true)] public VallaRel.Reflection.Type MakePointerType() { return (VallaRel.Reflection.Type)_TypeDelegator.MakePointerType(); }
    [DispId(102), ComVisible(true)] public VallaRel.Reflection.Type MakeByRefType() { return (VallaRel.Reflection.Type)_TypeDelegator.MakeByRefType(); }
    [DispId(103), ComVisible(true)] public VallaRel.Reflection.Type MakeArrayType() { return (VallaRel.Reflection.Type)_TypeDelegator.MakeArrayType(); }
    /// <summary>
    /// A rank of 1 gives a multidimensional array type of rank 1, not the same type as
    /// MakeArrayType() with no rank. Ranks below 1 throw IndexOutOfRangeException.
    /// </summary>
    [DispId(104), ComVisible(true)] public VallaRel.Reflection.Type MakeArrayType(int rank) { return (VallaRel.Reflection.Type)_TypeDelegator.MakeArrayType((int)rank); }
    /// <summary>
    /// Shorter InvokeMember overloads keep the same split between object targets and ClrObject
    /// targets. Only the ClrObject variants rewrap the result.
    /// </summary>
    [DispId(105), ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.Reflection.ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture); }
    [DispId(106), ComVisible(true)] public VallaRel.Common.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.Common.ClrObject target, VallaRel.Reflection.ObjectArray args, VallaRel.Globalization.CultureInfo culture) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args, (System.Globalization.CultureInfo)culture)); }
    [DispId(107), ComVisible(true)] public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.Reflection.ObjectArray args) { return _TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args); }
    [DispId(108), ComVisible(true)] public VallaRel.Common.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.Common.ClrObject target, VallaRel.Reflection.ObjectArray args) { return ClrUtils.AsClrObject(_TypeDelegator.InvokeMember(name, (System.Reflection.BindingFlags)invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (object[])args)); }
    /// <summary>
    /// Throws ArgumentException when the type is not an array.
    /// </summary>
    [DispId(109), ComVisible(true)] public int GetArrayRank() { return (int)_TypeDelegator.GetArrayRank(); }
    [DispId(110), ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Reflection.CallingConventions)callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(111), ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    /// <summary>
    /// Passing null for types throws ArgumentNullException from the runtime, and a null element
    /// inside the array does too. An empty array selects the parameterless constructor.
    /// </summary>
    [DispId(112), ComVisible(true)] public VallaRel.Reflection.ConstructorInfo GetConstructor(VallaRel.Reflection.TypeArray types) { return (VallaRel.Reflection.ConstructorInfo)_TypeDelegator.GetConstructor((System.Type[])types); }
    [DispId(113), ComVisible(true)] public VallaRel.Reflection.ConstructorInfoArray GetConstructors() { return (VallaRel.Reflection.ConstructorInfoArray)_TypeDelegator.GetConstructors(); }
    [DispId(114), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Reflection.CallingConventions)callConvention, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(115), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(116), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    /// <summary>
    /// With an explicit types array, overloads are told apart by parameter types. The name-only
    /// GetMethod at DispId 119 throws AmbiguousMatchException when the name is overloaded.
    /// </summary>
    [DispId(117), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.Reflection.TypeArray types) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Type[])types); }
    [DispId(118), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(119), ComVisible(true)] public VallaRel.Reflection.MethodInfo GetMethod(string name) { return (VallaRel.Reflection.MethodInfo)_TypeDelegator.GetMethod((string)name); }
    [DispId(120), ComVisible(true)] public VallaRel.Reflection.MethodInfoArray GetMethods() { return (VallaRel.Reflection.MethodInfoArray)_TypeDelegator.GetMethods(); }
    [DispId(121), ComVisible(true)] public VallaRel.Reflection.FieldInfo GetField(string name) { return (VallaRel.Reflection.FieldInfo)_TypeDelegator.GetField((string)name); }
    [DispId(122), ComVisible(true)] public VallaRel.Reflection.FieldInfoArray GetFields() { return (VallaRel.Reflection.FieldInfoArray)_TypeDelegator.GetFields(); }
    [DispId(123), ComVisible(true)] public VallaRel.Reflection.Type GetInterface(string name) { return (VallaRel.Reflection.Type)_TypeDelegator.GetInterface((string)name); }
    /// <summary>
    /// Adapts the COM-side filter to a runtime TypeFilter. Each candidate interface is converted to
    /// the wrapper type before the client filter sees it. The criteria object is unwrapped once for
    /// the runtime, but the runtime then passes it back raw, so the filter receives the unwrapped
    /// value and not the wrapper the client supplied.
    /// </summary>
    [DispId(124), ComVisible(true)] public VallaRel.Reflection.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, object filterCriteria) { return (VallaRel.Reflection.TypeArray)_TypeDelegator.FindInterfaces(new System.Reflection.TypeFilter((System.Type m, object filterCriteria_) => { return filter((VallaRel.Reflection.Type)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    /// <summary>
    /// ClrObject variant of FindInterfaces with the same adapter. Its criteria also reach the
    /// filter unwrapped.
    /// </summary>
    [DispId(125), ComVisible(true)] public VallaRel.Reflection.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, VallaRel.Common.ClrObject filterCriteria) { return (VallaRel.Reflection.TypeArray)_TypeDelegator.FindInterfaces(new System.Reflection.TypeFilter((System.Type m, object filterCriteria_) => { return filter((VallaRel.Reflection.Type)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(126), ComVisible(true)] public VallaRel.Reflection.EventInfo GetEvent(string name) { return (VallaRel.Reflection.EventInfo)_TypeDelegator.GetEvent((string)name); }
    [DispId(127), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.Reflection.Type returnType, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Reflection.BindingFlags)bindingAttr, (System.Reflection.Binder)binder, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(128), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Reflection.Type returnType, VallaRel.Reflection.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers); }
    [DispId(129), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(130), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Reflection.Type returnType, VallaRel.Reflection.TypeArray types) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType, (System.Type[])types); }
    [DispId(131), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Reflection.TypeArray types) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type[])types); }
    [DispId(132), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Reflection.Type returnType) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name, (System.Type)returnType); }
    [DispId(133), ComVisible(true)] public VallaRel.Reflection.PropertyInfo GetProperty(string name) { return (VallaRel.Reflection.PropertyInfo)_TypeDelegator.GetProperty((string)name); }
    [DispId(134), ComVisible(true)] public VallaRel.Reflection.PropertyInfoArray GetProperties() { return (VallaRel.Reflection.PropertyInfoArray)_TypeDelegator.GetProperties(); }
    [DispId(135), ComVisible(true)] public VallaRel.Reflection.TypeArray GetNestedTypes() { return (VallaRel.Reflection.TypeArray)_TypeDelegator.GetNestedTypes(); }
    [DispId(136), ComVisible(true)] public VallaRel.Reflection.Type GetNestedType(string name) { return (VallaRel.Reflection.Type)_TypeDelegator.GetNestedType((string)name); }
    [DispId(137), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember((string)name); }
    [DispId(138), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMember((string)name, (System.Reflection.BindingFlags)bindingAttr); }
    [DispId(139), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetMembers() { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetMembers(); }
    [DispId(140), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray GetDefaultMembers() { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.GetDefaultMembers(); }
    /// <summary>
    /// Same adapter pattern as FindInterfaces, except each MemberInfo is wrapped before the client
    /// filter is called. Whatever the filter throws passes through the runtime call to the caller.
    /// </summary>
    [DispId(141), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, object filterCriteria) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.FindMembers((System.Reflection.MemberTypes)memberType, (System.Reflection.BindingFlags)bindingAttr, new System.Reflection.MemberFilter((System.Reflection.MemberInfo m, object filterCriteria_) => { return filter((VallaRel.Reflection.MemberInfo)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    /// <summary>
    /// ClrObject criteria overload. It builds the same adapter, with the criteria unwrapped before
    /// the runtime sees them.
    /// </summary>
    [DispId(142), ComVisible(true)] public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, VallaRel.Common.ClrObject filterCriteria) { return (VallaRel.Reflection.MemberInfoArray)_TypeDelegator.FindMembers((System.Reflection.MemberTypes)memberType, (System.Reflection.BindingFlags)bindingAttr, new System.Reflection.MemberFilter((System.Reflection.MemberInfo m, object filterCriteria_) => { return filter((VallaRel.Reflection.MemberInfo)m, (object)filterCriteria_); }), ClrUtils.UnwrapObject(filterCriteria)); }
    [DispId(143), ComVisible(true)] public VallaRel.Reflection.TypeArray GetGenericParameterConstraints() { return (VallaRel.Reflection.TypeArray)_TypeDelegator.GetGenericParameterConstraints(); }
    /// <summary>
    /// The number of type arguments must equal the generic parameter count, and this type must be a
    /// generic type definition. Otherwise the runtime throws InvalidOperationException or
    /// ArgumentException.
    /// </summary>
    [DispId(144), ComVisible(true)] public VallaRel.Reflection.Type MakeGenericType(VallaRel.Reflection.TypeArray typeArguments) { return (VallaRel.Reflection.Type)_TypeDelegator.MakeGenericType((System.Type[])typeArguments); }
    [DispId(145), ComVisible(true)] public VallaRel.Reflection.TypeArray GetGenericArguments() { return (VallaRel.Reflection.TypeArray)_TypeDelegator.GetGenericArguments(); }
    [DispId(146), ComVisible(true)] public VallaRel.Reflection.Type GetGenericTypeDefinition() { return (VallaRel.Reflection.Type)_TypeDelegator.GetGenericTypeDefinition(); }
    [DispId(147), ComVisible(true)] public VallaRel.Reflection.StringArray GetEnumNames() { return (VallaRel.Reflection.StringArray)_TypeDelegator.GetEnumNames(); }
    /// <summary>
    /// Returned as System.Array and not converted to a wrapper array, because the element type is
    /// the enum itself and not a fixed reflection type.
    /// </summary>
    [DispId(148), ComVisible(true)] public Array GetEnumValues() { return (Array)_TypeDelegator.GetEnumValues(); }
    [DispId(149), ComVisible(true)] public VallaRel.Reflection.Type GetEnumUnderlyingType() { return (VallaRel.Reflection.Type)_TypeDelegator.GetEnumUnderlyingType(); }
    /// <summary>
    /// The value is unwrapped first so a wrapped enum or integer is checked by its runtime value. A
    /// value of the wrong type throws ArgumentException rather than returning false.
    /// </summary>
    [DispId(150), ComVisible(true)] public bool IsEnumDefined(object value) { return _TypeDelegator.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    [DispId(151), ComVisible(true)] public bool IsEnumDefined(VallaRel.Common.ClrObject value) { return _TypeDelegator.IsEnumDefined(ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// Returns null when no enum constant has the given value.
    /// </summary>
    [DispId(152), ComVisible(true)] public string GetEnumName(object value) { return (string)_TypeDelegator.GetEnumName(ClrUtils.UnwrapObject(value)); }
    [DispId(153), ComVisible(true)] public string GetEnumName(VallaRel.Common.ClrObject value) { return (string)_TypeDelegator.GetEnumName(ClrUtils.UnwrapObject(value)); }
    [DispId(154), ComVisible(true)] public bool IsSubclassOf(VallaRel.Reflection.Type c) { return _TypeDelegator.IsSubclassOf((System.Type)c); }
    /// <summary>
    /// A null object, or one that unwraps to null, gives false.
    /// </summary>
    [DispId(155), ComVisible(true)] public bool IsInstanceOfType(object o) { return _TypeDelegator.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(156), ComVisible(true)] public bool IsInstanceOfType(VallaRel.Common.ClrObject o) { return _TypeDelegator.IsInstanceOfType(ClrUtils.UnwrapObject(o)); }
    [DispId(157), ComVisible(true)] public bool IsAssignableFrom(VallaRel.Reflection.Type c) { return _TypeDelegator.IsAssignableFrom((System.Type)c); }
    [DispId(158), ComVisible(true)] public bool IsEquivalentTo(VallaRel.Reflection.Type other) { return _TypeDelegator.IsEquivalentTo((System.Type)other); }
    [DispId(159), ComVisible(true)] public override string ToString() { return (string)_TypeDelegator.ToString(); }
    /// <summary>
    /// Equality compares the wrapped delegator with the unwrapped argument, so a wrapper equals its
    /// raw delegator.
    /// </summary>
    [DispId(160), ComVisible(true)] public override bool Equals(object o) { return _TypeDelegator.Equals(ClrUtils.UnwrapObject(o)); }
    /// <summary>
    /// Extra Equals overloads get their own DispIds because COM dispatch cannot resolve overloads
    /// by parameter type.
    /// </summary>
    [DispId(161), ComVisible(true)] public bool Equals(VallaRel.Common.ClrObject o) { return _TypeDelegator.Equals(ClrUtils.UnwrapObject(o)); }
    [DispId(162), ComVisible(true)] public bool Equals(VallaRel.Reflection.Type o) { return _TypeDelegator.Equals((System.Type)o); }
    /// <summary>
    /// The hash comes from the delegator and agrees with the Equals overrides above, which also
    /// defer to it.
    /// </summary>
    [DispId(163), ComVisible(true)] public override int GetHashCode() { return (int)_TypeDelegator.GetHashCode(); }
    [DispId(164), ComVisible(true)] public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData () { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_TypeDelegator.GetCustomAttributesData()); }
    /// <summary>
    /// Each As* member wraps the same delegator behind a different interface wrapper, so a client
    /// that needs another view of this type does not have to cast.
    /// </summary>
    [DispId(165), ComVisible(true)] public VallaRel.Reflection.TypeInfo AsTypeInfo () { return ClrUtils.Wrap<VallaRel.Reflection.TypeInfo>(_TypeDelegator); }
    [DispId(166), ComVisible(true)] public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider () { return ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_TypeDelegator); }
    [DispId(167), ComVisible(true)] public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo () { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_TypeDelegator); }
    [DispId(168), ComVisible(true)] public VallaRel.Runtime.InteropServices._Type AsIType () { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Type>(_TypeDelegator); }
    [DispId(169), ComVisible(true)] public VallaRel.Reflection.IReflect AsIReflect () { return ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_TypeDelegator); }
    [DispId(170), ComVisible(true)] public VallaRel.Reflection.IReflectableType AsIReflectableType () { return ClrUtils.Wrap<VallaRel.Reflection.IReflectableType>(_TypeDelegator); }
    /// <summary>
    /// Hides object.GetType without the new modifier. It reports the wrapped delegator's runtime
    /// type, which is System.Reflection.TypeDelegator, not the delegated type. Use
    /// UnderlyingSystemType for that.
    /// </summary>
    [DispId(171), ComVisible(true)] public VallaRel.Reflection.Type GetType () { return (VallaRel.Reflection.Type)_TypeDelegator.GetType (); }
    /// <summary>
    /// base.GetType is object.GetType on this wrapper, so this reports the COM wrapper class
    /// itself. That differs from GetType above, which asks the wrapped object.
    /// </summary>
    [DispId(172), ComVisible(true)] public VallaRel.Reflection.Type GetWrappedType () { return (VallaRel.Reflection.Type)base.GetType(); }
    /// <summary>
    /// Hands out the raw delegator for ClrUtils and other wrappers that must reach the runtime
    /// object through IClrObject.
    /// </summary>
    [DispId(173), ComVisible(true)] public object Unwrap() { return _TypeDelegator; }
    /// <summary>
    /// The pointer refers to the wrapped delegator, not to this wrapper. How long it stays valid is
    /// up to ClrUtils.AsPointer.
    /// </summary>
    [DispId(174), ComVisible(true)] public IntPtr AsPointer () { return ClrUtils.AsPointer(_TypeDelegator); }
    [DispId(175), ComVisible(true)] public VallaRel.Common.ClrObject AsClrObject () { return ClrUtils.AsClrObject(_TypeDelegator); }
    }
}
