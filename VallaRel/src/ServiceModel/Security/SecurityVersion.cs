/*
 * Wraps a framework System.ServiceModel.Security.SecurityVersion, which MessageSecurityVersion
 * exposes through its SecurityVersion property. It adds no properties, only the shared wrapper
 * members, and each of them delegates to the held framework instance. The implicit conversions
 * move between the wrapper, the framework type and VallaRel.ClrObject, with null mapping to null.
 */
using VallaRel.IdentityModel.Selectors;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.Xml;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel.Security {
	public class SecurityVersion : VallaRel.IClrObject {
		private System.ServiceModel.Security.SecurityVersion _SecurityVersion;
		public SecurityVersion(System.ServiceModel.Security.SecurityVersion securityVersion) {
			_SecurityVersion = securityVersion;
		}

	
		public static implicit operator SecurityVersion(System.ServiceModel.Security.SecurityVersion securityVersion) {
			return (securityVersion == null ? null : new SecurityVersion(securityVersion));
		}
	
		public static implicit operator System.ServiceModel.Security.SecurityVersion(SecurityVersion securityVersion) {
			return (securityVersion == null ? null : securityVersion._SecurityVersion);
		}
	
		public static implicit operator SecurityVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new SecurityVersion((System.ServiceModel.Security.SecurityVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(SecurityVersion securityVersion) {
			return (securityVersion == null ? null : ClrUtils.AsClrObject(securityVersion._SecurityVersion));
		}
	
		/// <summary>
		/// Dispatch IDs start at 0 on ToString here because this class has no properties. The same
		/// member carries a different ID in each wrapper class, so callers cannot reuse an ID from
		/// one class with another.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public override System.String ToString() {
			return _SecurityVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(1)]
		public override bool Equals(System.Object obj) {
			// The argument is unwrapped through ClrUtils before the framework's Equals compares
			// it, so the result depends only on the wrapped instance.
			return _SecurityVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject obj) {
			return _SecurityVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode() {
			return _SecurityVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type GetType() {
			// Hides object.GetType to report the framework type. GetWrappedType below returns the
			// wrapper's own type.
			return _SecurityVersion.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Object Unwrap() {
			return _SecurityVersion;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SecurityVersion);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecurityVersion);
		}
	}
}
