/*
 * Wraps a framework X509CertificateStoreTokenResolver so that COM and VallaRel callers can resolve
 * security tokens and keys from key identifiers. The private field holds the framework resolver,
 * and each member forwards to it. The store name and location are chosen at construction, and this
 * class only reads them afterwards. The Try methods bridge out parameters: the framework-typed
 * result goes into a local and is then converted to the VallaRel type. Implicit operators convert
 * between the wrapper, the framework resolver and ClrObject, and return null for null.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Xml;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens {
	public class X509CertificateStoreTokenResolver : IClrObject {
		/// <summary>
		/// The framework resolver that every member forwards to. No member checks it for null.
		/// </summary>
		private System.IdentityModel.Tokens.X509CertificateStoreTokenResolver _X509CertificateStoreTokenResolver;
		public X509CertificateStoreTokenResolver (System.IdentityModel.Tokens.X509CertificateStoreTokenResolver x509CertificateStoreTokenResolver) {
			this._X509CertificateStoreTokenResolver = x509CertificateStoreTokenResolver;
		}
		/// <summary>
		/// Leaves the choice of store name and location to the framework resolver's parameterless
		/// constructor.
		/// </summary>
		public X509CertificateStoreTokenResolver () : this (new System.IdentityModel.Tokens.X509CertificateStoreTokenResolver (
		)) {
		}
		/// <summary>
		/// The store is given as the StoreName enum, but the StoreName property still reads back a
		/// string.
		/// </summary>
		public X509CertificateStoreTokenResolver (System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation) : this (new System.IdentityModel.Tokens.X509CertificateStoreTokenResolver (storeName, storeLocation)) {
		}
		/// <summary>
		/// The store is given by name as a string, so the name is not limited to the StoreName enum
		/// members.
		/// </summary>
		public X509CertificateStoreTokenResolver (string storeName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation) : this (new System.IdentityModel.Tokens.X509CertificateStoreTokenResolver (storeName, storeLocation)) {
		}
		/// <summary>
		/// Uses ClrUtils.UnWrap to take the framework X509CertificateStoreTokenResolver from a
		/// wrapper typed as the base SecurityTokenResolver.
		/// </summary>
		public X509CertificateStoreTokenResolver (SecurityTokenResolver securitytokenresolver) : this (ClrUtils.UnWrap<System.IdentityModel.Tokens.X509CertificateStoreTokenResolver>(securitytokenresolver)) {
		}
		public static implicit operator X509CertificateStoreTokenResolver (System.IdentityModel.Tokens.X509CertificateStoreTokenResolver x509CertificateStoreTokenResolver) {
			if (null != x509CertificateStoreTokenResolver) {
				return new X509CertificateStoreTokenResolver (x509CertificateStoreTokenResolver);
			}
			return null;
		}
		public static implicit operator System.IdentityModel.Tokens.X509CertificateStoreTokenResolver (X509CertificateStoreTokenResolver x509CertificateStoreTokenResolver) {
			if (null != x509CertificateStoreTokenResolver) {
				return x509CertificateStoreTokenResolver._X509CertificateStoreTokenResolver;
			}
			return null;
		}
		public static implicit operator X509CertificateStoreTokenResolver (ClrObject rObject) {
			if (rObject != null) {
				// If the unwrapped value is not a framework X509CertificateStoreTokenResolver,
				// this cast throws InvalidCastException.
				return new X509CertificateStoreTokenResolver((System.IdentityModel.Tokens.X509CertificateStoreTokenResolver) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject (X509CertificateStoreTokenResolver x509CertificateStoreTokenResolver) {
			if (null != x509CertificateStoreTokenResolver) {
				return ClrUtils.AsClrObject(x509CertificateStoreTokenResolver._X509CertificateStoreTokenResolver);
			}
			return null;
		}
		[DispId(0)]
		public string StoreName { 
			get {
				return this._X509CertificateStoreTokenResolver.StoreName;
			}
		}
		[DispId(1)]
		public System.Security.Cryptography.X509Certificates.StoreLocation StoreLocation { 
			get {
				return this._X509CertificateStoreTokenResolver.StoreLocation;
			}
		}
		[DispId(2)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken (SecurityKeyIdentifier keyIdentifier)  {
			return this._X509CertificateStoreTokenResolver.ResolveToken(keyIdentifier);
		}
		[DispId(3)]
		public bool TryResolveToken (SecurityKeyIdentifier keyIdentifier, out VallaRel.IdentityModel.Tokens.SecurityToken token)  {
			token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
			// A framework-typed local is needed because C# requires an out argument to match the
			// parameter type exactly, so the VallaRel-typed token cannot be passed to the
			// framework call.
			System.IdentityModel.Tokens.SecurityToken _out_ParamVariable0 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
			bool out_returnValue = this._X509CertificateStoreTokenResolver.TryResolveToken(keyIdentifier, out _out_ParamVariable0);
			// The conversion to the VallaRel token type runs only once, after the framework call
			// has returned.
			token = _out_ParamVariable0;
			return out_returnValue;
		}
		[DispId(4)]
		public VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)  {
			return this._X509CertificateStoreTokenResolver.ResolveToken(keyIdentifierClause);
		}
		[DispId(5)]
		public bool TryResolveToken (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityToken token)  {
			token = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityToken>();
			System.IdentityModel.Tokens.SecurityToken _out_ParamVariable0 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityToken>();
			bool out_returnValue = this._X509CertificateStoreTokenResolver.TryResolveToken(keyIdentifierClause, out _out_ParamVariable0);
			token = _out_ParamVariable0;
			return out_returnValue;
		}
		[DispId(6)]
		public VallaRel.IdentityModel.Tokens.SecurityKey ResolveSecurityKey (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)  {
			return this._X509CertificateStoreTokenResolver.ResolveSecurityKey(keyIdentifierClause);
		}
		[DispId(7)]
		public bool TryResolveSecurityKey (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out VallaRel.IdentityModel.Tokens.SecurityKey key)  {
			key = ClrUtils.GetDefault<VallaRel.IdentityModel.Tokens.SecurityKey>();
			System.IdentityModel.Tokens.SecurityKey _out_ParamVariable0 = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityKey>();
			bool out_returnValue = this._X509CertificateStoreTokenResolver.TryResolveSecurityKey(keyIdentifierClause, out _out_ParamVariable0);
			key = _out_ParamVariable0;
			return out_returnValue;
		}
		[DispId(8)]
		public void LoadCustomConfiguration (XmlNodeList nodelist)  {
			this._X509CertificateStoreTokenResolver.LoadCustomConfiguration(nodelist);
		}
		[DispId(9)]
		public override string ToString ()  {
			return this._X509CertificateStoreTokenResolver.ToString();
		}
		[DispId(10)]
		public override bool Equals (object obj)  {
			return this._X509CertificateStoreTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Equals (ClrObject obj) {
			return this._X509CertificateStoreTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public override int GetHashCode ()  {
			return this._X509CertificateStoreTokenResolver.GetHashCode();
		}
		[DispId(13)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenResolver AsSecurityTokenResolver ()  {
			return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenResolver>(this._X509CertificateStoreTokenResolver);
		}
		[DispId(14)]
		public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration ()  {
			return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(this._X509CertificateStoreTokenResolver);
		}
		[DispId(15)]
		public VallaRel.Type GetType () {
			return _X509CertificateStoreTokenResolver.GetType();
		}
		[DispId(16)]
		public new System.Type GetWrappedType () {
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap () {
			return _X509CertificateStoreTokenResolver;
		}
		[DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_X509CertificateStoreTokenResolver);
		}
		[DispId(19)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject(this._X509CertificateStoreTokenResolver);
		}
	}
}
