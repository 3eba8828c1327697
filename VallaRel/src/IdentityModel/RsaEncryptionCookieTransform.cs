/*
 * Wraps a System.IdentityModel.RsaEncryptionCookieTransform so that late-bound COM callers can use
 * it, and forwards every property and method to the one instance it holds. A wrapper either adopts
 * an existing instance or creates a new one from an RSA key or an X509Certificate2. The four
 * implicit operators move values between the wrapper, the framework type and ClrObject. Encode and
 * Decode pass bytes across as ByteArray, and the remaining members hand out the held instance
 * itself, as a CookieTransform wrapper, or as a pointer.
 */
using System;
using System.Runtime.InteropServices; //DispId
using System.Reflection; //MethodBase

using VallaRel.Common;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel {
    public class RsaEncryptionCookieTransform : IClrObject {
        /// <summary>
        /// This is the only state. Every member reads or writes this instance, so wrappers made
        /// around the same instance by the implicit operators see each other's key and hash name
        /// changes.
        /// </summary>
        private System.IdentityModel.RsaEncryptionCookieTransform _RsaEncryptionCookieTransform;
        public RsaEncryptionCookieTransform(System.IdentityModel.RsaEncryptionCookieTransform rsaEncryptionCookieTransform) { _RsaEncryptionCookieTransform = rsaEncryptionCookieTransform;}
        public RsaEncryptionCookieTransform(RSA key) { _RsaEncryptionCookieTransform = new System.IdentityModel.RsaEncryptionCookieTransform((System.Security.Cryptography.RSA)key);}
        public RsaEncryptionCookieTransform(X509Certificate2 certificate) { _RsaEncryptionCookieTransform = new System.IdentityModel.RsaEncryptionCookieTransform((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);}
        /// <summary>
        /// Chains to the adopting constructor with the instance that ClrUtils.UnWrap extracts from
        /// the CookieTransform wrapper, so a value handed out by AsCookieTransform can become an
        /// RSA-specific wrapper again.
        /// </summary>
        public RsaEncryptionCookieTransform(CookieTransform cookietransform) : this(ClrUtils.UnWrap<System.IdentityModel.RsaEncryptionCookieTransform>(cookietransform)) {}

        /// <summary>
        /// Null maps to null in both directions, so a missing transform stays null instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator RsaEncryptionCookieTransform(System.IdentityModel.RsaEncryptionCookieTransform rsaEncryptionCookieTransform) { if (rsaEncryptionCookieTransform == null) { return null; } else { return new RsaEncryptionCookieTransform(rsaEncryptionCookieTransform); } }
        public static implicit operator System.IdentityModel.RsaEncryptionCookieTransform(RsaEncryptionCookieTransform rsaEncryptionCookieTransform) {if (rsaEncryptionCookieTransform == null) { return null; } else { return rsaEncryptionCookieTransform._RsaEncryptionCookieTransform; } }
        
        /// <summary>
        /// The null test uses ClrObject's own equality. A non-null value is unwrapped and cast
        /// directly, so a ClrObject holding any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator RsaEncryptionCookieTransform(ClrObject rObject) { if (rObject == (ClrObject)null) {return null;} else { return new RsaEncryptionCookieTransform((System.IdentityModel.RsaEncryptionCookieTransform)(ClrUtils.UnwrapObject(rObject)));}}
        public static implicit operator ClrObject(RsaEncryptionCookieTransform rsaEncryptionCookieTransform) { if (rsaEncryptionCookieTransform == null) { return null; } else { return ClrUtils.AsClrObject(rsaEncryptionCookieTransform._RsaEncryptionCookieTransform); } }
        
        // Properties
        [DispId(0)]
        public RSA EncryptionKey { get { return (RSA)_RsaEncryptionCookieTransform.EncryptionKey; } set { _RsaEncryptionCookieTransform.EncryptionKey = (System.Security.Cryptography.RSA)value; } }

        /// <summary>
        /// DispId numbers run from 0 in declaration order, and late-bound callers reach members by
        /// these numbers, so renumbering one changes which member an existing caller invokes.
        /// </summary>
        [DispId(1)]
        public string HashName { get { return (string)_RsaEncryptionCookieTransform.HashName; } set { _RsaEncryptionCookieTransform.HashName = value; } }
        
        // Methods
        [DispId(2)]
        public ByteArray Decode(ByteArray encoded) { return (ByteArray)_RsaEncryptionCookieTransform.Decode((byte[])encoded); }
        
        /// <summary>
        /// Like Decode, this casts the ByteArray to byte[] for the framework call and casts the
        /// framework result back to ByteArray; the held transform does all of the work.
        /// </summary>
        [DispId(3)]
        public ByteArray Encode(ByteArray value) { return (ByteArray)_RsaEncryptionCookieTransform.Encode((byte[])value); }
        
        // Object Methods
        [DispId(4)]
        public override string ToString() { return _RsaEncryptionCookieTransform.ToString(); }

        /// <summary>
        /// IClrObject's base method, Object.Equals
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) { return _RsaEncryptionCookieTransform.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// IClrObject's CO_Equals extended method, CO_Equals ( Object.Equals )
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj) { return _RsaEncryptionCookieTransform.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(7)]
        public override int GetHashCode() { return _RsaEncryptionCookieTransform.GetHashCode(); }
        /// <summary>
        /// Wraps the same held instance as a CookieTransform; passing that result to the
        /// CookieTransform constructor gives back an RSA encryption wrapper.
        /// </summary>
        [DispId(8)]
        public CookieTransform AsCookieTransform() { return ClrUtils.Wrap<CookieTransform>(_RsaEncryptionCookieTransform); }

        // IClrObject
        [DispId(9)]
        public Type GetType() { return (Type)_RsaEncryptionCookieTransform.GetType(); }
        /// <summary>
        /// Returns this wrapper's own runtime type through base.GetType, whereas GetType reports
        /// the type of the held framework transform.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(11)]
        public object Unwrap() { return (object)_RsaEncryptionCookieTransform; }
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_RsaEncryptionCookieTransform); }
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RsaEncryptionCookieTransform); }
    }
}
