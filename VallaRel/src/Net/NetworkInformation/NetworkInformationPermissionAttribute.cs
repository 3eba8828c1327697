/*
 * Wraps one System.Net.NetworkInformation.NetworkInformationPermissionAttribute so its declarative
 * settings can be read, set and turned into a permission through IClrObject. Access, Action and
 * Unrestricted write straight through to the held attribute, and CreatePermission then builds a
 * platform permission from their current values and returns it through Wrap<IPermission>. Equals
 * and Match unwrap their argument with UnwrapObject before forwarding, so wrappers compare by
 * their held attributes. Conversions to and from the platform type and ClrObject map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Security;
using System.Security.Permissions;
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
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Reflection;
using VallaRel.Transactions;
using VallaRel.Data.SqlTypes;
using VallaRel.IO.Ports;
using VallaRel.Speech.Recognition;
using VallaRel.Globalization;
using VallaRel.Speech.Synthesis;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Net.NetworkInformation
{
	public class NetworkInformationPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The single held attribute must be non-null, because every member reads and writes
		/// through it directly.
		/// </summary>
		private System.Net.NetworkInformation.NetworkInformationPermissionAttribute _NetworkInformationPermissionAttribute;

		public NetworkInformationPermissionAttribute(System.Net.NetworkInformation.NetworkInformationPermissionAttribute networkInformationPermissionAttribute) { _NetworkInformationPermissionAttribute = networkInformationPermissionAttribute; }
		/// <summary>
		/// action is the SecurityAction that the attribute declares. Access and Unrestricted start
		/// at their platform defaults and are set through the properties below.
		/// </summary>
		public NetworkInformationPermissionAttribute(System.Security.Permissions.SecurityAction action) { _NetworkInformationPermissionAttribute = new System.Net.NetworkInformation.NetworkInformationPermissionAttribute(action); }
		/// <summary>
		/// Chains to the adopting constructor after UnWrap converts the CodeAccessSecurityAttribute
		/// wrapper to the platform type.
		/// </summary>
		public NetworkInformationPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(codeaccesssecurityattribute.UnWrap<System.Net.NetworkInformation.NetworkInformationPermissionAttribute>()) { }

		/// <summary>
		/// Each conversion makes a new wrapper, while the reverse conversion returns the held
		/// attribute itself, so settings made through either side are shared.
		/// </summary>
		public static implicit operator NetworkInformationPermissionAttribute(System.Net.NetworkInformation.NetworkInformationPermissionAttribute networkInformationPermissionAttribute) { if (networkInformationPermissionAttribute != null) return new NetworkInformationPermissionAttribute(networkInformationPermissionAttribute); return null; }
		public static implicit operator System.Net.NetworkInformation.NetworkInformationPermissionAttribute(NetworkInformationPermissionAttribute networkInformationPermissionAttribute) { if (networkInformationPermissionAttribute != null) return networkInformationPermissionAttribute._NetworkInformationPermissionAttribute; return null; }
		public static implicit operator NetworkInformationPermissionAttribute(ClrObject rObject) { if (rObject != null) return new NetworkInformationPermissionAttribute((System.Net.NetworkInformation.NetworkInformationPermissionAttribute)rObject.UnwrapObject()); return null; }
		public static implicit operator ClrObject(NetworkInformationPermissionAttribute networkInformationPermissionAttribute) { if (networkInformationPermissionAttribute != null) return networkInformationPermissionAttribute._NetworkInformationPermissionAttribute.AsClrObject(); return null; }

		/// <summary>
		/// Access is a string on the platform attribute, and its value takes effect when
		/// CreatePermission builds a permission from it.
		/// </summary>
		[DispId(0)]
		public String Access { get { return _NetworkInformationPermissionAttribute.Access; } set { _NetworkInformationPermissionAttribute.Access = value; } }
		[DispId(1)]
		public System.Security.Permissions.SecurityAction Action { get { return _NetworkInformationPermissionAttribute.Action; } set { _NetworkInformationPermissionAttribute.Action = value; } }
		/// <summary>
		/// Setting Unrestricted to true makes the created permission unrestricted, whatever Access
		/// holds.
		/// </summary>
		[DispId(2)]
		public Boolean Unrestricted { get { return _NetworkInformationPermissionAttribute.Unrestricted; } set { _NetworkInformationPermissionAttribute.Unrestricted = value; } }
		/// <summary>
		/// TypeId comes back as a plain Object, and TypeId_ gives the same value converted with
		/// AsClrObject for callers that need a ClrObject.
		/// </summary>
		[DispId(3)]
		public Object TypeId { get { return _NetworkInformationPermissionAttribute.TypeId; } }
		[DispId(4)]
		public ClrObject TypeId_ { get { return _NetworkInformationPermissionAttribute.TypeId.AsClrObject(); } }

		/// <summary>
		/// Reads the held attribute's current Action, Access and Unrestricted values, so set those
		/// first; each call builds a new permission.
		/// </summary>
		[DispId(5)]
		public IPermission CreatePermission() { return _NetworkInformationPermissionAttribute.CreatePermission().Wrap<IPermission>(); }
		[DispId(6)]
		public override Boolean Equals(Object obj) { return _NetworkInformationPermissionAttribute.Equals(obj.UnwrapObject()); }
		[DispId(7)]
		public Boolean Equals(ClrObject obj) { return _NetworkInformationPermissionAttribute.Equals(obj.UnwrapObject()); }
		[DispId(8)]
		public override Int32 GetHashCode() { return _NetworkInformationPermissionAttribute.GetHashCode(); }
		/// <summary>
		/// Match unwraps obj before forwarding; the Object and ClrObject overloads differ only in
		/// the declared argument type.
		/// </summary>
		[DispId(9)]
		public Boolean Match(Object obj) { return _NetworkInformationPermissionAttribute.Match(obj.UnwrapObject()); }
		[DispId(10)]
		public Boolean Match(ClrObject obj) { return _NetworkInformationPermissionAttribute.Match(obj.UnwrapObject()); }
		/// <summary>
		/// Forwards the platform default-attribute check for the held attribute.
		/// </summary>
		[DispId(11)]
		public Boolean IsDefaultAttribute() { return _NetworkInformationPermissionAttribute.IsDefaultAttribute(); }
		[DispId(12)]
		public override String ToString() { return _NetworkInformationPermissionAttribute.ToString(); }

		/// <summary>
		/// Both As methods pass the held attribute to Wrap, and the type argument selects the view.
		/// </summary>
		[DispId(13)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() { return _NetworkInformationPermissionAttribute.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(); }
		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return _NetworkInformationPermissionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>(); }

		/// <summary>
		/// This hides object.GetType and returns the held attribute's type, while GetWrappedType
		/// returns this wrapper's own type.
		/// </summary>
		[DispId(15)]
		public new Type GetType() { return _NetworkInformationPermissionAttribute.GetType(); }
		[DispId(16)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(17)]
		public Object Unwrap() { return _NetworkInformationPermissionAttribute; }
		[DispId(18)]
		public IntPtr AsPointer() { return _NetworkInformationPermissionAttribute.AsPointer(); }
		[DispId(19)]
		public ClrObject AsClrObject() { return _NetworkInformationPermissionAttribute.AsClrObject(); }
	}
}
