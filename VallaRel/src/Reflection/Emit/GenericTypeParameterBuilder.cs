/*
 * Wraps one System.Reflection.Emit.GenericTypeParameterBuilder and republishes its type-inspection
 * and constraint-setting surface, with a DispId on every member. Nearly every member reads the
 * single readonly field, calls the same-named member on the builder and returns the result. Where
 * the framework types differ from the VallaRel ones (arrays, sequences, lists, delegates), the
 * value is converted on the way out or in. Object and ClrObject arguments go through UnwrapObject
 * before the call. Implicit operators convert between the wrapper, the raw builder and ClrObject,
 * so callers rarely construct instances themselves.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Serialization;

using VallaRel.Globalization;

namespace VallaRel.Reflection.Emit
{
    /// <summary>
    /// The wrapper holds no state of its own beyond the wrapped builder, so two wrappers around the
    /// same builder behave the same for every forwarding member.
    /// </summary>
    public class GenericTypeParameterBuilder : IClrObject
    {

        /// <summary>
        /// The only instance state. It is readonly and set only by the constructors, so a wrapper
        /// refers to the same builder for its whole life. Almost every member below dereferences
        /// it.
        /// </summary>
        private readonly System.Reflection.Emit.GenericTypeParameterBuilder _GenericTypeParameterBuilder;

        /// <summary>
        /// Stores the given builder as is. There is no null check here. The implicit conversion
        /// operators filter out null before they reach this constructor.
        /// </summary>
        public GenericTypeParameterBuilder(System.Reflection.Emit.GenericTypeParameterBuilder genericTypeParameterBuilder)
        {
            // Assigned once here; the readonly modifier stops any later member from replacing the
            // builder.
            _GenericTypeParameterBuilder=genericTypeParameterBuilder;
        }
        /// <summary>
        /// Takes a VallaRel TypeInfo and pulls the underlying builder out with UnWrap before
        /// chaining to the first constructor. The chained call runs UnWrap before any body
        /// executes.
        /// </summary>
        public GenericTypeParameterBuilder(TypeInfo typeinfo)
            : this(typeinfo.UnWrap<System.Reflection.Emit.GenericTypeParameterBuilder>())
        { }
        
        /// <summary>
        /// Lets a framework builder be used wherever this wrapper is expected. A null input yields
        /// a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator GenericTypeParameterBuilder (System.Reflection.Emit.GenericTypeParameterBuilder genericTypeParameterBuilder)
        {
            // The null test keeps a later member call from failing on a null field: a null source
            // becomes a null reference instead of a broken wrapper.
            return genericTypeParameterBuilder != null ? new GenericTypeParameterBuilder(genericTypeParameterBuilder) : null;
        }

        /// <summary>
        /// The reverse conversion hands back the exact builder instance held in the field, so a
        /// round trip from builder to wrapper to builder returns the same object.
        /// </summary>
        public static implicit operator System.Reflection.Emit.GenericTypeParameterBuilder(GenericTypeParameterBuilder genericTypeParameterBuilder)
        {
            // A null wrapper maps to a null builder, mirroring the null handling of the opposite
            // conversion.
            return genericTypeParameterBuilder != null ? genericTypeParameterBuilder._GenericTypeParameterBuilder : null;
        }

        /// <summary>
        /// Converts a generic ClrObject by unwrapping it and casting the result. If the unwrapped
        /// object is not a GenericTypeParameterBuilder, the cast throws InvalidCastException at the
        /// point of conversion, even though the conversion is implicit.
        /// </summary>
        public static implicit operator GenericTypeParameterBuilder (ClrObject rObject)
        {
            // Null ClrObject values short-circuit to null before UnwrapObject or the cast is
            // reached.
            return rObject != null ? new GenericTypeParameterBuilder((System.Reflection.Emit.GenericTypeParameterBuilder)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Produces a ClrObject for the wrapped builder, not for this wrapper. Converting back
        /// through the operator above therefore creates a new wrapper around the same builder.
        /// </summary>
        public static implicit operator ClrObject(GenericTypeParameterBuilder genericTypeParameterBuilder)
        {
            // AsClrObject is called on the raw builder, so the ClrObject carries the framework
            // object and not this wrapper.
            return genericTypeParameterBuilder != null ? genericTypeParameterBuilder._GenericTypeParameterBuilder.AsClrObject() : null;
        }

        /// <summary>
        /// DispIds run from 0 upward in declaration order, one per member. Late-bound COM clients
        /// that bind by these numbers reach a different member if a number is changed or reused.
        /// </summary>
        [DispId(0)]
        public Type DeclaringType {
            get {
                // Plain pass-through: the wrapper adds no handling, so any exception the framework
                // builder raises for a member it does not support reaches the caller unchanged.
                return this._GenericTypeParameterBuilder.DeclaringType;
            }

        }
        [DispId(1)]
        public Type ReflectedType {
            get {
                return this._GenericTypeParameterBuilder.ReflectedType;
            }

        }
        [DispId(2)]
        public string Name {
            get {
                return this._GenericTypeParameterBuilder.Name;
            }

        }
        [DispId(3)]
        public Module Module {
            get {
                // Returned directly; any difference between the framework Module and the declared
                // Module return type is left to an implicit conversion.
                return this._GenericTypeParameterBuilder.Module;
            }

        }
        [DispId(4)]
        public Guid GUID {
            get {
                // Forwarded without a guard, so the outcome for a generic parameter builder is
                // whatever the framework builder does for GUID.
                return this._GenericTypeParameterBuilder.GUID;
            }

        }
        [DispId(5)]
        public Assembly Assembly {
            get {
                return this._GenericTypeParameterBuilder.Assembly;
            }

        }
        [DispId(6)]
        public RuntimeTypeHandle TypeHandle {
            get {
                // Passed through unchanged; the RuntimeTypeHandle struct comes straight from the
                // framework builder.
                return this._GenericTypeParameterBuilder.TypeHandle;
            }

        }
        [DispId(7)]
        public string FullName {
            get {
                return this._GenericTypeParameterBuilder.FullName;
            }

        }
        [DispId(8)]
        public string Namespace {
            get {
                return this._GenericTypeParameterBuilder.Namespace;
            }

        }
        [DispId(9)]
        public string AssemblyQualifiedName {
            get {
                return this._GenericTypeParameterBuilder.AssemblyQualifiedName;
            }

        }
        [DispId(10)]
        public Type BaseType {
            get {
                return this._GenericTypeParameterBuilder.BaseType;
            }

        }
        [DispId(11)]
        public Type UnderlyingSystemType {
            get {
                // Forwarded as is; the wrapper does not substitute itself or another wrapper for
                // the returned type.
                return this._GenericTypeParameterBuilder.UnderlyingSystemType;
            }

        }
        [DispId(12)]
        public bool IsGenericTypeDefinition {
            get {
                return this._GenericTypeParameterBuilder.IsGenericTypeDefinition;
            }

        }
        [DispId(13)]
        public bool IsGenericType {
            get {
                return this._GenericTypeParameterBuilder.IsGenericType;
            }

        }
        [DispId(14)]
        public bool IsGenericParameter {
            get {
                return this._GenericTypeParameterBuilder.IsGenericParameter;
            }

        }
        [DispId(15)]
        public bool IsConstructedGenericType {
            get {
                return this._GenericTypeParameterBuilder.IsConstructedGenericType;
            }

        }
        [DispId(16)]
        public int GenericParameterPosition {
            get {
                // The zero-based position of this parameter in its declaring generic type or
                // method, read straight from the builder.
                return this._GenericTypeParameterBuilder.GenericParameterPosition;
            }

        }
        [DispId(17)]
        public bool ContainsGenericParameters {
            get {
                return this._GenericTypeParameterBuilder.ContainsGenericParameters;
            }

        }
        /// <summary>
        /// Qualified with System.Reflection so the framework enum is used, rather than any
        /// same-named type found first through the enclosing VallaRel namespaces.
        /// </summary>
        [DispId(18)]
        public System.Reflection.GenericParameterAttributes GenericParameterAttributes {
            get {
                // Returns the flags last set on the builder, including those set through
                // SetGenericParameterAttributes further down.
                return this._GenericTypeParameterBuilder.GenericParameterAttributes;
            }

        }
        [DispId(19)]
        public MethodBase DeclaringMethod {
            get {
                // Forwarded; the wrapper does not distinguish parameters declared on a method from
                // those declared on a type.
                return this._GenericTypeParameterBuilder.DeclaringMethod;
            }

        }
        [DispId(20)]
        public TypeArray GenericTypeParameters {
            get {
                // The framework returns a Type array; the declared TypeArray return type means an
                // implicit conversion turns it into the VallaRel array type.
                return this._GenericTypeParameterBuilder.GenericTypeParameters;
            }

        }
        [DispId(21)]
        public GenericIEnumerable DeclaredConstructors {
            get {
                // The framework returns an IEnumerable of constructor infos.
                // Wrap<GenericIEnumerable> re-exposes that sequence through the VallaRel
                // enumerable type, and the same pattern is used by every Declared* sequence below.
                return this._GenericTypeParameterBuilder.DeclaredConstructors.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(22)]
        public GenericIEnumerable DeclaredEvents {
            get {
                // Same sequence wrapping as DeclaredConstructors, applied to the event list.
                return this._GenericTypeParameterBuilder.DeclaredEvents.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(23)]
        public GenericIEnumerable DeclaredFields {
            get {
                // Same sequence wrapping, applied to the field list.
                return this._GenericTypeParameterBuilder.DeclaredFields.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(24)]
        public GenericIEnumerable DeclaredMembers {
            get {
                // Same sequence wrapping, covering all declared members together.
                return this._GenericTypeParameterBuilder.DeclaredMembers.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(25)]
        public GenericIEnumerable DeclaredMethods {
            get {
                // Same sequence wrapping, applied to the method list.
                return this._GenericTypeParameterBuilder.DeclaredMethods.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(26)]
        public GenericIEnumerable DeclaredNestedTypes {
            get {
                // Same sequence wrapping; the elements are the nested type infos the builder
                // reports.
                return this._GenericTypeParameterBuilder.DeclaredNestedTypes.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(27)]
        public GenericIEnumerable DeclaredProperties {
            get {
                // Same sequence wrapping, applied to the property list.
                return this._GenericTypeParameterBuilder.DeclaredProperties.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(28)]
        public GenericIEnumerable ImplementedInterfaces {
            get {
                // Same wrapping, over the interface types the builder reports as implemented.
                return this._GenericTypeParameterBuilder.ImplementedInterfaces.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(29)]
        public System.Reflection.MemberTypes MemberType {
            get {
                // Fully qualified so the framework MemberTypes enum is returned and not a VallaRel
                // type of the same name.
                return this._GenericTypeParameterBuilder.MemberType;
            }

        }
        [DispId(30)]
        public VallaRel.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute {
            get {
                // System.Runtime.InteropServices and VallaRel.Runtime.InteropServices are both
                // imported, so the VallaRel type is named in full. The framework attribute
                // returned by the builder is converted to it implicitly.
                return this._GenericTypeParameterBuilder.StructLayoutAttribute;
            }

        }
        [DispId(31)]
        public ConstructorInfo TypeInitializer {
            get {
                // Forwarded; the framework builder decides whether a type initializer exists for a
                // generic parameter.
                return this._GenericTypeParameterBuilder.TypeInitializer;
            }

        }
        [DispId(32)]
        public bool IsNested {
            get {
                return this._GenericTypeParameterBuilder.IsNested;
            }

        }
        [DispId(33)]
        public System.Reflection.TypeAttributes Attributes {
            get {
                // Fully qualified to select the framework TypeAttributes enum over any VallaRel
                // type of that name.
                return this._GenericTypeParameterBuilder.Attributes;
            }

        }
        [DispId(34)]
        public bool IsVisible {
            get {
                return this._GenericTypeParameterBuilder.IsVisible;
            }

        }
        [DispId(35)]
        public bool IsNotPublic {
            get {
                // The visibility and nesting flags in this run all read the same TypeAttributes
                // value on the builder, so they agree with Attributes above.
                return this._GenericTypeParameterBuilder.IsNotPublic;
            }

        }
        [DispId(36)]
        public bool IsPublic {
            get {
                return this._GenericTypeParameterBuilder.IsPublic;
            }

        }
        [DispId(37)]
        public bool IsNestedPublic {
            get {
                return this._GenericTypeParameterBuilder.IsNestedPublic;
            }

        }
        [DispId(38)]
        public bool IsNestedPrivate {
            get {
                return this._GenericTypeParameterBuilder.IsNestedPrivate;
            }

        }
        [DispId(39)]
        public bool IsNestedFamily {
            get {
                return this._GenericTypeParameterBuilder.IsNestedFamily;
            }

        }
        [DispId(40)]
        public bool IsNestedAssembly {
            get {
                return this._GenericTypeParameterBuilder.IsNestedAssembly;
            }

        }
        [DispId(41)]
        public bool IsNestedFamANDAssem {
            get {
                return this._GenericTypeParameterBuilder.IsNestedFamANDAssem;
            }

        }
        [DispId(42)]
        public bool IsNestedFamORAssem {
            get {
                return this._GenericTypeParameterBuilder.IsNestedFamORAssem;
            }

        }
        [DispId(43)]
        public bool IsAutoLayout {
            get {
                // Layout flags are also derived by the builder from its TypeAttributes and are
                // forwarded without change.
                return this._GenericTypeParameterBuilder.IsAutoLayout;
            }

        }
        [DispId(44)]
        public bool IsLayoutSequential {
            get {
                return this._GenericTypeParameterBuilder.IsLayoutSequential;
            }

        }
        [DispId(45)]
        public bool IsExplicitLayout {
            get {
                return this._GenericTypeParameterBuilder.IsExplicitLayout;
            }

        }
        [DispId(46)]
        public bool IsClass {
            get {
                // Class, interface and value-type checks are answered by the builder and may
                // reflect the constraints set on it.
                return this._GenericTypeParameterBuilder.IsClass;
            }

        }
        [DispId(47)]
        public bool IsInterface {
            get {
                return this._GenericTypeParameterBuilder.IsInterface;
            }

        }
        [DispId(48)]
        public bool IsValueType {
            get {
                // Forwarded; the wrapper does not compute value-type status itself.
                return this._GenericTypeParameterBuilder.IsValueType;
            }

        }
        [DispId(49)]
        public bool IsAbstract {
            get {
                return this._GenericTypeParameterBuilder.IsAbstract;
            }

        }
        [DispId(50)]
        public bool IsSealed {
            get {
                return this._GenericTypeParameterBuilder.IsSealed;
            }

        }
        [DispId(51)]
        public bool IsEnum {
            get {
                // The enum checks in this group come straight from the builder; the wrapper adds
                // no special case for generic parameters.
                return this._GenericTypeParameterBuilder.IsEnum;
            }

        }
        [DispId(52)]
        public bool IsSpecialName {
            get {
                return this._GenericTypeParameterBuilder.IsSpecialName;
            }

        }
        [DispId(53)]
        public bool IsImport {
            get {
                return this._GenericTypeParameterBuilder.IsImport;
            }

        }
        [DispId(54)]
        public bool IsSerializable {
            get {
                // String-format and serialization flags are read from the builder without change.
                return this._GenericTypeParameterBuilder.IsSerializable;
            }

        }
        [DispId(55)]
        public bool IsAnsiClass {
            get {
                return this._GenericTypeParameterBuilder.IsAnsiClass;
            }

        }
        [DispId(56)]
        public bool IsUnicodeClass {
            get {
                return this._GenericTypeParameterBuilder.IsUnicodeClass;
            }

        }
        [DispId(57)]
        public bool IsAutoClass {
            get {
                return this._GenericTypeParameterBuilder.IsAutoClass;
            }

        }
        [DispId(58)]
        public bool IsArray {
            get {
                // Array, by-ref and pointer checks report on the builder itself, not on types made
                // from it with the Make* methods below.
                return this._GenericTypeParameterBuilder.IsArray;
            }

        }
        [DispId(59)]
        public bool IsByRef {
            get {
                return this._GenericTypeParameterBuilder.IsByRef;
            }

        }
        [DispId(60)]
        public bool IsPointer {
            get {
                return this._GenericTypeParameterBuilder.IsPointer;
            }

        }
        [DispId(61)]
        public bool IsPrimitive {
            get {
                return this._GenericTypeParameterBuilder.IsPrimitive;
            }

        }
        [DispId(62)]
        public bool IsCOMObject {
            get {
                // Forwarded; COM-object status is whatever the builder reports.
                return this._GenericTypeParameterBuilder.IsCOMObject;
            }

        }
        [DispId(63)]
        public bool HasElementType {
            get {
                return this._GenericTypeParameterBuilder.HasElementType;
            }

        }
        [DispId(64)]
        public bool IsContextful {
            get {
                // Context and marshal-by-reference checks are forwarded as is.
                return this._GenericTypeParameterBuilder.IsContextful;
            }

        }
        [DispId(65)]
        public bool IsMarshalByRef {
            get {
                return this._GenericTypeParameterBuilder.IsMarshalByRef;
            }

        }
        [DispId(66)]
        public TypeArray GenericTypeArguments {
            get {
                // Like GenericTypeParameters, the framework Type array is converted to TypeArray
                // on return.
                return this._GenericTypeParameterBuilder.GenericTypeArguments;
            }

        }
        [DispId(67)]
        public bool IsSecurityCritical {
            get {
                // The three security-transparency flags are read from the builder in turn with no
                // extra logic.
                return this._GenericTypeParameterBuilder.IsSecurityCritical;
            }

        }
        [DispId(68)]
        public bool IsSecuritySafeCritical {
            get {
                return this._GenericTypeParameterBuilder.IsSecuritySafeCritical;
            }

        }
        [DispId(69)]
        public bool IsSecurityTransparent {
            get {
                return this._GenericTypeParameterBuilder.IsSecurityTransparent;
            }

        }
        [DispId(70)]
        public GenericIEnumerable CustomAttributes {
            get {
                // The framework sequence of CustomAttributeData is wrapped in the VallaRel
                // enumerable type, like the Declared* properties.
                return this._GenericTypeParameterBuilder.CustomAttributes.Wrap<GenericIEnumerable>();
            }

        }
        [DispId(71)]
        public int MetadataToken {
            get {
                // The metadata token comes straight from the builder.
                return this._GenericTypeParameterBuilder.MetadataToken;
            }

        }
        [DispId(72)]
        public bool IsAssignableFrom(TypeInfo typeInfo)
        {
            // If the VallaRel TypeInfo defines no conversion to the framework TypeInfo, this line
            // would not compile; the cast relies on one existing.
            return this._GenericTypeParameterBuilder.IsAssignableFrom((System.Reflection.TypeInfo)typeInfo);
        }
        [DispId(73)]
        public override string ToString()
        {
            // The text comes from the builder, so a wrapper prints the same as the builder it
            // holds.
            return this._GenericTypeParameterBuilder.ToString();
        }
        [DispId(74)]
        public override bool Equals(object o)
        {
            // UnwrapObject is applied to the argument, so a wrapper, a ClrObject or a raw builder
            // given as the argument all reach the framework Equals as the raw object.
            return this._GenericTypeParameterBuilder.Equals(o.UnwrapObject());
        }
        [DispId(75)]
        public bool Equals(ClrObject o)
        {
            return this._GenericTypeParameterBuilder.Equals(o.UnwrapObject());
        }
        [DispId(76)]
        public override int GetHashCode()
        {
            return this._GenericTypeParameterBuilder.GetHashCode();
        }
        [DispId(77)]
        public Type MakePointerType()
        {
            return this._GenericTypeParameterBuilder.MakePointerType();
        }
        [DispId(78)]
        public Type MakeByRefType()
        {
            return this._GenericTypeParameterBuilder.MakeByRefType();
        }
        [DispId(79)]
        public Type MakeArrayType()
        {
            return this._GenericTypeParameterBuilder.MakeArrayType();
        }
        [DispId(80)]
        public Type MakeArrayType(int rank)
        {
            return this._GenericTypeParameterBuilder.MakeArrayType(rank);
        }
        [DispId(81)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray namedParameters)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, modifiers, culture, namedParameters);
        }
        [DispId(82)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, ParameterModifierArray modifiers, CultureInfo culture, StringArray namedParameters)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, modifiers, culture, namedParameters).AsClrObject();
        }
        [DispId(83)]
        public ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr)
        {
            // BindingFlags is fully qualified to use the framework enum. The ConstructorInfo array
            // returned is converted implicitly to ConstructorInfoArray.
            return this._GenericTypeParameterBuilder.GetConstructors(bindingAttr);
        }
        [DispId(84)]
        public MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr)
        {
            // The framework MethodInfo array is converted implicitly to MethodInfoArray on return.
            return this._GenericTypeParameterBuilder.GetMethods(bindingAttr);
        }
        [DispId(85)]
        public FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetField(name, bindingAttr);
        }
        [DispId(86)]
        public FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr)
        {
            // The framework FieldInfo array is converted implicitly to FieldInfoArray.
            return this._GenericTypeParameterBuilder.GetFields(bindingAttr);
        }
        [DispId(87)]
        public Type GetInterface(string name, bool ignoreCase)
        {
            return this._GenericTypeParameterBuilder.GetInterface(name, ignoreCase);
        }
        [DispId(88)]
        public TypeArray GetInterfaces()
        {
            // The framework Type array is converted implicitly to TypeArray.
            return this._GenericTypeParameterBuilder.GetInterfaces();
        }
        [DispId(89)]
        public EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetEvent(name, bindingAttr);
        }
        [DispId(90)]
        public EventInfoArray GetEvents()
        {
            // The framework EventInfo array is converted implicitly to EventInfoArray.
            return this._GenericTypeParameterBuilder.GetEvents();
        }
        [DispId(91)]
        public PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetProperties(bindingAttr);
        }
        [DispId(92)]
        public TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetNestedTypes(bindingAttr);
        }
        [DispId(93)]
        public Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetNestedType(name, bindingAttr);
        }
        [DispId(94)]
        public MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr)
        {
            // The name, member-type filter and binding flags are passed straight through. The
            // resulting MemberInfo array is converted to MemberInfoArray.
            return this._GenericTypeParameterBuilder.GetMember(name, type, bindingAttr);
        }
        [DispId(95)]
        public InterfaceMapping GetInterfaceMap(Type interfaceType)
        {
            // InterfaceMapping is a framework struct and is returned as the builder produced it.
            return this._GenericTypeParameterBuilder.GetInterfaceMap(interfaceType);
        }
        [DispId(96)]
        public EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetEvents(bindingAttr);
        }
        [DispId(97)]
        public MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetMembers(bindingAttr);
        }
        [DispId(98)]
        public Type GetElementType()
        {
            return this._GenericTypeParameterBuilder.GetElementType();
        }
        [DispId(99)]
        public TypeArray GetGenericArguments()
        {
            // Forwarded; for a generic parameter builder the framework decides what the generic
            // argument list is.
            return this._GenericTypeParameterBuilder.GetGenericArguments();
        }
        [DispId(100)]
        public Type GetGenericTypeDefinition()
        {
            return this._GenericTypeParameterBuilder.GetGenericTypeDefinition();
        }
        [DispId(101)]
        public Type MakeGenericType(TypeArray typeArguments)
        {
            // The VallaRel TypeArray argument is converted implicitly to a framework Type array
            // before the call.
            return this._GenericTypeParameterBuilder.MakeGenericType(typeArguments);
        }
        [DispId(102)]
        public bool IsAssignableFrom(Type c)
        {
            return this._GenericTypeParameterBuilder.IsAssignableFrom(c);
        }
        [DispId(103)]
        public bool IsSubclassOf(Type c)
        {
            return this._GenericTypeParameterBuilder.IsSubclassOf(c);
        }
        [DispId(104)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            // The framework returns an object array; it is converted implicitly to ObjectArray.
            // The inherit flag is passed as given.
            return this._GenericTypeParameterBuilder.GetCustomAttributes(inherit);
        }
        [DispId(105)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            return this._GenericTypeParameterBuilder.GetCustomAttributes(attributeType, inherit);
        }
        [DispId(106)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return this._GenericTypeParameterBuilder.IsDefined(attributeType, inherit);
        }
        [DispId(107)]
        public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
        {
            this._GenericTypeParameterBuilder.SetCustomAttribute(con, binaryAttribute);
        }
        [DispId(108)]
        public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
        {
            this._GenericTypeParameterBuilder.SetCustomAttribute(customBuilder);
        }
        [DispId(109)]
        public void SetBaseTypeConstraint(Type baseTypeConstraint)
        {
            this._GenericTypeParameterBuilder.SetBaseTypeConstraint(baseTypeConstraint);
        }
        [DispId(110)]
        public void SetInterfaceConstraints(TypeArray interfaceConstraints)
        {
            this._GenericTypeParameterBuilder.SetInterfaceConstraints(interfaceConstraints);
        }
        [DispId(111)]
        public void SetGenericParameterAttributes(System.Reflection.GenericParameterAttributes genericParameterAttributes)
        {
            this._GenericTypeParameterBuilder.SetGenericParameterAttributes(genericParameterAttributes);
        }
        [DispId(112)]
        public Type AsType()
        {
            // Returns the builder viewed as a Type; that value can then be fed to the Type-taking
            // members of this class.
            return this._GenericTypeParameterBuilder.AsType();
        }
        [DispId(113)]
        public EventInfo GetDeclaredEvent(string name)
        {
            return this._GenericTypeParameterBuilder.GetDeclaredEvent(name);
        }
        [DispId(114)]
        public FieldInfo GetDeclaredField(string name)
        {
            return this._GenericTypeParameterBuilder.GetDeclaredField(name);
        }
        [DispId(115)]
        public MethodInfo GetDeclaredMethod(string name)
        {
            return this._GenericTypeParameterBuilder.GetDeclaredMethod(name);
        }
        [DispId(116)]
        public GenericIEnumerable GetDeclaredMethods(string name)
        {
            // The framework sequence of MethodInfo is wrapped in GenericIEnumerable, like the
            // Declared* properties.
            return this._GenericTypeParameterBuilder.GetDeclaredMethods(name).Wrap<GenericIEnumerable>();
        }
        [DispId(117)]
        public TypeInfo GetDeclaredNestedType(string name)
        {
            // Returns the nested type info as the declared TypeInfo return type, relying on an
            // implicit conversion where the two differ.
            return this._GenericTypeParameterBuilder.GetDeclaredNestedType(name);
        }
        [DispId(118)]
        public PropertyInfo GetDeclaredProperty(string name)
        {
            return this._GenericTypeParameterBuilder.GetDeclaredProperty(name);
        }
        [DispId(119)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args, CultureInfo culture)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, culture);
        }
        [DispId(120)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, CultureInfo culture)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args, culture).AsClrObject();
        }
        [DispId(121)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, object target, ObjectArray args)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args);
        }
        [DispId(122)]
        public ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args)
        {
            return this._GenericTypeParameterBuilder.InvokeMember(name, invokeAttr, binder, target.UnwrapObject(), args).AsClrObject();
        }
        [DispId(123)]
        public int GetArrayRank()
        {
            // Forwarded; the wrapper does not check whether the builder is an array type first.
            return this._GenericTypeParameterBuilder.GetArrayRank();
        }
        [DispId(124)]
        public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetConstructor(bindingAttr, binder, callConvention, types, modifiers);
        }
        [DispId(125)]
        public ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetConstructor(bindingAttr, binder, types, modifiers);
        }
        [DispId(126)]
        public ConstructorInfo GetConstructor(TypeArray types)
        {
            return this._GenericTypeParameterBuilder.GetConstructor(types);
        }
        [DispId(127)]
        public ConstructorInfoArray GetConstructors()
        {
            return this._GenericTypeParameterBuilder.GetConstructors();
        }
        [DispId(128)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, System.Reflection.CallingConventions callConvention, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetMethod(name, bindingAttr, binder, callConvention, types, modifiers);
        }
        [DispId(129)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetMethod(name, bindingAttr, binder, types, modifiers);
        }
        [DispId(130)]
        public MethodInfo GetMethod(string name, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetMethod(name, types, modifiers);
        }
        [DispId(131)]
        public MethodInfo GetMethod(string name, TypeArray types)
        {
            return this._GenericTypeParameterBuilder.GetMethod(name, types);
        }
        [DispId(132)]
        public MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetMethod(name, bindingAttr);
        }
        [DispId(133)]
        public MethodInfo GetMethod(string name)
        {
            // Name-only lookup, forwarded to the framework overload, which decides what happens
            // when several methods share the name.
            return this._GenericTypeParameterBuilder.GetMethod(name);
        }
        [DispId(134)]
        public MethodInfoArray GetMethods()
        {
            return this._GenericTypeParameterBuilder.GetMethods();
        }
        [DispId(135)]
        public FieldInfo GetField(string name)
        {
            return this._GenericTypeParameterBuilder.GetField(name);
        }
        [DispId(136)]
        public FieldInfoArray GetFields()
        {
            return this._GenericTypeParameterBuilder.GetFields();
        }
        [DispId(137)]
        public Type GetInterface(string name)
        {
            return this._GenericTypeParameterBuilder.GetInterface(name);
        }
        [DispId(138)]
        public TypeArray FindInterfaces(TypeFilter filter, object filterCriteria)
        {
            return this._GenericTypeParameterBuilder.FindInterfaces(new System.Reflection.TypeFilter((m, filterCriteria_) => filter.Invoke(m,  filterCriteria_)), filterCriteria.UnwrapObject());
        }
        [DispId(139)]
        public TypeArray FindInterfaces(TypeFilter filter, ClrObject filterCriteria)
        {
            return this._GenericTypeParameterBuilder.FindInterfaces(new System.Reflection.TypeFilter((m, filterCriteria_) => filter.Invoke(m,  filterCriteria_)), filterCriteria.UnwrapObject());
        }
        [DispId(140)]
        public EventInfo GetEvent(string name)
        {
            return this._GenericTypeParameterBuilder.GetEvent(name);
        }
        [DispId(141)]
        public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, Binder binder, Type returnType, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, bindingAttr, binder, returnType, types, modifiers);
        }
        [DispId(142)]
        public PropertyInfo GetProperty(string name, Type returnType, TypeArray types, ParameterModifierArray modifiers)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, returnType, types, modifiers);
        }
        [DispId(143)]
        public PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, bindingAttr);
        }
        [DispId(144)]
        public PropertyInfo GetProperty(string name, Type returnType, TypeArray types)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, returnType, types);
        }
        [DispId(145)]
        public PropertyInfo GetProperty(string name, TypeArray types)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, types);
        }
        [DispId(146)]
        public PropertyInfo GetProperty(string name, Type returnType)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name, returnType);
        }
        [DispId(147)]
        public PropertyInfo GetProperty(string name)
        {
            return this._GenericTypeParameterBuilder.GetProperty(name);
        }
        [DispId(148)]
        public PropertyInfoArray GetProperties()
        {
            // The framework PropertyInfo array is converted implicitly to PropertyInfoArray.
            return this._GenericTypeParameterBuilder.GetProperties();
        }
        [DispId(149)]
        public TypeArray GetNestedTypes()
        {
            return this._GenericTypeParameterBuilder.GetNestedTypes();
        }
        [DispId(150)]
        public Type GetNestedType(string name)
        {
            return this._GenericTypeParameterBuilder.GetNestedType(name);
        }
        [DispId(151)]
        public MemberInfoArray GetMember(string name)
        {
            return this._GenericTypeParameterBuilder.GetMember(name);
        }
        [DispId(152)]
        public MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr)
        {
            // Name lookup with binding flags; the MemberInfo array becomes a MemberInfoArray.
            return this._GenericTypeParameterBuilder.GetMember(name, bindingAttr);
        }
        [DispId(153)]
        public MemberInfoArray GetMembers()
        {
            return this._GenericTypeParameterBuilder.GetMembers();
        }
        [DispId(154)]
        public MemberInfoArray GetDefaultMembers()
        {
            // The default members come back from the builder as a MemberInfo array, converted to
            // MemberInfoArray.
            return this._GenericTypeParameterBuilder.GetDefaultMembers();
        }
        [DispId(155)]
        public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, object filterCriteria)
        {
            return this._GenericTypeParameterBuilder.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter((m, filterCriteria_) => filter.Invoke(m,  filterCriteria_)), filterCriteria.UnwrapObject());
        }
        [DispId(156)]
        public MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, MemberFilter filter, ClrObject filterCriteria)
        {
            return this._GenericTypeParameterBuilder.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter((m, filterCriteria_) => filter.Invoke(m,  filterCriteria_)), filterCriteria.UnwrapObject());
        }
        [DispId(157)]
        public TypeArray GetGenericParameterConstraints()
        {
            // Returns the constraints the builder holds, such as those set through
            // SetBaseTypeConstraint and SetInterfaceConstraints, as a TypeArray.
            return this._GenericTypeParameterBuilder.GetGenericParameterConstraints();
        }
        [DispId(158)]
        public StringArray GetEnumNames()
        {
            // The framework string array of enum names is converted implicitly to StringArray.
            return this._GenericTypeParameterBuilder.GetEnumNames();
        }
        [DispId(159)]
        public Array GetEnumValues()
        {
            // Returns the framework Array unchanged; no VallaRel array conversion is applied here.
            return this._GenericTypeParameterBuilder.GetEnumValues();
        }
        [DispId(160)]
        public Type GetEnumUnderlyingType()
        {
            return this._GenericTypeParameterBuilder.GetEnumUnderlyingType();
        }
        [DispId(161)]
        public bool IsEnumDefined(object value)
        {
            return this._GenericTypeParameterBuilder.IsEnumDefined(value.UnwrapObject());
        }
        [DispId(162)]
        public bool IsEnumDefined(ClrObject value)
        {
            return this._GenericTypeParameterBuilder.IsEnumDefined(value.UnwrapObject());
        }
        [DispId(163)]
        public string GetEnumName(object value)
        {
            return this._GenericTypeParameterBuilder.GetEnumName(value.UnwrapObject());
        }
        [DispId(164)]
        public string GetEnumName(ClrObject value)
        {
            return this._GenericTypeParameterBuilder.GetEnumName(value.UnwrapObject());
        }
        [DispId(165)]
        public bool IsInstanceOfType(object o)
        {
            return this._GenericTypeParameterBuilder.IsInstanceOfType(o.UnwrapObject());
        }
        [DispId(166)]
        public bool IsInstanceOfType(ClrObject o)
        {
            return this._GenericTypeParameterBuilder.IsInstanceOfType(o.UnwrapObject());
        }
        [DispId(167)]
        public bool IsEquivalentTo(Type other)
        {
            return this._GenericTypeParameterBuilder.IsEquivalentTo(other);
        }
        [DispId(168)]
        public bool Equals(Type o)
        {
            return this._GenericTypeParameterBuilder.Equals(o);
        }
        [DispId(169)]
        public GenericIList GetCustomAttributesData()
        {
            // The framework list of CustomAttributeData is wrapped as GenericIList rather than
            // converted to an array.
            return this._GenericTypeParameterBuilder.GetCustomAttributesData().Wrap<GenericIList>();
        }
        [DispId(170)]
        public TypeInfo AsTypeInfo()
        {
            return this._GenericTypeParameterBuilder.Wrap<TypeInfo>();
        }
        [DispId(171)]
        public ICustomAttributeProvider AsICustomAttributeProvider()
        {
            return this._GenericTypeParameterBuilder.Wrap<ICustomAttributeProvider>();
        }
        [DispId(172)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo()
        {
            return this._GenericTypeParameterBuilder.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>();
        }
        [DispId(173)]
        public VallaRel.Runtime.InteropServices._Type AsIType()
        {
            return this._GenericTypeParameterBuilder.Wrap<VallaRel.Runtime.InteropServices._Type>();
        }
        [DispId(174)]
        public IReflect AsIReflect()
        {
            return this._GenericTypeParameterBuilder.Wrap<IReflect>();
        }
        [DispId(175)]
        public IReflectableType AsIReflectableType()
        {
            return this._GenericTypeParameterBuilder.Wrap<IReflectableType>();
        }
        [DispId(176)]
        public new Type GetType()
        {
            return this._GenericTypeParameterBuilder.GetType();
        }
        [DispId(177)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(178)]
        public object Unwrap()
        {
            return this._GenericTypeParameterBuilder;
        }
        [DispId(179)]
        public IntPtr AsPointer()
        {
            return this._GenericTypeParameterBuilder.AsPointer();
        }
        [DispId(180)]
        public ClrObject AsClrObject()
        {
            return this._GenericTypeParameterBuilder.AsClrObject();
        }
    }
}
