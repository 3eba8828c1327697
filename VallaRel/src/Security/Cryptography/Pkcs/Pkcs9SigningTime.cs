/*
 * Wraps a framework System.Security.Cryptography.Pkcs.Pkcs9SigningTime so VallaRel code and
 * late-bound callers can create, read and compare the signing-time attribute. A wrapper can be
 * made from nothing, a DateTime, encoded bytes, an existing framework object or a general
 * attribute wrapper, or by implicit conversion. Every later call goes to the one stored framework
 * instance, with byte arrays, Oid and AsnEncodedData converted at the boundary.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using System.Security;


namespace VallaRel.Security.Cryptography.Pkcs
{
    public class Pkcs9SigningTime : IClrObject
    {
        /// <summary>
        /// This is the single framework object behind this wrapper, and it is assigned only in the
        /// constructors.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9SigningTime _Pkcs9SigningTime;
        public Pkcs9SigningTime(System.Security.Cryptography.Pkcs.Pkcs9SigningTime pkcs9SigningTime) : 
                base()
        {
            _Pkcs9SigningTime = pkcs9SigningTime;
        }
        public Pkcs9SigningTime() : base()
        {
            _Pkcs9SigningTime = new System.Security.Cryptography.Pkcs.Pkcs9SigningTime();
        }
        /// <summary>
        /// The DateTime goes straight to the framework constructor, which does the encoding;
        /// nothing is converted here.
        /// </summary>
        public Pkcs9SigningTime(System.DateTime signingTime) : base()
        {
            _Pkcs9SigningTime = new System.Security.Cryptography.Pkcs.Pkcs9SigningTime(signingTime);
        }
        /// <summary>
        /// After the ByteArray to byte[] cast, the bytes are taken as an already encoded attribute
        /// value.
        /// </summary>
        public Pkcs9SigningTime(ByteArray encodedSigningTime) : base()
        {
            _Pkcs9SigningTime = new System.Security.Cryptography.Pkcs.Pkcs9SigningTime((System.Byte[])encodedSigningTime);
        }
        public Pkcs9SigningTime(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9attributeobject) : 
                this(ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.Pkcs9SigningTime>(pkcs9attributeobject))
        {
        }


        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9SigningTime(System.Security.Cryptography.Pkcs.Pkcs9SigningTime pkcs9SigningTime)
        {
            return pkcs9SigningTime != null ? new Pkcs9SigningTime(pkcs9SigningTime) : null;
        }
        
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9SigningTime(VallaRel.Security.Cryptography.Pkcs.Pkcs9SigningTime pkcs9SigningTime)
        {
            return pkcs9SigningTime != null ? pkcs9SigningTime._Pkcs9SigningTime : null;
        }
        
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9SigningTime(ClrObject rObject)
        {
            // A null argument gives null. Otherwise the result of ClrUtils.UnwrapObject must be a
            // framework Pkcs9SigningTime, or the cast throws InvalidCastException.
            return rObject == null ? null : new Pkcs9SigningTime((System.Security.Cryptography.Pkcs.Pkcs9SigningTime)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9SigningTime pkcs9SigningTime)
        {

            return pkcs9SigningTime != null ? ClrUtils.AsClrObject(pkcs9SigningTime._Pkcs9SigningTime) : null;
        }

        /// <summary>
        /// Reads the value from the wrapped instance on each call; the wrapper keeps no copy of the
        /// time.
        /// </summary>
        [DispId(0)]
        public System.DateTime SigningTime
        {
            get
            {
                return _Pkcs9SigningTime.SigningTime;
            }
        }
        [DispId(1)]
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                return (VallaRel.Security.Cryptography.Oid)_Pkcs9SigningTime.Oid;
            }
        }
        [DispId(2)]
        public ByteArray RawData
        {
            get
            {
                return (ByteArray)_Pkcs9SigningTime.RawData;
            }
            set
            {
                _Pkcs9SigningTime.RawData = (System.Byte[])value;
            }
        }
        [DispId(3)]
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            _Pkcs9SigningTime.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }
        [DispId(4)]
        public System.String Format(System.Boolean multiLine)
        {
            return _Pkcs9SigningTime.Format(multiLine);
        }
        [DispId(5)]
        public override System.String ToString()
        {
            return _Pkcs9SigningTime.ToString();
        }
        /// <summary>
        /// Both Equals overloads hand the ClrUtils.UnwrapObject result to the wrapped instance's
        /// Equals. The ClrObject overload differs from this one only in its parameter type and
        /// dispatch id.
        /// </summary>
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _Pkcs9SigningTime.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _Pkcs9SigningTime.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _Pkcs9SigningTime.GetHashCode();
        }
        /// <summary>
        /// ClrUtils.Wrap builds the result from this wrapper's framework instance. The constructor
        /// that takes a Pkcs9AttributeObject is the reverse step.
        /// </summary>
        [DispId(9)]
        public VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject AsPkcs9AttributeObject()
        {
            return ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject>(_Pkcs9SigningTime);
        }
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_Pkcs9SigningTime.GetType();
        }
        /// <summary>
        /// Calls Object.GetType on this wrapper, which gives the wrapper's own type; GetType above
        /// reports the framework type instead.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public System.Object Unwrap()
        {
            return (System.Object)_Pkcs9SigningTime;
        }
        /// <summary>
        /// Passes the framework instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9SigningTime);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9SigningTime);
        }

    }


}
