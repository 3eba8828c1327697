/*
 * Exposes a key-transport recipient entry of CMS enveloped data to host code by wrapping one
 * System.Security.Cryptography.Pkcs.KeyTransRecipientInfo and forwarding its properties and
 * methods to it. The implicit conversions move between wrapper, .NET object and ClrObject handle,
 * returning null for null input. AsRecipientInfo re-wraps the same inner object as its base
 * recipient type. Members only forward and cast, and the wrapper keeps no state besides the inner
 * reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类KeyTransRecipientInfo，包装System.Security.Cryptography.Pkcs.KeyTransRecipientInfo。
    /// </summary>
    public class KeyTransRecipientInfo : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper, set once in the constructor and read by each member.
        /// </summary>
        private System.Security.Cryptography.Pkcs.KeyTransRecipientInfo _KeyTransRecipientInfo;
        /// <summary>
        /// No null check here; members of a wrapper around null throw NullReferenceException when
        /// first used.
        /// </summary>
        public KeyTransRecipientInfo(System.Security.Cryptography.Pkcs.KeyTransRecipientInfo keyTransRecipientInfo)
        {
            _KeyTransRecipientInfo = keyTransRecipientInfo;
        }
        /// <summary>
        /// Pulls the inner object out of a RecipientInfo wrapper via ClrUtils.UnWrap and casts it
        /// to the key-transport type before chaining to the constructor above.
        /// </summary>
        public KeyTransRecipientInfo(VallaRel.Security.Cryptography.Pkcs.RecipientInfo recipientinfo):this((System.Security.Cryptography.Pkcs.KeyTransRecipientInfo)VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.KeyTransRecipientInfo>(recipientinfo)){}


        /// <summary>
        /// Each call allocates a new wrapper, so wrappers made from one .NET object differ by
        /// reference.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo(System.Security.Cryptography.Pkcs.KeyTransRecipientInfo keyTransRecipientInfo)
        {
            if (keyTransRecipientInfo != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo(keyTransRecipientInfo);
            }
            return null;
        }

        /// <summary>
        /// No copy is made; the caller gets the very object this wrapper reads from.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.KeyTransRecipientInfo(VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo keyTransRecipientInfo)
        {
            if (keyTransRecipientInfo != null)
            {
                return keyTransRecipientInfo._KeyTransRecipientInfo;
            }
            return null;
        }

        /// <summary>
        /// Null handles short-circuit to null; a handle whose unwrapped object is some other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo((System.Security.Cryptography.Pkcs.KeyTransRecipientInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Builds the handle from the inner object, so the handle refers to the .NET object rather
        /// than to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.KeyTransRecipientInfo keyTransRecipientInfo)
        {
            if (keyTransRecipientInfo != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(keyTransRecipientInfo._KeyTransRecipientInfo);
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
                return this._KeyTransRecipientInfo.Version;
            }
        }

        /// <summary>
        /// 获取RecipientIdentifier属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]         
        public VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier RecipientIdentifier
        {
            get
            {
                // A new SubjectIdentifier wrapper per read, or null if the inner identifier is
                // null, via that class's implicit conversion.
                return (VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier)this._KeyTransRecipientInfo.RecipientIdentifier;

            }

        }

        /// <summary>
        /// 获取KeyEncryptionAlgorithm属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]         
        public VallaRel.Security.Cryptography.Pkcs.AlgorithmIdentifier KeyEncryptionAlgorithm
        {
            get
            {
                return (VallaRel.Security.Cryptography.Pkcs.AlgorithmIdentifier)this._KeyTransRecipientInfo.KeyEncryptionAlgorithm;

            }

        }

        /// <summary>
        /// 获取EncryptedKey属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]         
        public VallaRel.ByteArray EncryptedKey
        {
            get
            {
                return (VallaRel.ByteArray)this._KeyTransRecipientInfo.EncryptedKey;

            }

        }

        /// <summary>
        /// 获取Type属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]         
        public System.Security.Cryptography.Pkcs.RecipientInfoType Type
        {
            get
            {
                // The .NET RecipientInfoType enum is returned directly, with no wrapper.
                return this._KeyTransRecipientInfo.Type;
            }
        }



        /// <summary>
        /// Properties hold dispatch IDs 0 to 4 and methods 5 to 14, one unique number per member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]         
        public override string ToString()
        {
            return this._KeyTransRecipientInfo.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(6)]         
        public  override bool Equals(object obj)
        {
            // Compares the inner object against the result of ClrUtils.UnwrapObject on the
            // argument rather than against the raw argument; the inner Equals gives the answer.
            return this._KeyTransRecipientInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(7)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            // ClrObject overload of the same unwrap-then-compare step.
            return this._KeyTransRecipientInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(8)]         
        public  override int GetHashCode()
        {
            // Taken from the inner object so it stays in step with Equals.
            return this._KeyTransRecipientInfo.GetHashCode();
            
        }
        [System.Runtime.InteropServices.DispId(9)]         
        public VallaRel.Security.Cryptography.Pkcs.RecipientInfo AsRecipientInfo()
        {
            // Re-wraps the same inner object as the base RecipientInfo wrapper through
            // ClrUtils.Wrap.
            return (VallaRel.Security.Cryptography.Pkcs.RecipientInfo)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.RecipientInfo>(this._KeyTransRecipientInfo);
            
        }
        /// <summary>
        /// 获取当前实例的、对应的实际类型。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(10)]         
        public VallaRel.Type GetType()
        {
            // Called through this wrapper type, returns the runtime type of the inner .NET object;
            // through an object reference, object.GetType answers instead.
            return (VallaRel.Type)this._KeyTransRecipientInfo.GetType();
                            
        }
        /// <summary>
        /// 获取当前实例、在.NET中对应的类型，主要用于在宿主语言中GetType()。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(11)]         
        public VallaRel.Type  GetWrappedType()
        {
            // Returns this wrapper's own runtime type, since base here is object.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // The inner reference itself, giving the caller the .NET object without the wrapper.
            return _KeyTransRecipientInfo;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the inner object, not from this wrapper.
            return ClrUtils.AsPointer(_KeyTransRecipientInfo);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion without its null test.
            return ClrUtils.AsClrObject(_KeyTransRecipientInfo);
        }

    }
}
