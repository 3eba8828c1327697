/*
 * Wraps a System.Security.Permissions.UIPermission so it can be handled through the VallaRel
 * wrapper types and the IClrObject contract. Every member forwards to the single wrapped instance.
 * VallaRel arguments are unwrapped with ClrUtils before the call, and framework results are
 * wrapped again on the way out. Implicit conversions let code pass this wrapper, the framework
 * permission and a ClrObject interchangeably, with null mapping to null in each direction. The
 * DispId numbers give each member a fixed dispatch slot for late-bound callers.
 */
using System;
using RegistryKey = Microsoft.Win32.RegistryKey;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Security.Permissions;
using VallaRel.Windows.Forms;
using DriveType = System.IO.DriveType;

namespace VallaRel.Security.Permissions
{
	public class UIPermission : IClrObject
	{
		/// <summary>
		/// The framework permission that every member reads or changes. It is set once by a
		/// constructor and never replaced, so all wrappers built from the same instance share its
		/// state.
		/// </summary>
		private global::System.Security.Permissions.UIPermission _UIPermission;
		public UIPermission(global::System.Security.Permissions.UIPermission uIPermission)
		{
			// Stores the given instance itself rather than a copy, so changes made through Window
			// or Clipboard are visible to any other holder of it.
			_UIPermission = uIPermission;
		}
		public UIPermission(global::System.Security.Permissions.PermissionState state)
		{
			_UIPermission = new global::System.Security.Permissions.UIPermission(state);
		}
		public UIPermission(global::System.Security.Permissions.UIPermissionWindow windowFlag, global::System.Security.Permissions.UIPermissionClipboard clipboardFlag)
		{
			_UIPermission = new global::System.Security.Permissions.UIPermission(windowFlag, clipboardFlag);
		}
		public UIPermission(global::System.Security.Permissions.UIPermissionWindow windowFlag)
		{
			_UIPermission = new global::System.Security.Permissions.UIPermission(windowFlag);
		}
		public UIPermission(global::System.Security.Permissions.UIPermissionClipboard clipboardFlag)
		{
			_UIPermission = new global::System.Security.Permissions.UIPermission(clipboardFlag);
		}
		/// <summary>
		/// Unwraps the CodeAccessPermission to the framework UIPermission and reuses the wrapping
		/// constructor.
		/// </summary>
		public UIPermission(CodeAccessPermission codeaccesspermission)
			:this(ClrUtils.UnWrap<global::System.Security.Permissions.UIPermission>(codeaccesspermission))
		{
		}
		public static implicit operator UIPermission(global::System.Security.Permissions.UIPermission uIPermission)
		{
			// Null in gives null out, instead of a wrapper around null that would throw on its
			// first member access.
			if (uIPermission != null)
				return new UIPermission(uIPermission);
			return null;
		}
		public static implicit operator global::System.Security.Permissions.UIPermission(UIPermission uIPermission)
		{
			if (uIPermission != null)
				return uIPermission._UIPermission;
			return null;
		}
		public static implicit operator UIPermission(ClrObject rObject)
		{
			// The unwrapped value is cast to the framework UIPermission, so a ClrObject holding
			// any other type fails here with an exception.
			if (rObject != (ClrObject)null)
				return new UIPermission((global::System.Security.Permissions.UIPermission)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(UIPermission uIPermission)
		{
			if (uIPermission != null)
				return ClrUtils.AsClrObject(uIPermission._UIPermission);
			return null;
		}
		[DispId(0)]
		public global::System.Security.Permissions.UIPermissionWindow Window
		{
			get { return _UIPermission.Window; }
			// Writes straight into the shared wrapped permission.
			set { _UIPermission.Window = value; }
		}
		[DispId(1)]
		public global::System.Security.Permissions.UIPermissionClipboard Clipboard
		{
			get { return _UIPermission.Clipboard; }
			set { _UIPermission.Clipboard = value; }
		}
		[DispId(2)]
		public bool IsUnrestricted()
		{
			 return _UIPermission.IsUnrestricted();
		}
		[DispId(3)]
		public bool IsSubsetOf(IPermission target)
		{
			 // The target is unwrapped to the framework IPermission before the framework call, so
			 // the framework works on its own types.
			 return _UIPermission.IsSubsetOf(ClrUtils.UnWrap<global::System.Security.IPermission>(target));
		}
		[DispId(4)]
		public IPermission Intersect(IPermission target)
		{
			// The framework returns a new permission, which is wrapped again; the wrapped instance
			// itself is left unchanged.
			return ClrUtils.Wrap<IPermission>(_UIPermission.Intersect(ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
		}
		[DispId(5)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_UIPermission.Union(ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
		}
		[DispId(6)]
		public IPermission Copy()
		{
			return ClrUtils.Wrap<IPermission>(_UIPermission.Copy());
		}
		[DispId(7)]
		public SecurityElement ToXml()
		{
			 // The cast relies on a conversion defined from the framework SecurityElement to the
			 // VallaRel one.
			 return (SecurityElement)_UIPermission.ToXml();
		}
		[DispId(8)]
		public void FromXml(SecurityElement esd)
		{
			 _UIPermission.FromXml((global::System.Security.SecurityElement)esd);
		}
		[DispId(9)]
		public void Demand()
		{
			 // Demand, Assert and PermitOnly act on the caller's call stack through the wrapped
			 // permission.
			 _UIPermission.Demand();
		}
		[DispId(10)]
		public void Assert()
		{
			 _UIPermission.Assert();
		}
		[DispId(11)]
		public void PermitOnly()
		{
			 _UIPermission.PermitOnly();
		}
		[DispId(12)]
		public override string ToString()
		{
			 return _UIPermission.ToString();
		}
		[DispId(13)]
		public override bool Equals(object obj)
		{
			 // The argument is unwrapped first, so a wrapper can be compared with another wrapper
			 // or with a bare framework permission.
			 return _UIPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			 return _UIPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public override int GetHashCode()
		{
			 return _UIPermission.GetHashCode();
		}
		[DispId(16)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			// The As methods expose the same wrapped instance under another wrapper type rather
			// than copying it.
			return ClrUtils.Wrap<CodeAccessPermission>(_UIPermission);
		}
		[DispId(17)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(_UIPermission);
		}
		[DispId(18)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_UIPermission);
		}
		[DispId(19)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(_UIPermission);
		}
		[DispId(20)]
		public IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return ClrUtils.Wrap<IUnrestrictedPermission>(_UIPermission);
		}
		[DispId(21)]
		public new Type GetType()
		{
			 return (Type)_UIPermission.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			 return (Type)base.GetType();
		}
		[DispId(23)]
		public object Unwrap()
		{
			 // Hands out the inner instance itself, so changes made through it affect this wrapper
			 // too.
			 return _UIPermission;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_UIPermission);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_UIPermission);
		}
	}
}
