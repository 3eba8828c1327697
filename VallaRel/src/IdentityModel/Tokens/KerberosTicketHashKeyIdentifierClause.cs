/*
 * Wraps, for COM use, a .NET Framework key identifier clause that names a key by the hash of a
 * Kerberos ticket. The wrapper holds one Framework clause and forwards every member to it. Byte
 * data converts to and from ByteArray, and clause arguments convert to Framework types, through
 * implicit conversions. Implicit operators move between the wrapper, the Framework clause and
 * ClrObject, mapping null to null, and AsBinaryKeyIdentifierClause gives a base-type view of the
 * same clause. Id is the only member with a setter, so the clause's data is otherwise read-only
 * through this wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;


using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    using IdentityModel = global::System.IdentityModel;

    [Guid("28D0CC1B-A169-4C20-855F-13C4E663C7D3")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class KerberosTicketHashKeyIdentifierClause : IClrObject
    {
        /// <summary>
        /// The wrapped Framework clause. It is assigned only in the constructors, so each member
        /// reads from the same clause.
        /// </summary>
        private IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause _KerberosTicketHashKeyIdentifierClause = null;

        /// <summary>
        /// Stores the given clause without a null check; the implicit operator from the Framework
        /// type is the path that maps null to null.
        /// </summary>
        public KerberosTicketHashKeyIdentifierClause(IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause kerberosTicketHashKeyIdentifierClause)
        {
            _KerberosTicketHashKeyIdentifierClause = kerberosTicketHashKeyIdentifierClause;
        }

        /// <summary>
        /// The ticket hash converts from ByteArray to a byte array for the Framework constructor.
        /// This overload supplies no derivation nonce or length.
        /// </summary>
        public KerberosTicketHashKeyIdentifierClause(ByteArray ticketHash)
        {
            _KerberosTicketHashKeyIdentifierClause = new IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause(ticketHash);
        }

        /// <summary>
        /// Adds a derivation nonce and length alongside the hash; GetDerivationNonce and
        /// DerivationLength later return these values.
        /// </summary>
        public KerberosTicketHashKeyIdentifierClause(ByteArray ticketHash, ByteArray derivationNonce, int derivationLength)
        {
            _KerberosTicketHashKeyIdentifierClause = new IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause(ticketHash, derivationNonce, derivationLength);
        }

        /// <summary>
        /// Unwraps a clause held through the BinaryKeyIdentifierClause wrapper to the Kerberos
        /// ticket-hash type via ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public KerberosTicketHashKeyIdentifierClause(BinaryKeyIdentifierClause binarykeyidentifierclause)
            : this(ClrUtils.UnWrap<IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause>(binarykeyidentifierclause))
        {
        }

        public static implicit operator KerberosTicketHashKeyIdentifierClause(IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause kerberosTicketHashKeyIdentifierClause)
        {
            if (kerberosTicketHashKeyIdentifierClause != null)
                return new KerberosTicketHashKeyIdentifierClause(kerberosTicketHashKeyIdentifierClause);
            return null;
        }

        /// <summary>
        /// Returns the held clause itself, so setting Id through either reference changes the same
        /// object.
        /// </summary>
        public static implicit operator IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause(KerberosTicketHashKeyIdentifierClause kerberosTicketHashKeyIdentifierClause)
        {
            if (kerberosTicketHashKeyIdentifierClause != null)
                return kerberosTicketHashKeyIdentifierClause._KerberosTicketHashKeyIdentifierClause;
            return null;
        }

        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast to the ticket-hash clause type. Any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator KerberosTicketHashKeyIdentifierClause(ClrObject rObject)
        {
            if (rObject != null)
                return new KerberosTicketHashKeyIdentifierClause((IdentityModel.Tokens.KerberosTicketHashKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(KerberosTicketHashKeyIdentifierClause kerberosTicketHashKeyIdentifierClause)
        {
            // Builds a new ClrObject on every conversion.
            if (kerberosTicketHashKeyIdentifierClause != null)
                return ClrUtils.AsClrObject(kerberosTicketHashKeyIdentifierClause._KerberosTicketHashKeyIdentifierClause);
            return null;
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 0, "CanCreateKey", typeof(bool), true)]
        public
        bool CanCreateKey
        {
            get
            {
                // Forwarded unchanged; CreateKey below is the call whose availability this
                // reports.
                return _KerberosTicketHashKeyIdentifierClause.CanCreateKey;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 1, "ClauseType", typeof(string), true)]
        public
        string ClauseType
        {
            get
            {
                return _KerberosTicketHashKeyIdentifierClause.ClauseType;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 2, "Id", typeof(string), true)]
        public
        string Id
        {
            get
            {
                return _KerberosTicketHashKeyIdentifierClause.Id;
            }
            set
            {
                // The only setter in this wrapper. It writes Id straight onto the Framework
                // clause, so the new value shows through every reference to that clause.
                _KerberosTicketHashKeyIdentifierClause.Id = value;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 3, "DerivationLength", typeof(int), true)]
        public
        new int DerivationLength
        {
            get
            {
                // Returns the length given to the three-argument constructor; the one-argument
                // constructor gives none.
                return _KerberosTicketHashKeyIdentifierClause.DerivationLength;
            }
        }

        [ClrDispId(ClrDispIdValues.METHOD, 4, "GetKerberosTicketHash", typeof(ByteArray), (int[])null)]
        public
        new ByteArray GetKerberosTicketHash()
        {
            // The ticket hash comes back as ByteArray through implicit conversion.
            return _KerberosTicketHashKeyIdentifierClause.GetKerberosTicketHash();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 5, "ToString", typeof(string), (int[])null)]
        public
        override string ToString()
        {
            return _KerberosTicketHashKeyIdentifierClause.ToString();
        }
        [ClrDispId(ClrDispIdValues.METHOD, 6, "GetBuffer", typeof(ByteArray), (int[])null)]
        public
        new ByteArray GetBuffer()
        {
            // Returns the clause's stored bytes as ByteArray; these are the bytes that the byte
            // overloads of Matches compare against.
            return _KerberosTicketHashKeyIdentifierClause.GetBuffer();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 7, "Matches", typeof(bool), new int[] { TypeIndex.SecurityKeyIdentifierClause })]
        public
        bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The wrapper argument converts to the Framework clause, and the Framework clause
            // decides whether the two match.
            return _KerberosTicketHashKeyIdentifierClause.Matches(keyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 8, "Matches", typeof(bool), new int[] { TypeIndex.Bytes })]
        public
        new bool Matches(ByteArray data)
        {
            // Compares the given bytes with the clause's stored bytes.
            return _KerberosTicketHashKeyIdentifierClause.Matches(data);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 9, "Matches", typeof(bool), new int[]{TypeIndex.Bytes, TypeIndex.Int})]
        public
        new bool Matches(ByteArray data, int offset)
        {
            // offset is where the comparison starts within data. For example, 24 bytes of data
            // with offset 4 leaves bytes 4 to 23, which is 20 bytes, to compare with a 20-byte
            // stored hash.
            return _KerberosTicketHashKeyIdentifierClause.Matches(data, offset);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 10, "CreateKey", typeof(SecurityKey), (int[])null)]
        public
        new SecurityKey CreateKey()
        {
            // Key creation is left to the Framework clause, whose CanCreateKey property above
            // reports whether it can do this.
            return _KerberosTicketHashKeyIdentifierClause.CreateKey();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 11, "GetDerivationNonce", typeof(ByteArray), (int[])null)]
        public
        new ByteArray GetDerivationNonce()
        {
            // Returns the nonce given to the three-argument constructor, converted to ByteArray.
            return _KerberosTicketHashKeyIdentifierClause.GetDerivationNonce();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 12, "Equals", typeof(bool), new int[] { TypeIndex.Object })]
        public
        override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped clause's
            // Equals compares itself with what that call returns.
            return _KerberosTicketHashKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 13, "Equals", typeof(bool), new int[] { TypeIndex.RClrObject })]
        public
        bool Equals(ClrObject obj)
        {
            return _KerberosTicketHashKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 14, "GetHashCode", typeof(int), (int[])null)]
        public
        override int GetHashCode()
        {
            // Forwarded so the hash code follows the wrapped clause, in step with the forwarding
            // Equals.
            return _KerberosTicketHashKeyIdentifierClause.GetHashCode();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 15, "AsBinaryKeyIdentifierClause", typeof(BinaryKeyIdentifierClause), (int[])null)]
        public
        BinaryKeyIdentifierClause AsBinaryKeyIdentifierClause()
        {
            // Returns the same clause viewed through the BinaryKeyIdentifierClause wrapper; no new
            // clause is created.
            return ClrUtils.Wrap<BinaryKeyIdentifierClause>(_KerberosTicketHashKeyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 16, "GetType", typeof(Type), (int[])null)]
        public
        new Type GetType()
        {
            // Hides object.GetType and reports the wrapped Framework clause's type.
            return _KerberosTicketHashKeyIdentifierClause.GetType();
        }
        
        [ClrDispId(ClrDispIdValues.METHOD, 17, "GetWrappedType", typeof(Type), (int[])null)]
        public
        Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this returns the wrapper
            // class's own type.
            return base.GetType();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 18, "Unwrap", typeof(void), (int[])null)]
        public
        object Unwrap()
        {
            return _KerberosTicketHashKeyIdentifierClause;
        }

        [ClrDispId(ClrDispIdValues.METHOD, 19, "AsPointer", typeof(IntPtr), (int[])null)]
        public
        IntPtr AsPointer()
        {
            // ClrUtils.AsPointer is given the wrapped Framework clause, not this wrapper.
            return ClrUtils.AsPointer(_KerberosTicketHashKeyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 20, "AsClrObject", typeof(ClrObject), (int[])null)]
        public
        ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KerberosTicketHashKeyIdentifierClause);
        }
    }
}
