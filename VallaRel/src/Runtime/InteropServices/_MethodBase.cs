/*
 * Wraps a System.Runtime.InteropServices._MethodBase so it can travel through the library as an
 * IClrObject or ClrObject. Implicit conversions unwrap a ClrObject and cast it to the interface,
 * or wrap the stored interface object back; null maps to null both ways. Apart from
 * GetWrappedType, each member forwards to the one stored reference. Object or ClrObject arguments
 * are unwrapped first, and results such as System.Type, ParameterInfo[], object[] and the method
 * handle are converted to the types this class exposes. The interface's two Invoke methods differ:
 * one is the IDispatch call taking raw pointers, and the others call the reflected method itself.
 */
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Globalization;

namespace VallaRel.Runtime.InteropServices
{
    public class _MethodBase : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor and not reassigned in this class, so the wrapper always
        /// forwards to the same method object.
        /// </summary>
        private System.Runtime.InteropServices._MethodBase __MethodBase;

        /// <summary>
        /// No null check is made. A null argument makes each member that dereferences the field
        /// throw NullReferenceException.
        /// </summary>
        public _MethodBase(System.Runtime.InteropServices._MethodBase _MethodBase)
        {
            __MethodBase = _MethodBase;
        }

        public static implicit operator _MethodBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object does not
                // implement _MethodBase, for example when the ClrObject holds a field or a type.
                return new _MethodBase(((System.Runtime.InteropServices._MethodBase) (Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the stored interface object, not from this wrapper; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(_MethodBase _MethodBase)
        {
            if (_MethodBase != null)
            {
                return Common.ClrUtils.AsClrObject(_MethodBase.__MethodBase);
            }
            return null;
        }

        /// <summary>
        /// Internal typed access to the raw interface; it returns the same reference as Unwrap.
        /// </summary>
        internal System.Runtime.InteropServices._MethodBase AsObject
        {
            get
            {
                return __MethodBase;
            }
        }

        /// <summary>
        /// Dispatch ids are explicit and run from 0 in declaration order across properties and
        /// methods. Renumbering one changes what COM callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return __MethodBase.MemberType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.String Name
        {
            get
            {
                return __MethodBase.Name;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type DeclaringType
        {
            get
            {
                // The System.Type from the wrapped object is cast to the Type this property
                // returns; ReflectedType below does the same.
                return (Type) __MethodBase.DeclaringType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type ReflectedType
        {
            get
            {
                return (Type) __MethodBase.ReflectedType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public RuntimeMethodHandle MethodHandle
        {
            get
            {
                // The handle from the wrapped object is cast to the RuntimeMethodHandle named in
                // the signature.
                return (RuntimeMethodHandle) __MethodBase.MethodHandle;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Reflection.MethodAttributes Attributes
        {
            get
            {
                return __MethodBase.Attributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.Reflection.CallingConventions CallingConvention
        {
            get
            {
                return __MethodBase.CallingConvention;
            }
        }

        /// <summary>
        /// This flag and the ones after it, through IsConstructor, return the wrapped object's
        /// value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Boolean IsPublic
        {
            get
            {
                return __MethodBase.IsPublic;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean IsPrivate
        {
            get
            {
                return __MethodBase.IsPrivate;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Boolean IsFamily
        {
            get
            {
                return __MethodBase.IsFamily;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.Boolean IsAssembly
        {
            get
            {
                return __MethodBase.IsAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public System.Boolean IsFamilyAndAssembly
        {
            get
            {
                return __MethodBase.IsFamilyAndAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public System.Boolean IsFamilyOrAssembly
        {
            get
            {
                return __MethodBase.IsFamilyOrAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Boolean IsStatic
        {
            get
            {
                return __MethodBase.IsStatic;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public System.Boolean IsFinal
        {
            get
            {
                return __MethodBase.IsFinal;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Boolean IsVirtual
        {
            get
            {
                return __MethodBase.IsVirtual;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.Boolean IsHideBySig
        {
            get
            {
                return __MethodBase.IsHideBySig;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public System.Boolean IsAbstract
        {
            get
            {
                return __MethodBase.IsAbstract;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public System.Boolean IsSpecialName
        {
            get
            {
                return __MethodBase.IsSpecialName;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public System.Boolean IsConstructor
        {
            get
            {
                return __MethodBase.IsConstructor;
            }
        }

        /// <summary>
        /// These four members mirror IDispatch on the wrapped interface and pass pointer arguments
        /// through without reading them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            __MethodBase.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __MethodBase.GetTypeInfo(iTInfo, lcid, ((System.IntPtr) (ppTInfo)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is copied to a System.Guid because the wrapped method takes ref System.Guid.
            // The value is copied back after the call so the caller's ref argument reflects any
            // change.
            System.Guid var_riid = ((System.Guid) (riid));
            __MethodBase.GetIDsOfNames(ref var_riid, ((System.IntPtr) (rgszNames)), cNames, lcid, ((System.IntPtr) (rgDispId)));
            riid = ((Guid) (var_riid));
        }

        /// <summary>
        /// This is the IDispatch Invoke. dispIdMember is resolved by the wrapped object, not
        /// against the DispIds declared here, and is unrelated to the reflection Invoke overloads
        /// further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid var_riid = ((System.Guid) (riid));
            __MethodBase.Invoke(dispIdMember, ref var_riid, lcid, wFlags, ((System.IntPtr) (pDispParams)), ((System.IntPtr) (pVarResult)), ((System.IntPtr) (pExcepInfo)), ((System.IntPtr) (puArgErr)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override string ToString()
        {
            return __MethodBase.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public override bool Equals(object other)
        {
            // The argument is unwrapped and the wrapped object's Equals decides, so equality
            // follows the underlying method object rather than wrapper identity. GetHashCode below
            // forwards too, keeping the two consistent.
            return __MethodBase.Equals(Common.ClrUtils.UnwrapObject(other));
        }

        /// <summary>
        /// An argument typed as ClrObject binds to this overload instead of Equals(object), because
        /// the parameter type is more specific.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool Equals(ClrObject other)
        {
            return __MethodBase.Equals(Common.ClrUtils.UnwrapObject(other));
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public override int GetHashCode()
        {
            return __MethodBase.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            // attributeType is cast to System.Type for the call, and the returned object[] is cast
            // to ObjectArray.
            return (ObjectArray) __MethodBase.GetCustomAttributes(((System.Type) (attributeType)), inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray) __MethodBase.GetCustomAttributes(inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return __MethodBase.IsDefined(((System.Type) (attributeType)), inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public ParameterInfoArray GetParameters()
        {
            // The ParameterInfo[] from the wrapped object is cast to ParameterInfoArray.
            return (ParameterInfoArray) __MethodBase.GetParameters();
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public System.Reflection.MethodImplAttributes GetMethodImplementationFlags()
        {
            return __MethodBase.GetMethodImplementationFlags();
        }

        /// <summary>
        /// Calls the reflected method. obj is unwrapped, parameters is cast to object[], and binder
        /// and culture are cast to their System.Reflection and System.Globalization types; the
        /// result comes back raw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public object Invoke(object obj, System.Reflection.BindingFlags invokeAttr, Reflection.Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            return __MethodBase.Invoke(Common.ClrUtils.UnwrapObject(obj), invokeAttr, ((System.Reflection.Binder) (binder)), ((object[]) (parameters)), ((System.Globalization.CultureInfo) (culture)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public ClrObject Invoke(ClrObject obj, System.Reflection.BindingFlags invokeAttr, Reflection.Binder binder, ObjectArray parameters, CultureInfo culture)
        {
            // Makes the same call as the overload above, but the return value is passed through
            // ClrUtils.AsClrObject.
            return Common.ClrUtils.AsClrObject(__MethodBase.Invoke(Common.ClrUtils.UnwrapObject(obj), invokeAttr, ((System.Reflection.Binder) (binder)), ((object[]) (parameters)), ((System.Globalization.CultureInfo) (culture))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public object Invoke(object obj, ObjectArray parameters)
        {
            // This short form has no binding options. Only obj is unwrapped; the parameters array
            // is cast to object[] with its elements left as they are.
            return __MethodBase.Invoke(Common.ClrUtils.UnwrapObject(obj), ((object[]) (parameters)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ClrObject Invoke(ClrObject obj, ObjectArray parameters)
        {
            return Common.ClrUtils.AsClrObject(__MethodBase.Invoke(Common.ClrUtils.UnwrapObject(obj), ((object[]) (parameters))));
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's type, not this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Type GetType()
        {
            return (Type) __MethodBase.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public Type GetWrappedType()
        {
            // base.GetType() is this wrapper class's own runtime type, in contrast to GetType
            // above.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public object Unwrap()
        {
            return __MethodBase;
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped object, not for this wrapper.
            return Common.ClrUtils.AsPointer(__MethodBase);
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, minus its null check.
            return Common.ClrUtils.AsClrObject(__MethodBase);
        }
    }
}
