/*
 * Lets host code read a key-agreement recipient entry from CMS enveloped data through a wrapper
 * that holds one System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo and forwards its
 * properties and most methods to it. Objects come in through the constructors or the implicit
 * conversions from the .NET type or a ClrObject. They go out through the reverse conversions,
 * AsRecipientInfo, Unwrap, AsPointer or AsClrObject, and the implicit conversions map null to
 * null. Class-typed property values are cast into VallaRel wrappers on each read, while the int,
 * DateTime and enum values pass through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类KeyAgreeRecipientInfo，包装System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo。
    /// </summary>
    public class KeyAgreeRecipientInfo : IClrObject
    {
        /// <summary>
        /// The one wrapped instance; only the constructor assigns it, and every member below reads
        /// through it.
        /// </summary>
        private System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo _KeyAgreeRecipientInfo;
        /// <summary>
        /// Stores the argument with no null check, so a wrapper built around null throws
        /// NullReferenceException from its properties on first use.
        /// </summary>
        public KeyAgreeRecipientInfo(System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo keyAgreeRecipientInfo)
        {
            _KeyAgreeRecipientInfo = keyAgreeRecipientInfo;
        }
        /// <summary>
        /// Extracts the inner object from the base-class wrapper with ClrUtils.UnWrap, casts it to
        /// the key-agreement type and chains to the constructor above.
        /// </summary>
        public KeyAgreeRecipientInfo(VallaRel.Security.Cryptography.Pkcs.RecipientInfo recipientinfo):this((System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo)VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo>(recipientinfo)){}


        /// <summary>
        /// Creates a new wrapper on every conversion, so two conversions of one .NET object give
        /// two wrapper instances that are not reference-equal.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo(System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo keyAgreeRecipientInfo)
        {
            if (keyAgreeRecipientInfo != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo(keyAgreeRecipientInfo);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so caller and wrapper share one .NET object.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo(VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo keyAgreeRecipientInfo)
        {
            if (keyAgreeRecipientInfo != null)
            {
                return keyAgreeRecipientInfo._KeyAgreeRecipientInfo;
            }
            return null;
        }

        /// <summary>
        /// A null handle gives null without calling UnwrapObject; otherwise the cast throws
        /// InvalidCastException when the unwrapped object is not a key-agreement recipient.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo((System.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// The handle is built around the inner object, not around this wrapper.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.KeyAgreeRecipientInfo keyAgreeRecipientInfo)
        {
            if (keyAgreeRecipientInfo != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(keyAgreeRecipientInfo._KeyAgreeRecipientInfo);
            }
            return null;
        }


        /// <summary>
        /// 获取Version属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] 
        public int Version
        {
            get
            {
                return this._KeyAgreeRecipientInfo.Version;
            }
        }

        /// <summary>
        /// 获取OriginatorIdentifierOrKey属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]         
        public VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey OriginatorIdentifierOrKey
        {
            get
            {
                // The cast runs SubjectIdentifierOrKey's implicit conversion, which builds a fresh
                // wrapper per read or returns null when the inner value is null.
                return (VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey)this._KeyAgreeRecipientInfo.OriginatorIdentifierOrKey;

            }

        }

        /// <summary>
        /// 获取RecipientIdentifier属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]         
        public VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier RecipientIdentifier
        {
            get
            {
                // Likewise goes through SubjectIdentifier's implicit conversion, one new wrapper
                // per read.
                return (VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier)this._KeyAgreeRecipientInfo.RecipientIdentifier;

            }

        }

        /// <summary>
        /// 获取Date属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] 
        public System.DateTime Date
        {
            get
            {
                return this._KeyAgreeRecipientInfo.Date;
            }
        }

        /// <summary>
        /// 获取OtherKeyAttribute属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]         
        public VallaRel.Security.Cryptography.CryptographicAttributeObject OtherKeyAttribute
        {
            get
            {
                return (VallaRel.Security.Cryptography.CryptographicAttributeObject)this._KeyAgreeRecipientInfo.OtherKeyAttribute;

            }

        }

        /// <summary>
        /// 获取KeyEncryptionAlgorithm属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]         
        public VallaRel.Security.Cryptography.Pkcs.AlgorithmIdentifier KeyEncryptionAlgorithm
        {
            get
            {
                return (VallaRel.Security.Cryptography.Pkcs.AlgorithmIdentifier)this._KeyAgreeRecipientInfo.KeyEncryptionAlgorithm;

            }

        }

        /// <summary>
        /// 获取EncryptedKey属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]         
        public VallaRel.ByteArray EncryptedKey
        {
            get
            {
                return (VallaRel.ByteArray)this._KeyAgreeRecipientInfo.EncryptedKey;

            }

        }

        /// <summary>
        /// 获取Type属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]         
        public System.Security.Cryptography.Pkcs.RecipientInfoType Type
        {
            get
            {
                return this._KeyAgreeRecipientInfo.Type;
            }
        }



        /// <summary>
        /// Dispatch IDs 0 to 7 belong to the properties and 8 to 17 to the methods; a new member
        /// needs a number not yet used in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]         
        public override string ToString()
        {
            return this._KeyAgreeRecipientInfo.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(9)]         
        public  override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so the inner Equals
            // compares against whatever that returns rather than the raw argument; the inner
            // Equals alone decides the result.
            return this._KeyAgreeRecipientInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(10)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            return this._KeyAgreeRecipientInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(11)]         
        public  override int GetHashCode()
        {
            // Hashes the same inner object that Equals delegates to, keeping the two consistent.
            return this._KeyAgreeRecipientInfo.GetHashCode();
            
        }
        [System.Runtime.InteropServices.DispId(12)]         
        public VallaRel.Security.Cryptography.Pkcs.RecipientInfo AsRecipientInfo()
        {
            // Hands the inner object to ClrUtils.Wrap under the base RecipientInfo wrapper type;
            // the RecipientInfo constructor above goes the other way.
            return (VallaRel.Security.Cryptography.Pkcs.RecipientInfo)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.RecipientInfo>(this._KeyAgreeRecipientInfo);
            
        }
        /// <summary>
        /// 获取当前实例的、对应的实际类型。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(13)]         
        public VallaRel.Type GetType()
        {
            // Hides object.GetType only for calls made through this wrapper type, and reports the
            // inner object's runtime type; through an object reference the ordinary object.GetType
            // runs instead.
            return (VallaRel.Type)this._KeyAgreeRecipientInfo.GetType();
                            
        }
        /// <summary>
        /// 获取当前实例、在.NET中对应的类型，主要用于在宿主语言中GetType()。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(14)]         
        public VallaRel.Type  GetWrappedType()
        {
            // base.GetType() is object.GetType, so this yields the wrapper class's own runtime
            // type, the counterpart of GetType above.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Gives out the inner reference itself rather than a copy.
            return _KeyAgreeRecipientInfo;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyAgreeRecipientInfo);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // Same as the implicit ClrObject conversion minus its null check, which is not needed
            // because this instance exists.
            return ClrUtils.AsClrObject(_KeyAgreeRecipientInfo);
        }

    }
}
