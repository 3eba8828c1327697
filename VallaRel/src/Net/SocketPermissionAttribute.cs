/*
 * Wraps a System.Net.SocketPermissionAttribute so dispatch callers can set its Access, Host,
 * Transport and Port strings, its SecurityAction and its Unrestricted flag, then turn it into a
 * socket permission. The property setters write straight into the wrapped attribute, and
 * CreatePermission reads from that same instance. Set the properties before calling it, or the
 * result will not reflect them. The implicit operators convert between the wrapper, the System
 * attribute and ClrObject, and map null to null.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Permissions;

namespace VallaRel.Net {
	public class SocketPermissionAttribute: IClrObject {
		/// <summary>
		/// The single wrapped attribute. Every property getter and setter reads or writes it
		/// directly, with no copy kept here.
		/// </summary>
		private System.Net.SocketPermissionAttribute _SocketPermissionAttribute;

		public SocketPermissionAttribute(System.Net.SocketPermissionAttribute socketPermissionAttribute) {
			_SocketPermissionAttribute = socketPermissionAttribute;
		}

		/// <summary>
		/// Creates a fresh attribute for the given SecurityAction, with the other properties left
		/// for the caller to set.
		/// </summary>
		public SocketPermissionAttribute(System.Security.Permissions.SecurityAction action) {
			_SocketPermissionAttribute = new System.Net.SocketPermissionAttribute(action);
		}

		/// <summary>
		/// Unwraps the base-class wrapper to the System attribute, then chains to the wrapping
		/// constructor.
		/// </summary>
		public SocketPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute): this(VallaRel.Common.ClrUtils.UnWrap<System.Net.SocketPermissionAttribute>(codeaccesssecurityattribute)) {
		}

		public static implicit operator SocketPermissionAttribute(System.Net.SocketPermissionAttribute socketPermissionAttribute) {
			if (socketPermissionAttribute != null) return new SocketPermissionAttribute(socketPermissionAttribute);
			return null;
		}

		public static implicit operator System.Net.SocketPermissionAttribute(SocketPermissionAttribute socketPermissionAttribute) {
			if (socketPermissionAttribute != null) return socketPermissionAttribute._SocketPermissionAttribute;
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the unwrapped object is of another type.
		/// </summary>
		public static implicit operator SocketPermissionAttribute(ClrObject rObject) {
			if (rObject != null) return new SocketPermissionAttribute((System.Net.SocketPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(SocketPermissionAttribute socketPermissionAttribute) {
			if (socketPermissionAttribute != null) return VallaRel.Common.ClrUtils.AsClrObject(socketPermissionAttribute._SocketPermissionAttribute);
			return null;
		}

		/// <summary>
		/// Dispatch ids run from 0 to 22 in declaration order, and late-bound callers depend on
		/// them staying put.
		/// </summary>
		[DispId(0)]
		public string Access {
			get { return _SocketPermissionAttribute.Access; }
			set { _SocketPermissionAttribute.Access = value; }
		}

		[DispId(1)]
		public string Host {
			get { return _SocketPermissionAttribute.Host; }
			set { _SocketPermissionAttribute.Host = value; }
		}

		[DispId(2)]
		public string Transport {
			get { return _SocketPermissionAttribute.Transport; }
			set { _SocketPermissionAttribute.Transport = value; }
		}

		[DispId(3)]
		public string Port {
			get { return _SocketPermissionAttribute.Port; }
			set { _SocketPermissionAttribute.Port = value; }
		}

		[DispId(4)]
		public System.Security.Permissions.SecurityAction Action {
			get { return _SocketPermissionAttribute.Action; }
			set { _SocketPermissionAttribute.Action = value; }
		}

		[DispId(5)]
		public bool Unrestricted {
			get { return _SocketPermissionAttribute.Unrestricted; }
			set { _SocketPermissionAttribute.Unrestricted = value; }
		}

		/// <summary>
		/// TypeId is exposed twice: as a raw object here, and as a ClrObject through TypeId_ for
		/// callers that need the wrapped form.
		/// </summary>
		[DispId(6)]
		public object TypeId {
			get { return _SocketPermissionAttribute.TypeId; }
		}
		[DispId(7)]
		public ClrObject TypeId_ {
			get { return VallaRel.Common.ClrUtils.AsClrObject(_SocketPermissionAttribute.TypeId); }
		}

		/// <summary>
		/// Builds the permission from whatever the properties above hold now, then returns it
		/// wrapped as an IPermission.
		/// </summary>
		[DispId(8)]
		public VallaRel.Security.IPermission CreatePermission() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_SocketPermissionAttribute.CreatePermission());
		}

		[DispId(9)]
		public override bool Equals(object obj) {
			return _SocketPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj) {
			return _SocketPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode() {
			return _SocketPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Unwraps the argument so the System attribute's own Match does the comparison. The
		/// ClrObject overload takes the same path.
		/// </summary>
		[DispId(12)]
		public bool Match(object obj) {
			return _SocketPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Match(ClrObject obj) {
			return _SocketPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool IsDefaultAttribute() {
			return _SocketPermissionAttribute.IsDefaultAttribute();
		}

		[DispId(15)]
		public override string ToString() {
			return _SocketPermissionAttribute.ToString();
		}

		/// <summary>
		/// Returns the same wrapped attribute under its base-class wrapper, and AsIAttribute does
		/// so under the _Attribute wrapper.
		/// </summary>
		[DispId(16)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_SocketPermissionAttribute);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SocketPermissionAttribute);
		}
		#region IClrObject support

		[DispId(18)]
		public new VallaRel.Type GetType() { return _SocketPermissionAttribute.GetType(); }
		/// <summary>
		/// base.GetType is object.GetType on the wrapper, so this returns the wrapper's own runtime
		/// type, unlike GetType above.
		/// </summary>
		[DispId(19)]
		public System.Type GetWrappedType() { return base.GetType(); }
		[DispId(20)]
		public object Unwrap() { return _SocketPermissionAttribute; }
		[DispId(21)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_SocketPermissionAttribute); }
		[DispId(22)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SocketPermissionAttribute); }

		#endregion
	}
}
