/*
 * Wraps a System.Runtime.InteropServices._FieldInfo so the rest of the library can treat it as an
 * IClrObject and pass it around as a ClrObject. Implicit conversions move between the two forms.
 * From a ClrObject, the wrapped object is unwrapped and cast to the interface. Back to ClrObject,
 * the stored interface object itself is handed to ClrUtils.AsClrObject, not the wrapper. Apart
 * from GetWrappedType, each member reads the one stored reference and forwards to it, unwrapping
 * object or ClrObject arguments first and converting some results, such as System.Type, object[]
 * and the field handle, into the types this class exposes.
 */
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    public class _FieldInfo : IClrObject
    {
        /// <summary>
        /// The wrapped reflection object. It is assigned only in the constructor and never
        /// reassigned in this class, so a wrapper keeps referring to the same object for its whole
        /// life.
        /// </summary>
        private System.Runtime.InteropServices._FieldInfo __FieldInfo;

        /// <summary>
        /// Stores the reference with no null check. A null argument is kept, and each member that
        /// dereferences the field then throws NullReferenceException.
        /// </summary>
        public _FieldInfo(System.Runtime.InteropServices._FieldInfo _FieldInfo)
        {
            __FieldInfo = _FieldInfo;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator _FieldInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object does not
                // implement _FieldInfo, so a ClrObject holding some other kind of object fails
                // here rather than later.
                return new _FieldInfo(((System.Runtime.InteropServices._FieldInfo) (Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <summary>
        /// Builds the ClrObject around the underlying interface object rather than around this
        /// wrapper; a null wrapper gives a null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(_FieldInfo _FieldInfo)
        {
            if (_FieldInfo != null)
            {
                return Common.ClrUtils.AsClrObject(_FieldInfo.__FieldInfo);
            }
            return null;
        }

        /// <summary>
        /// Gives code in the same assembly the raw interface. It is the same reference Unwrap
        /// returns, but typed as the interface instead of object.
        /// </summary>
        internal System.Runtime.InteropServices._FieldInfo AsObject
        {
            get
            {
                return __FieldInfo;
            }
        }

        /// <summary>
        /// Dispatch ids are explicit and sequential from 0 in declaration order across properties
        /// and methods. A member added in the middle needs its own id, and renumbering later
        /// members changes the ids COM callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Reflection.MemberTypes MemberType
        {
            get
            {
                return __FieldInfo.MemberType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.String Name
        {
            get
            {
                return __FieldInfo.Name;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type DeclaringType
        {
            get
            {
                // The explicit cast turns the System.Type from the wrapped object into the Type
                // this property returns; ReflectedType and FieldType below follow the same
                // pattern.
                return (Type) __FieldInfo.DeclaringType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type ReflectedType
        {
            get
            {
                return (Type) __FieldInfo.ReflectedType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type FieldType
        {
            get
            {
                return (Type) __FieldInfo.FieldType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public RuntimeFieldHandle FieldHandle
        {
            get
            {
                // The handle from the wrapped object is cast to the RuntimeFieldHandle named in
                // this property's signature.
                return (RuntimeFieldHandle) __FieldInfo.FieldHandle;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.Reflection.FieldAttributes Attributes
        {
            get
            {
                return __FieldInfo.Attributes;
            }
        }

        /// <summary>
        /// This flag and the ones after it, through IsPinvokeImpl, return the wrapped object's
        /// value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Boolean IsPublic
        {
            get
            {
                return __FieldInfo.IsPublic;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean IsPrivate
        {
            get
            {
                return __FieldInfo.IsPrivate;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Boolean IsFamily
        {
            get
            {
                return __FieldInfo.IsFamily;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public System.Boolean IsAssembly
        {
            get
            {
                return __FieldInfo.IsAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public System.Boolean IsFamilyAndAssembly
        {
            get
            {
                return __FieldInfo.IsFamilyAndAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public System.Boolean IsFamilyOrAssembly
        {
            get
            {
                return __FieldInfo.IsFamilyOrAssembly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Boolean IsStatic
        {
            get
            {
                return __FieldInfo.IsStatic;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public System.Boolean IsInitOnly
        {
            get
            {
                return __FieldInfo.IsInitOnly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public System.Boolean IsLiteral
        {
            get
            {
                return __FieldInfo.IsLiteral;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.Boolean IsNotSerialized
        {
            get
            {
                return __FieldInfo.IsNotSerialized;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public System.Boolean IsSpecialName
        {
            get
            {
                return __FieldInfo.IsSpecialName;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public System.Boolean IsPinvokeImpl
        {
            get
            {
                return __FieldInfo.IsPinvokeImpl;
            }
        }

        /// <summary>
        /// These four members mirror the IDispatch methods of the wrapped interface and pass
        /// pointer arguments through as given, without reading them here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            __FieldInfo.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __FieldInfo.GetTypeInfo(iTInfo, lcid, ((System.IntPtr) (ppTInfo)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is copied into a System.Guid local because the wrapped method takes ref
            // System.Guid. After the call the possibly updated value is copied back, so the
            // caller's ref argument sees it.
            System.Guid var_riid = ((System.Guid) (riid));
            __FieldInfo.GetIDsOfNames(ref var_riid, ((System.IntPtr) (rgszNames)), cNames, lcid, ((System.IntPtr) (rgDispId)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid var_riid = ((System.Guid) (riid));
            // dispIdMember goes to the wrapped object's own Invoke, so it is resolved against that
            // object, not against the DispIds declared in this class.
            __FieldInfo.Invoke(dispIdMember, ref var_riid, lcid, wFlags, ((System.IntPtr) (pDispParams)), ((System.IntPtr) (pVarResult)), ((System.IntPtr) (pExcepInfo)), ((System.IntPtr) (puArgErr)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public override string ToString()
        {
            return __FieldInfo.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override bool Equals(object other)
        {
            // The argument is unwrapped and equality is decided by the wrapped object's Equals,
            // not by wrapper identity. GetHashCode below also forwards, so the two stay
            // consistent.
            return __FieldInfo.Equals(Common.ClrUtils.UnwrapObject(other));
        }

        /// <summary>
        /// An argument typed as ClrObject binds to this overload rather than Equals(object),
        /// because its parameter type is more specific.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool Equals(ClrObject other)
        {
            return __FieldInfo.Equals(Common.ClrUtils.UnwrapObject(other));
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override int GetHashCode()
        {
            return __FieldInfo.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
        {
            // attributeType is cast to System.Type for the call, and the resulting object[] is
            // cast to ObjectArray.
            return (ObjectArray) __FieldInfo.GetCustomAttributes(((System.Type) (attributeType)), inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ObjectArray GetCustomAttributes(bool inherit)
        {
            return (ObjectArray) __FieldInfo.GetCustomAttributes(inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool IsDefined(Type attributeType, bool inherit)
        {
            return __FieldInfo.IsDefined(((System.Type) (attributeType)), inherit);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public object GetValue(object obj)
        {
            // Returns the raw field value. obj is first passed through ClrUtils.UnwrapObject, so a
            // wrapped instance reaches the wrapped GetValue as whatever that call yields.
            return __FieldInfo.GetValue(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public ClrObject GetValue(ClrObject obj)
        {
            // Performs the same read as GetValue(object), but hands the result to
            // ClrUtils.AsClrObject so callers working in ClrObject form get a ClrObject back.
            return Common.ClrUtils.AsClrObject(__FieldInfo.GetValue(Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void SetValue(object obj, object value, System.Reflection.BindingFlags invokeAttr, Reflection.Binder binder, Globalization.CultureInfo culture)
        {
            // Both target and value are unwrapped. binder and culture are cast to their
            // System.Reflection and System.Globalization types before the call.
            __FieldInfo.SetValue(Common.ClrUtils.UnwrapObject(obj), Common.ClrUtils.UnwrapObject(value), invokeAttr, ((System.Reflection.Binder) (binder)), ((System.Globalization.CultureInfo) (culture)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void SetValue(ClrObject obj, ClrObject value, System.Reflection.BindingFlags invokeAttr, Reflection.Binder binder, Globalization.CultureInfo culture)
        {
            __FieldInfo.SetValue(Common.ClrUtils.UnwrapObject(obj), Common.ClrUtils.UnwrapObject(value), invokeAttr, ((System.Reflection.Binder) (binder)), ((System.Globalization.CultureInfo) (culture)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void SetValue(object obj, object value)
        {
            // This short form has no binding options; like the other SetValue overloads, it
            // unwraps both obj and value.
            __FieldInfo.SetValue(Common.ClrUtils.UnwrapObject(obj), Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void SetValue(ClrObject obj, ClrObject value)
        {
            __FieldInfo.SetValue(Common.ClrUtils.UnwrapObject(obj), Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped object's type converted to Type, not the
        /// type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Type GetType()
        {
            return (Type) __FieldInfo.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's runtime type, in contrast to GetType
            // above, which reports the wrapped object's type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public object Unwrap()
        {
            // Returns the stored reference as object; it is null only if the constructor received
            // null.
            return __FieldInfo;
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped object, not for this wrapper.
            return Common.ClrUtils.AsPointer(__FieldInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, without that
            // operator's null check on the wrapper.
            return Common.ClrUtils.AsClrObject(__FieldInfo);
        }
    }
}
