/*
 * Wraps a System.Diagnostics.PerformanceCounterPermission so its permission operations can be
 * called through VallaRel types and COM dispatch. Each instance holds one inner permission, set by
 * a constructor or implicit conversion. Every member forwards to it, turning VallaRel arguments
 * into .NET types on the way in and wrapping results on the way out. The As methods expose that
 * same inner object under its interface and base-class wrappers, and the implicit operators let
 * either form stand where the other is expected.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Security;
using VallaRel.Security.Permissions;

namespace VallaRel.Diagnostics
{
	public class PerformanceCounterPermission : IClrObject
	{
		/// <summary>
		/// The wrapped permission. No member replaces it after construction, and the adopting
		/// constructor stores its argument unchecked, so a null there makes later member calls
		/// throw NullReferenceException.
		/// </summary>
		System.Diagnostics.PerformanceCounterPermission _PerformanceCounterPermission;
		#region Construct
		/// <summary>
		/// Adopts the given permission without copying, so changes made through either reference
		/// are seen by both.
		/// </summary>
		public PerformanceCounterPermission(System.Diagnostics.PerformanceCounterPermission performanceCounterPermission) { _PerformanceCounterPermission = performanceCounterPermission;}
		public PerformanceCounterPermission() { _PerformanceCounterPermission = new System.Diagnostics.PerformanceCounterPermission();}
		/// <summary>
		/// PermissionState.Unrestricted grants all performance counter access and
		/// PermissionState.None grants none.
		/// </summary>
		public PerformanceCounterPermission(System.Security.Permissions.PermissionState state) { _PerformanceCounterPermission = new System.Diagnostics.PerformanceCounterPermission(state);}
		public PerformanceCounterPermission(System.Diagnostics.PerformanceCounterPermissionAccess permissionAccess, string machineName, string categoryName) { _PerformanceCounterPermission = new System.Diagnostics.PerformanceCounterPermission(permissionAccess, machineName, categoryName);}
		/// <summary>
		/// Casts the wrapper array to a .NET entry array before the inner constructor receives it.
		/// </summary>
		public PerformanceCounterPermission(PerformanceCounterPermissionEntryArray permissionAccessEntries) { _PerformanceCounterPermission = new System.Diagnostics.PerformanceCounterPermission((System.Diagnostics.PerformanceCounterPermissionEntry[])permissionAccessEntries);}
		/// <summary>
		/// Unwraps the base-class wrapper to the concrete .NET type and chains to the adopting
		/// constructor, so the new wrapper shares that inner object.
		/// </summary>
		public PerformanceCounterPermission(VallaRel.Security.Permissions.ResourcePermissionBase resourcepermissionbase) : this(ClrUtils.UnWrap<System.Diagnostics.PerformanceCounterPermission>(resourcepermissionbase)) { }
		/// <summary>
		/// Both directions map null to null instead of wrapping or dereferencing it, and converting
		/// to .NET hands back the held instance itself.
		/// </summary>
		public static implicit operator PerformanceCounterPermission(System.Diagnostics.PerformanceCounterPermission performanceCounterPermission) { return performanceCounterPermission != null ? new PerformanceCounterPermission(performanceCounterPermission) : null;}
		public static implicit operator System.Diagnostics.PerformanceCounterPermission(PerformanceCounterPermission performanceCounterPermission) { return performanceCounterPermission != null ? performanceCounterPermission._PerformanceCounterPermission : null;}

		/// <summary>
		/// A null ClrObject gives null; otherwise the unwrapped value is cast, which throws
		/// InvalidCastException if it holds another type.
		/// </summary>
		public static implicit operator PerformanceCounterPermission(ClrObject rObject) { return rObject == null ? null : new PerformanceCounterPermission((System.Diagnostics.PerformanceCounterPermission)(ClrUtils.UnwrapObject(rObject)));}
		public static implicit operator ClrObject(PerformanceCounterPermission performanceCounterPermission) { return performanceCounterPermission != null ? ClrUtils.AsClrObject(performanceCounterPermission._PerformanceCounterPermission) : null;}

		#endregion
		/// <summary>
		/// DispId values are the COM dispatch ids of these members, so renumbering them changes the
		/// ids late-bound clients call.
		/// </summary>
		[DispId(0)]
		public PerformanceCounterPermissionEntryCollection PermissionEntries { get { return (PerformanceCounterPermissionEntryCollection)(_PerformanceCounterPermission.PermissionEntries);}    }
		[DispId(1)]
		public void FromXml( VallaRel.Security.SecurityElement securityElement) { _PerformanceCounterPermission.FromXml((System.Security.SecurityElement)securityElement);}
		[DispId(2)]
		public VallaRel.Security.IPermission Copy() { return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PerformanceCounterPermission.Copy());}
		[DispId(3)]
		public VallaRel.Security.IPermission Intersect( VallaRel.Security.IPermission target) { return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PerformanceCounterPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));}
		[DispId(4)]
		public bool IsSubsetOf( VallaRel.Security.IPermission target) { return _PerformanceCounterPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));}
		[DispId(5)]
		public bool IsUnrestricted() { return _PerformanceCounterPermission.IsUnrestricted();}
		[DispId(6)]
		public VallaRel.Security.SecurityElement ToXml() { return (VallaRel.Security.SecurityElement)(_PerformanceCounterPermission.ToXml());}
		[DispId(7)]
		public VallaRel.Security.IPermission Union( VallaRel.Security.IPermission target) { return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PerformanceCounterPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));}
		/// <summary>
		/// Walks the call stack and throws SecurityException if any caller lacks this permission.
		/// </summary>
		[DispId(8)]
		public void Demand() { _PerformanceCounterPermission.Demand();}

		[DispId(9)]
		public void Assert() { _PerformanceCounterPermission.Assert();}
		[DispId(10)]
		public void PermitOnly() { _PerformanceCounterPermission.PermitOnly();}
		[DispId(11)]
		public override string ToString() { return _PerformanceCounterPermission.ToString();}
		/// <summary>
		/// Unwraps obj first, so comparing against a wrapper or its .NET permission both reach the
		/// inner object's Equals, and GetHashCode also comes from the inner object.
		/// </summary>
		[DispId(12)]
		public override bool Equals( object obj) { return _PerformanceCounterPermission.Equals(ClrUtils.UnwrapObject(obj));}
		[DispId(13)]
		public bool Equals(ClrObject obj) { return _PerformanceCounterPermission.Equals(ClrUtils.UnwrapObject(obj));}
		[DispId(14)]
		public override int GetHashCode() { return _PerformanceCounterPermission.GetHashCode();}
		[DispId(15)]
		public VallaRel.Security.Permissions.ResourcePermissionBase AsResourcePermissionBase() { return ClrUtils.Wrap<VallaRel.Security.Permissions.ResourcePermissionBase>(_PerformanceCounterPermission);}
		[DispId(16)]
		public VallaRel.Security.IPermission AsIPermission() { return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PerformanceCounterPermission);}
		[DispId(17)]
		public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_PerformanceCounterPermission);}
		[DispId(18)]
		public VallaRel.Security.IStackWalk AsIStackWalk() { return ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_PerformanceCounterPermission);}
		[DispId(19)]
		public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() { return ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_PerformanceCounterPermission);}

		/// <summary>
		/// Hides object.GetType so callers see the inner permission's type; GetWrappedType returns
		/// this wrapper's own type through base.GetType.
		/// </summary>
		[DispId(20)]
		public new Type GetType() { return _PerformanceCounterPermission.GetType();}
		[DispId(21)]
		public Type GetWrappedType() { return base.GetType();}
		/// <summary>
		/// Returns the held instance itself, the same reference the implicit conversion to .NET
		/// yields.
		/// </summary>
		[DispId(22)]
		public object Unwrap() { return ((object)(_PerformanceCounterPermission));}
		[DispId(23)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_PerformanceCounterPermission);}
		[DispId(24)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PerformanceCounterPermission);}
	}
}
