/*
 * Wraps a platform System.Reflection.Emit.DynamicMethod and exposes its properties and methods
 * under fixed DispId numbers, so callers that bind by dispatch id can build, inspect and run
 * dynamic methods. Most members forward to the one held platform instance. Arguments that may
 * arrive as wrappers are first unwrapped through ClrUtils, and results are either cast to this
 * library's declared types or wrapped with ClrUtils.Wrap or ClrUtils.AsClrObject. Implicit
 * operators convert between the wrapper, the platform object and ClrObject, and map null to null
 * in each direction. A caller creates the method, emits its body through GetILGenerator or
 * GetDynamicILInfo, and then creates a delegate or invokes it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;
using System.Reflection;

namespace VallaRel.Reflection.Emit {
    public class DynamicMethod : IClrObject {
        #region FIELDS

        /// <summary>
        /// The single platform object behind this wrapper, set once by a constructor. Every member
        /// except GetWrappedType reads it, so two wrappers built around the same platform instance
        /// see the same state, such as InitLocals.
        /// </summary>
        private System.Reflection.Emit.DynamicMethod _DynamicMethod;

        #endregion
        #region CONSTRUCTORS

        /// <summary>
        /// Stores the reference exactly as given, with no check. If it is null, every later member
        /// access throws a NullReferenceException. The implicit operators guard against null before
        /// they reach this constructor.
        /// </summary>
        public DynamicMethod(System.Reflection.Emit.DynamicMethod dynamicMethod) {
            _DynamicMethod = dynamicMethod;
        }

        /// <summary>
        /// Each of these constructors passes its arguments straight to the matching platform
        /// constructor. TypeArray is handed over where the platform expects a type array, which
        /// relies on a conversion defined by TypeArray. The Module and owner Type overloads decide
        /// which module or type the new method is attached to.
        /// </summary>
        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes);
        }

        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes, bool restrictedSkipVisibility) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes, restrictedSkipVisibility);
        }

        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes, Module m) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes, m);
        }

        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes, Module m, bool skipVisibility) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes, m, skipVisibility);
        }

        public DynamicMethod(string name, System.Reflection.MethodAttributes attributes, System.Reflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, Module m, bool skipVisibility) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, attributes, callingConvention, returnType, parameterTypes, m, skipVisibility);
        }

        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes, Type owner) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes, owner);
        }

        public DynamicMethod(string name, Type returnType, TypeArray parameterTypes, Type owner, bool skipVisibility) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, returnType, parameterTypes, owner, skipVisibility);
        }

        public DynamicMethod(string name, System.Reflection.MethodAttributes attributes, System.Reflection.CallingConventions callingConvention, Type returnType, TypeArray parameterTypes, Type owner, bool skipVisibility) {
            _DynamicMethod = new System.Reflection.Emit.DynamicMethod(name, attributes, callingConvention, returnType, parameterTypes, owner, skipVisibility);
        }

        /// <summary>
        /// Unwraps the given MethodInfo with ClrUtils.UnWrap into a platform DynamicMethod, then
        /// chains to the wrapping constructor, so no new dynamic method is created.
        /// </summary>
        public DynamicMethod(MethodInfo methodinfo): this(ClrUtils.UnWrap<System.Reflection.Emit.DynamicMethod>(methodinfo)) {

        }

        #endregion
        #region NEW OPERATORS

        public static implicit operator DynamicMethod(System.Reflection.Emit.DynamicMethod dynamicMethod) {
            // The null check selects the MethodInfo equality operator. A null platform object
            // becomes a null wrapper instead of a wrapper that holds null.
            return (DynamicMethod)(dynamicMethod == (System.Reflection.MethodInfo)null ? null : new DynamicMethod(dynamicMethod));
        }

        public static implicit operator System.Reflection.Emit.DynamicMethod(DynamicMethod dynamicMethod) {
            // Returns the held platform instance itself rather than a copy. A null wrapper gives a
            // null platform object.
            return (System.Reflection.Emit.DynamicMethod)(dynamicMethod == (DynamicMethod)null ? null : dynamicMethod._DynamicMethod);
        }

        public static implicit operator DynamicMethod(ClrObject rObject) {
            // The unwrapped object goes through an explicit cast. The cast fails at run time if
            // the ClrObject holds anything other than a platform DynamicMethod.
            return (DynamicMethod)(rObject == (ClrObject)null ? null : new DynamicMethod((System.Reflection.Emit.DynamicMethod)ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(DynamicMethod dynamicMethod) {
            // Wraps the held platform instance, not this wrapper object, so unwrapping the result
            // later yields the platform DynamicMethod.
            return (ClrObject)(dynamicMethod == (DynamicMethod)null ? null : ClrUtils.AsClrObject(dynamicMethod._DynamicMethod));
        }


        #endregion
        #region PROPERTIES

        /// <summary>
        /// DispIds run from 0 to 69 in declaration order, with no gaps or repeats. A new member
        /// should take the next free number, because renumbering an existing one changes what
        /// late-bound callers reach.
        /// </summary>
        [DispId(0)]
        public string Name {
            get { return _DynamicMethod.Name; }
        }

        [DispId(1)]
        public Type DeclaringType {
            get { return (Type)_DynamicMethod.DeclaringType; }
        }

        [DispId(2)]
        public Type ReflectedType {
            get { return (Type)_DynamicMethod.ReflectedType; }
        }

        [DispId(3)]
        public Module Module {
            get { return (Module)_DynamicMethod.Module; }
        }

        [DispId(4)]
        public RuntimeMethodHandle MethodHandle {
            get { return (RuntimeMethodHandle)_DynamicMethod.MethodHandle; }
        }

        [DispId(5)]
        public System.Reflection.MethodAttributes Attributes {
            get { return _DynamicMethod.Attributes; }
        }

        [DispId(6)]
        public System.Reflection.CallingConventions CallingConvention {
            get { return _DynamicMethod.CallingConvention; }
        }


        [DispId(7)]
        public bool IsSecurityCritical {
            get { return _DynamicMethod.IsSecurityCritical; }
        }

        [DispId(8)]
        public bool IsSecuritySafeCritical {
            get { return _DynamicMethod.IsSecuritySafeCritical; }
        }

        [DispId(9)]
        public bool IsSecurityTransparent {
            get { return _DynamicMethod.IsSecurityTransparent; }
        }

        [DispId(10)]
        public Type ReturnType {
            get { return (Type)_DynamicMethod.ReturnType; }
        }

        [DispId(11)]
        public ParameterInfo ReturnParameter {
            get { return (ParameterInfo)_DynamicMethod.ReturnParameter; }
        }

        [DispId(12)]
        public ICustomAttributeProvider ReturnTypeCustomAttributes {
            // This result is an interface rather than a concrete type, so it goes through
            // ClrUtils.Wrap instead of a cast.
            get { return ClrUtils.Wrap<ICustomAttributeProvider>(_DynamicMethod.ReturnTypeCustomAttributes); }
        }

        [DispId(13)]
        public bool InitLocals {
            get { return _DynamicMethod.InitLocals; }
            // The only setter in the class. It writes through to the platform object, so the value
            // is seen by anyone holding that same platform instance.
            set { _DynamicMethod.InitLocals = value; }
        }

        [DispId(14)]
        public System.Reflection.MemberTypes MemberType {
            get { return _DynamicMethod.MemberType; }
        }

        [DispId(15)]
        public System.Reflection.MethodImplAttributes MethodImplementationFlags {
            get { return _DynamicMethod.MethodImplementationFlags; }
        }

        [DispId(16)]
        public bool IsGenericMethodDefinition {
            get { return _DynamicMethod.IsGenericMethodDefinition; }
        }

        [DispId(17)]
        public bool ContainsGenericParameters {
            get { return _DynamicMethod.ContainsGenericParameters; }
        }

        [DispId(18)]
        public bool IsGenericMethod {
            get { return _DynamicMethod.IsGenericMethod; }
        }

        [DispId(19)]
        public bool IsPublic {
            get { return _DynamicMethod.IsPublic; }
        }

        [DispId(20)]
        public bool IsPrivate {
            get { return _DynamicMethod.IsPrivate; }
        }

        [DispId(21)]
        public bool IsFamily {
            get { return _DynamicMethod.IsFamily; }
        }

        [DispId(22)]
        public bool IsAssembly {
            get { return _DynamicMethod.IsAssembly; }
        }

        [DispId(23)]
        public bool IsFamilyAndAssembly {
            get { return _DynamicMethod.IsFamilyAndAssembly; }
        }

        [DispId(24)]
        public bool IsFamilyOrAssembly {
            get { return _DynamicMethod.IsFamilyOrAssembly; }
        }

        [DispId(25)]
        public bool IsStatic {
            get { return _DynamicMethod.IsStatic; }
        }

        [DispId(26)]
        public bool IsFinal {
            get { return _DynamicMethod.IsFinal; }
        }

        [DispId(27)]
        public bool IsVirtual {
            get { return _DynamicMethod.IsVirtual; }
        }

        [DispId(28)]
        public bool IsHideBySig {
            get { return _DynamicMethod.IsHideBySig; }
        }

        [DispId(29)]
        public bool IsAbstract {
            get { return _DynamicMethod.IsAbstract; }
        }

        [DispId(30)]
        public bool IsSpecialName {
            get { return _DynamicMethod.IsSpecialName; }
        }

        [DispId(31)]
        public bool IsConstructor {
            get { return _DynamicMethod.IsConstructor; }
        }

        [DispId(32)]
        public GenericIEnumerable CustomAttributes {
            // The collection is wrapped through ClrUtils.Wrap as GenericIEnumerable, so callers
            // enumerate it through the wrapper.
            get { return ClrUtils.Wrap<GenericIEnumerable>(_DynamicMethod.CustomAttributes); }
        }

        [DispId(33)]
        public int MetadataToken {
            get { return _DynamicMethod.MetadataToken; }
        }

        [DispId(34)]
        public Delegate CreateDelegate(Type delegateType) {
            return (Delegate)_DynamicMethod.CreateDelegate(delegateType);
        }

        [DispId(35)]
        public Delegate CreateDelegate(Type delegateType, object target) {
            // The target is unwrapped first, so the delegate binds to the underlying object even
            // when a wrapper is passed.
            return (Delegate)_DynamicMethod.CreateDelegate(delegateType, ClrUtils.UnwrapObject(target));
        }

        [DispId(36)]
        public Delegate CreateDelegate(Type delegateType, ClrObject target) {
            return (Delegate)_DynamicMethod.CreateDelegate(delegateType, ClrUtils.UnwrapObject(target));
        }

        [DispId(37)]
        public override string ToString() {
            return _DynamicMethod.ToString();
        }

        [DispId(38)]
        public MethodInfo GetBaseDefinition() {
            return (MethodInfo)_DynamicMethod.GetBaseDefinition();
        }

        [DispId(39)]
        public ParameterInfoArray GetParameters() {
            return (ParameterInfoArray)_DynamicMethod.GetParameters();
        }

        [DispId(40)]
        public System.Reflection.MethodImplAttributes GetMethodImplementationFlags() {
            return _DynamicMethod.GetMethodImplementationFlags();
        }

        [DispId(41)]
        public object Invoke(object obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture) {
            // Returns the raw platform result. The ClrObject overload below wraps the same result
            // with ClrUtils.AsClrObject instead.
            return _DynamicMethod.Invoke(ClrUtils.UnwrapObject(obj), invokeAttr, binder, parameters, culture);
        }

        [DispId(42)]
        public ClrObject Invoke(ClrObject obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, CultureInfo culture) {
            return ClrUtils.AsClrObject(_DynamicMethod.Invoke(ClrUtils.UnwrapObject(obj), invokeAttr, binder, parameters, culture));
        }

        [DispId(43)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) {
            return (ObjectArray)_DynamicMethod.GetCustomAttributes(attributeType, inherit);
        }

        [DispId(44)]
        public ObjectArray GetCustomAttributes(bool inherit) {
            return (ObjectArray)_DynamicMethod.GetCustomAttributes(inherit);
        }

        [DispId(45)]
        public bool IsDefined(Type attributeType, bool inherit) {
            return _DynamicMethod.IsDefined(attributeType, inherit);
        }

        [DispId(46)]
        public ParameterBuilder DefineParameter(int position, System.Reflection.ParameterAttributes attributes, string parameterName) {
            return (ParameterBuilder)_DynamicMethod.DefineParameter(position, attributes, parameterName);
        }

        [DispId(47)]
        public DynamicILInfo GetDynamicILInfo() {
            return (DynamicILInfo)_DynamicMethod.GetDynamicILInfo();
        }

        [DispId(48)]
        public ILGenerator GetILGenerator() {
            return (ILGenerator)_DynamicMethod.GetILGenerator();
        }

        [DispId(49)]
        public ILGenerator GetILGenerator(int streamSize) {
            return (ILGenerator)_DynamicMethod.GetILGenerator(streamSize);
        }

        [DispId(50)]
        public override bool Equals(object obj) {
            // Unwraps the argument before comparing, so this wrapper equals either another wrapper
            // or the platform object around the same instance.
            return _DynamicMethod.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(51)]
        public bool Equals(ClrObject obj) {
            return _DynamicMethod.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(52)]
        public override int GetHashCode() {
            // Delegates to the platform instance so that hash codes agree with Equals, which also
            // compares the underlying object.
            return _DynamicMethod.GetHashCode();
        }

        [DispId(53)]
        public TypeArray GetGenericArguments() {
            return (TypeArray)_DynamicMethod.GetGenericArguments();
        }

        [DispId(54)]
        public MethodInfo GetGenericMethodDefinition() {
            // Casts to System.Reflection.MethodInfo, then converts to this member's declared
            // MethodInfo return type on return.
            return (System.Reflection.MethodInfo)_DynamicMethod.GetGenericMethodDefinition();
        }

        [DispId(55)]
        public MethodInfo MakeGenericMethod(TypeArray typeArguments) {
            return (MethodInfo)_DynamicMethod.MakeGenericMethod(typeArguments);
        }

        [DispId(56)]
        public object Invoke(object obj, ObjectArray parameters) {
            return _DynamicMethod.Invoke(ClrUtils.UnwrapObject(obj), parameters);
        }

        [DispId(57)]
        public ClrObject Invoke(ClrObject obj, ObjectArray parameters) {
            // The target is unwrapped before the call and the result is wrapped after it, so
            // ClrObject callers never handle raw platform values.
            return ClrUtils.AsClrObject(_DynamicMethod.Invoke(ClrUtils.UnwrapObject(obj), parameters));
        }

        [DispId(58)]
        public MethodBody GetMethodBody() {
            return (MethodBody)_DynamicMethod.GetMethodBody();
        }

        [DispId(59)]
        public GenericIList GetCustomAttributesData() {
            return ClrUtils.Wrap<GenericIList>(_DynamicMethod.GetCustomAttributesData());
        }

        [DispId(60)]
        public MethodInfo AsMethodInfo() {
            // Each As method wraps the same held instance under a different interface view. No new
            // dynamic method is created.
            return ClrUtils.Wrap<MethodInfo>(_DynamicMethod);
        }

        [DispId(61)]
        public ICustomAttributeProvider AsICustomAttributeProvider() {
            return ClrUtils.Wrap<ICustomAttributeProvider>(_DynamicMethod);
        }

        [DispId(62)]
        public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_DynamicMethod);
        }

        [DispId(63)]
        public VallaRel.Runtime.InteropServices._MethodBase AsIMethodBase() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodBase>(_DynamicMethod);
        }

        [DispId(64)]
        public VallaRel.Runtime.InteropServices._MethodInfo AsIMethodInfo() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MethodInfo>(_DynamicMethod);
        }

        [DispId(65)]
        public Type GetType() {
            // Reports the runtime type of the held platform object, not of this wrapper.
            return (Type)_DynamicMethod.GetType();
        }

        [DispId(66)]
        public Type GetWrappedType() {
            // Uses base.GetType to report the runtime type of this wrapper class itself, because
            // GetType above is taken over by the platform object's type.
            return (Type)base.GetType();
        }

        [DispId(67)]
        public object Unwrap() {
            // Hands out the held reference directly, so any change made through it also affects
            // this wrapper.
            return _DynamicMethod;
        }

        [DispId(68)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DynamicMethod);
        }

        [DispId(69)]
        public ClrObject AsClrObject() {
            // Gives the same result as the ClrObject implicit operator, without its null check,
            // since an instance call already means the wrapper is not null.
            return ClrUtils.AsClrObject(_DynamicMethod);
        }


        #endregion

    }
}
