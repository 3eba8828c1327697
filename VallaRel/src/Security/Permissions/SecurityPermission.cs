/*
 * Wraps one System.Security.Permissions.SecurityPermission for late-bound callers, forwarding flag
 * access, set operations, XML encoding and stack-walk calls to the inner permission. Arguments
 * typed as wrapper interfaces are unwrapped through ClrUtils.UnWrap before the framework sees
 * them. Framework IPermission results are wrapped back with ClrUtils.Wrap, so callers stay on the
 * wrapper side. The implicit operators move between this wrapper, the framework type and
 * ClrObject, and each maps null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
	//
	// CLR Platform Namesapce member: VallaRel.Security.Permissions.SecurityPermission
	// Exposes <System.Security.Permissions.SecurityPermission> to <VBA, DCOM>.
	public class SecurityPermission : IClrObject
	{
		/// <summary>
		/// The one permission every member acts on. The Flags setter and FromXml change it in
		/// place, and the conversion to the framework type returns this same reference.
		/// </summary>
		private System.Security.Permissions.SecurityPermission _SecurityPermission;

		public SecurityPermission(System.Security.Permissions.SecurityPermission securityPermission)
		{
			_SecurityPermission = securityPermission;
		}

		/// <summary>
		/// The framework constructor uses the PermissionState to decide whether the permission
		/// starts unrestricted or empty.
		/// </summary>
		public SecurityPermission(System.Security.Permissions.PermissionState state)
		{
			_SecurityPermission = new System.Security.Permissions.SecurityPermission(state);
		}

		/// <summary>
		/// A combined value such as Execution | UnmanagedCode grants exactly those two bits.
		/// </summary>
		public SecurityPermission(System.Security.Permissions.SecurityPermissionFlag flag)
		{
			_SecurityPermission = new System.Security.Permissions.SecurityPermission(flag);
		}

		/// <summary>
		/// Chains to the wrapping constructor, passing what ClrUtils.UnWrap returns for the
		/// framework SecurityPermission type.
		/// </summary>
		public SecurityPermission(CodeAccessPermission codeaccesspermission)
			: this(ClrUtils.UnWrap<System.Security.Permissions.SecurityPermission>(codeaccesspermission))
		{
		}

		public static implicit operator SecurityPermission(System.Security.Permissions.SecurityPermission securityPermission)
		{
			return securityPermission != null ? new SecurityPermission(securityPermission) : null;
		}

		public static implicit operator System.Security.Permissions.SecurityPermission(SecurityPermission securityPermission)
		{
			return securityPermission?._SecurityPermission;
		}

		public static implicit operator SecurityPermission(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// SecurityPermission.
			return rObject != null ? new SecurityPermission((System.Security.Permissions.SecurityPermission)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SecurityPermission securityPermission)
		{
			return securityPermission != null ? ClrUtils.AsClrObject(securityPermission._SecurityPermission) : null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public System.Security.Permissions.SecurityPermissionFlag Flags 
		{
			get { return _SecurityPermission.Flags; }
			set { _SecurityPermission.Flags = value; }
		}

		/// <summary>
		/// The target goes through ClrUtils.UnWrap to the framework IPermission that the inner
		/// method expects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsSubsetOf(IPermission target)
		{
			return _SecurityPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}

		/// <summary>
		/// Union and Intersect each leave the inner permission unchanged and return a framework
		/// result, which ClrUtils.Wrap exposes as IPermission.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_SecurityPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public IPermission Intersect(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_SecurityPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		/// <summary>
		/// The framework makes a separate permission here, so changing Flags on the copy does not
		/// alter this one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public IPermission Copy()
		{
			return ClrUtils.Wrap<IPermission>(_SecurityPermission.Copy());
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool IsUnrestricted()
		{
			return _SecurityPermission.IsUnrestricted();
		}

		/// <summary>
		/// Casts the framework element to the SecurityElement type that this namespace resolves to.
		/// FromXml casts the other way and overwrites the inner permission's state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public SecurityElement ToXml()
		{
			return (SecurityElement)_SecurityPermission.ToXml();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public void FromXml(SecurityElement esd)
		{
			_SecurityPermission.FromXml((System.Security.SecurityElement)esd);
		}

		/// <summary>
		/// Demand, Assert and PermitOnly run the framework's stack-walk operations on the inner
		/// permission, using its flags as they stand at the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Demand()
		{
			_SecurityPermission.Demand();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Assert()
		{
			_SecurityPermission.Assert();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void PermitOnly()
		{
			_SecurityPermission.PermitOnly();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _SecurityPermission.ToString();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _SecurityPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _SecurityPermission.GetHashCode();
		}

		/// <summary>
		/// Each As method passes the same inner permission to ClrUtils.Wrap, typed as one of the
		/// base classes or interfaces it implements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			return ClrUtils.Wrap<CodeAccessPermission>(_SecurityPermission);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(_SecurityPermission);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_SecurityPermission);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(_SecurityPermission);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return ClrUtils.Wrap<IUnrestrictedPermission>(_SecurityPermission);
		}

		/// <summary>
		/// Hides the non-virtual object.GetType and reports the inner type. GetWrappedType gives
		/// the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType()
		{
			return _SecurityPermission.GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _SecurityPermission;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityPermission);
		}

		/// <summary>
		/// Hands the inner permission, not this wrapper, to ClrUtils.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityPermission);
		}
	}
}
