/*
 * Exposes a System.Reflection.Emit.EnumBuilder to late-bound callers by holding one framework
 * builder and forwarding its members to it, each tagged with its own DispId. Builders come in
 * through the two constructors or the implicit conversions from the framework builder and from
 * ClrObject, and go back out through the reverse conversions, Unwrap, AsClrObject and the As*
 * views. Arguments typed object or ClrObject pass through UnwrapObject before they reach the
 * framework, and enumerable or object results are passed through Wrap or AsClrObject on the way
 * out. The only state is the single builder reference, which is set during construction and never
 * reassigned afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using VallaRel.Collections.Generic;


using VallaRel.Common;

using IReflectableType = VallaRel.Reflection.IReflectableType;

namespace VallaRel.Reflection.Emit
{
    /// <summary>
    /// Instances are light shells around a shared builder: two wrappers can hold the same framework
    /// object, so compare them with Equals, which delegates to the builder, rather than by
    /// reference.
    /// </summary>
    public class EnumBuilder : IClrObject
    {
        /// <summary>
        /// The wrapped builder, assigned only by the first constructor (the TypeInfo constructor
        /// chains to it) and read by nearly every member. Nothing checks it for null, so a wrapper
        /// built around null fails with NullReferenceException on its first forwarding call, not at
        /// construction.
        /// </summary>
        private System.Reflection.Emit.EnumBuilder _EnumBuilder;

        /// <summary>
        /// Stores the reference as given, without copying, so literals defined through this wrapper
        /// are visible to anyone else holding the same framework builder, and the reverse.
        /// </summary>
        public EnumBuilder(System.Reflection.Emit.EnumBuilder enumBuilder)
        {
            this._EnumBuilder= enumBuilder;
        }
        /// <summary>
        /// Extracts the framework builder from the TypeInfo with UnWrap and then chains to the
        /// constructor above; AsTypeInfo further down wraps the builder as a TypeInfo again, so the
        /// two form a round trip.
        /// </summary>
        public EnumBuilder(TypeInfo typeinfo)
            : this(typeinfo.UnWrap<System.Reflection.Emit.EnumBuilder>())
        {
        }

        /// <summary>
        /// Null maps to null; otherwise a new wrapper is made on every conversion, so converting
        /// the same builder twice gives two distinct wrapper objects that are equal only through
        /// Equals.
        /// </summary>
        public static implicit operator EnumBuilder(System.Reflection.Emit.EnumBuilder enumBuilder)
        {
            return enumBuilder != null ? new EnumBuilder(enumBuilder) : null;
        }

        /// <summary>
        /// The null-conditional access turns a null wrapper into a null builder; otherwise the held
        /// builder itself is returned, the same instance that was wrapped.
        /// </summary>
        public static implicit operator System.Reflection.Emit.EnumBuilder(EnumBuilder enumBuilder)
        {
            return enumBuilder?._EnumBuilder;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to anything
        /// other than a framework EnumBuilder; a null ClrObject gives a null wrapper without
        /// calling UnwrapObject.
        /// </summary>
        public static implicit operator EnumBuilder(ClrObject rObject)
        {
            return rObject != null ? new EnumBuilder((System.Reflection.Emit.EnumBuilder) rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// The ?. short-circuits the whole chain, so AsClrObject is never called for a null wrapper
        /// and the result is simply null.
        /// </summary>
        public static implicit operator ClrObject(EnumBuilder enumBuilder)
        {
            return enumBuilder?._EnumBuilder.AsClrObject();
        }
        /// <summary>
        /// The DispId values run 0 through 184 in declaration order, one per member, and are the
        /// dispatch identifiers late-bound COM callers bind to. Renumbering or reusing one changes
        /// which member such a caller reaches, so a new member should take a fresh number.
        /// </summary>
        [DispId(0)]
        public TypeToken TypeToken => _EnumBuilder.TypeToken;

        [DispId(1)]
        public FieldBuilder UnderlyingField => _EnumBuilder.UnderlyingField;

        [DispId(2)]
        public string Name => _EnumBuilder.Name;

        [DispId(3)]
        public Guid GUID => _EnumBuilder.GUID;

        [DispId(4)]
        public Module Module => _EnumBuilder.Module;

        [DispId(5)]
        public Assembly Assembly => _EnumBuilder.Assembly;

        [DispId(6)]
        public RuntimeTypeHandle TypeHandle => _EnumBuilder.TypeHandle;

        [DispId(7)]
        public string FullName => _EnumBuilder.FullName;

        [DispId(8)]
        public string AssemblyQualifiedName => _EnumBuilder.AssemblyQualifiedName;

        [DispId(9)]
        public string Namespace => _EnumBuilder.Namespace;

        [DispId(10)]
        public Type BaseType => _EnumBuilder.BaseType;

        [DispId(11)]
        public bool IsConstructedGenericType => _EnumBuilder.IsConstructedGenericType;

        [DispId(12)]
        public Type UnderlyingSystemType => _EnumBuilder.UnderlyingSystemType;

        [DispId(13)]
        public Type DeclaringType => _EnumBuilder.DeclaringType;

        [DispId(14)]
        public Type ReflectedType => _EnumBuilder.ReflectedType;

        /// <summary>
        /// The framework returns a Type array; assigning it to the TypeArray return type compiles
        /// only through an implicit conversion that TypeArray supplies.
        /// </summary>
        [DispId(15)]
        public TypeArray GenericTypeParameters => _EnumBuilder.GenericTypeParameters;

        /// <summary>
        /// IEnumerable results here and in the other Declared* properties are passed through
        /// Wrap&lt;GenericIEnumerable&gt; rather than converted, so callers get an enumerable
        /// wrapper instead of a copied array.
        /// </summary>
        [DispId(16)]
        public GenericIEnumerable DeclaredConstructors => _EnumBuilder.DeclaredConstructors.Wrap<GenericIEnumerable>();

        [DispId(17)]
        public GenericIEnumerable DeclaredEvents => _EnumBuilder.DeclaredEvents.Wrap<GenericIEnumerable>();

        [DispId(18)]
        public GenericIEnumerable DeclaredFields => _EnumBuilder.DeclaredFields.Wrap<GenericIEnumerable>();

        [DispId(19)]
        public GenericIEnumerable DeclaredMembers => _EnumBuilder.DeclaredMembers.Wrap<GenericIEnumerable>();

        [DispId(20)]
        public GenericIEnumerable DeclaredMethods => _EnumBuilder.DeclaredMethods.Wrap<GenericIEnumerable>();

        [DispId(21)]
        public GenericIEnumerable DeclaredNestedTypes => _EnumBuilder.DeclaredNestedTypes.Wrap<GenericIEnumerable>();

        [DispId(22)]
        public GenericIEnumerable DeclaredProperties => _EnumBuilder.DeclaredProperties.Wrap<GenericIEnumerable>();

        [DispId(23)]
        public GenericIEnumerable ImplementedInterfaces => _EnumBuilder.ImplementedInterfaces.Wrap<GenericIEnumerable>();

        [DispId(24)]
        public System.Reflection.MemberTypes MemberType => _EnumBuilder.MemberType;

        [DispId(25)]
        public MethodBase DeclaringMethod => _EnumBuilder.DeclaringMethod;

        /// <summary>
        /// The framework value is the System.Runtime.InteropServices attribute; the declared return
        /// type is the VallaRel one, so a conversion between the two has to exist for this to
        /// compile.
        /// </summary>
        [DispId(26)]
        public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute => _EnumBuilder.StructLayoutAttribute;

        [DispId(27)]
        public ConstructorInfo TypeInitializer => _EnumBuilder.TypeInitializer;

        [DispId(28)]
        public bool IsNested => _EnumBuilder.IsNested;

        [DispId(29)]
        public System.Reflection.TypeAttributes Attributes => _EnumBuilder.Attributes;

        [DispId(30)]
        public System.Reflection.GenericParameterAttributes GenericParameterAttributes => _EnumBuilder.GenericParameterAttributes;

        [DispId(31)]
        public bool IsVisible => _EnumBuilder.IsVisible;

        [DispId(32)]
        public bool IsNotPublic => _EnumBuilder.IsNotPublic;

        [DispId(33)]
        public bool IsPublic => _EnumBuilder.IsPublic;

        [DispId(34)]
        public bool IsNestedPublic => _EnumBuilder.IsNestedPublic;

        [DispId(35)]
        public bool IsNestedPrivate => _EnumBuilder.IsNestedPrivate;

        [DispId(36)]
        public bool IsNestedFamily => _EnumBuilder.IsNestedFamily;

        [DispId(37)]
        public bool IsNestedAssembly => _EnumBuilder.IsNestedAssembly;

        [DispId(38)]
        public bool IsNestedFamANDAssem => _EnumBuilder.IsNestedFamANDAssem;

        [DispId(39)]
        public bool IsNestedFamORAssem => _EnumBuilder.IsNestedFamORAssem;

        [DispId(40)]
        public bool IsAutoLayout => _EnumBuilder.IsAutoLayout;

        [DispId(41)]
        public bool IsLayoutSequential => _EnumBuilder.IsLayoutSequential;

        [DispId(42)]
        public bool IsExplicitLayout => _EnumBuilder.IsExplicitLayout;

        [DispId(43)]
        public bool IsClass => _EnumBuilder.IsClass;

        [DispId(44)]
        public bool IsInterface => _EnumBuilder.IsInterface;

        [DispId(45)]
        public bool IsValueType => _EnumBuilder.IsValueType;

        [DispId(46)]
        public bool IsAbstract => _EnumBuilder.IsAbstract;

        [DispId(47)]
        public bool IsSealed => _EnumBuilder.IsSealed;

        [DispId(48)]
        public bool IsEnum => _EnumBuilder.IsEnum;

        [DispId(49)]
        public bool IsSpecialName => _EnumBuilder.IsSpecialName;

        [DispId(50)]
        public bool IsImport => _EnumBuilder.IsImport;

        [DispId(51)]
        public bool IsSerializable => _EnumBuilder.IsSerializable;

        [DispId(52)]
        public bool IsAnsiClass => _EnumBuilder.IsAnsiClass;

        [DispId(53)]
        public bool IsUnicodeClass => _EnumBuilder.IsUnicodeClass;

        [DispId(54)]
        public bool IsAutoClass => _EnumBuilder.IsAutoClass;

        [DispId(55)]
        public bool IsArray => _EnumBuilder.IsArray;

        [DispId(56)]
        public bool IsGenericType => _EnumBuilder.IsGenericType;

        [DispId(57)]
        public bool IsGenericTypeDefinition => _EnumBuilder.IsGenericTypeDefinition;

        [DispId(58)]
        public bool IsGenericParameter => _EnumBuilder.IsGenericParameter;

        /// <summary>
        /// The framework throws InvalidOperationException unless IsGenericParameter is true, so
        /// late-bound callers should check that property first.
        /// </summary>
        [DispId(59)]
        public int GenericParameterPosition => _EnumBuilder.GenericParameterPosition;

        [DispId(60)]
        public bool ContainsGenericParameters => _EnumBuilder.ContainsGenericParameters;

        [DispId(61)]
        public bool IsByRef => _EnumBuilder.IsByRef;

        [DispId(62)]
        public bool IsPointer => _EnumBuilder.IsPointer;

        [DispId(63)]
        public bool IsPrimitive => _EnumBuilder.IsPrimitive;

        [DispId(64)]
        public bool IsCOMObject => _EnumBuilder.IsCOMObject;

        [DispId(65)]
        public bool HasElementType => _EnumBuilder.HasElementType;

        [DispId(66)]
        public bool IsContextful => _EnumBuilder.IsContextful;

        [DispId(67)]
        public bool IsMarshalByRef => _EnumBuilder.IsMarshalByRef;

        [DispId(68)]
        public TypeArray GenericTypeArguments => _EnumBuilder.GenericTypeArguments;

        [DispId(69)]
        public bool IsSecurityCritical => _EnumBuilder.IsSecurityCritical;

        [DispId(70)]
        public bool IsSecuritySafeCritical => _EnumBuilder.IsSecuritySafeCritical;

        [DispId(71)]
        public bool IsSecurityTransparent => _EnumBuilder.IsSecurityTransparent;

        [DispId(72)]
        public GenericIEnumerable CustomAttributes => _EnumBuilder.CustomAttributes.Wrap<GenericIEnumerable>();

        [DispId(73)]
        public int MetadataToken => _EnumBuilder.MetadataToken;

        /// <summary>
        /// Overload for TypeInfo arguments; the Type overload at DispId 165 answers the same
        /// question for a plain Type.
        /// </summary>
        [DispId(74)]
        public bool IsAssignableFrom(TypeInfo typeInfo)
        {
            return _EnumBuilder.IsAssignableFrom(typeInfo);
        }

        /// <summary>
        /// Adds a named constant to the enum. The value goes through UnwrapObject first so that a
        /// wrapped value reaches the framework as what it wraps; the framework expects it to match
        /// the enum's underlying type, for example an int 3 for an int-based enum, and the call
        /// must come before CreateType or CreateTypeInfo.
        /// </summary>
        [DispId(75)]
        public FieldBuilder DefineLiteral(string literalName, object literalValue)
        {
            return _EnumBuilder.DefineLiteral(literalName, literalValue.UnwrapObject());
        }

        /// <summary>
        /// Same path as the object overload; this one is chosen at compile time when the caller
        /// already holds a ClrObject.
        /// </summary>
        [DispId(76)]
        public FieldBuilder DefineLiteral(string literalName, ClrObject literalValue)
        {
            return _EnumBuilder.DefineLiteral(literalName, literalValue.UnwrapObject());
        }

        /// <summary>
        /// Finishes the enum and returns the completed type; define every literal before calling
        /// this, because the builder cannot take more literals once the type is created.
        /// </summary>
        [DispId(77)]
        public TypeInfo CreateTypeInfo()
        {
            return _EnumBuilder.CreateTypeInfo();
        }

        /// <summary>
        /// Same completion step as CreateTypeInfo, returning the finished type as a Type instead.
        /// </summary>
        [DispId(78)]
        public Type CreateType()
        {
            return _EnumBuilder.CreateType();
        }

        /// <summary>
        /// Only the target is unwrapped; args, modifiers, culture and namedParameters are handed
        /// over through their own type conversions. This overload returns the raw framework result,
        /// while the ClrObject overload below wraps it.
        /// </summary>
        [DispId(79)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, modifiers, culture, namedParameters);
        }

        /// <summary>
        /// Mirrors the overload above but returns the result through AsClrObject, so a late-bound
        /// caller that passed a ClrObject target gets a ClrObject back.
        /// </summary>
        [DispId(80)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, modifiers, culture, namedParameters).AsClrObject();
        }

        [DispId(81)]
        public ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetConstructors(bindingAttr);
        }

        [DispId(82)]
        public MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetMethods(bindingAttr);
        }

        [DispId(83)]
        public FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetField(name, bindingAttr);
        }

        [DispId(84)]
        public FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetFields(bindingAttr);
        }

        [DispId(85)]
        public Type GetInterface(string name, bool ignoreCase)
        {
            return _EnumBuilder.GetInterface(name, ignoreCase);
        }

        [DispId(86)]
        public TypeArray GetInterfaces()
        {
            return _EnumBuilder.GetInterfaces();
        }

        [DispId(87)]
        public EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetEvent(name, bindingAttr);
        }

        [DispId(88)]
        public EventInfoArray GetEvents()
        {
            return _EnumBuilder.GetEvents();
        }

        [DispId(89)]
        public PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetProperties(bindingAttr);
        }

        [DispId(90)]
        public TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetNestedTypes(bindingAttr);
        }

        [DispId(91)]
        public Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetNestedType(name, bindingAttr);
        }

        [DispId(92)]
        public MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetMember(name, type, bindingAttr);
        }

        [DispId(93)]
        public MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetMembers(bindingAttr);
        }

        [DispId(94)]
        public InterfaceMapping GetInterfaceMap(Type interfaceType)
        {
            return _EnumBuilder.GetInterfaceMap(interfaceType);
        }

        [DispId(95)]
        public EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetEvents(bindingAttr);
        }

        [DispId(96)]
        public Type GetElementType()
        {
            return _EnumBuilder.GetElementType();
        }

        [DispId(97)]
        public Type GetEnumUnderlyingType()
        {
            return _EnumBuilder.GetEnumUnderlyingType();
        }

        [DispId(98)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return _EnumBuilder.GetCustomAttributes(inherit);
        }

        [DispId(99)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return _EnumBuilder.GetCustomAttributes(attributeType, inherit);
        }

        [DispId(100)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            _EnumBuilder.SetCustomAttribute(con, binaryAttribute);
        }

        [DispId(101)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            _EnumBuilder.SetCustomAttribute(customBuilder);
        }

        [DispId(102)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return _EnumBuilder.IsDefined(attributeType, inherit);
        }

        [DispId(103)]
        public Type MakePointerType()
        {
            return _EnumBuilder.MakePointerType();
        }

        [DispId(104)]
        public Type MakeByRefType()
        {
            return _EnumBuilder.MakeByRefType();
        }

        [DispId(105)]
        public Type MakeArrayType()
        {
            return _EnumBuilder.MakeArrayType();
        }

        [DispId(106)]
        public Type MakeArrayType(int rank)
        {
            return _EnumBuilder.MakeArrayType(rank);
        }

        [DispId(107)]
        public Type AsType()
        {
            return _EnumBuilder.AsType();
        }

        [DispId(108)]
        public EventInfo GetDeclaredEvent(string name)
        {
            return _EnumBuilder.GetDeclaredEvent(name);
        }

        [DispId(109)]
        public FieldInfo GetDeclaredField(string name)
        {
            return _EnumBuilder.GetDeclaredField(name);
        }

        [DispId(110)]
        public MethodInfo GetDeclaredMethod(string name)
        {
            return _EnumBuilder.GetDeclaredMethod(name);
        }

        [DispId(111)]
        public GenericIEnumerable GetDeclaredMethods(string name)
        {
            return _EnumBuilder.GetDeclaredMethods(name).Wrap<GenericIEnumerable>();
        }

        [DispId(112)]
        public TypeInfo GetDeclaredNestedType(string name)
        {
            return _EnumBuilder.GetDeclaredNestedType(name);
        }

        [DispId(113)]
        public PropertyInfo GetDeclaredProperty(string name)
        {
            return _EnumBuilder.GetDeclaredProperty(name);
        }

        /// <summary>
        /// Shorter InvokeMember form without modifiers or named parameters; same unwrapping of the
        /// target, raw result returned.
        /// </summary>
        [DispId(114)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, VallaRel.Globalization.CultureInfo culture)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, culture);
        }

        /// <summary>
        /// Culture-taking form for ClrObject targets; the result is wrapped with AsClrObject like
        /// DispId 80.
        /// </summary>
        [DispId(115)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, VallaRel.Globalization.CultureInfo culture)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, culture).AsClrObject();
        }

        /// <summary>
        /// Shortest form: no culture, so the framework applies its own default for the binding.
        /// </summary>
        [DispId(116)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args);
        }

        /// <summary>
        /// ClrObject counterpart of the shortest form, wrapping the result the same way.
        /// </summary>
        [DispId(117)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args)
        {
            return _EnumBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args).AsClrObject();
        }

        [DispId(118)]
        public int GetArrayRank()
        {
            return _EnumBuilder.GetArrayRank();
        }

        [DispId(119)]
        public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetConstructor(bindingAttr, binder, callConvention, types, modifiers);
        }

        [DispId(120)]
        public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetConstructor(bindingAttr, binder, types, modifiers);
        }

        [DispId(121)]
        public ConstructorInfo GetConstructor(TypeArray types)
        {
            return _EnumBuilder.GetConstructor(types);
        }

        [DispId(122)]
        public ConstructorInfoArray GetConstructors()
        {
            return _EnumBuilder.GetConstructors();
        }

        [DispId(123)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);
        }

        [DispId(124)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetMethod(name, bindingAttr, binder, types, modifiers);
        }

        [DispId(125)]
        public MethodInfo GetMethod(string name, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetMethod(name, types, modifiers);
        }

        [DispId(126)]
        public MethodInfo GetMethod(string name, TypeArray types)
        {
            return _EnumBuilder.GetMethod(name, types);
        }

        [DispId(127)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetMethod(name, bindingAttr);
        }

        [DispId(128)]
        public MethodInfo GetMethod(string name)
        {
            return _EnumBuilder.GetMethod(name);
        }

        [DispId(129)]
        public MethodInfoArray GetMethods()
        {
            return _EnumBuilder.GetMethods();
        }

        [DispId(130)]
        public FieldInfo GetField(string name)
        {
            return _EnumBuilder.GetField(name);
        }

        [DispId(131)]
        public FieldInfoArray GetFields()
        {
            return _EnumBuilder.GetFields();
        }

        [DispId(132)]
        public Type GetInterface(string name)
        {
            return _EnumBuilder.GetInterface(name);
        }

        /// <summary>
        /// The caller's filter is adapted into a System.Reflection.TypeFilter by a lambda that
        /// forwards each candidate interface and the criteria to filter.Invoke. The criteria are
        /// unwrapped once here, so the filter receives the unwrapped value on every call, not the
        /// wrapper it was given.
        /// </summary>
        [DispId(133)]
        public TypeArray FindInterfaces(TypeFilter filter, object filterCriteria)
        {
            return _EnumBuilder.FindInterfaces(new System.Reflection.TypeFilter(( m,  filterCriteria_) => filter.Invoke(m, filterCriteria_)), filterCriteria.UnwrapObject());
        }

        /// <summary>
        /// Same adaptation as the object overload; only the compile-time type of the criteria
        /// differs.
        /// </summary>
        [DispId(134)]
        public TypeArray FindInterfaces(TypeFilter filter, ClrObject filterCriteria)
        {
            return _EnumBuilder.FindInterfaces(new System.Reflection.TypeFilter(( m,  filterCriteria_) => filter.Invoke(m, filterCriteria_)), filterCriteria.UnwrapObject());
        }

        [DispId(135)]
        public EventInfo GetEvent(string name)
        {
            return _EnumBuilder.GetEvent(name);
        }

        [DispId(136)]
        public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, Type returnType, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetProperty(name, bindingAttr, binder, returnType, types, modifiers);
        }

        [DispId(137)]
        public PropertyInfo GetProperty(string name, Type returnType, TypeArray types, ParameterModifierArray modifiers)
        {
            return _EnumBuilder.GetProperty(name, returnType, types, modifiers);
        }

        [DispId(138)]
        public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetProperty(name, bindingAttr);
        }

        [DispId(139)]
        public PropertyInfo GetProperty(string name, Type returnType, TypeArray types)
        {
            return _EnumBuilder.GetProperty(name, returnType, types);
        }

        [DispId(140)]
        public PropertyInfo GetProperty(string name, TypeArray types)
        {
            return _EnumBuilder.GetProperty(name, types);
        }

        [DispId(141)]
        public PropertyInfo GetProperty(string name, Type returnType)
        {
            return _EnumBuilder.GetProperty(name, returnType);
        }

        [DispId(142)]
        public PropertyInfo GetProperty(string name)
        {
            return _EnumBuilder.GetProperty(name);
        }

        [DispId(143)]
        public PropertyInfoArray GetProperties()
        {
            return _EnumBuilder.GetProperties();
        }

        [DispId(144)]
        public TypeArray GetNestedTypes()
        {
            return _EnumBuilder.GetNestedTypes();
        }

        [DispId(145)]
        public Type GetNestedType(string name)
        {
            return _EnumBuilder.GetNestedType(name);
        }

        [DispId(146)]
        public MemberInfoArray GetMember(string name)
        {
            return _EnumBuilder.GetMember(name);
        }

        [DispId(147)]
        public MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return _EnumBuilder.GetMember(name, bindingAttr);
        }

        [DispId(148)]
        public MemberInfoArray GetMembers()
        {
            return _EnumBuilder.GetMembers();
        }

        [DispId(149)]
        public MemberInfoArray GetDefaultMembers()
        {
            return _EnumBuilder.GetDefaultMembers();
        }

        /// <summary>
        /// Uses the same lambda adaptation as FindInterfaces: each member the framework considers
        /// is passed with the unwrapped criteria to the caller's filter, and those it accepts form
        /// the result array.
        /// </summary>
        [DispId(150)]
        public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, object filterCriteria)
        {
            return _EnumBuilder.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter(( m,  filterCriteria_) => filter.Invoke(m, filterCriteria_)), filterCriteria.UnwrapObject());
        }

        /// <summary>
        /// ClrObject form of FindMembers; the criteria are unwrapped the same way before the search
        /// begins.
        /// </summary>
        [DispId(151)]
        public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, ClrObject filterCriteria)
        {
            return _EnumBuilder.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter(( m,  filterCriteria_) => filter.Invoke(m, filterCriteria_)), filterCriteria.UnwrapObject());
        }

        [DispId(152)]
        public TypeArray GetGenericParameterConstraints()
        {
            return _EnumBuilder.GetGenericParameterConstraints();
        }

        [DispId(153)]
        public Type MakeGenericType(TypeArray typeArguments)
        {
            return _EnumBuilder.MakeGenericType(typeArguments);
        }

        [DispId(154)]
        public TypeArray GetGenericArguments()
        {
            return _EnumBuilder.GetGenericArguments();
        }

        [DispId(155)]
        public Type GetGenericTypeDefinition()
        {
            return _EnumBuilder.GetGenericTypeDefinition();
        }

        [DispId(156)]
        public StringArray GetEnumNames()
        {
            return _EnumBuilder.GetEnumNames();
        }

        /// <summary>
        /// Returns a plain System.Array rather than one of the typed array wrappers the other
        /// members use, so the element type is whatever the framework puts in it.
        /// </summary>
        [DispId(157)]
        public Array GetEnumValues()
        {
            return _EnumBuilder.GetEnumValues();
        }

        /// <summary>
        /// The value is unwrapped first; the framework accepts either a literal's name as a string
        /// or a value of the underlying type and reports whether a matching literal exists.
        /// </summary>
        [DispId(158)]
        public bool IsEnumDefined(object value)
        {
            return _EnumBuilder.IsEnumDefined(value.UnwrapObject());
        }

        [DispId(159)]
        public bool IsEnumDefined(ClrObject value)
        {
            return _EnumBuilder.IsEnumDefined(value.UnwrapObject());
        }

        /// <summary>
        /// Returns the name of the literal with the given value, or null when no literal has it.
        /// </summary>
        [DispId(160)]
        public string GetEnumName(object value)
        {
            return _EnumBuilder.GetEnumName(value.UnwrapObject());
        }

        [DispId(161)]
        public string GetEnumName(ClrObject value)
        {
            return _EnumBuilder.GetEnumName(value.UnwrapObject());
        }

        [DispId(162)]
        public bool IsSubclassOf(Type c)
        {
            return _EnumBuilder.IsSubclassOf(c);
        }

        [DispId(163)]
        public bool IsInstanceOfType(object o)
        {
            return _EnumBuilder.IsInstanceOfType(o.UnwrapObject());
        }

        [DispId(164)]
        public bool IsInstanceOfType(ClrObject o)
        {
            return _EnumBuilder.IsInstanceOfType(o.UnwrapObject());
        }

        [DispId(165)]
        public bool IsAssignableFrom(Type c)
        {
            return _EnumBuilder.IsAssignableFrom(c);
        }

        [DispId(166)]
        public bool IsEquivalentTo(Type other)
        {
            return _EnumBuilder.IsEquivalentTo(other);
        }

        /// <summary>
        /// Delegates so the wrapper prints exactly like the framework builder instead of showing
        /// the wrapper's own class name.
        /// </summary>
        [DispId(167)]
        public override string ToString()
        {
            return _EnumBuilder.ToString();
        }

        /// <summary>
        /// The argument is passed through UnwrapObject before the framework comparison, so equality
        /// is decided by the held builder, not by wrapper identity.
        /// </summary>
        [DispId(168)]
        public override bool Equals(object o)
        {
            return _EnumBuilder.Equals(o.UnwrapObject());
        }

        [DispId(169)]
        public bool Equals(ClrObject o)
        {
            return _EnumBuilder.Equals(o.UnwrapObject());
        }

        [DispId(170)]
        public bool Equals(Type o)
        {
            return _EnumBuilder.Equals(o);
        }

        /// <summary>
        /// Delegating the hash keeps it consistent with the delegated Equals, so separate wrappers
        /// around one builder hash alike when used as dictionary keys.
        /// </summary>
        [DispId(171)]
        public override int GetHashCode()
        {
            return _EnumBuilder.GetHashCode();
        }

        [DispId(172)]
        public GenericIList GetCustomAttributesData()
        {
            return _EnumBuilder.GetCustomAttributesData().Wrap<GenericIList>();
        }

        /// <summary>
        /// Wraps the same builder as a TypeInfo; the TypeInfo constructor above reverses this.
        /// </summary>
        [DispId(173)]
        public TypeInfo AsTypeInfo()
        {
            return _EnumBuilder.Wrap<TypeInfo>();
        }

        /// <summary>
        /// This and the As* methods below expose the one held builder through different interface
        /// views using Wrap; no new builder is made.
        /// </summary>
        [DispId(174)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return _EnumBuilder.Wrap<ICustomAttributeProvider>();
        }

        [DispId(175)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
            return _EnumBuilder.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>();
        }

        [DispId(176)]
        public VallaRel.Runtime.InteropServices._Type AsIType()
        {
            return _EnumBuilder.Wrap<VallaRel.Runtime.InteropServices._Type>();
        }

        [DispId(177)]
        public IReflect AsIReflect()
        {
            return _EnumBuilder.Wrap<IReflect>();
        }

        [DispId(178)]
        public VallaRel.Reflection.IReflectableType AsIReflectableType()
        {
            return _EnumBuilder.Wrap<IReflectableType>();
        }

        [DispId(179)]
        public VallaRel.Runtime.InteropServices._EnumBuilder AsIEnumBuilder()
        {
            return _EnumBuilder.Wrap<VallaRel.Runtime.InteropServices._EnumBuilder>();
        }

        /// <summary>
        /// Shares its name with object.GetType, which is non-virtual, so this method is reached
        /// only through a reference typed as this class; it returns the framework builder's runtime
        /// type. A call through an object reference goes to object.GetType instead.
        /// </summary>
        [DispId(180)]
        public Type GetType()
        {
            return _EnumBuilder.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
        /// itself, the opposite of the GetType method above.
        /// </summary>
        [DispId(181)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }        
        
        /// <summary>
        /// Returns the held reference itself, so changes made through it are visible through this
        /// wrapper as well.
        /// </summary>
        [DispId(182)]
        public object Unwrap()
        {
            return this._EnumBuilder;
        }
       
        /// <summary>
        /// Delegates to the AsPointer extension applied to the held framework builder, not to this
        /// wrapper.
        /// </summary>
        [DispId(183)]
        public IntPtr AsPointer()
        {
            return _EnumBuilder.AsPointer();
        }

        /// <summary>
        /// Same result as the implicit ClrObject conversion, but called on an instance, so there is
        /// no null branch.
        /// </summary>
        [DispId(184)]
        public ClrObject AsClrObject()
        {
            return _EnumBuilder.AsClrObject();
        }

    }
}
