/*
 * Wraps a System.IdentityModel.CookieTransform so it can be used through the project's IClrObject
 * surface, with DispId-numbered members for callers that bind by dispatch ID. Implicit conversions
 * move between the wrapper, the framework type and ClrObject, and each one maps null to null.
 * Every member forwards to the one wrapped instance, and Encode and Decode convert ByteArray to
 * byte[] on the way in and back on the way out.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using VallaRel.IO;
namespace VallaRel.IdentityModel
{
    public class CookieTransform : IClrObject
    {
        /// <summary>
        /// The wrapped transform that every member forwards to. Unwrap returns this same reference,
        /// so state changed through it is seen by the wrapper too.
        /// </summary>
        private System.IdentityModel.CookieTransform _CookieTransform;

        public CookieTransform(System.IdentityModel.CookieTransform cookieTransform)
        {
            _CookieTransform = cookieTransform;
        }
        public static implicit operator CookieTransform(System.IdentityModel.CookieTransform cookieTransform)
        {
            if (cookieTransform != null)
                return new CookieTransform(cookieTransform);
            return null;
        }
        public static implicit operator System.IdentityModel.CookieTransform(CookieTransform cookieTransform)
        {
            if (cookieTransform != null)
                return cookieTransform._CookieTransform;
            return null;
        }
        
        /// <summary>
        /// A null ClrObject yields null before the cast runs. If ClrUtils.UnwrapObject returns
        /// something other than a CookieTransform, the explicit cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CookieTransform(ClrObject rObject)
        {
            if (rObject != null)
                return new CookieTransform((System.IdentityModel.CookieTransform)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(CookieTransform cookieTransform)
        {
            if (cookieTransform != null)
                return Common.ClrUtils.AsClrObject(cookieTransform._CookieTransform);
            return null;
        }
        
        /// <summary>
        /// DispId values are the identifiers that late-bound callers invoke by, numbered from zero
        /// in this class. Renumbering or reordering them changes which member such a caller
        /// reaches.
        /// </summary>
        [DispId(0)]
        public ByteArray Decode(ByteArray encoded)
        {
            return ((ByteArray)_CookieTransform.Decode(((byte[])encoded)));
        }
        
        [DispId(1)]
        public ByteArray Encode(ByteArray value)
        {
            return ((ByteArray)_CookieTransform.Encode(((byte[])value)));
        }
        
        [DispId(2)]
        public override string ToString()
        {
            return _CookieTransform.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the result is compared by the
        /// wrapped transform's own Equals, so equality is decided by the framework object and not
        /// by this wrapper.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _CookieTransform.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _CookieTransform.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _CookieTransform.GetHashCode();
        }
        
        /// <summary>
        /// This hides object.GetType without the new modifier. A call through a
        /// CookieTransform-typed reference returns the wrapped transform's type, while a call
        /// through an object reference returns the wrapper's type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return ((Type)_CookieTransform.GetType());
        }
        
        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns the runtime type of the
        /// wrapper itself, the reverse of GetType above.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _CookieTransform;
        }
        
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CookieTransform);
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CookieTransform);
        }
    }
}
