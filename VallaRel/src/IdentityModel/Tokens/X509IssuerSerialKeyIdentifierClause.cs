/*
 * Wraps a System.IdentityModel clause that identifies an X.509 certificate by issuer name and
 * serial number. It holds the inner clause in a private field and forwards every property and
 * method to it. An instance comes from an existing inner clause, from an issuer name and serial
 * number pair, or from a certificate, and through this wrapper only Id has a setter. The three
 * Matches overloads test the clause against another clause, a certificate, or a raw name and
 * serial pair, and the inner clause gives every answer. Conversion operators and the As and Unwrap
 * members return the same inner instance.
 */
using System;

namespace VallaRel.IdentityModel.Tokens
{
    public class X509IssuerSerialKeyIdentifierClause : VallaRel.IClrObject
    {
        System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause _X509IssuerSerialKeyIdentifierClause;

/// <summary>
/// Stores the reference as given, so a null here shows up only when a member later dereferences the
/// field.
/// </summary>
public X509IssuerSerialKeyIdentifierClause(System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause x509IssuerSerialKeyIdentifierClause)
		{
			_X509IssuerSerialKeyIdentifierClause = x509IssuerSerialKeyIdentifierClause;
		}

		/// <summary>
		/// Both strings go to the inner constructor unchanged, so any checks on them happen in that
		/// constructor.
		/// </summary>
		public X509IssuerSerialKeyIdentifierClause(string issuerName, string issuerSerialNumber)
		{_X509IssuerSerialKeyIdentifierClause = new System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause(issuerName, issuerSerialNumber);}

		public X509IssuerSerialKeyIdentifierClause(Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{_X509IssuerSerialKeyIdentifierClause = new System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause(certificate);}

		/// <summary>
		/// Narrows a SecurityKeyIdentifierClause wrapper to this type through ClrUtils.UnWrap and
		/// the adopting constructor.
		/// </summary>
		public X509IssuerSerialKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause>(securitykeyidentifierclause)) { }

        /// <summary>
        /// Null converts to null in both directions, and converting back yields the stored field
        /// itself.
        /// </summary>
        public static implicit operator X509IssuerSerialKeyIdentifierClause(System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause x509IssuerSerialKeyIdentifierClause) => x509IssuerSerialKeyIdentifierClause == null ? null : new X509IssuerSerialKeyIdentifierClause(x509IssuerSerialKeyIdentifierClause);
        public static implicit operator System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause(X509IssuerSerialKeyIdentifierClause x509IssuerSerialKeyIdentifierClause) => x509IssuerSerialKeyIdentifierClause?._X509IssuerSerialKeyIdentifierClause;

        /// <summary>
        /// A ClrObject that holds a non-null object of a different type throws InvalidCastException
        /// at the cast.
        /// </summary>
        public static implicit operator X509IssuerSerialKeyIdentifierClause(VallaRel.ClrObject rObject) => rObject == null ? null : new X509IssuerSerialKeyIdentifierClause((System.IdentityModel.Tokens.X509IssuerSerialKeyIdentifierClause)Common.ClrUtils.UnwrapObject(rObject));public static implicit operator VallaRel.ClrObject(X509IssuerSerialKeyIdentifierClause x509IssuerSerialKeyIdentifierClause) => x509IssuerSerialKeyIdentifierClause == null ? null : Common.ClrUtils.AsClrObject(x509IssuerSerialKeyIdentifierClause._X509IssuerSerialKeyIdentifierClause);

		[System.Runtime.InteropServices.DispId(0)]
		public string IssuerName
		{
			get => _X509IssuerSerialKeyIdentifierClause.IssuerName;
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string IssuerSerialNumber
		{
			get => _X509IssuerSerialKeyIdentifierClause.IssuerSerialNumber;
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool CanCreateKey
		{
			get => _X509IssuerSerialKeyIdentifierClause.CanCreateKey;
		}
		[System.Runtime.InteropServices.DispId(3)]
		public string ClauseType
		{
			get => _X509IssuerSerialKeyIdentifierClause.ClauseType;
		}
		/// <summary>
		/// Id is the only member here with a setter, and it writes into the shared inner clause.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string Id
		{
			get => _X509IssuerSerialKeyIdentifierClause.Id;
			set => _X509IssuerSerialKeyIdentifierClause.Id = value;
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int DerivationLength
		{
			get => _X509IssuerSerialKeyIdentifierClause.DerivationLength;
		}
		/// <summary>
		/// Each Matches overload forwards to the inner overload with the same parameters, so the
		/// argument's static type at the caller decides which test runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			return _X509IssuerSerialKeyIdentifierClause.Matches(keyIdentifierClause);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool Matches(Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			return _X509IssuerSerialKeyIdentifierClause.Matches(certificate);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool Matches(string issuerName, string issuerSerialNumber)
		{
			return _X509IssuerSerialKeyIdentifierClause.Matches(issuerName, issuerSerialNumber);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _X509IssuerSerialKeyIdentifierClause.ToString();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public SecurityKey CreateKey()
		{
			return _X509IssuerSerialKeyIdentifierClause.CreateKey();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ByteArray GetDerivationNonce()
		{
			return _X509IssuerSerialKeyIdentifierClause.GetDerivationNonce();
		}		

		/// <summary>
		/// Here the common members start at DispId 12 instead of 4 or 5 as in the sibling wrappers,
		/// so late-bound callers must use this class's own numbering.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _X509IssuerSerialKeyIdentifierClause.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _X509IssuerSerialKeyIdentifierClause.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Uses the inner object's hash, which stays consistent with the unwrapping Equals
		/// overloads above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _X509IssuerSerialKeyIdentifierClause.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
		{
			return Common.ClrUtils.Wrap<SecurityKeyIdentifierClause>(_X509IssuerSerialKeyIdentifierClause);
		}
		/// <summary>
		/// Hides object.GetType and returns the inner clause's runtime type; GetWrappedType returns
		/// the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			return (Type) _X509IssuerSerialKeyIdentifierClause.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, so the caller and this wrapper share one clause.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _X509IssuerSerialKeyIdentifierClause;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
            return Common.ClrUtils.AsPointer(_X509IssuerSerialKeyIdentifierClause);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.ClrObject AsClrObject()
		{
            return Common.ClrUtils.AsClrObject(_X509IssuerSerialKeyIdentifierClause);
		}		

    }
}
