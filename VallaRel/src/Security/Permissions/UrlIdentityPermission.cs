/*
 * Exposes a UrlIdentityPermission to COM and script callers: the wrapper holds one framework
 * permission, unwraps permission arguments on the way in and wraps permission results on the way
 * out. A permission enters by a constructor or implicit conversion, is read or changed through
 * Url, and is combined with others by Intersect, Union and IsSubsetOf or checked against the call
 * stack by Demand, Assert and PermitOnly. Unwrap and the conversions hand out the inner instance
 * itself, so its state is shared with whoever holds it.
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
	/// <summary>
	/// Wraps a System.Security.Permissions.UrlIdentityPermission for COM and script clients;
	/// members forward to the one wrapped instance.
	/// </summary>
	public class UrlIdentityPermission : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructors; every member dereferences it, so a wrapper around
		/// null throws NullReferenceException on its first call.
		/// </summary>
		private global::System.Security.Permissions.UrlIdentityPermission _UrlIdentityPermission;
		public UrlIdentityPermission(global::System.Security.Permissions.UrlIdentityPermission urlIdentityPermission)
		{
			// Keeps the caller's instance, so setting Url here changes the caller's permission as
			// well.
			_UrlIdentityPermission = urlIdentityPermission;
		}
		/// <summary>
		/// Builds a permission that only this wrapper holds until Unwrap or a conversion hands it
		/// out.
		/// </summary>
		public UrlIdentityPermission(global::System.Security.Permissions.PermissionState state)
		{
			_UrlIdentityPermission = new global::System.Security.Permissions.UrlIdentityPermission(state);
		}
		public UrlIdentityPermission(string site)
		{
			// The framework constructor checks the site string, so an invalid URL throws here.
			_UrlIdentityPermission = new global::System.Security.Permissions.UrlIdentityPermission(site);
		}
		/// <summary>
		/// Chains to the first constructor, so the unwrapped permission is kept as it is and shared
		/// with the caller.
		/// </summary>
		public UrlIdentityPermission(CodeAccessPermission codeaccesspermission)
			:this(ClrUtils.UnWrap<global::System.Security.Permissions.UrlIdentityPermission>(codeaccesspermission))
		{
		}
		/// <summary>
		/// Every conversion creates a new wrapper, so two conversions of one permission give
		/// distinct wrappers sharing the same state.
		/// </summary>
		public static implicit operator UrlIdentityPermission(global::System.Security.Permissions.UrlIdentityPermission urlIdentityPermission)
		{
			if (urlIdentityPermission != null)
				return new UrlIdentityPermission(urlIdentityPermission);
			return null;
		}
		public static implicit operator global::System.Security.Permissions.UrlIdentityPermission(UrlIdentityPermission urlIdentityPermission)
		{
			if (urlIdentityPermission != null)
				return urlIdentityPermission._UrlIdentityPermission;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is a different permission
		/// type.
		/// </summary>
		public static implicit operator UrlIdentityPermission(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new UrlIdentityPermission((global::System.Security.Permissions.UrlIdentityPermission)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(UrlIdentityPermission urlIdentityPermission)
		{
			if (urlIdentityPermission != null)
				return ClrUtils.AsClrObject(urlIdentityPermission._UrlIdentityPermission);
			return null;
		}
		/// <summary>
		/// DispId values, 0 to 22 here, are the numbers late-bound COM clients call by; renumbering
		/// or reusing one sends existing clients to a different member.
		/// </summary>
		[DispId(0)]
		public string Url
		{
			get { return _UrlIdentityPermission.Url; }
			// Assigned straight to the wrapped permission, so an invalid URL raises the
			// framework's exception at this point.
			set { _UrlIdentityPermission.Url = value; }
		}
		/// <summary>
		/// The framework's Copy makes a separate permission, so changing the Url of the result
		/// leaves this one as it is.
		/// </summary>
		[DispId(1)]
		public IPermission Copy()
		{
			return ClrUtils.Wrap<IPermission>(_UrlIdentityPermission.Copy());
		}
		/// <summary>
		/// The target is unwrapped to the framework IPermission first; a target of another
		/// permission type makes the framework throw ArgumentException.
		/// </summary>
		[DispId(2)]
		public bool IsSubsetOf(IPermission target)
		{
			 return _UrlIdentityPermission.IsSubsetOf(ClrUtils.UnWrap<global::System.Security.IPermission>(target));
		}
		[DispId(3)]
		public IPermission Intersect(IPermission target)
		{
			// An empty intersection comes back from the framework as null and is passed through
			// ClrUtils.Wrap.
			return ClrUtils.Wrap<IPermission>(_UrlIdentityPermission.Intersect(ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
		}
		/// <summary>
		/// Returns a new combined permission and changes neither operand; the target is unwrapped
		/// and the result wrapped, as in Intersect.
		/// </summary>
		[DispId(4)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_UrlIdentityPermission.Union(ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
		}
		/// <summary>
		/// Overwrites the inner permission's state from the element, which every holder of that
		/// instance then sees.
		/// </summary>
		[DispId(5)]
		public void FromXml(SecurityElement esd)
		{
			 _UrlIdentityPermission.FromXml((global::System.Security.SecurityElement)esd);
		}
		[DispId(6)]
		public SecurityElement ToXml()
		{
			 return (SecurityElement)_UrlIdentityPermission.ToXml();
		}
		[DispId(7)]
		public void Demand()
		{
			 _UrlIdentityPermission.Demand();
		}
		[DispId(8)]
		public void Assert()
		{
			 _UrlIdentityPermission.Assert();
		}
		[DispId(9)]
		public void PermitOnly()
		{
			 _UrlIdentityPermission.PermitOnly();
		}
		[DispId(10)]
		public override string ToString()
		{
			 return _UrlIdentityPermission.ToString();
		}
		[DispId(11)]
		public override bool Equals(object obj)
		{
			 // Unwraps obj so that two wrappers around equal permissions compare as equal.
			 return _UrlIdentityPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// A ClrObject argument selects this overload at compile time; it unwraps the same way as
		/// the object overload.
		/// </summary>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			 return _UrlIdentityPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwarding keeps the hash in step with Equals, which also defers to the inner
		/// permission.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			 return _UrlIdentityPermission.GetHashCode();
		}
		/// <summary>
		/// Each As method hands the same inner permission to ClrUtils.Wrap with a different target
		/// type, which decides the view returned.
		/// </summary>
		[DispId(14)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			return ClrUtils.Wrap<CodeAccessPermission>(_UrlIdentityPermission);
		}
		[DispId(15)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(_UrlIdentityPermission);
		}
		[DispId(16)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_UrlIdentityPermission);
		}
		[DispId(17)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(_UrlIdentityPermission);
		}
		[DispId(18)]
		public new Type GetType()
		{
			 // Hides object.GetType so clients get the wrapped framework type instead of the
			 // wrapper's own type.
			 return (Type)_UrlIdentityPermission.GetType();
		}
		/// <summary>
		/// base.GetType is object's non-virtual GetType, so the result is the wrapper's runtime
		/// class, which a derived wrapper would change.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType()
		{
			 return (Type)base.GetType();
		}
		[DispId(20)]
		public object Unwrap()
		{
			 return _UrlIdentityPermission;
		}
		[DispId(21)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_UrlIdentityPermission);
		}
		/// <summary>
		/// Wraps the framework permission, not this wrapper, so the ClrObject refers to the inner
		/// object.
		/// </summary>
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_UrlIdentityPermission);
		}
	}
}
