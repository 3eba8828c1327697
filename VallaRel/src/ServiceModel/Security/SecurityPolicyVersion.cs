/*
 * Wraps a framework System.ServiceModel.Security.SecurityPolicyVersion and exposes its namespace
 * and prefix as plain strings. MessageSecurityVersion returns it from its SecurityPolicyVersion
 * property through the implicit conversion here. Conversions run both ways between this wrapper,
 * the framework type and VallaRel.ClrObject, and each of them maps null to null. Every other
 * member reads from, or hands back, the one framework instance held in the field.
 */
using VallaRel.IdentityModel.Selectors;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel.Security {
	public class SecurityPolicyVersion : VallaRel.IClrObject {
		private System.ServiceModel.Security.SecurityPolicyVersion _SecurityPolicyVersion;
		public SecurityPolicyVersion(System.ServiceModel.Security.SecurityPolicyVersion securityPolicyVersion) {
			_SecurityPolicyVersion = securityPolicyVersion;
		}

	
		public static implicit operator SecurityPolicyVersion(System.ServiceModel.Security.SecurityPolicyVersion securityPolicyVersion) {
			return (securityPolicyVersion == null ? null : new SecurityPolicyVersion(securityPolicyVersion));
		}
	
		/// <summary>
		/// Returns the held instance itself rather than a new one. A
		/// wrapper-to-framework-to-wrapper round trip therefore ends with a different wrapper
		/// around the same framework object.
		/// </summary>
		public static implicit operator System.ServiceModel.Security.SecurityPolicyVersion(SecurityPolicyVersion securityPolicyVersion) {
			return (securityPolicyVersion == null ? null : securityPolicyVersion._SecurityPolicyVersion);
		}
	
		public static implicit operator SecurityPolicyVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new SecurityPolicyVersion((System.ServiceModel.Security.SecurityPolicyVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(SecurityPolicyVersion securityPolicyVersion) {
			return (securityPolicyVersion == null ? null : ClrUtils.AsClrObject(securityPolicyVersion._SecurityPolicyVersion));
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public System.String Namespace {
			get {
				return _SecurityPolicyVersion.Namespace;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public System.String Prefix {
			get {
				return _SecurityPolicyVersion.Prefix;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override System.String ToString() {
			return _SecurityPolicyVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(System.Object obj) {
			return _SecurityPolicyVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _SecurityPolicyVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _SecurityPolicyVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() {
			// Hides object.GetType and reports the framework type. A call through an object-typed
			// reference bypasses this and returns the wrapper class instead.
			return _SecurityPolicyVersion.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Object Unwrap() {
			return _SecurityPolicyVersion;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SecurityPolicyVersion);
		}

		/// <summary>
		/// Produces the same result as the ClrObject conversion operator for a non-null wrapper,
		/// since both pass the field to ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecurityPolicyVersion);
		}
	}
}
