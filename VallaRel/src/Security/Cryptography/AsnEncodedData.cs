using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData"/>
    /// </summary>
    public class AsnEncodedData : IClrObject
    {
        /// <summary>
        /// Unlike the AES wrappers, most constructors here build a fresh .NET object instead of
        /// sharing one.
        /// </summary>
        private System.Security.Cryptography.AsnEncodedData _AsnEncodedData;
        public AsnEncodedData(System.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            _AsnEncodedData = asnEncodedData;
        }
        public AsnEncodedData(ByteArray rawData)
        {
            // Creates data with no OID; the raw bytes are copied by the .NET type.
            _AsnEncodedData = new System.Security.Cryptography.AsnEncodedData((byte[])rawData);
        }
        public AsnEncodedData(string oid, ByteArray rawData)
        {
            _AsnEncodedData = new System.Security.Cryptography.AsnEncodedData(oid, (byte[])rawData);
        }
        public AsnEncodedData(Oid oid, ByteArray rawData)
        {
            _AsnEncodedData = new System.Security.Cryptography.AsnEncodedData((System.Security.Cryptography.Oid)oid, (byte[])rawData);
        }
        /// <summary>
        /// Copies the source into a new object, so later changes to either do not affect the other,
        /// unlike the implicit conversion.
        /// </summary>
        public AsnEncodedData(AsnEncodedData asnEncodedData)
        {
            _AsnEncodedData = new System.Security.Cryptography.AsnEncodedData((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }
        public static implicit operator AsnEncodedData(System.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            if (asnEncodedData != null) return new AsnEncodedData(asnEncodedData);
            return null;
        }
        public static implicit operator System.Security.Cryptography.AsnEncodedData(AsnEncodedData asnEncodedData)
        {
            // Returns the shared instance, so edits through the result appear in this wrapper.
            if (asnEncodedData != null) return asnEncodedData._AsnEncodedData;
            return null;
        }
        public static implicit operator AsnEncodedData(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the host object is not AsnEncodedData or a
            // derived type.
            if (rObject != null) return new AsnEncodedData((System.Security.Cryptography.AsnEncodedData)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(AsnEncodedData asnEncodedData)
        {
            if (asnEncodedData != null) return ClrUtils.AsClrObject(asnEncodedData._AsnEncodedData);
            return null;
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AsnEncodedData"/>
        /// </summary>
        [DispId(0)]
        public Oid Oid
        {
            // Each read creates a new wrapper around the wrapped Oid, so wrappers from two reads
            // are not reference-equal.
            get { return _AsnEncodedData.Oid; }
            set { _AsnEncodedData.Oid = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.AsnEncodedData"/>
        /// </summary>
        [DispId(1)]
        public ByteArray RawData
        {
            get { return _AsnEncodedData.RawData; }
            set { _AsnEncodedData.RawData = (byte[])value; }
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.CopyFrom(System.Security.Cryptography.AsnEncodedData)"/>
        /// </summary>
        [DispId(2)]
        public void CopyFrom(AsnEncodedData asnEncodedData)
        {
            // The argument converts implicitly to the .NET type; a null argument reaches CopyFrom
            // as null and makes it throw.
            _AsnEncodedData.CopyFrom(asnEncodedData);
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.Format(bool)"/>
        /// </summary>
        [DispId(3)]
        public string Format(bool multiLine)
        {
            // Formatting depends on the OID; with no known formatter the bytes appear as
            // hexadecimal.
            return _AsnEncodedData.Format(multiLine);
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.ToString()"/>
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _AsnEncodedData.ToString();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.Equals(object)"/>
        /// </summary>
        /// <param name="obj">Unwrapped in function to <see cref="object"/></param>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality is that of the wrapped object, not of the encoded bytes.
            return _AsnEncodedData.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.Equals(object)"/>
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AsnEncodedData.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.AsnEncodedData.GetHashCode()"/>
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _AsnEncodedData.GetHashCode();
        }

        /// <summary>
        /// Wrapper for <see cref="object.GetType()"/>
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _AsnEncodedData.GetType();
        }

        /// <summary>
        /// Returns the type of the wrapper object itself.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped object.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _AsnEncodedData;
        }

        /// <summary>
        /// Return pointer to <see cref="AsnEncodedData"/> object.
        /// If the object is not a .Net object, return empty pointer.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AsnEncodedData);
        }

        /// <summary>
        /// Return <see cref="AsnEncodedData"/> as a managed IClrObject object.
        /// If the object is not a .Net object, return empty object.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AsnEncodedData);
        }
    }
}
