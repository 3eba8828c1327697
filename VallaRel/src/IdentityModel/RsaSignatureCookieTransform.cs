/*
 * Presents a System.IdentityModel.RsaSignatureCookieTransform to late-bound COM callers by
 * forwarding each property and method to one held instance. Construction adopts an existing
 * instance, builds a new one from an RSA key or X509Certificate2, or recovers one from a
 * CookieTransform wrapper. The implicit operators convert among the wrapper, the framework type
 * and ClrObject, and each turns null into null. The signing key and hash name live only on the
 * held instance, so a change made through any wrapper around it reaches the transform that Encode
 * and Decode use.
 */
using System;
using System.Runtime.InteropServices; //DispId
using System.Reflection; //MethodBase

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel {
    public class RsaSignatureCookieTransform : IClrObject {
        private System.IdentityModel.RsaSignatureCookieTransform _RsaSignatureCookieTransform;
        public RsaSignatureCookieTransform(System.IdentityModel.RsaSignatureCookieTransform rsaSignatureCookieTransform) { _RsaSignatureCookieTransform = rsaSignatureCookieTransform;}
        public RsaSignatureCookieTransform(RSA key) { _RsaSignatureCookieTransform = new System.IdentityModel.RsaSignatureCookieTransform((System.Security.Cryptography.RSA)key);}
        public RsaSignatureCookieTransform(X509Certificate2 certificate) { _RsaSignatureCookieTransform = new System.IdentityModel.RsaSignatureCookieTransform((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);}
        /// <summary>
        /// ClrUtils.UnWrap pulls the framework transform out of the generic CookieTransform wrapper
        /// before the adopting constructor stores it.
        /// </summary>
        public RsaSignatureCookieTransform(CookieTransform cookietransform) : this(ClrUtils.UnWrap<System.IdentityModel.RsaSignatureCookieTransform>(cookietransform)) {}

        public static implicit operator RsaSignatureCookieTransform(System.IdentityModel.RsaSignatureCookieTransform rsaSignatureCookieTransform) { if (rsaSignatureCookieTransform == null) { return null; } else { return new RsaSignatureCookieTransform(rsaSignatureCookieTransform); } }
        public static implicit operator System.IdentityModel.RsaSignatureCookieTransform(RsaSignatureCookieTransform rsaSignatureCookieTransform) {if (rsaSignatureCookieTransform == null) { return null; } else { return rsaSignatureCookieTransform._RsaSignatureCookieTransform; } }
        /// <summary>
        /// A non-null ClrObject is unwrapped and cast directly, so one that holds another type
        /// throws InvalidCastException at this conversion rather than later.
        /// </summary>
        public static implicit operator RsaSignatureCookieTransform(ClrObject rObject) { if (rObject == (ClrObject)null) {return null;} else { return new RsaSignatureCookieTransform((System.IdentityModel.RsaSignatureCookieTransform)(ClrUtils.UnwrapObject(rObject)));}}
        public static implicit operator ClrObject(RsaSignatureCookieTransform rsaSignatureCookieTransform) { if (rsaSignatureCookieTransform == null) { return null; } else { return ClrUtils.AsClrObject(rsaSignatureCookieTransform._RsaSignatureCookieTransform); } }
        
        // Properties
        [DispId(0)]
        public string HashName { get { return (string)_RsaSignatureCookieTransform.HashName; } set { _RsaSignatureCookieTransform.HashName = value; } }

        /// <summary>
        /// Replaces the key on the held transform; the value goes through the RSA wrapper's cast to
        /// the framework RSA type first.
        /// </summary>
        [DispId(1)]
        public RSA SigningKey { get { return (RSA)_RsaSignatureCookieTransform.SigningKey; } set { _RsaSignatureCookieTransform.SigningKey = (System.Security.Cryptography.RSA)value; } }
        
        // Methods
        [DispId(2)]
        public ByteArray Decode(ByteArray encoded) { return (ByteArray)_RsaSignatureCookieTransform.Decode((byte[])encoded); }
        
        /// <summary>
        /// Bytes cross as ByteArray and are cast to byte[] for the framework Encode; its output is
        /// cast back to ByteArray.
        /// </summary>
        [DispId(3)]
        public ByteArray Encode(ByteArray value) { return (ByteArray)_RsaSignatureCookieTransform.Encode((byte[])value); }
        
        // Object Methods
        [DispId(4)]
        public override string ToString() { return _RsaSignatureCookieTransform.ToString(); }

        /// <summary>
        /// IClrObject's base method, Object.Equals
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) { return _RsaSignatureCookieTransform.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// IClrObject's CO_Equals extended method, CO_Equals ( Object.Equals )
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj) { return _RsaSignatureCookieTransform.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(7)]
        public override int GetHashCode() { return _RsaSignatureCookieTransform.GetHashCode(); }
        /// <summary>
        /// Hands out the held transform under the CookieTransform wrapper type; the CookieTransform
        /// constructor reverses this.
        /// </summary>
        [DispId(8)]
        public CookieTransform AsCookieTransform() { return ClrUtils.Wrap<CookieTransform>(_RsaSignatureCookieTransform); }

        // IClrObject
        [DispId(9)]
        public Type GetType() { return (Type)_RsaSignatureCookieTransform.GetType(); }
        /// <summary>
        /// Reports the wrapper's own type, while GetType reports the held transform's type, so the
        /// two answer different questions.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(11)]
        public object Unwrap() { return (object)_RsaSignatureCookieTransform; }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the held transform, not to this
        /// wrapper.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_RsaSignatureCookieTransform); }
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RsaSignatureCookieTransform); }
    }
}
