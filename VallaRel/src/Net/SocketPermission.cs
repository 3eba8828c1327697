/*
 * Wraps a System.Net.SocketPermission so that callers using IClrObject and dispatch ids can build,
 * combine, check and enforce socket access rules. Every member forwards to the one instance held
 * in _SocketPermission. Arguments come in through ClrUtils.UnWrap or UnwrapObject, and results go
 * out through ClrUtils.Wrap. The implicit operators move between the wrapper, the System type and
 * ClrObject, and map null to null in each direction. The As methods return that same wrapped
 * instance under its base-class or interface wrappers.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Collections;

namespace VallaRel.Net {
	public class SocketPermission: IClrObject {
		/// <summary>
		/// The single wrapped permission. AddPermission changes it in place, so anyone else holding
		/// the same object sees the change.
		/// </summary>
		private System.Net.SocketPermission _SocketPermission;

		public SocketPermission(System.Net.SocketPermission socketPermission) {
			_SocketPermission = socketPermission;
		}

		public SocketPermission(System.Security.Permissions.PermissionState state) {
			_SocketPermission = new System.Net.SocketPermission(state);
		}

		public SocketPermission(System.Net.NetworkAccess access, System.Net.TransportType transport, string hostName, int portNumber) {
			_SocketPermission = new System.Net.SocketPermission(access,transport,hostName,portNumber);
		}

		/// <summary>
		/// Unwraps the base-class wrapper to the System type, then chains to the wrapping
		/// constructor.
		/// </summary>
		public SocketPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission): this(VallaRel.Common.ClrUtils.UnWrap<System.Net.SocketPermission>(codeaccesspermission)) {
		}

		/// <summary>
		/// A new wrapper is built on every conversion, so two conversions of the same permission
		/// are never reference-equal.
		/// </summary>
		public static implicit operator SocketPermission(System.Net.SocketPermission socketPermission) {
			if (socketPermission != null) return new SocketPermission(socketPermission);
			return null;
		}

		/// <summary>
		/// Returns the held instance itself, not a new permission.
		/// </summary>
		public static implicit operator System.Net.SocketPermission(SocketPermission socketPermission) {
			if (socketPermission != null) return socketPermission._SocketPermission;
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the unwrapped object is of another type.
		/// </summary>
		public static implicit operator SocketPermission(ClrObject rObject) {
			if (rObject != null) return new SocketPermission((System.Net.SocketPermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(SocketPermission socketPermission) {
			if (socketPermission != null) return VallaRel.Common.ClrUtils.AsClrObject(socketPermission._SocketPermission);
			return null;
		}

		/// <summary>
		/// Dispatch ids run from 0 to 26 in declaration order, and late-bound callers bind to these
		/// exact values.
		/// </summary>
		[DispId(0)]
		public VallaRel.Collections.IEnumerator ConnectList {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SocketPermission.ConnectList); }
		}

		[DispId(1)]
		public VallaRel.Collections.IEnumerator AcceptList {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SocketPermission.AcceptList); }
		}

		/// <summary>
		/// Adds one endpoint rule to the wrapped permission in place.
		/// SocketPermissionHelper.AllPorts can be passed as portNumber to cover every port.
		/// </summary>
		[DispId(2)]
		public void AddPermission(System.Net.NetworkAccess access, System.Net.TransportType transport, string hostName, int portNumber) {
			_SocketPermission.AddPermission(access,transport,hostName,portNumber);
		}

		[DispId(3)]
		public bool IsUnrestricted() {
			return _SocketPermission.IsUnrestricted();
		}

		[DispId(4)]
		public VallaRel.Security.IPermission Copy() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_SocketPermission.Copy());
		}

		/// <summary>
		/// The target is unwrapped to the System interface first. The combined permission is
		/// returned as a new IPermission wrapper, and the wrapped permission itself is left
		/// unchanged; Intersect follows the same path.
		/// </summary>
		[DispId(5)]
		public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_SocketPermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[DispId(6)]
		public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_SocketPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[DispId(7)]
		public bool IsSubsetOf(VallaRel.Security.IPermission target) {
			return _SocketPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
		}

		/// <summary>
		/// Relies on an implicit conversion between the VallaRel and System SecurityElement types,
		/// as ToXml does for its result.
		/// </summary>
		[DispId(8)]
		public void FromXml(VallaRel.Security.SecurityElement securityElement) {
			_SocketPermission.FromXml(securityElement);
		}

		[DispId(9)]
		public VallaRel.Security.SecurityElement ToXml() {
			return _SocketPermission.ToXml();
		}

		[DispId(10)]
		public void Demand() {
			_SocketPermission.Demand();
		}

		[DispId(11)]
		public void Assert() {
			_SocketPermission.Assert();
		}

		[DispId(12)]
		public void PermitOnly() {
			_SocketPermission.PermitOnly();
		}

		[DispId(13)]
		public override string ToString() {
			return _SocketPermission.ToString();
		}

		/// <summary>
		/// Unwraps the argument first, so the System type's own Equals decides. GetHashCode also
		/// forwards to the wrapped instance, which keeps the two consistent.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj) {
			return _SocketPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool Equals(ClrObject obj) {
			return _SocketPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode() {
			return _SocketPermission.GetHashCode();
		}

		/// <summary>
		/// Wraps the same instance under its base-class wrapper and creates no new permission.
		/// </summary>
		[DispId(17)]
		public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(_SocketPermission);
		}

		[DispId(18)]
		public VallaRel.Security.IPermission AsIPermission() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_SocketPermission);
		}

		[DispId(19)]
		public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_SocketPermission);
		}

		[DispId(20)]
		public VallaRel.Security.IStackWalk AsIStackWalk() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_SocketPermission);
		}

		[DispId(21)]
		public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_SocketPermission);
		}
		#region IClrObject support

		/// <summary>
		/// Hides object.GetType and reports the wrapped permission's type, converted to
		/// VallaRel.Type.
		/// </summary>
		[DispId(22)]
		public new VallaRel.Type GetType() { return _SocketPermission.GetType(); }
		/// <summary>
		/// base.GetType here is object.GetType on the wrapper, so this returns the wrapper's own
		/// runtime type.
		/// </summary>
		[DispId(23)]
		public System.Type GetWrappedType() { return base.GetType(); }
		[DispId(24)]
		public object Unwrap() { return _SocketPermission; }
		[DispId(25)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_SocketPermission); }
		[DispId(26)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SocketPermission); }

		#endregion
	}
}
