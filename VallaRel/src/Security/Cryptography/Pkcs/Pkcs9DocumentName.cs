/*
 * Wraps one framework System.Security.Cryptography.Pkcs.Pkcs9DocumentName and forwards each member
 * to it, translating ByteArray, Oid and AsnEncodedData values between VallaRel and framework types
 * at the boundary. A wrapper comes from a constructor or from an implicit conversion from the
 * framework type or a ClrObject. A constructor either stores an existing framework object or
 * creates a new one. The reverse conversions and Unwrap hand back the stored instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using System.Security;


namespace VallaRel.Security.Cryptography.Pkcs
{
    public class Pkcs9DocumentName : IClrObject
    {
        /// <summary>
        /// This holds the wrapped framework attribute and is the class's only state, so two
        /// wrappers over the same instance always read the same values.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9DocumentName _Pkcs9DocumentName;
        public Pkcs9DocumentName(System.Security.Cryptography.Pkcs.Pkcs9DocumentName pkcs9DocumentName) : 
                base()
        {
            _Pkcs9DocumentName = pkcs9DocumentName;
        }
        public Pkcs9DocumentName() : base()
        {
            _Pkcs9DocumentName = new System.Security.Cryptography.Pkcs.Pkcs9DocumentName();
        }
        public Pkcs9DocumentName(System.String documentName) : base()
        {
            _Pkcs9DocumentName = new System.Security.Cryptography.Pkcs.Pkcs9DocumentName(documentName);
        }
        /// <summary>
        /// A cast defined on ByteArray turns the argument into byte[]. The framework constructor
        /// then takes those bytes as the encoded attribute value rather than as a name.
        /// </summary>
        public Pkcs9DocumentName(ByteArray encodedDocumentName) : base()
        {
            _Pkcs9DocumentName = new System.Security.Cryptography.Pkcs.Pkcs9DocumentName((System.Byte[])encodedDocumentName);
        }
        /// <summary>
        /// Chains to the wrapping constructor, passing the instance that ClrUtils.UnWrap extracts
        /// from the attribute wrapper. AsPkcs9AttributeObject is the matching step in the other
        /// direction.
        /// </summary>
        public Pkcs9DocumentName(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9attributeobject) : 
                this(ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.Pkcs9DocumentName>(pkcs9attributeobject))
        {
        }


        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentName(System.Security.Cryptography.Pkcs.Pkcs9DocumentName pkcs9DocumentName)
        {
            return pkcs9DocumentName != null ? new Pkcs9DocumentName(pkcs9DocumentName) : null;
        }
        
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9DocumentName(VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentName pkcs9DocumentName)
        {
            return pkcs9DocumentName != null ? pkcs9DocumentName._Pkcs9DocumentName : null;
        }
        
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentName(ClrObject rObject)
        {
            return rObject == null ? null : new Pkcs9DocumentName((System.Security.Cryptography.Pkcs.Pkcs9DocumentName)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentName pkcs9DocumentName)
        {

            return pkcs9DocumentName != null ? ClrUtils.AsClrObject(pkcs9DocumentName._Pkcs9DocumentName) : null;
        }

        /// <summary>
        /// This wrapper offers no setter for the name. RawData and CopyFrom are its only members
        /// that write to the wrapped instance.
        /// </summary>
        [DispId(0)]
        public System.String DocumentName
        {
            get
            {
                return _Pkcs9DocumentName.DocumentName;
            }
        }
        [DispId(1)]
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                return (VallaRel.Security.Cryptography.Oid)_Pkcs9DocumentName.Oid;
            }
        }
        [DispId(2)]
        public ByteArray RawData
        {
            get
            {
                return (ByteArray)_Pkcs9DocumentName.RawData;
            }
            set
            {
                _Pkcs9DocumentName.RawData = (System.Byte[])value;
            }
        }
        [DispId(3)]
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            _Pkcs9DocumentName.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }
        /// <summary>
        /// Passes multiLine on unchanged, so the text comes entirely from the framework object's
        /// Format.
        /// </summary>
        [DispId(4)]
        public System.String Format(System.Boolean multiLine)
        {
            return _Pkcs9DocumentName.Format(multiLine);
        }
        [DispId(5)]
        public override System.String ToString()
        {
            return _Pkcs9DocumentName.ToString();
        }
        /// <summary>
        /// The argument first passes through ClrUtils.UnwrapObject, and the wrapped instance's
        /// Equals then decides. GetHashCode also comes from the wrapped instance, so equality and
        /// hashing follow the framework object.
        /// </summary>
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _Pkcs9DocumentName.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _Pkcs9DocumentName.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _Pkcs9DocumentName.GetHashCode();
        }
        [DispId(9)]
        public VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject AsPkcs9AttributeObject()
        {
            return ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject>(_Pkcs9DocumentName);
        }
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_Pkcs9DocumentName.GetType();
        }
        /// <summary>
        /// Returns the runtime type of this wrapper via Object.GetType, while GetType above returns
        /// the framework type.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public System.Object Unwrap()
        {
            return (System.Object)_Pkcs9DocumentName;
        }
        /// <summary>
        /// AsPointer and AsClrObject pass the framework instance, not this wrapper, to ClrUtils.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9DocumentName);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9DocumentName);
        }

    }


}
