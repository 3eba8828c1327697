/*
 * Wraps a System.Reflection.MethodBase behind numbered dispatch members, and each property and
 * call goes to the held method. Several results are cast or wrapped into this library's types,
 * such as ParameterInfoArray, TypeArray and ObjectArray. Instances come from either constructor or
 * from implicit conversions from System.Reflection.MethodBase or ClrObject, and they convert back
 * implicitly to both. The Invoke target and the argument to Equals pass through UnwrapObject
 * first. Invoke and Equals each have an object form and a ClrObject form, and the ClrObject forms
 * of Invoke wrap their result with AsClrObject.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;
using JetBrains.Annotations;

namespace VallaRel.Reflection
{
    [PublicAPI]
    public class MethodBase : IClrObject
    {
        /// <summary>
        /// The held method is never reassigned, and every member reads from it, including equality
        /// and hashing.
        /// </summary>
        [NotNull]
        private readonly System.Reflection.MethodBase _MethodBase;

        public MethodBase([NotNull] System.Reflection.MethodBase methodBase)
        {
            _MethodBase = methodBase;
        }


        /// <summary>
        /// Takes a MemberInfo wrapper, gets its held member as a System.Reflection.MethodBase
        /// through UnWrap, then reuses the main constructor.
        /// </summary>
        public MethodBase([NotNull] MemberInfo memberinfo) : this(memberinfo.UnWrap<System.Reflection.MethodBase>())
        {
        }

        [ContractAnnotation("methodBase:null => null")]
        [CanBeNull]
        public static implicit operator MethodBase([CanBeNull] System.Reflection.MethodBase methodBase)
        {
            return methodBase == null ? null : new MethodBase(methodBase);
        }

        [ContractAnnotation("methodBase:null => null")]
        [CanBeNull]
        public static implicit operator System.Reflection.MethodBase([CanBeNull] MethodBase methodBase)
        {
            // Returns the held reflection object itself. A round trip through both conversions
            // therefore gives back the same System.Reflection.MethodBase instance, although each
            // conversion inward builds a new wrapper.
            return methodBase == null ? null : methodBase._MethodBase;
        }


        [ContractAnnotation("rObject:null => null")]
        [CanBeNull]
        public static implicit operator MethodBase([CanBeNull] ClrObject rObject)
        {
            // A ClrObject holding something other than a System.Reflection.MethodBase makes this
            // cast throw InvalidCastException.
            return rObject == null ? null : new MethodBase((System.Reflection.MethodBase) rObject.UnwrapObject());
        }

        [ContractAnnotation("methodBase:null => null")]
        [CanBeNull]
        public static implicit operator ClrObject([CanBeNull] MethodBase methodBase)
        {
            return methodBase == null ? null : methodBase._MethodBase.AsClrObject();
        }


        [DispId(0)] public System.Reflection.MethodImplAttributes MethodImplementationFlags => _MethodBase.MethodImplementationFlags;

        [DispId(1)]
        [NotNull]
        public RuntimeMethodHandle MethodHandle => (RuntimeMethodHandle) _MethodBase.MethodHandle;

        [DispId(2)] public System.Reflection.MethodAttributes Attributes => _MethodBase.Attributes;
        [DispId(3)] public System.Reflection.CallingConventions CallingConvention => _MethodBase.CallingConvention;
        [DispId(4)] public bool IsGenericMethodDefinition => _MethodBase.IsGenericMethodDefinition;
        [DispId(5)] public bool ContainsGenericParameters => _MethodBase.ContainsGenericParameters;
        [DispId(6)] public bool IsGenericMethod => _MethodBase.IsGenericMethod;
        [DispId(7)] public bool IsSecurityCritical => _MethodBase.IsSecurityCritical;
        [DispId(8)] public bool IsSecuritySafeCritical => _MethodBase.IsSecuritySafeCritical;
        [DispId(9)] public bool IsSecurityTransparent => _MethodBase.IsSecurityTransparent;
        [DispId(10)] public bool IsPublic => _MethodBase.IsPublic;
        [DispId(11)] public bool IsPrivate => _MethodBase.IsPrivate;
        [DispId(12)] public bool IsFamily => _MethodBase.IsFamily;
        [DispId(13)] public bool IsAssembly => _MethodBase.IsAssembly;
        [DispId(14)] public bool IsFamilyAndAssembly => _MethodBase.IsFamilyAndAssembly;
        [DispId(15)] public bool IsFamilyOrAssembly => _MethodBase.IsFamilyOrAssembly;
        [DispId(16)] public bool IsStatic => _MethodBase.IsStatic;
        [DispId(17)] public bool IsFinal => _MethodBase.IsFinal;
        [DispId(18)] public bool IsVirtual => _MethodBase.IsVirtual;
        [DispId(19)] public bool IsHideBySig => _MethodBase.IsHideBySig;
        [DispId(20)] public bool IsAbstract => _MethodBase.IsAbstract;
        [DispId(21)] public bool IsSpecialName => _MethodBase.IsSpecialName;
        [DispId(22)] public bool IsConstructor => _MethodBase.IsConstructor;
        [DispId(23)] public System.Reflection.MemberTypes MemberType => _MethodBase.MemberType;

        [DispId(24)]
        [CanBeNull]
        public string Name => _MethodBase.Name;

        [DispId(25)]
        [CanBeNull]
        public Type DeclaringType => (Type) _MethodBase.DeclaringType;

        [DispId(26)]
        [CanBeNull]
        public Type ReflectedType => (Type) _MethodBase.ReflectedType;

        [DispId(27)]
        [NotNull]
        public Collections.Generic.GenericIEnumerable CustomAttributes => _MethodBase.CustomAttributes.Wrap<Collections.Generic.GenericIEnumerable>();

        [DispId(28)] public int MetadataToken => _MethodBase.MetadataToken;

        [DispId(29)]
        [CanBeNull]
        public Module Module => (Module) _MethodBase.Module;


        /// <summary>
        /// Equality and hash both come from the held method, with the argument unwrapped first.
        /// Wrappers are therefore compared as the held methods would compare them, and wrappers
        /// that compare equal share a hash code.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj) => _MethodBase.Equals(obj.UnwrapObject());

        [DispId(31)]
        public bool Equals(ClrObject obj) => _MethodBase.Equals(obj.UnwrapObject());

        [DispId(32)]
        public override int GetHashCode() => _MethodBase.GetHashCode();

        [DispId(33)]
        [NotNull]
        public ParameterInfoArray GetParameters() => (ParameterInfoArray) _MethodBase.GetParameters();

        [DispId(34)]
        public System.Reflection.MethodImplAttributes GetMethodImplementationFlags() => _MethodBase.GetMethodImplementationFlags();

        /// <summary>
        /// Reflection ignores the target for static methods, so obj may be null there, but for an
        /// instance method the unwrapped obj must be an instance of the declaring type. An
        /// exception thrown by the invoked method arrives wrapped in TargetInvocationException, and
        /// parameters reaches the call through ObjectArray's conversion to an array.
        /// </summary>
        [DispId(35)]
        [CanBeNull]
        [MustUseReturnValue("Invoke")]
        public object Invoke([CanBeNull] object obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, Globalization.CultureInfo culture) =>
            _MethodBase.Invoke(obj.UnwrapObject(), invokeAttr, binder, parameters, culture);

        /// <summary>
        /// Makes the same call as the overload above, with the result wrapped by AsClrObject. For a
        /// method returning void, reflection yields null before that wrapping.
        /// </summary>
        [DispId(36)]
        [CanBeNull]
        [MustUseReturnValue("Invoke")]
        public ClrObject Invoke([CanBeNull] ClrObject obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray parameters, Globalization.CultureInfo culture) =>
            _MethodBase.Invoke(obj.UnwrapObject(), invokeAttr, binder, parameters, culture).AsClrObject();

        [DispId(37)]
        [CanBeNull]
        public TypeArray GetGenericArguments() => (TypeArray) _MethodBase.GetGenericArguments();

        /// <summary>
        /// This shorter form has no binding flags, binder or culture, so reflection uses its
        /// defaults for those.
        /// </summary>
        [DispId(38)]
        [CanBeNull]
        [MustUseReturnValue("Invoke")]
        public object Invoke([CanBeNull] object obj, ObjectArray parameters) => _MethodBase.Invoke(obj.UnwrapObject(), parameters);

        [DispId(39)]
        [CanBeNull]
        [MustUseReturnValue("Invoke")]
        public ClrObject Invoke([CanBeNull] ClrObject obj, ObjectArray parameters) => _MethodBase.Invoke(obj.UnwrapObject(), parameters).AsClrObject();

        /// <summary>
        /// Reflection yields null here when no body is available, for example for an abstract
        /// method.
        /// </summary>
        [DispId(40)]
        [CanBeNull]
        public MethodBody GetMethodBody() => (MethodBody) _MethodBase.GetMethodBody();

        #region ICustomAttributeProvider

        /// <summary>
        /// The attribute instances come back as ObjectArray. The inherit flag goes straight to
        /// reflection, which for methods can also search the declarations they override.
        /// </summary>
        [DispId(41)]
        public ObjectArray GetCustomAttributes(bool inherit) => (ObjectArray) _MethodBase.GetCustomAttributes(inherit);

        [DispId(42)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) => (ObjectArray) _MethodBase.GetCustomAttributes(attributeType, inherit);

        [DispId(43)]
        public bool IsDefined(Type attributeType, bool inherit) => _MethodBase.IsDefined(attributeType, inherit);

        [DispId(44)]
        public Collections.Generic.GenericIList GetCustomAttributesData() => _MethodBase.GetCustomAttributesData().Wrap<Collections.Generic.GenericIList>();

        #endregion


        [DispId(45)]
        public override string ToString() => _MethodBase.ToString();

        #region interface Conversion

        /// <summary>
        /// This and the As* conversions below pass the same held method through Wrap, each under a
        /// wrapper type for a base class or interface that System.Reflection.MethodBase has.
        /// </summary>
        [DispId(46)]
        [NotNull]
        public MemberInfo AsMemberInfo() => _MethodBase.Wrap<MemberInfo>();

        [DispId(47)]
        [NotNull]
        public ICustomAttributeProvider AsICustomAttributeProvider() => _MethodBase.Wrap<ICustomAttributeProvider>();

        [DispId(48)]
        [NotNull]
        public Runtime.InteropServices._MemberInfo AsIMemberInfo() => _MethodBase.Wrap<Runtime.InteropServices._MemberInfo>();

        [DispId(49)]
        [NotNull]
        public Runtime.InteropServices._MethodBase AsIMethodBase() => _MethodBase.Wrap<Runtime.InteropServices._MethodBase>();

        #endregion

        #region object.GetType

        /// <summary>
        /// Reports the held method's runtime type, while GetWrappedType returns this wrapper
        /// class's own type through base.GetType.
        /// </summary>
        [DispId(50)]
        public Type GetType() => _MethodBase.GetType();

        [DispId(51)]
        public Type GetWrappedType() => base.GetType();

        #endregion

        /// <summary>
        /// Unwrap returns the held method itself, the same object the implicit conversion to
        /// System.Reflection.MethodBase returns.
        /// </summary>
        [DispId(52)] public object Unwrap() => _MethodBase;
        [DispId(53)] public IntPtr AsPointer() => _MethodBase.AsPointer();
        [DispId(54)] public ClrObject AsClrObject() => _MethodBase.AsClrObject();
    }
}
