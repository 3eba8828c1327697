/*
 * Wraps a System.Runtime.InteropServices._Type, the COM-visible interface of a reflection type, so
 * that it can pass through VallaRel's ClrObject conversions and be called late-bound through the
 * DispId on each member. Every member forwards to the one wrapped field. Arguments typed as
 * VallaRel wrappers are cast to their System counterparts, and arguments typed as object or
 * ClrObject go through ClrUtils.UnwrapObject. Results are cast back to VallaRel wrapper types, or,
 * in the ClrObject-returning overloads, passed through ClrUtils.AsClrObject. The two implicit
 * operators link this class to ClrObject in both directions and map null to null. The wrapped
 * reference is set in the constructor and is not reassigned anywhere in the class.
 */
using System;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Each public member carries an explicit DispId, numbered 0 to 122 in declaration order.
    /// Late-bound callers address members by these numbers, so a new member should take the next
    /// unused number rather than shift the existing ones.
    /// </summary>
    public class _Type : IClrObject
    {
        /// <summary>
        /// The only state is the wrapped interface reference. The members that call through it have
        /// no null check, so a wrapper built around null throws NullReferenceException from each of
        /// them.
        /// </summary>
        private System.Runtime.InteropServices._Type __Type;

        /// <summary>
        /// The parameter name _Type hides the class name inside this constructor. Throughout the
        /// file the interface must be written fully qualified, because the unqualified _Type names
        /// this wrapper class.
        /// </summary>
        public _Type(System.Runtime.InteropServices._Type _Type)
        {
            this.__Type = _Type;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper, not a wrapper around null. Otherwise the
        /// unwrapped object is cast explicitly to the interface, so this implicit conversion throws
        /// InvalidCastException if that object does not implement it.
        /// </summary>
        public static implicit operator _Type(ClrObject rObject) {
          return rObject == null ? null : new _Type((System.Runtime.InteropServices._Type)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This is the inverse of the operator above, and null maps to null. The wrapped reference,
        /// not the wrapper, is handed to ClrUtils.AsClrObject. Converting back always allocates a
        /// new _Type, so two wrappers from a round trip are different references; compare them with
        /// Equals, which is decided by the wrapped object.
        /// </summary>
        public static implicit operator ClrObject(_Type _Type) {
          return _Type == null ? null : VallaRel.Common.ClrUtils.AsClrObject(_Type.__Type);
        }

        /// <summary>
        /// Lets code in the same assembly reach the raw interface directly, without the
        /// object-typed return of Unwrap and the cast it would need.
        /// </summary>
        internal System.Runtime.InteropServices._Type AsObject {
            get {
                return this.__Type;
            }
        }

        /// <summary>
        /// In IDispatch, dispatch ID 0 is the default member (DISPID_VALUE). Here it goes to
        /// MemberType, so a late-bound client asking for the object's default value receives this
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Reflection.MemberTypes MemberType {
            get {
                return __Type.MemberType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string Name {
            get {
                return __Type.Name;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Type DeclaringType {
            get {
                // This getter casts its System.Type result to VallaRel.Type, and so do the other
                // Type-returning members below. DeclaringType is null for a type that is not
                // nested, so the cast receives null in that case.
                return (VallaRel.Type) __Type.DeclaringType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Type ReflectedType {
            get {
                return (VallaRel.Type) __Type.ReflectedType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public System.Guid GUID {
            get {
                // GUID is already a Guid, so this cast is an identity conversion.
                return (System.Guid) __Type.GUID;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.Module Module {
            get {
                return (VallaRel.Reflection.Module) __Type.Module;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Reflection.Assembly Assembly {
            get {
                return (VallaRel.Reflection.Assembly) __Type.Assembly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public System.RuntimeTypeHandle TypeHandle {
            get {
                // RuntimeTypeHandle is a value type returned by value, and this cast is also an
                // identity conversion.
                return (System.RuntimeTypeHandle) __Type.TypeHandle;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public string FullName {
            get {
                return __Type.FullName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public string Namespace {
            get {
                return __Type.Namespace;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public string AssemblyQualifiedName {
            get {
                // On System.Type, FullName, Namespace and AssemblyQualifiedName can be null, for
                // example for generic type parameters, so callers of these three getters must
                // allow for null.
                return __Type.AssemblyQualifiedName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type BaseType {
            get {
                // BaseType is null for interfaces and for System.Object, so the cast sees null for
                // those types.
                return (VallaRel.Type) __Type.BaseType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type UnderlyingSystemType {
            get {
                return (VallaRel.Type) __Type.UnderlyingSystemType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Reflection.ConstructorInfo TypeInitializer {
            get {
                // TypeInitializer is the static constructor, and it is null when the type declares
                // none.
                return (VallaRel.Reflection.ConstructorInfo) __Type.TypeInitializer;
            }
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public System.Reflection.TypeAttributes Attributes {
            get {
                // TypeAttributes is a flags enum. On System.Type, the visibility, layout and
                // string-format properties that follow are decoded from these same bits, so they
                // agree with this value.
                return __Type.Attributes;
            }
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public bool IsNotPublic {
            get {
                // IsNotPublic and IsPublic describe only top-level types. A nested type reports
                // false for both, and its visibility shows in exactly one of the IsNested
                // properties that follow.
                return __Type.IsNotPublic;
            }
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public bool IsPublic {
            get {
                return __Type.IsPublic;
            }
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public bool IsNestedPublic {
            get {
                return __Type.IsNestedPublic;
            }
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public bool IsNestedPrivate {
            get {
                return __Type.IsNestedPrivate;
            }
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsNestedFamily {
            get {
                // Family corresponds to C# protected, and Assembly at DispId 20 corresponds to
                // internal.
                return __Type.IsNestedFamily;
            }
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public bool IsNestedAssembly {
            get {
                return __Type.IsNestedAssembly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsNestedFamANDAssem {
            get {
                // FamANDAssem is C# private protected, while FamORAssem at DispId 22 is protected
                // internal.
                return __Type.IsNestedFamANDAssem;
            }
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public bool IsNestedFamORAssem {
            get {
                return __Type.IsNestedFamORAssem;
            }
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public bool IsAutoLayout {
            get {
                // The three layout properties decode the same LayoutMask bits of Attributes; auto
                // layout is the zero value of that field.
                return __Type.IsAutoLayout;
            }
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public bool IsLayoutSequential {
            get {
                return __Type.IsLayoutSequential;
            }
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public bool IsExplicitLayout {
            get {
                return __Type.IsExplicitLayout;
            }
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public bool IsClass {
            get {
                // A struct reports false here and true for IsValueType at DispId 28, and an
                // interface reports false for both IsClass and IsValueType.
                return __Type.IsClass;
            }
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public bool IsInterface {
            get {
                return __Type.IsInterface;
            }
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public bool IsValueType {
            get {
                return __Type.IsValueType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public bool IsAbstract {
            get {
                return __Type.IsAbstract;
            }
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public bool IsSealed {
            get {
                return __Type.IsSealed;
            }
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public bool IsEnum {
            get {
                // An enum is a value type, so IsValueType is true for it as well.
                return __Type.IsEnum;
            }
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public bool IsSpecialName {
            get {
                return __Type.IsSpecialName;
            }
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public bool IsImport {
            get {
                // True for types marked with ComImportAttribute.
                return __Type.IsImport;
            }
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public bool IsSerializable {
            get {
                return __Type.IsSerializable;
            }
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public bool IsAnsiClass {
            get {
                // This property and the next two decode the StringFormatMask bits of Attributes,
                // which control how strings are marshaled for the type.
                return __Type.IsAnsiClass;
            }
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public bool IsUnicodeClass {
            get {
                return __Type.IsUnicodeClass;
            }
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public bool IsAutoClass {
            get {
                return __Type.IsAutoClass;
            }
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public bool IsArray {
            get {
                // For an array, by-ref or pointer type, HasElementType at DispId 43 is also true,
                // and GetElementType at DispId 72 returns the element type.
                return __Type.IsArray;
            }
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public bool IsByRef {
            get {
                return __Type.IsByRef;
            }
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public bool IsPointer {
            get {
                return __Type.IsPointer;
            }
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public bool IsPrimitive {
            get {
                // The primitive types are Boolean, the integer types, Char, Double, Single, IntPtr
                // and UIntPtr. Decimal and String are not primitive, so they report false.
                return __Type.IsPrimitive;
            }
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsCOMObject {
            get {
                return __Type.IsCOMObject;
            }
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public bool HasElementType {
            get {
                return __Type.HasElementType;
            }
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public bool IsContextful {
            get {
                return __Type.IsContextful;
            }
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public bool IsMarshalByRef {
            get {
                // True when the type derives from MarshalByRefObject.
                return __Type.IsMarshalByRef;
            }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
          // Part of the IDispatch surface of the wrapped object, forwarded unchanged. The out
          // parameter is filled by the wrapped call.
          __Type.GetTypeInfoCount(out pcTInfo);
        }
        
        [System.Runtime.InteropServices.DispId(47)]
        public void GetTypeInfo(uint iTInfo, uint lcid, System.IntPtr ppTInfo)
        {
          // ppTInfo is a raw pointer that the wrapped implementation writes through. The IntPtr
          // cast is an identity conversion, and this wrapper neither allocates nor releases the
          // memory it points to.
          __Type.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void GetIDsOfNames(ref System.Guid riid, System.IntPtr rgszNames, uint cNames, uint lcid, System.IntPtr rgDispId)
        {
          // riid is copied into a local, passed by reference to the wrapped call, and copied back
          // afterwards, so any change the wrapped call makes reaches the caller's ref argument. If
          // the wrapped call throws, the copy-back is skipped and the caller's riid keeps its
          // original value.
          System.Guid raw_riid = (System.Guid) riid;
          __Type.GetIDsOfNames(ref raw_riid, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId); riid = (System.Guid) raw_riid;
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void Invoke(uint dispIdMember, ref System.Guid riid, uint lcid, short wFlags, System.IntPtr pDispParams, System.IntPtr pVarResult, System.IntPtr pExcepInfo, System.IntPtr puArgErr)
        {
          // Handles riid with the same copy-in, copy-out steps as GetIDsOfNames. Every pointer
          // argument (parameters, result variant, exception info and argument error index) is
          // passed through untouched, so that memory stays with the caller.
          System.Guid raw_riid = (System.Guid) riid;
          __Type.Invoke(dispIdMember, ref raw_riid, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr); riid = (System.Guid) raw_riid;
        }
        
        [System.Runtime.InteropServices.DispId(50)]
        public override string ToString()
        {
          // Returns the wrapped object's text, not this wrapper's type name.
          return __Type.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public override bool Equals(object other)
        {
          // Equality is decided by the wrapped object, after the other side passes through
          // ClrUtils.UnwrapObject. Whether another _Type wrapper compares equal therefore depends
          // on what that helper returns for it.
          return __Type.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool Equals(VallaRel.ClrObject other)
        {
          // The compiler picks this overload when the argument's static type is ClrObject. Its
          // body matches Equals(object), so the two must change together.
          return __Type.Equals(VallaRel.Common.ClrUtils.UnwrapObject(other));
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public override int GetHashCode()
        {
          // Delegating the hash to the wrapped object matches Equals, which also delegates.
          // Wrappers that compare equal through their wrapped objects therefore hash alike,
          // provided the wrapped type's own Equals and GetHashCode agree.
          return __Type.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.ObjectArray GetCustomAttributes(VallaRel.Type attributeType, bool inherit)
        {
          // attributeType is cast to System.Type before the lookup, and the object array of
          // attribute instances is cast to ObjectArray. Passing true for inherit also searches the
          // base types.
          return (VallaRel.ObjectArray) __Type.GetCustomAttributes((System.Type) attributeType, inherit);
        }
        
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.ObjectArray GetCustomAttributes(bool inherit)
        {
          return (VallaRel.ObjectArray) __Type.GetCustomAttributes(inherit);
        }
        
        [System.Runtime.InteropServices.DispId(56)]
        public bool IsDefined(VallaRel.Type attributeType, bool inherit)
        {
          return __Type.IsDefined((System.Type) attributeType, inherit);
        }
        
        [System.Runtime.InteropServices.DispId(57)]
        public int GetArrayRank()
        {
          // Returns the number of array dimensions; for a type such as int[,] the result is 2.
          // System.Type throws ArgumentException when the type is not an array.
          return __Type.GetArrayRank();
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public VallaRel.Reflection.ConstructorInfoArray GetConstructors(System.Reflection.BindingFlags bindingAttr)
        {
          // bindingAttr is passed through unchanged. It must combine Instance or Static with
          // Public or NonPublic, or reflection matches nothing and the array is empty.
          return (VallaRel.Reflection.ConstructorInfoArray) __Type.GetConstructors(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(59)]
        public VallaRel.Type GetInterface(string name, bool ignoreCase)
        {
          // Matches an implemented interface by name, with ignoreCase choosing case-insensitive
          // comparison. When nothing matches, reflection returns null, which then goes through the
          // cast.
          return (VallaRel.Type) __Type.GetInterface(name, ignoreCase);
        }
        
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.TypeArray GetInterfaces()
        {
          return (VallaRel.TypeArray) __Type.GetInterfaces();
        }
        
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, object filterCriteria)
        {
          // The caller's VallaRel filter is adapted into a System.Reflection.TypeFilter.
          // Reflection calls the lambda once for each interface the type implements; the lambda
          // casts that interface to VallaRel.Type and returns the caller's verdict. The criteria
          // pass through ClrUtils.UnwrapObject, and reflection hands that same value back as
          // filterCriteria_, so the caller's filter sees the unwrapped criteria, not the argument
          // it was given.
          return (VallaRel.TypeArray) __Type.FindInterfaces(new System.Reflection.TypeFilter((m, filterCriteria_) => {return filter((VallaRel.Type) m, filterCriteria_);}), VallaRel.Common.ClrUtils.UnwrapObject(filterCriteria));
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.TypeArray FindInterfaces(VallaRel.Reflection.TypeFilter filter, VallaRel.ClrObject filterCriteria)
        {
          // Identical to the object overload above. Only the static type of filterCriteria
          // differs, and that alone selects this overload at compile time.
          return (VallaRel.TypeArray) __Type.FindInterfaces(new System.Reflection.TypeFilter((m, filterCriteria_) => {return filter((VallaRel.Type) m, filterCriteria_);}), VallaRel.Common.ClrUtils.UnwrapObject(filterCriteria));
        }
        
        [System.Runtime.InteropServices.DispId(63)]
        public VallaRel.Reflection.EventInfo GetEvent(string name, System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.EventInfo) __Type.GetEvent(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.Reflection.EventInfoArray GetEvents()
        {
          // Without binding flags, reflection returns only public events.
          return (VallaRel.Reflection.EventInfoArray) __Type.GetEvents();
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.Reflection.EventInfoArray GetEvents(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.EventInfoArray) __Type.GetEvents(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.TypeArray GetNestedTypes(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.TypeArray) __Type.GetNestedTypes(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Type GetNestedType(string name, System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Type) __Type.GetNestedType(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(68)]
        public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.MemberTypes type, System.Reflection.BindingFlags bindingAttr)
        {
          // The MemberTypes argument limits the name match to members of those kinds. System.Type
          // also accepts a name ending in an asterisk as a prefix match.
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetMember(name, type, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Reflection.MemberInfoArray GetDefaultMembers()
        {
          // Reads the DefaultMemberAttribute of the type. When the type has none, the array is
          // empty.
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetDefaultMembers();
        }
        
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, object filterCriteria)
        {
          // Uses the same adapter as FindInterfaces, but with a MemberFilter. memberType and
          // bindingAttr first narrow the candidates, then each remaining member is cast to
          // VallaRel.Reflection.MemberInfo before the caller's filter sees it; the unwrapped
          // criteria reach the filter as filterCriteria_.
          return (VallaRel.Reflection.MemberInfoArray) __Type.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter((m, filterCriteria_) => {return filter((VallaRel.Reflection.MemberInfo) m, filterCriteria_);}), VallaRel.Common.ClrUtils.UnwrapObject(filterCriteria));
        }
        
        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.Reflection.MemberInfoArray FindMembers(System.Reflection.MemberTypes memberType, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.MemberFilter filter, VallaRel.ClrObject filterCriteria)
        {
          // Differs from the overload above only in the static type of filterCriteria, so any
          // change to the adapter must be made in both.
          return (VallaRel.Reflection.MemberInfoArray) __Type.FindMembers(memberType, bindingAttr, new System.Reflection.MemberFilter((m, filterCriteria_) => {return filter((VallaRel.Reflection.MemberInfo) m, filterCriteria_);}), VallaRel.Common.ClrUtils.UnwrapObject(filterCriteria));
        }
        
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Type GetElementType()
        {
          // Null when HasElementType is false, that is, for types that are not arrays, pointers or
          // by-ref types.
          return (VallaRel.Type) __Type.GetElementType();
        }
        
        [System.Runtime.InteropServices.DispId(73)]
        public bool IsSubclassOf(VallaRel.Type c)
        {
          // IsSubclassOf is strict: a type is not a subclass of itself, and implemented interfaces
          // do not count. Use IsAssignableFrom for those cases.
          return __Type.IsSubclassOf((System.Type) c);
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public bool IsInstanceOfType(object o)
        {
          // The instance check applies to whatever ClrUtils.UnwrapObject returns for o.
          return __Type.IsInstanceOfType(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public bool IsInstanceOfType(VallaRel.ClrObject o)
        {
          return __Type.IsInstanceOfType(VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        
        [System.Runtime.InteropServices.DispId(76)]
        public bool IsAssignableFrom(VallaRel.Type c)
        {
          // The direction matters. This is true when a value of type c can be stored in a variable
          // of the wrapped type: with Object wrapped and c as String it is true, and the reverse
          // is false.
          return __Type.IsAssignableFrom((System.Type) c);
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Reflection.InterfaceMapping GetInterfaceMap(VallaRel.Type interfaceType)
        {
          // interfaceType must be an interface that the type implements, or reflection throws
          // ArgumentException. The resulting mapping is cast to the VallaRel InterfaceMapping
          // type.
          return (VallaRel.Reflection.InterfaceMapping) __Type.GetInterfaceMap((System.Type) interfaceType);
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          // The binder, types and modifiers are cast to their System.Reflection counterparts
          // before the lookup. types selects among overloads by parameter types, and modifiers
          // matter only to binders that read them.
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name, bindingAttr, (System.Reflection.Binder) binder, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr)
        {
          // When more than one method with this name matches bindingAttr, reflection throws
          // AmbiguousMatchException; the overloads that take types can pick one.
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.Reflection.MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.MethodInfoArray) __Type.GetMethods(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(81)]
        public VallaRel.Reflection.FieldInfo GetField(string name, System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.FieldInfo) __Type.GetField(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.Reflection.FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.FieldInfoArray) __Type.GetFields(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(84)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.Type returnType, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, bindingAttr, (System.Reflection.Binder) binder, (System.Type) returnType, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(85)]
        public VallaRel.Reflection.PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.PropertyInfoArray) __Type.GetProperties(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.Reflection.MemberInfoArray GetMember(string name, System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetMember(name, bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(87)]
        public VallaRel.Reflection.MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr)
        {
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetMembers(bindingAttr);
        }
        
        [System.Runtime.InteropServices.DispId(88)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.StringArray namedParameters)
        {
          // The target passes through ClrUtils.UnwrapObject, and each remaining VallaRel argument
          // is cast to its System type in parameter order. Object-typed overloads like this one
          // return reflection's raw result, while the ClrObject-typed overloads wrap it.
          return __Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args, (System.Reflection.ParameterModifier[]) modifiers, (System.Globalization.CultureInfo) culture, (string[]) namedParameters);
        }
        
        [System.Runtime.InteropServices.DispId(89)]
        public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args, VallaRel.Reflection.ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, VallaRel.StringArray namedParameters)
        {
          // The compiler chooses this overload when target's static type is ClrObject, so the
          // result comes back through ClrUtils.AsClrObject rather than raw.
          return VallaRel.Common.ClrUtils.AsClrObject(__Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args, (System.Reflection.ParameterModifier[]) modifiers, (System.Globalization.CultureInfo) culture, (string[]) namedParameters));
        }
        
        [System.Runtime.InteropServices.DispId(90)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args, VallaRel.Globalization.CultureInfo culture)
        {
          // Drops modifiers and namedParameters but keeps the culture. The pair at DispIds 92 and
          // 93 drops the culture as well.
          return __Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args, (System.Globalization.CultureInfo) culture);
        }
        
        [System.Runtime.InteropServices.DispId(91)]
        public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args, VallaRel.Globalization.CultureInfo culture)
        {
          return VallaRel.Common.ClrUtils.AsClrObject(__Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args, (System.Globalization.CultureInfo) culture));
        }
        
        [System.Runtime.InteropServices.DispId(92)]
        public object InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, object target, VallaRel.ObjectArray args)
        {
          return __Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args);
        }
        
        [System.Runtime.InteropServices.DispId(93)]
        public VallaRel.ClrObject InvokeMember(string name, System.Reflection.BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, VallaRel.ClrObject target, VallaRel.ObjectArray args)
        {
          return VallaRel.Common.ClrUtils.AsClrObject(__Type.InvokeMember(name, invokeAttr, (System.Reflection.Binder) binder, VallaRel.Common.ClrUtils.UnwrapObject(target), (object[]) args));
        }
        
        [System.Runtime.InteropServices.DispId(94)]
        public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          // callConvention lets the lookup require a calling convention such as Standard or
          // VarArgs. The overload at DispId 95 omits it and leaves the choice to reflection.
          return (VallaRel.Reflection.ConstructorInfo) __Type.GetConstructor(bindingAttr, (System.Reflection.Binder) binder, callConvention, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(95)]
        public VallaRel.Reflection.ConstructorInfo GetConstructor(System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          return (VallaRel.Reflection.ConstructorInfo) __Type.GetConstructor(bindingAttr, (System.Reflection.Binder) binder, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(96)]
        public VallaRel.Reflection.ConstructorInfo GetConstructor(VallaRel.TypeArray types)
        {
          // Searches public instance constructors only; an empty TypeArray selects the
          // parameterless constructor.
          return (VallaRel.Reflection.ConstructorInfo) __Type.GetConstructor((System.Type[]) types);
        }
        
        [System.Runtime.InteropServices.DispId(97)]
        public VallaRel.Reflection.ConstructorInfoArray GetConstructors()
        {
          // Returns public instance constructors only. The static initializer is not included and
          // is available through TypeInitializer.
          return (VallaRel.Reflection.ConstructorInfoArray) __Type.GetConstructors();
        }
        
        [System.Runtime.InteropServices.DispId(98)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name, bindingAttr, (System.Reflection.Binder) binder, callConvention, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(99)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }
        
        [System.Runtime.InteropServices.DispId(100)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name, VallaRel.TypeArray types)
        {
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name, (System.Type[]) types);
        }
        
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.Reflection.MethodInfo GetMethod(string name)
        {
          return (VallaRel.Reflection.MethodInfo) __Type.GetMethod(name);
        }
        
        [System.Runtime.InteropServices.DispId(102)]
        public VallaRel.Reflection.MethodInfoArray GetMethods()
        {
          return (VallaRel.Reflection.MethodInfoArray) __Type.GetMethods();
        }
        
        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.Reflection.FieldInfo GetField(string name)
        {
          // Searches public fields only. GetField(name, bindingAttr) at DispId 81 is needed to
          // reach non-public ones.
          return (VallaRel.Reflection.FieldInfo) __Type.GetField(name);
        }
        
        [System.Runtime.InteropServices.DispId(104)]
        public VallaRel.Reflection.FieldInfoArray GetFields()
        {
          return (VallaRel.Reflection.FieldInfoArray) __Type.GetFields();
        }
        
        [System.Runtime.InteropServices.DispId(105)]
        public VallaRel.Type GetInterface(string name)
        {
          return (VallaRel.Type) __Type.GetInterface(name);
        }
        
        [System.Runtime.InteropServices.DispId(106)]
        public VallaRel.Reflection.EventInfo GetEvent(string name)
        {
          return (VallaRel.Reflection.EventInfo) __Type.GetEvent(name);
        }
        
        [System.Runtime.InteropServices.DispId(107)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers)
        {
          // returnType and types narrow the match when several properties share a name, as
          // indexers do; their default name is Item.
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, (System.Type) returnType, (System.Type[]) types, (System.Reflection.ParameterModifier[]) modifiers);
        }

        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType, VallaRel.TypeArray types)
        {
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, (System.Type) returnType, (System.Type[]) types);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.TypeArray types)
        {
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, (System.Type[]) types);
        }

        [System.Runtime.InteropServices.DispId(110)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name, VallaRel.Type returnType)
        {
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name, (System.Type) returnType);
        }
        
        [System.Runtime.InteropServices.DispId(111)]
        public VallaRel.Reflection.PropertyInfo GetProperty(string name)
        {
          // Searches public properties by name alone. Overloaded indexers need one of the
          // overloads that take types.
          return (VallaRel.Reflection.PropertyInfo) __Type.GetProperty(name);
        }
        
        [System.Runtime.InteropServices.DispId(112)]
        public VallaRel.Reflection.PropertyInfoArray GetProperties()
        {
          return (VallaRel.Reflection.PropertyInfoArray) __Type.GetProperties();
        }
        
        [System.Runtime.InteropServices.DispId(113)]
        public VallaRel.TypeArray GetNestedTypes()
        {
          return (VallaRel.TypeArray) __Type.GetNestedTypes();
        }
        
        [System.Runtime.InteropServices.DispId(114)]
        public VallaRel.Type GetNestedType(string name)
        {
          return (VallaRel.Type) __Type.GetNestedType(name);
        }
        
        [System.Runtime.InteropServices.DispId(115)]
        public VallaRel.Reflection.MemberInfoArray GetMember(string name)
        {
          // Searches public members only; the overload at DispId 86 takes binding flags.
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetMember(name);
        }
        
        [System.Runtime.InteropServices.DispId(116)]
        public VallaRel.Reflection.MemberInfoArray GetMembers()
        {
          return (VallaRel.Reflection.MemberInfoArray) __Type.GetMembers();
        }

        [System.Runtime.InteropServices.DispId(117)]
        public bool Equals(VallaRel.Type o)
        {
          // The VallaRel.Type argument is cast to System.Type and compared by the wrapped object.
          // Unlike the object and ClrObject overloads, it does not go through
          // ClrUtils.UnwrapObject.
          return __Type.Equals((System.Type) o);
        }

        [System.Runtime.InteropServices.DispId(118)]
        public new VallaRel.Type GetType()
        {
          // new hides object.GetType only where the static type is _Type. This version reports the
          // wrapped object's runtime type as VallaRel.Type, while a call through an object
          // reference still reports _Type.
          return (VallaRel.Type) __Type.GetType();
        }

        /// <summary>
        /// Gets the .NET type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public Type GetWrappedType()
        {
            // The unqualified Type here binds to VallaRel.Type, not System.Type, because names in
            // the enclosing VallaRel namespace are found before those imported by using System.
            // base.GetType() bypasses the GetType hidden above, so the result describes this
            // wrapper class.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the underlying object that this instance is wrapping
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public object Unwrap()
        {
            // Returns the same reference as AsObject, typed as object so that code outside the
            // assembly can reach it.
            return __Type;
        }

        /// <summary>
        /// Gets the underlying object as a pointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public VallaRel.IntPtr AsPointer()
        {
            // The wrapped reference, not this wrapper, is what ClrUtils.AsPointer receives.
            return VallaRel.Common.ClrUtils.AsPointer(__Type);
        }

        /// <summary>
        /// Gets the underlying object as a ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public VallaRel.ClrObject AsClrObject()
        {
            // For a non-null wrapper this gives the same result as the implicit conversion to
            // ClrObject, since both pass the wrapped reference to ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(__Type);
        }
    }
}
