/*
 * Exposes a System.IdentityModel X509RawDataKeyIdentifierClause to COM callers by holding one
 * library clause and forwarding every property and method to it. A wrapper can hold an existing
 * library clause, a new clause built from a certificate or from raw certificate bytes, or a clause
 * recovered from a BinaryKeyIdentifierClause wrapper. Implicit conversions move between the
 * wrapper, the library type and ClrObject, and each one maps null to null. Wrapper arguments such
 * as ByteArray and X509Certificate2 reach the library through their own conversions, and library
 * results are converted back to wrapper types before they are returned.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// The DispId on each member below gives it a fixed dispatch number for late-bound COM callers,
    /// so renumbering breaks callers that bound to the old numbers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("219e22b1-0b20-442c-8f3c-d3e93c2331f8")]
    public class X509RawDataKeyIdentifierClause : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Only the constructors assign this field, so a wrapper never switches to another clause;
        /// a null passed to the first constructor is stored as is, and any later member call then
        /// throws.
        /// </summary>
        private System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause _X509RawDataKeyIdentifierClause;

        #endregion

        #region Public Constructors

        public X509RawDataKeyIdentifierClause(System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause x509RawDataKeyIdentifierClause)
        {
            _X509RawDataKeyIdentifierClause = x509RawDataKeyIdentifierClause;
        }

        public X509RawDataKeyIdentifierClause(X509Certificate2 certificate)
        {
            // The wrapper X509Certificate2 reaches the library constructor through its conversion
            // to the library certificate type.
            _X509RawDataKeyIdentifierClause = new System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause(certificate);
        }

        public X509RawDataKeyIdentifierClause(ByteArray certificateRawData)
        {
            // The ByteArray argument is converted to the byte array that the library constructor
            // expects.
            _X509RawDataKeyIdentifierClause = new System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause(certificateRawData);
        }

        /// <summary>
        /// Recovers the library clause held by a BinaryKeyIdentifierClause wrapper with
        /// ClrUtils.UnWrap, then chains to the constructor that stores it.
        /// </summary>
        public X509RawDataKeyIdentifierClause(BinaryKeyIdentifierClause binarykeyidentifierclause) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause>(binarykeyidentifierclause)) { }

        #endregion

        #region Public Cast Operators

        public static implicit operator X509RawDataKeyIdentifierClause(System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause x509RawDataKeyIdentifierClause)
        {
            // A null library reference yields null, not a wrapper around null.
            if (x509RawDataKeyIdentifierClause == null)
            {
                return null;
            }
            return new X509RawDataKeyIdentifierClause(x509RawDataKeyIdentifierClause);
        }

        public static implicit operator System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause(X509RawDataKeyIdentifierClause x509RawDataKeyIdentifierClause)
        {
            if (x509RawDataKeyIdentifierClause == null)
            {
                return null;
            }
            // Returns the held instance itself, so a change made on either side, such as setting
            // Id, is seen through both.
            return x509RawDataKeyIdentifierClause._X509RawDataKeyIdentifierClause;
        }

        public static implicit operator X509RawDataKeyIdentifierClause(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            // The cast throws when the object inside the ClrObject is not an
            // X509RawDataKeyIdentifierClause.
            return new X509RawDataKeyIdentifierClause((System.IdentityModel.Tokens.X509RawDataKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(X509RawDataKeyIdentifierClause x509RawDataKeyIdentifierClause)
        {
            if (x509RawDataKeyIdentifierClause == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(x509RawDataKeyIdentifierClause._X509RawDataKeyIdentifierClause);
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public bool CanCreateKey
        {
            get { return _X509RawDataKeyIdentifierClause.CanCreateKey; }
        }

        [DispId(1)]
        public string ClauseType
        {
            get { return _X509RawDataKeyIdentifierClause.ClauseType; }
        }

        [DispId(2)]
        public string Id
        {
            get => _X509RawDataKeyIdentifierClause.Id;
            // The setter writes straight to the wrapped clause, so every holder of that library
            // object sees the new Id.
            set => _X509RawDataKeyIdentifierClause.Id = value;
        }

        [DispId(3)]
        public int DerivationLength
        {
            get { return _X509RawDataKeyIdentifierClause.DerivationLength; }
        }

        #endregion

        #region Public Methods

        [DispId(4)]
        public SecurityKey CreateKey()
        {
            // The library key is converted to the SecurityKey wrapper type before it is returned.
            return (SecurityKey)_X509RawDataKeyIdentifierClause.CreateKey();
        }

        [DispId(5)]
        public ByteArray GetX509RawData()
        {
            return (ByteArray)_X509RawDataKeyIdentifierClause.GetX509RawData();
        }

        [DispId(6)]
        public bool Matches(X509Certificate2 certificate)
        {
            return _X509RawDataKeyIdentifierClause.Matches(certificate);
        }

        [DispId(7)]
        public override string ToString()
        {
            return _X509RawDataKeyIdentifierClause.ToString();
        }

        [DispId(8)]
        public ByteArray GetBuffer()
        {
            return _X509RawDataKeyIdentifierClause.GetBuffer();
        }

        [DispId(9)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _X509RawDataKeyIdentifierClause.Matches(keyIdentifierClause);
        }

        [DispId(10)]
        public bool Matches(ByteArray data)
        {
            return _X509RawDataKeyIdentifierClause.Matches(data);
        }

        [DispId(11)]
        public bool Matches(ByteArray data, int offset)
        {
            // The offset is passed through unchanged, and the library method decides how it is
            // applied to data.
            return _X509RawDataKeyIdentifierClause.Matches(data, offset);
        }

        [DispId(12)]
        public ByteArray GetDerivationNonce()
        {
            return _X509RawDataKeyIdentifierClause.GetDerivationNonce();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a comparison with another wrapper compares the two
            // underlying clauses, and the result is whatever the library Equals returns.
            return _X509RawDataKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _X509RawDataKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped clause so the hash stays consistent with both Equals
            // methods, which also compare wrapped objects.
            return _X509RawDataKeyIdentifierClause.GetHashCode();
        }

        [DispId(16)]
        public BinaryKeyIdentifierClause AsBinaryKeyIdentifierClause()
        {
            // Gives a BinaryKeyIdentifierClause view of the same library clause; the constructor
            // that takes a BinaryKeyIdentifierClause goes the other way.
            return ClrUtils.Wrap<BinaryKeyIdentifierClause>(_X509RawDataKeyIdentifierClause);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped library clause, not the type of this
            // wrapper.
            return _X509RawDataKeyIdentifierClause.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so the result is the wrapper
            // class itself.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _X509RawDataKeyIdentifierClause;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509RawDataKeyIdentifierClause);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509RawDataKeyIdentifierClause);
        }

        #endregion
    }
}
