/*
 * Gives VallaRel callers a Pkcs9MessageDigest attribute by wrapping one framework instance and
 * forwarding every property and method to it. Unlike the document name and description wrappers,
 * it has no constructor that takes a value. A new instance starts from the framework's
 * parameterless constructor. Digest content then reaches it through RawData or CopyFrom, or comes
 * with an existing framework object that is passed in or converted implicitly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using System.Security;

namespace VallaRel.Security.Cryptography.Pkcs
{
    public class Pkcs9MessageDigest : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so the wrapper's state is exactly the framework
        /// object's state.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9MessageDigest _Pkcs9MessageDigest;
        public Pkcs9MessageDigest(System.Security.Cryptography.Pkcs.Pkcs9MessageDigest pkcs9MessageDigest) : 
                base()
        {
            _Pkcs9MessageDigest = pkcs9MessageDigest;
        }
        public Pkcs9MessageDigest() : base()
        {
            _Pkcs9MessageDigest = new System.Security.Cryptography.Pkcs.Pkcs9MessageDigest();
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls the typed framework object out of the general attribute wrapper
        /// before the chained constructor stores it.
        /// </summary>
        public Pkcs9MessageDigest(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9attributeobject) : 
                this(ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.Pkcs9MessageDigest>(pkcs9attributeobject))
        {
        }


        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9MessageDigest(System.Security.Cryptography.Pkcs.Pkcs9MessageDigest pkcs9MessageDigest)
        {
            return pkcs9MessageDigest != null ? new Pkcs9MessageDigest(pkcs9MessageDigest) : null;
        }
        
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9MessageDigest(VallaRel.Security.Cryptography.Pkcs.Pkcs9MessageDigest pkcs9MessageDigest)
        {
            return pkcs9MessageDigest != null ? pkcs9MessageDigest._Pkcs9MessageDigest : null;
        }
        
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9MessageDigest(ClrObject rObject)
        {
            // A null rObject returns null without unwrapping. Otherwise the cast throws
            // InvalidCastException if the unwrapped object is of another type.
            return rObject == null ? null : new Pkcs9MessageDigest((System.Security.Cryptography.Pkcs.Pkcs9MessageDigest)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9MessageDigest pkcs9MessageDigest)
        {

            return pkcs9MessageDigest != null ? ClrUtils.AsClrObject(pkcs9MessageDigest._Pkcs9MessageDigest) : null;
        }

        /// <summary>
        /// The digest comes back as a ByteArray, converted from the framework's byte array by a
        /// cast defined on ByteArray.
        /// </summary>
        [DispId(0)]
        public ByteArray MessageDigest
        {
            get
            {
                return (ByteArray)_Pkcs9MessageDigest.MessageDigest;
            }
        }
        [DispId(1)]
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                return (VallaRel.Security.Cryptography.Oid)_Pkcs9MessageDigest.Oid;
            }
        }
        [DispId(2)]
        public ByteArray RawData
        {
            get
            {
                return (ByteArray)_Pkcs9MessageDigest.RawData;
            }
            // The incoming ByteArray is cast to byte[] and replaces the wrapped object's encoded
            // value in place, so every holder of that framework object sees the change.
            set
            {
                _Pkcs9MessageDigest.RawData = (System.Byte[])value;
            }
        }
        /// <summary>
        /// The VallaRel AsnEncodedData is converted to the framework type by its own cast before
        /// the framework CopyFrom runs.
        /// </summary>
        [DispId(3)]
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            _Pkcs9MessageDigest.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }
        [DispId(4)]
        public System.String Format(System.Boolean multiLine)
        {
            return _Pkcs9MessageDigest.Format(multiLine);
        }
        [DispId(5)]
        public override System.String ToString()
        {
            return _Pkcs9MessageDigest.ToString();
        }
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _Pkcs9MessageDigest.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _Pkcs9MessageDigest.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _Pkcs9MessageDigest.GetHashCode();
        }
        /// <summary>
        /// Uses ClrUtils.Wrap to wrap the same framework instance as a general
        /// Pkcs9AttributeObject.
        /// </summary>
        [DispId(9)]
        public VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject AsPkcs9AttributeObject()
        {
            return ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject>(_Pkcs9MessageDigest);
        }
        /// <summary>
        /// Declared without override, so it hides Object.GetType. Through an object-typed
        /// reference, the wrapper's own type is returned instead.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return (Type)_Pkcs9MessageDigest.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public System.Object Unwrap()
        {
            return (System.Object)_Pkcs9MessageDigest;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9MessageDigest);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9MessageDigest);
        }

    }


}
