/*
 * Wraps a System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute instance behind the
 * IClrObject contract, so it can be passed around as a ClrObject and called late-bound through its
 * DispId-numbered members. One private field holds the inner attribute, and every member except
 * GetWrappedType forwards to it. Four implicit conversions move values between this wrapper, the
 * framework attribute and ClrObject, mapping null to null. Conversions toward the framework type
 * hand back the same inner reference, so the wrapper and the unwrapped value share one attribute
 * instance.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class AllowReversePInvokeCallsAttribute : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. A wrapper built directly around null therefore
        /// throws NullReferenceException the first time any forwarding member is called.
        /// </summary>
        private System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute _AllowReversePInvokeCallsAttribute;

        /// <summary>
        /// Stores the given reference as it is, with no copy and no null check. The implicit
        /// conversion from the framework type is the null-guarded way in.
        /// </summary>
        public AllowReversePInvokeCallsAttribute(System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute allowReversePInvokeCallsAttribute)
        {
            this._AllowReversePInvokeCallsAttribute = allowReversePInvokeCallsAttribute; 
        }

        /// <summary>
        /// Creates a new inner attribute that this wrapper alone refers to until it is unwrapped or
        /// converted.
        /// </summary>
        public AllowReversePInvokeCallsAttribute()
        {
            this._AllowReversePInvokeCallsAttribute = new System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute();
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap&lt;T&gt; yields for the
        /// base Attribute. The field is then set exactly as if the framework attribute had been
        /// passed directly.
        /// </summary>
        public AllowReversePInvokeCallsAttribute(System.Attribute attribute) 
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute>(attribute))
        {
        }

        /// <summary>
        /// Maps null to null rather than to a wrapper around null, so a null framework value stays
        /// null after conversion.
        /// </summary>
        public static implicit operator AllowReversePInvokeCallsAttribute(System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute allowReversePInvokeCallsAttribute)
        {
            if (allowReversePInvokeCallsAttribute != null)
            {
                return new AllowReversePInvokeCallsAttribute(allowReversePInvokeCallsAttribute);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so the result is the very instance this wrapper
        /// forwards to, not a copy.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute(AllowReversePInvokeCallsAttribute allowReversePInvokeCallsAttribute)
        {
            if (allowReversePInvokeCallsAttribute != null)
            {
                return allowReversePInvokeCallsAttribute._AllowReversePInvokeCallsAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. If it is some other type, the cast throws
        /// InvalidCastException. If it is null, the cast succeeds and yields a wrapper around null.
        /// </summary>
        public static implicit operator AllowReversePInvokeCallsAttribute(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new AllowReversePInvokeCallsAttribute((System.Runtime.InteropServices.AllowReversePInvokeCallsAttribute)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        /// <summary>
        /// Converts the inner attribute, not this wrapper, so the ClrObject refers to the framework
        /// instance.
        /// </summary>
        public static implicit operator ClrObject(AllowReversePInvokeCallsAttribute allowReversePInvokeCallsAttribute)
        {
            if (allowReversePInvokeCallsAttribute != null)
            {
                return ClrUtils.AsClrObject(allowReversePInvokeCallsAttribute._AllowReversePInvokeCallsAttribute);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// Late-bound callers bind to these DispId numbers rather than to member names. Here they
        /// run from 0 to 15, and they must stay unique and stable when members are added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Object TypeId
        {
               get
                {
                    return _AllowReversePInvokeCallsAttribute.TypeId;
                }
        }

        /// <summary>
        /// Gives the same value as TypeId, but passed through ClrUtils.AsClrObject for callers that
        /// need a ClrObject rather than a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
               get
                {
                    return ClrUtils.AsClrObject(_AllowReversePInvokeCallsAttribute.TypeId);
                }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the inner attribute compares
        /// itself against what that helper returns. GetHashCode also forwards to the inner
        /// attribute, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AllowReversePInvokeCallsAttribute.Equals(unWrappedobj);
        }

        /// <summary>
        /// This separate overload makes ClrObject arguments bind here by overload resolution. The
        /// body follows the same unwrap-then-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AllowReversePInvokeCallsAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override Int32 GetHashCode() 
        {
            return _AllowReversePInvokeCallsAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Match(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AllowReversePInvokeCallsAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AllowReversePInvokeCallsAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Boolean IsDefaultAttribute() 
        {
            return _AllowReversePInvokeCallsAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override String ToString() 
        {
            return _AllowReversePInvokeCallsAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Attribute AsAttribute() 
        {
            return (System.Attribute)ClrUtils.Wrap<System.Attribute>(_AllowReversePInvokeCallsAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Runtime.InteropServices._Attribute AsIAttribute() 
        {
            return (System.Runtime.InteropServices._Attribute)ClrUtils.Wrap<System.Runtime.InteropServices._Attribute>(_AllowReversePInvokeCallsAttribute);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the inner attribute's runtime type. The
        /// System.Type is then turned into the VallaRel.Type return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _AllowReversePInvokeCallsAttribute.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class's own runtime type, while GetType
        /// above reports the inner attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Returns the inner instance itself, which is the same object the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Object Unwrap()
        {
            return _AllowReversePInvokeCallsAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AllowReversePInvokeCallsAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AllowReversePInvokeCallsAttribute);
        }

        #endregion
    }
}
