/*
 * Wraps one System.Net.NetworkInformation.NetworkInformationPermission and forwards each numbered
 * member to it, so the permission can be created, combined, compared, written to and read from
 * SecurityElement XML, and used in stack-walk checks through IClrObject. Arguments typed as this
 * library's IPermission are converted with UnWrap to System.Security.IPermission before they reach
 * the platform object, and permission results are converted back with Wrap<IPermission>.
 * AddPermission changes the held permission in place by adding access flags, so every wrapper that
 * adopted the same instance sees the change. Implicit conversions to and from the platform type
 * and ClrObject map null to null.
 */
using VallaRel.Common;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using System.Security.Permissions;
using VallaRel.Security.Permissions;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Text.RegularExpressions;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Reflection;
using VallaRel.Transactions;
using VallaRel.Data.SqlTypes;
using VallaRel.IO.Ports;
using VallaRel.Speech.Recognition;
using VallaRel.Globalization;
using VallaRel.Speech.Synthesis;
using System.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation
{
	public class NetworkInformationPermission : IClrObject
	{
		/// <summary>
		/// The single held permission must be non-null, because every member dereferences it
		/// directly.
		/// </summary>
		private System.Net.NetworkInformation.NetworkInformationPermission _NetworkInformationPermission;

		public NetworkInformationPermission(System.Net.NetworkInformation.NetworkInformationPermission networkInformationPermission) { _NetworkInformationPermission = networkInformationPermission; }
		/// <summary>
		/// PermissionState.Unrestricted creates a permission that covers all network-information
		/// access, and None creates one with no access that AddPermission can widen later.
		/// </summary>
		public NetworkInformationPermission(System.Security.Permissions.PermissionState state) { _NetworkInformationPermission = new System.Net.NetworkInformation.NetworkInformationPermission(state); }
		/// <summary>
		/// Starts from the given NetworkInformationAccess flags, which Access reports afterwards.
		/// </summary>
		public NetworkInformationPermission(System.Net.NetworkInformation.NetworkInformationAccess access) { _NetworkInformationPermission = new System.Net.NetworkInformation.NetworkInformationPermission(access); }
		/// <summary>
		/// Chains to the adopting constructor after UnWrap converts the CodeAccessPermission
		/// wrapper to the platform type.
		/// </summary>
		public NetworkInformationPermission(CodeAccessPermission codeaccesspermission) : this(codeaccesspermission.UnWrap<System.Net.NetworkInformation.NetworkInformationPermission>()) { }

		// Operators
		public static implicit operator NetworkInformationPermission(System.Net.NetworkInformation.NetworkInformationPermission networkInformationPermission) { if (networkInformationPermission != null) return new NetworkInformationPermission(networkInformationPermission); return null; }
		/// <summary>
		/// Returns the held instance itself rather than a copy, so AddPermission or FromXml through
		/// either side affects both.
		/// </summary>
		public static implicit operator System.Net.NetworkInformation.NetworkInformationPermission(NetworkInformationPermission networkInformationPermission) { if (networkInformationPermission != null) return networkInformationPermission._NetworkInformationPermission; return null; }
		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator NetworkInformationPermission(ClrObject rObject) { if (rObject != null) return new NetworkInformationPermission((System.Net.NetworkInformation.NetworkInformationPermission)rObject.UnwrapObject()); return null; }
		public static implicit operator ClrObject(NetworkInformationPermission networkInformationPermission) { if (networkInformationPermission != null) return networkInformationPermission._NetworkInformationPermission.AsClrObject(); return null; }

		// Properties
		[DispId(0)]
		public System.Net.NetworkInformation.NetworkInformationAccess Access { get { return _NetworkInformationPermission.Access; } }

		// Methods
		[DispId(1)]
		public void AddPermission(System.Net.NetworkInformation.NetworkInformationAccess access) { _NetworkInformationPermission.AddPermission(access); }
		/// <summary>
		/// Reflects the held permission's current state, which AddPermission or FromXml can change
		/// after construction.
		/// </summary>
		[DispId(2)]
		public Boolean IsUnrestricted() { return _NetworkInformationPermission.IsUnrestricted(); }
		/// <summary>
		/// The platform Copy builds a new permission, so later AddPermission calls on this wrapper
		/// leave the returned copy unchanged.
		/// </summary>
		[DispId(3)]
		public IPermission Copy() { return _NetworkInformationPermission.Copy().Wrap<IPermission>(); }
		/// <summary>
		/// target goes through UnWrap to the platform interface before the union, and the new
		/// platform result is wrapped as IPermission.
		/// </summary>
		[DispId(4)]
		public IPermission Union(IPermission target) { return _NetworkInformationPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>(); }
		/// <summary>
		/// Uses the same conversions as Union. When the two permissions share no access, the
		/// platform can return no permission, and that null result is still passed to Wrap.
		/// </summary>
		[DispId(5)]
		public IPermission Intersect(IPermission target) { return _NetworkInformationPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>(); }
		/// <summary>
		/// The result is a plain Boolean, so only the target needs converting.
		/// </summary>
		[DispId(6)]
		public Boolean IsSubsetOf(IPermission target) { return _NetworkInformationPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>()); }
		/// <summary>
		/// Replaces the held permission's state from the XML element, changing the shared instance
		/// in place.
		/// </summary>
		[DispId(7)]
		public void FromXml(SecurityElement securityElement) { _NetworkInformationPermission.FromXml(securityElement); }
		[DispId(8)]
		public SecurityElement ToXml() { return _NetworkInformationPermission.ToXml(); }
		/// <summary>
		/// Demand, Assert and PermitOnly run the platform stack-walk operations on the held
		/// permission; the wrapper adds no logic of its own.
		/// </summary>
		[DispId(9)]
		public void Demand() { _NetworkInformationPermission.Demand(); }
		[DispId(10)]
		public void Assert() { _NetworkInformationPermission.Assert(); }
		[DispId(11)]
		public void PermitOnly() { _NetworkInformationPermission.PermitOnly(); }
		[DispId(12)]
		public override String ToString() { return _NetworkInformationPermission.ToString(); }
		/// <summary>
		/// obj goes through UnwrapObject first, so a wrapper over the same platform permission
		/// compares as its held instance.
		/// </summary>
		[DispId(13)]
		public override Boolean Equals(Object obj) { return _NetworkInformationPermission.Equals(obj.UnwrapObject()); }
		[DispId(14)]
		public Boolean Equals(ClrObject obj) { return _NetworkInformationPermission.Equals(obj.UnwrapObject()); }
		[DispId(15)]
		public override Int32 GetHashCode() { return _NetworkInformationPermission.GetHashCode(); }

		/// <summary>
		/// The As methods pass the held permission to Wrap with different target types, which gives
		/// views for callers that expect those base or interface types.
		/// </summary>
		[DispId(16)]
		public CodeAccessPermission AsCodeAccessPermission() { return _NetworkInformationPermission.Wrap<CodeAccessPermission>(); }
		[DispId(17)]
		public IPermission AsIPermission() { return _NetworkInformationPermission.Wrap<IPermission>(); }
		[DispId(18)]
		public ISecurityEncodable AsISecurityEncodable() { return _NetworkInformationPermission.Wrap<ISecurityEncodable>(); }
		[DispId(19)]
		public IStackWalk AsIStackWalk() { return _NetworkInformationPermission.Wrap<IStackWalk>(); }
		[DispId(20)]
		public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() { return _NetworkInformationPermission.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(); }

		/// <summary>
		/// This hides object.GetType and returns the held permission's type, while GetWrappedType
		/// returns this wrapper's own type.
		/// </summary>
		[DispId(21)]
		public new Type GetType() { return _NetworkInformationPermission.GetType(); }
		[DispId(22)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(23)]
		public Object Unwrap() { return _NetworkInformationPermission; }
		[DispId(24)]
		public IntPtr AsPointer() { return _NetworkInformationPermission.AsPointer(); }
		[DispId(25)]
		public ClrObject AsClrObject() { return _NetworkInformationPermission.AsClrObject(); }
	}
}
