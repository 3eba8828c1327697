/*
 * Wraps a framework X509AsymmetricSecurityKey so that COM and VallaRel callers can encrypt and
 * decrypt key data, ask which algorithms it supports and get signature formatters. The private
 * field holds the framework key, and every member forwards to it. VallaRel and framework types are
 * converted at the boundary by casts or implicit conversions. The implicit operators map null to
 * null, both between the wrapper and the framework key and between the wrapper and ClrObject.
 */
using System;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens {
	public class X509AsymmetricSecurityKey : IClrObject {
		/// <summary>
		/// The framework key that every member forwards to. No member checks it for null.
		/// </summary>
		private System.IdentityModel.Tokens.X509AsymmetricSecurityKey _X509AsymmetricSecurityKey;
		public X509AsymmetricSecurityKey (System.IdentityModel.Tokens.X509AsymmetricSecurityKey x509AsymmetricSecurityKey) {
			this._X509AsymmetricSecurityKey = x509AsymmetricSecurityKey;
		}
		/// <summary>
		/// The explicit cast turns the VallaRel certificate into the framework X509Certificate2,
		/// and the framework key is then built from that certificate.
		/// </summary>
		public X509AsymmetricSecurityKey (X509Certificate2 certificate) : this (new System.IdentityModel.Tokens.X509AsymmetricSecurityKey ((System.Security.Cryptography.X509Certificates.X509Certificate2) certificate)) {
		}
		/// <summary>
		/// Accepts a wrapper typed as the base AsymmetricSecurityKey and uses ClrUtils.UnWrap to
		/// get the framework X509AsymmetricSecurityKey it holds.
		/// </summary>
		public X509AsymmetricSecurityKey (AsymmetricSecurityKey asymmetricsecuritykey) : this (ClrUtils.UnWrap<System.IdentityModel.Tokens.X509AsymmetricSecurityKey>(asymmetricsecuritykey)) {
		}
		public static implicit operator X509AsymmetricSecurityKey (System.IdentityModel.Tokens.X509AsymmetricSecurityKey x509AsymmetricSecurityKey) {
			if (null != x509AsymmetricSecurityKey) {
				return new X509AsymmetricSecurityKey (x509AsymmetricSecurityKey);
			}
			return null;
		}
		public static implicit operator System.IdentityModel.Tokens.X509AsymmetricSecurityKey (X509AsymmetricSecurityKey x509AsymmetricSecurityKey) {
			if (null != x509AsymmetricSecurityKey) {
				return x509AsymmetricSecurityKey._X509AsymmetricSecurityKey;
			}
			return null;
		}
		public static implicit operator X509AsymmetricSecurityKey (ClrObject rObject) {
			if (rObject != null) {
				// If the unwrapped value of the ClrObject is not a framework
				// X509AsymmetricSecurityKey, this cast throws InvalidCastException.
				return new X509AsymmetricSecurityKey((System.IdentityModel.Tokens.X509AsymmetricSecurityKey) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject (X509AsymmetricSecurityKey x509AsymmetricSecurityKey) {
			if (null != x509AsymmetricSecurityKey) {
				return ClrUtils.AsClrObject(x509AsymmetricSecurityKey._X509AsymmetricSecurityKey);
			}
			return null;
		}
		[DispId(0)]
		public int KeySize { 
			get {
				return this._X509AsymmetricSecurityKey.KeySize;
			}
		}
		[DispId(1)]
		public ByteArray DecryptKey (string algorithm, ByteArray keyData)  {
			// keyData is cast to byte[] for the framework call, and the framework result is cast
			// back to ByteArray. Both casts rely on conversions declared on ByteArray.
			return (ByteArray) this._X509AsymmetricSecurityKey.DecryptKey(algorithm, (byte[]) keyData);
		}
		[DispId(2)]
		public ByteArray EncryptKey (string algorithm, ByteArray keyData)  {
			// Uses the same two casts as DecryptKey, in the same order.
			return (ByteArray) this._X509AsymmetricSecurityKey.EncryptKey(algorithm, (byte[]) keyData);
		}
		[DispId(3)]
		public VallaRel.Security.Cryptography.AsymmetricAlgorithm GetAsymmetricAlgorithm (string algorithm, bool privateKey)  {
			// The framework result is returned through an implicit conversion to the VallaRel
			// AsymmetricAlgorithm type.
			return this._X509AsymmetricSecurityKey.GetAsymmetricAlgorithm(algorithm, privateKey);
		}
		[DispId(4)]
		public VallaRel.Security.Cryptography.HashAlgorithm GetHashAlgorithmForSignature (string algorithm)  {
			return this._X509AsymmetricSecurityKey.GetHashAlgorithmForSignature(algorithm);
		}
		[DispId(5)]
		public VallaRel.Security.Cryptography.AsymmetricSignatureDeformatter GetSignatureDeformatter (string algorithm)  {
			return this._X509AsymmetricSecurityKey.GetSignatureDeformatter(algorithm);
		}
		[DispId(6)]
		public VallaRel.Security.Cryptography.AsymmetricSignatureFormatter GetSignatureFormatter (string algorithm)  {
			return this._X509AsymmetricSecurityKey.GetSignatureFormatter(algorithm);
		}
		[DispId(7)]
		public bool HasPrivateKey ()  {
			return this._X509AsymmetricSecurityKey.HasPrivateKey();
		}
		[DispId(8)]
		public bool IsAsymmetricAlgorithm (string algorithm)  {
			return this._X509AsymmetricSecurityKey.IsAsymmetricAlgorithm(algorithm);
		}
		[DispId(9)]
		public bool IsSupportedAlgorithm (string algorithm)  {
			return this._X509AsymmetricSecurityKey.IsSupportedAlgorithm(algorithm);
		}
		[DispId(10)]
		public bool IsSymmetricAlgorithm (string algorithm)  {
			return this._X509AsymmetricSecurityKey.IsSymmetricAlgorithm(algorithm);
		}
		[DispId(11)]
		public override string ToString ()  {
			return this._X509AsymmetricSecurityKey.ToString();
		}
		[DispId(12)]
		public override bool Equals (object obj)  {
			return this._X509AsymmetricSecurityKey.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool Equals (ClrObject obj) {
			return this._X509AsymmetricSecurityKey.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public override int GetHashCode ()  {
			return this._X509AsymmetricSecurityKey.GetHashCode();
		}
		[DispId(15)]
		public VallaRel.IdentityModel.Tokens.AsymmetricSecurityKey AsAsymmetricSecurityKey ()  {
			return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.AsymmetricSecurityKey>(this._X509AsymmetricSecurityKey);
		}
		[DispId(16)]
		public VallaRel.Type GetType () {
			return _X509AsymmetricSecurityKey.GetType();
		}
		[DispId(17)]
		public new System.Type GetWrappedType () {
			return base.GetType();
		}
		[DispId(18)]
		public object Unwrap () {
			return _X509AsymmetricSecurityKey;
		}
		[DispId(19)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_X509AsymmetricSecurityKey);
		}
		[DispId(20)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject(this._X509AsymmetricSecurityKey);
		}
	}
}
