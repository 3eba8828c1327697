/*
 * Wraps a framework System.ServiceModel.Security.TrustVersion and exposes its XML namespace and
 * prefix as VallaRel XmlDictionaryString values, read from the framework instance on each call.
 * MessageSecurityVersion hands these out through its TrustVersion property. The implicit
 * conversions let the wrapper, the framework type and VallaRel.ClrObject stand in for each other,
 * with null converting to null in every direction.
 */
using VallaRel.IdentityModel.Selectors;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.Xml;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel.Security {
	public class TrustVersion : VallaRel.IClrObject {
		private System.ServiceModel.Security.TrustVersion _TrustVersion;
		public TrustVersion(System.ServiceModel.Security.TrustVersion trustVersion) {
			_TrustVersion = trustVersion;
		}

	
		public static implicit operator TrustVersion(System.ServiceModel.Security.TrustVersion trustVersion) {
			return (trustVersion == null ? null : new TrustVersion(trustVersion));
		}
	
		public static implicit operator System.ServiceModel.Security.TrustVersion(TrustVersion trustVersion) {
			return (trustVersion == null ? null : trustVersion._TrustVersion);
		}
	
		/// <summary>
		/// A null rObject returns null at once. Any other value is unwrapped and cast, which throws
		/// InvalidCastException if the ClrObject holds some other type.
		/// </summary>
		public static implicit operator TrustVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new TrustVersion((System.ServiceModel.Security.TrustVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(TrustVersion trustVersion) {
			return (trustVersion == null ? null : ClrUtils.AsClrObject(trustVersion._TrustVersion));
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Xml.XmlDictionaryString Namespace {
			get {
				// Converts the framework dictionary string into the VallaRel XmlDictionaryString
				// on every read; Prefix below works the same way.
				return (VallaRel.Xml.XmlDictionaryString)_TrustVersion.Namespace;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Xml.XmlDictionaryString Prefix {
			get {
				return (VallaRel.Xml.XmlDictionaryString)_TrustVersion.Prefix;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override System.String ToString() {
			return _TrustVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(System.Object obj) {
			// Equality is delegated to the framework object after ClrUtils unwraps the argument,
			// and GetHashCode uses the same object.
			return _TrustVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _TrustVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _TrustVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() {
			return _TrustVersion.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Object Unwrap() {
			return _TrustVersion;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_TrustVersion);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			// Wraps the framework instance, not this wrapper, just as the ClrObject conversion
			// operator does.
			return ClrUtils.AsClrObject(_TrustVersion);
		}
	}
}
