/*
 * Wraps a framework System.ServiceModel.Security.SecureConversationVersion and exposes its XML
 * namespace and prefix as VallaRel XmlDictionaryString values. MessageSecurityVersion reaches it
 * through its SecureConversationVersion property by way of the implicit operator here. Each
 * wrapper holds one framework instance for its whole life. The namespace and prefix are read from
 * that instance on every call without caching, and the remaining members pass straight through to
 * it.
 */
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Selectors;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.Xml;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel.Security {
	public class SecureConversationVersion : VallaRel.IClrObject {
		private System.ServiceModel.Security.SecureConversationVersion _SecureConversationVersion;
		public SecureConversationVersion(System.ServiceModel.Security.SecureConversationVersion secureConversationVersion) {
			_SecureConversationVersion = secureConversationVersion;
		}

	
		public static implicit operator SecureConversationVersion(System.ServiceModel.Security.SecureConversationVersion secureConversationVersion) {
			return (secureConversationVersion == null ? null : new SecureConversationVersion(secureConversationVersion));
		}
	
		public static implicit operator System.ServiceModel.Security.SecureConversationVersion(SecureConversationVersion secureConversationVersion) {
			return (secureConversationVersion == null ? null : secureConversationVersion._SecureConversationVersion);
		}
	
		/// <summary>
		/// A null rObject yields null without calling ClrUtils. Otherwise the unwrapped value is
		/// cast, so a ClrObject holding some other type throws InvalidCastException.
		/// </summary>
		public static implicit operator SecureConversationVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new SecureConversationVersion((System.ServiceModel.Security.SecureConversationVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(SecureConversationVersion secureConversationVersion) {
			return (secureConversationVersion == null ? null : ClrUtils.AsClrObject(secureConversationVersion._SecureConversationVersion));
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Xml.XmlDictionaryString Namespace {
			get {
				// The cast converts the framework XmlDictionaryString into the VallaRel type.
				// SecurityPolicyVersion, by contrast, returns plain strings for the same two
				// properties.
				return (VallaRel.Xml.XmlDictionaryString)_SecureConversationVersion.Namespace;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Xml.XmlDictionaryString Prefix {
			get {
				return (VallaRel.Xml.XmlDictionaryString)_SecureConversationVersion.Prefix;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override System.String ToString() {
			return _SecureConversationVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(System.Object obj) {
			return _SecureConversationVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _SecureConversationVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			// Delegates to the same framework object that Equals compares, so hashing and equality
			// follow one source.
			return _SecureConversationVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() {
			return _SecureConversationVersion.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Object Unwrap() {
			return _SecureConversationVersion;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer() {
			// Passes the framework object, not this wrapper, to ClrUtils. AsClrObject below does
			// the same, matching the ClrObject conversion operator.
			return ClrUtils.AsPointer(_SecureConversationVersion);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecureConversationVersion);
		}
	}
}
