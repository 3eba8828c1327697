/*
 * Wraps a framework System.ServiceModel.Security.BasicSecurityProfileVersion and adds no members
 * beyond the common wrapper set: string form, equality, hash, type queries and the ways back to
 * the raw object. MessageSecurityVersion hands these out through its BasicSecurityProfileVersion
 * property. The implicit conversions let the wrapper and the framework value stand in for each
 * other, with null mapping to null.
 */
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel.Security {
	public class BasicSecurityProfileVersion : VallaRel.IClrObject {
		private System.ServiceModel.Security.BasicSecurityProfileVersion _BasicSecurityProfileVersion;
		/// <summary>
		/// There is no null check. ToString, Equals, GetHashCode and GetType dereference the field
		/// directly, so constructing with null delays a NullReferenceException until the first such
		/// call.
		/// </summary>
		public BasicSecurityProfileVersion(System.ServiceModel.Security.BasicSecurityProfileVersion basicSecurityProfileVersion) {
			_BasicSecurityProfileVersion = basicSecurityProfileVersion;
		}

	
		public static implicit operator BasicSecurityProfileVersion(System.ServiceModel.Security.BasicSecurityProfileVersion basicSecurityProfileVersion) {
			return (basicSecurityProfileVersion == null ? null : new BasicSecurityProfileVersion(basicSecurityProfileVersion));
		}
	
		public static implicit operator System.ServiceModel.Security.BasicSecurityProfileVersion(BasicSecurityProfileVersion basicSecurityProfileVersion) {
			return (basicSecurityProfileVersion == null ? null : basicSecurityProfileVersion._BasicSecurityProfileVersion);
		}
	
		/// <summary>
		/// Casting the unwrapped value throws InvalidCastException if the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator BasicSecurityProfileVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new BasicSecurityProfileVersion((System.ServiceModel.Security.BasicSecurityProfileVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(BasicSecurityProfileVersion basicSecurityProfileVersion) {
			return (basicSecurityProfileVersion == null ? null : ClrUtils.AsClrObject(basicSecurityProfileVersion._BasicSecurityProfileVersion));
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public override System.String ToString() {
			return _BasicSecurityProfileVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(1)]
		public override bool Equals(System.Object obj) {
			return _BasicSecurityProfileVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject obj) {
			return _BasicSecurityProfileVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode() {
			return _BasicSecurityProfileVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type GetType() {
			return _BasicSecurityProfileVersion.GetType();
		}

		/// <summary>
		/// Returns the runtime type of this wrapper class, from object.GetType, not the framework
		/// type; GetType above returns that one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Object Unwrap() {
			// Hands back the same framework instance held in the field, not a copy.
			return _BasicSecurityProfileVersion;
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_BasicSecurityProfileVersion);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_BasicSecurityProfileVersion);
		}
	}
}
