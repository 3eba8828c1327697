/*
 * Exposes a framework System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription through a wrapper
 * that holds one instance of it and forwards every member to it. A wrapper comes from a
 * constructor or from an implicit conversion from the framework type or a ClrObject. A constructor
 * either adopts an existing framework object or builds a new one from nothing, a string or encoded
 * bytes. Values are converted at the boundary: ByteArray to and from byte[], and Oid and
 * AsnEncodedData through casts on the VallaRel types. The DispId numbers give each public member a
 * fixed dispatch id for late-bound callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using System.Security;

namespace VallaRel.Security.Cryptography.Pkcs
{
    public class Pkcs9DocumentDescription : IClrObject
    {
        /// <summary>
        /// This is the only wrapped instance, and every member reads or writes through it. The
        /// class keeps no other state.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription _Pkcs9DocumentDescription;
        /// <summary>
        /// Stores the given reference without copying it. Changes made through this wrapper, such
        /// as setting RawData, are seen by every other holder of the same framework object, and the
        /// reverse.
        /// </summary>
        public Pkcs9DocumentDescription(System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription pkcs9DocumentDescription) : 
                base()
        {
            _Pkcs9DocumentDescription = pkcs9DocumentDescription;
        }
        public Pkcs9DocumentDescription() : base()
        {
            _Pkcs9DocumentDescription = new System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription();
        }
        public Pkcs9DocumentDescription(System.String documentDescription) : base()
        {
            _Pkcs9DocumentDescription = new System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription(documentDescription);
        }
        public Pkcs9DocumentDescription(ByteArray encodedDocumentDescription) : base()
        {
            _Pkcs9DocumentDescription = new System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription((System.Byte[])encodedDocumentDescription);
        }
        public Pkcs9DocumentDescription(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9attributeobject) : 
                this(ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription>(pkcs9attributeobject))
        {
        }


        /// <summary>
        /// Null maps to null here and in the other three conversions, so converting an absent value
        /// never yields an empty wrapper. Each call builds a new wrapper, even for the same
        /// framework object.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentDescription(System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription pkcs9DocumentDescription)
        {
            return pkcs9DocumentDescription != null ? new Pkcs9DocumentDescription(pkcs9DocumentDescription) : null;
        }
        
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription(VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentDescription pkcs9DocumentDescription)
        {
            return pkcs9DocumentDescription != null ? pkcs9DocumentDescription._Pkcs9DocumentDescription : null;
        }
        
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentDescription(ClrObject rObject)
        {
            // The cast narrows the result of ClrUtils.UnwrapObject. A non-null result of another
            // type throws InvalidCastException.
            return rObject == null ? null : new Pkcs9DocumentDescription((System.Security.Cryptography.Pkcs.Pkcs9DocumentDescription)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9DocumentDescription pkcs9DocumentDescription)
        {

            return pkcs9DocumentDescription != null ? ClrUtils.AsClrObject(pkcs9DocumentDescription._Pkcs9DocumentDescription) : null;
        }

        /// <summary>
        /// Dispatch ids run from 0 to 14 in declaration order. A late-bound caller that bound to a
        /// number reaches a different member if these are renumbered.
        /// </summary>
        [DispId(0)]
        public System.String DocumentDescription
        {
            get
            {
                return _Pkcs9DocumentDescription.DocumentDescription;
            }
        }
        [DispId(1)]
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                return (VallaRel.Security.Cryptography.Oid)_Pkcs9DocumentDescription.Oid;
            }
        }
        [DispId(2)]
        public ByteArray RawData
        {
            get
            {
                return (ByteArray)_Pkcs9DocumentDescription.RawData;
            }
            set
            {
                _Pkcs9DocumentDescription.RawData = (System.Byte[])value;
            }
        }
        [DispId(3)]
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            _Pkcs9DocumentDescription.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }
        [DispId(4)]
        public System.String Format(System.Boolean multiLine)
        {
            return _Pkcs9DocumentDescription.Format(multiLine);
        }
        [DispId(5)]
        public override System.String ToString()
        {
            return _Pkcs9DocumentDescription.ToString();
        }
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _Pkcs9DocumentDescription.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _Pkcs9DocumentDescription.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _Pkcs9DocumentDescription.GetHashCode();
        }
        [DispId(9)]
        public VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject AsPkcs9AttributeObject()
        {
            return ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject>(_Pkcs9DocumentDescription);
        }
        /// <summary>
        /// This hides Object.GetType rather than overriding it, and it returns the framework type.
        /// A call through an object-typed reference reaches Object.GetType instead and yields this
        /// wrapper's type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_Pkcs9DocumentDescription.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        [DispId(12)]
        public System.Object Unwrap()
        {
            return (System.Object)_Pkcs9DocumentDescription;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9DocumentDescription);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9DocumentDescription);
        }

    }


}
