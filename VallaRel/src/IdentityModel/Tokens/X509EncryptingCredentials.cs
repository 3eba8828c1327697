/*
 * Exposes a System.IdentityModel X509 encrypting credentials object through a VallaRel wrapper
 * that holds it in one private field and forwards every member to it. A constructor either adopts
 * an existing instance or builds a new one from a certificate, an optional key identifier and an
 * optional key wrapping algorithm name. Property setters write straight through, so the wrapper
 * keeps no state of its own. The conversion operators and the Unwrap and As methods return or
 * rewrap that same inner instance.
 */
using System;

namespace VallaRel.IdentityModel.Tokens
{
    public class X509EncryptingCredentials : VallaRel.IClrObject
    {
        System.IdentityModel.Tokens.X509EncryptingCredentials _X509EncryptingCredentials;

/// <summary>
/// Adopts the instance without a null check, so a null here fails only later, when a member
/// dereferences the field.
/// </summary>
public X509EncryptingCredentials(System.IdentityModel.Tokens.X509EncryptingCredentials x509EncryptingCredentials)
		{
			_X509EncryptingCredentials = x509EncryptingCredentials;
		}

		/// <summary>
		/// The four certificate constructors differ only in which of the identifier and algorithm
		/// arguments they forward; any argument left out is handled by the matching inner
		/// constructor overload.
		/// </summary>
		public X509EncryptingCredentials(Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{_X509EncryptingCredentials = new System.IdentityModel.Tokens.X509EncryptingCredentials(certificate);}

		public X509EncryptingCredentials(Security.Cryptography.X509Certificates.X509Certificate2 certificate, string keyWrappingAlgorithm)
		{_X509EncryptingCredentials = new System.IdentityModel.Tokens.X509EncryptingCredentials(certificate, keyWrappingAlgorithm);}

		public X509EncryptingCredentials(Security.Cryptography.X509Certificates.X509Certificate2 certificate, SecurityKeyIdentifier ski)
		{_X509EncryptingCredentials = new System.IdentityModel.Tokens.X509EncryptingCredentials(certificate, ski);}

		public X509EncryptingCredentials(Security.Cryptography.X509Certificates.X509Certificate2 certificate, SecurityKeyIdentifier ski, string keyWrappingAlgorithm)
		{_X509EncryptingCredentials = new System.IdentityModel.Tokens.X509EncryptingCredentials(certificate, ski, keyWrappingAlgorithm);}

		/// <summary>
		/// Narrows a base EncryptingCredentials wrapper: ClrUtils.UnWrap pulls out the inner object
		/// as the X509 type, and the chained constructor adopts it.
		/// </summary>
		public X509EncryptingCredentials(EncryptingCredentials encryptingcredentials) : this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.X509EncryptingCredentials>(encryptingcredentials)) { }

        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator X509EncryptingCredentials(System.IdentityModel.Tokens.X509EncryptingCredentials x509EncryptingCredentials) => x509EncryptingCredentials == null ? null : new X509EncryptingCredentials(x509EncryptingCredentials);
        public static implicit operator System.IdentityModel.Tokens.X509EncryptingCredentials(X509EncryptingCredentials x509EncryptingCredentials) => x509EncryptingCredentials?._X509EncryptingCredentials;

        /// <summary>
        /// A ClrObject whose unwrapped value is a non-null object of another type fails the cast
        /// with InvalidCastException.
        /// </summary>
        public static implicit operator X509EncryptingCredentials(VallaRel.ClrObject rObject) => rObject == null ? null : new X509EncryptingCredentials((System.IdentityModel.Tokens.X509EncryptingCredentials)Common.ClrUtils.UnwrapObject(rObject));public static implicit operator VallaRel.ClrObject(X509EncryptingCredentials x509EncryptingCredentials) => x509EncryptingCredentials == null ? null : Common.ClrUtils.AsClrObject(x509EncryptingCredentials._X509EncryptingCredentials);

		[System.Runtime.InteropServices.DispId(0)]
		public Security.Cryptography.X509Certificates.X509Certificate2 Certificate
		{
			// Certificate has only a getter, so the certificate can be chosen only through a
			// constructor.
			get => _X509EncryptingCredentials.Certificate;
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string Algorithm
		{
			get => _X509EncryptingCredentials.Algorithm;
			// Assignments go to the shared inner object, so anyone holding the unwrapped instance
			// sees the new value too.
			set => _X509EncryptingCredentials.Algorithm = value;
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SecurityKey SecurityKey
		{
			get => _X509EncryptingCredentials.SecurityKey;
			set => _X509EncryptingCredentials.SecurityKey = value;
		}
		[System.Runtime.InteropServices.DispId(3)]
		public SecurityKeyIdentifier SecurityKeyIdentifier
		{
			get => _X509EncryptingCredentials.SecurityKeyIdentifier;
			set => _X509EncryptingCredentials.SecurityKeyIdentifier = value;
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _X509EncryptingCredentials.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _X509EncryptingCredentials.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _X509EncryptingCredentials.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _X509EncryptingCredentials.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public EncryptingCredentials AsEncryptingCredentials()
		{
			return Common.ClrUtils.Wrap<EncryptingCredentials>(_X509EncryptingCredentials);
		}
		/// <summary>
		/// Hides object.GetType and reports the inner object's runtime type; GetWrappedType below
		/// returns the wrapper's type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetType()
		{
			return (Type) _X509EncryptingCredentials.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
			return _X509EncryptingCredentials;
		}
		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
            // AsPointer and AsClrObject both pass the inner instance to ClrUtils, not this
            // wrapper.
            return Common.ClrUtils.AsPointer(_X509EncryptingCredentials);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ClrObject AsClrObject()
		{
            return Common.ClrUtils.AsClrObject(_X509EncryptingCredentials);
		}		
    }
}
