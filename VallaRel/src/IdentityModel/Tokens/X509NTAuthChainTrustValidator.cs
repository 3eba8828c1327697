/*
 * Wraps System.IdentityModel's X509NTAuthChainTrustValidator, keeping the inner validator in a
 * private field and forwarding each call to it. Callers build it with default settings, or with a
 * machine-context flag and an X509ChainPolicy, and then call Validate for each certificate.
 * LoadCustomConfiguration passes XML nodes to the inner validator. The same inner instance can be
 * viewed as the base X509CertificateValidator wrapper or as an ICustomIdentityConfiguration
 * wrapper, and the conversion operators map null to null.
 */
using System;

namespace VallaRel.IdentityModel.Tokens
{
    public class X509NTAuthChainTrustValidator : VallaRel.IClrObject
    {
        System.IdentityModel.Tokens.X509NTAuthChainTrustValidator _X509NTAuthChainTrustValidator;

/// <summary>
/// Adopts the instance without a null check, so a null fails only when a member dereferences the
/// field.
/// </summary>
public X509NTAuthChainTrustValidator(System.IdentityModel.Tokens.X509NTAuthChainTrustValidator x509NTAuthChainTrustValidator)
		{
			_X509NTAuthChainTrustValidator = x509NTAuthChainTrustValidator;
		}

		public X509NTAuthChainTrustValidator() 
		{ _X509NTAuthChainTrustValidator = new System.IdentityModel.Tokens.X509NTAuthChainTrustValidator(); }

		/// <summary>
		/// The flag and the chain policy are forwarded unchanged to the inner constructor.
		/// </summary>
		public X509NTAuthChainTrustValidator(bool useMachineContext, Security.Cryptography.X509Certificates.X509ChainPolicy chainPolicy)
		{_X509NTAuthChainTrustValidator = new System.IdentityModel.Tokens.X509NTAuthChainTrustValidator(useMachineContext, chainPolicy);}

		/// <summary>
		/// Narrows a base X509CertificateValidator wrapper through ClrUtils.UnWrap and the adopting
		/// constructor.
		/// </summary>
		public X509NTAuthChainTrustValidator(Selectors.X509CertificateValidator x509certificatevalidator) : this(Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.X509NTAuthChainTrustValidator>(x509certificatevalidator)) { }

        public static implicit operator X509NTAuthChainTrustValidator(System.IdentityModel.Tokens.X509NTAuthChainTrustValidator x509NTAuthChainTrustValidator) => x509NTAuthChainTrustValidator == null ? null : new X509NTAuthChainTrustValidator(x509NTAuthChainTrustValidator);
        public static implicit operator System.IdentityModel.Tokens.X509NTAuthChainTrustValidator(X509NTAuthChainTrustValidator x509NTAuthChainTrustValidator) => x509NTAuthChainTrustValidator?._X509NTAuthChainTrustValidator;

        /// <summary>
        /// A ClrObject whose unwrapped value is a non-null object of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator X509NTAuthChainTrustValidator(VallaRel.ClrObject rObject) => rObject == null ? null : new X509NTAuthChainTrustValidator((System.IdentityModel.Tokens.X509NTAuthChainTrustValidator)Common.ClrUtils.UnwrapObject(rObject));public static implicit operator VallaRel.ClrObject(X509NTAuthChainTrustValidator x509NTAuthChainTrustValidator) => x509NTAuthChainTrustValidator == null ? null : Common.ClrUtils.AsClrObject(x509NTAuthChainTrustValidator._X509NTAuthChainTrustValidator);

		/// <summary>
		/// Validate returns nothing, so a certificate that the inner validator rejects can only be
		/// reported by an exception propagating out of this call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void Validate(Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			_X509NTAuthChainTrustValidator.Validate(certificate);
		}
		/// <summary>
		/// Passes the node list straight through, so how the nodes are read is up to the inner
		/// validator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void LoadCustomConfiguration(Xml.XmlNodeList nodelist)
		{
			_X509NTAuthChainTrustValidator.LoadCustomConfiguration(nodelist);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString()
		{
			return _X509NTAuthChainTrustValidator.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			return _X509NTAuthChainTrustValidator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _X509NTAuthChainTrustValidator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _X509NTAuthChainTrustValidator.GetHashCode();
		}
		/// <summary>
		/// Both As methods wrap the same inner instance, so these views share its state with this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Selectors.X509CertificateValidator AsX509CertificateValidator()
		{
			return Common.ClrUtils.Wrap<Selectors.X509CertificateValidator>(_X509NTAuthChainTrustValidator);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
		{
			return Common.ClrUtils.Wrap<Configuration.ICustomIdentityConfiguration>(_X509NTAuthChainTrustValidator);
		}
		/// <summary>
		/// Hides object.GetType and returns the inner validator's runtime type; called through an
		/// object reference, it yields the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType()
		{
			return (Type) _X509NTAuthChainTrustValidator.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap()
		{
			return _X509NTAuthChainTrustValidator;
		}
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer()
		{
            return Common.ClrUtils.AsPointer(_X509NTAuthChainTrustValidator);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.ClrObject AsClrObject()
		{
            return Common.ClrUtils.AsClrObject(_X509NTAuthChainTrustValidator);
		}	        
    }
}
