using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.IdentityModel.Tokens;
using GenericDictionary = VallaRel.Collections.Generic.GenericDictionary;
using GenericIDictionary = VallaRel.Collections.Generic.GenericIDictionary;
using GenericIEqualityComparer = VallaRel.Collections.Generic.GenericIEqualityComparer;
using ObjectDisposedException = VallaRel.ObjectDisposedException;
using ArgumentNullException = VallaRel.ArgumentNullException;
using InvalidOperationException = VallaRel.InvalidOperationException;

namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// This object can be used in the KeyInfo of an XmlSignatureSubject to point to key information that can be retrieved from the SAML assertion.
	/// </summary>
	public class Saml2AssertionKeyIdentifierClause : IClrObject
	{
		/// <summary>
		/// The derivation nonce and length are fixed at construction: only Id has a setter here.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause _Saml2AssertionKeyIdentifierClause;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/>.
		/// </summary>
		/// <param name="saml2AssertionKeyIdentifierClause">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/> to be wrapped.</param>
        public Saml2AssertionKeyIdentifierClause(System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause saml2AssertionKeyIdentifierClause)
        {
			// No null check is made; the constructor taking a SecurityKeyIdentifierClause also
			// ends here, so a failed unwrap there leaves a wrapper that throws on first use.
			_Saml2AssertionKeyIdentifierClause = saml2AssertionKeyIdentifierClause;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/> and a wrapper instance for it.
		/// </summary>
        public Saml2AssertionKeyIdentifierClause(String id)
        {
			// Builds a clause without key derivation, so DerivationLength and the nonce come from
			// the native defaults.
			_Saml2AssertionKeyIdentifierClause = new System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause(id);
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/> and a wrapper instance for it.
		/// </summary>
        public Saml2AssertionKeyIdentifierClause(String id, ByteArray derivationNonce, Int32 derivationLength)
        {
			// The ByteArray is cast to a byte array before being handed over, so the native clause
			// receives the converted array rather than the wrapper.
			_Saml2AssertionKeyIdentifierClause = new System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause(id, (Byte[])derivationNonce, derivationLength);
        }

		/// <summary>
		/// Creates a new instance of <see cref="Saml2AssertionKeyIdentifierClause"/> from an existing instance of <see cref="SecurityKeyIdentifierClause"/>.
		/// </summary>
        public Saml2AssertionKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause>(securitykeyidentifierclause))
        {
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/> to the wrapper class <see cref="Saml2AssertionKeyIdentifierClause"/>.
		/// </summary>
		/// <param name="saml2AssertionKeyIdentifierClause">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2AssertionKeyIdentifierClause(System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause saml2AssertionKeyIdentifierClause)
        {
			// Null is kept as null so absent clauses are not wrapped.
			if (saml2AssertionKeyIdentifierClause != null)
				return new Saml2AssertionKeyIdentifierClause(saml2AssertionKeyIdentifierClause);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2AssertionKeyIdentifierClause"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause"/>.
		/// </summary>
		/// <param name="saml2AssertionKeyIdentifierClause">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause(Saml2AssertionKeyIdentifierClause saml2AssertionKeyIdentifierClause)
        {
			// Returns the held native clause directly, not a copy.
			if (saml2AssertionKeyIdentifierClause != null)
				return saml2AssertionKeyIdentifierClause._Saml2AssertionKeyIdentifierClause;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2AssertionKeyIdentifierClause"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2AssertionKeyIdentifierClause(ClrObject rObject)
        {
			// The cast throws if the unwrapped object is a different clause type; this is stricter
			// than the SecurityKeyIdentifierClause constructor path.
			if (rObject != (ClrObject)null)
				return new Saml2AssertionKeyIdentifierClause((System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2AssertionKeyIdentifierClause"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2AssertionKeyIdentifierClause">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2AssertionKeyIdentifierClause saml2AssertionKeyIdentifierClause)
        {
			// A new ClrObject is created per call around the same native clause.
			if (saml2AssertionKeyIdentifierClause != null)
				return ClrUtils.AsClrObject(saml2AssertionKeyIdentifierClause._Saml2AssertionKeyIdentifierClause);
			else
				return null;
        }

		/// <summary>
		/// Gets or returns whether the <see cref="SecurityKey"/> can be created.
		/// </summary>
        [DispId(0)] 
        public Boolean CanCreateKey { get { return _Saml2AssertionKeyIdentifierClause.CanCreateKey; } }

		/// <summary>
		/// Gets the type of this object.
		/// </summary>
        [DispId(1)] 
        public String ClauseType { get { return _Saml2AssertionKeyIdentifierClause.ClauseType; } }

		/// <summary>
		/// Gets or sets the value of the ID of the key being provided through this clause.
		/// </summary>
        [DispId(2)] 
        public String Id { get { return _Saml2AssertionKeyIdentifierClause.Id; } set { _Saml2AssertionKeyIdentifierClause.Id = value; } }

		/// <summary>
		/// Gets the length of the key derivation.
		/// </summary>
        [DispId(3)] 
        public Int32 DerivationLength { get { return _Saml2AssertionKeyIdentifierClause.DerivationLength; } }

		/// <summary>
		/// Returns a value that indicates if this instance is equivalent to the specified <see cref="SecurityKeyIdentifierClause"/>.
		/// </summary>
        [DispId(4)] 
        public Boolean Matches(SecurityKeyIdentifierClause keyIdentifierClause) { return _Saml2AssertionKeyIdentifierClause.Matches((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause); }

		/// <summary>
		/// Generates a string representation of this clause.
        /// </summary>
        [DispId(5)] 
        public override string ToString() { return _Saml2AssertionKeyIdentifierClause.ToString(); }

		/// <summary>
		/// Gets a <see cref="SecurityKey"/> for the key referenced by this key identifier clause.
		/// </summary>
        [DispId(6)] 
        public SecurityKey CreateKey() { return (SecurityKey)_Saml2AssertionKeyIdentifierClause.CreateKey(); }

		/// <summary>
		/// Returns the token's nonce.
		/// </summary>
        [DispId(7)] 
        public ByteArray GetDerivationNonce() { return (ByteArray)_Saml2AssertionKeyIdentifierClause.GetDerivationNonce(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(8)] 
        public override Boolean Equals(Object obj) { return _Saml2AssertionKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(9)] 
        public Boolean Equals(ClrObject obj) { return _Saml2AssertionKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(10)] 
        public override Int32 GetHashCode() { return _Saml2AssertionKeyIdentifierClause.GetHashCode(); }

		/// <summary>
		/// Converts a <see cref="Saml2AssertionKeyIdentifierClause"/> to a <see cref="SecurityKeyIdentifierClause"/>.
		/// </summary>
        [DispId(11)] 
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause() { return ClrUtils.Wrap<SecurityKeyIdentifierClause>(_Saml2AssertionKeyIdentifierClause); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(12)]
        new public Type GetType() { return _Saml2AssertionKeyIdentifierClause.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(14)]
        public Object Unwrap() { return _Saml2AssertionKeyIdentifierClause; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2AssertionKeyIdentifierClause); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2AssertionKeyIdentifierClause); }

	}
}
