/*
 * Wraps a System.Net.PeerToPeer.PnrpPermission, the code access permission for peer name
 * resolution, and exposes its set operations and stack-walk actions to late-bound callers. Each
 * operation forwards to the inner permission. Targets are turned into System.Security.IPermission
 * with ClrUtils.UnWrap, and results come back through ClrUtils.Wrap as VallaRel IPermission views.
 * Implicit operators and the As methods convert between this wrapper, the framework permission and
 * ClrObject, and each implicit operator maps null to null.
 */
namespace VallaRel.Net.PeerToPeer
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Common;
	using VallaRel.Security;
	using VallaRel.Security.Permissions;

	public class PnrpPermission : IClrObject
	{
		/// <summary>
		/// Inner framework permission that every member dereferences.
		/// </summary>
		private System.Net.PeerToPeer.PnrpPermission _PnrpPermission;

		public PnrpPermission(System.Net.PeerToPeer.PnrpPermission pnrpPermission)
		{
			this._PnrpPermission = pnrpPermission;
		}

		/// <summary>
		/// Builds a new framework permission from a PermissionState. This overload takes the
		/// framework enum directly rather than a VallaRel type.
		/// </summary>
		public PnrpPermission(System.Security.Permissions.PermissionState state)
		{
			this._PnrpPermission = new System.Net.PeerToPeer.PnrpPermission(state);
		}

		/// <summary>
		/// Chains to the adopting constructor with ClrUtils.UnWrap of the given code access
		/// permission, so no new permission is created.
		/// </summary>
		public PnrpPermission(CodeAccessPermission codeaccesspermission)
			: this(ClrUtils.UnWrap<System.Net.PeerToPeer.PnrpPermission>(codeaccesspermission))
		{
		}

		public static implicit operator PnrpPermission (System.Net.PeerToPeer.PnrpPermission pnrpPermission)
		{
			return pnrpPermission != null ? new PnrpPermission(pnrpPermission) : (PnrpPermission) null;
		}

		public static implicit operator System.Net.PeerToPeer.PnrpPermission (PnrpPermission pnrpPermission)
		{
			return pnrpPermission != null ? pnrpPermission._PnrpPermission : null;
		}

		public static implicit operator PnrpPermission (ClrObject rObject)
		{
			// The unwrapped value is cast to the framework permission type, so a ClrObject holding
			// anything else makes this conversion throw InvalidCastException.
			return rObject != null ? new PnrpPermission((System.Net.PeerToPeer.PnrpPermission) ClrUtils.UnwrapObject(rObject)) : (PnrpPermission) null;
		}

		public static implicit operator ClrObject (PnrpPermission pnrpPermission)
		{
			return pnrpPermission != null ? ClrUtils.AsClrObject(pnrpPermission._PnrpPermission) : (ClrObject) null;
		}

		#region IPermission Members

		[DispId(0)]
		public bool IsUnrestricted()
		{
			return this._PnrpPermission.IsUnrestricted();
		}

		/// <summary>
		/// Copy produces a separate framework permission, and the caller receives it through
		/// ClrUtils.Wrap rather than as a PnrpPermission wrapper.
		/// </summary>
		[DispId(1)]
		public IPermission Copy()
		{
			return ClrUtils.Wrap<IPermission>(this._PnrpPermission.Copy());
		}

		/// <summary>
		/// target is unwrapped to the framework interface before Union, so any permission passed
		/// here must yield a System.Security.IPermission.
		/// </summary>
		[DispId(2)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(this._PnrpPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[DispId(3)]
		public IPermission Intersect(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(this._PnrpPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		/// <summary>
		/// Returns the framework's answer directly, with no wrapping of the result.
		/// </summary>
		[DispId(4)]
		public bool IsSubsetOf(IPermission target)
		{
			return this._PnrpPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}

		/// <summary>
		/// Replaces the inner permission's state from a SecurityElement that has been converted to
		/// the framework type by cast.
		/// </summary>
		[DispId(5)]
		public void FromXml(SecurityElement e)
		{
			this._PnrpPermission.FromXml((System.Security.SecurityElement) e);
		}

		[DispId(6)]
		public SecurityElement ToXml()
		{
			return (SecurityElement) this._PnrpPermission.ToXml();
		}

		#endregion

		#region IStackWalk Members

		/// <summary>
		/// Demand walks the call stack through the framework permission and throws
		/// SecurityException when a caller lacks it.
		/// </summary>
		[DispId(7)]
		public void Demand()
		{
			this._PnrpPermission.Demand();
		}

		[DispId(8)]
		public void Assert()
		{
			this._PnrpPermission.Assert();
		}

		[DispId(9)]
		public void PermitOnly()
		{
			this._PnrpPermission.PermitOnly();
		}

		#endregion

		[DispId(10)]
		public override String ToString()
		{
			return this._PnrpPermission.ToString();
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return this._PnrpPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return this._PnrpPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override Int32 GetHashCode()
		{
			return this._PnrpPermission.GetHashCode();
		}

		/// <summary>
		/// The As methods hand out the same inner permission under each interface it implements,
		/// through ClrUtils.Wrap.
		/// </summary>
		[DispId(14)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			return ClrUtils.Wrap<CodeAccessPermission>(this._PnrpPermission);
		}

		[DispId(15)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(this._PnrpPermission);
		}

		[DispId(16)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(this._PnrpPermission);
		}

		[DispId(17)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(this._PnrpPermission);
		}

		[DispId(18)]
		public IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return ClrUtils.Wrap<IUnrestrictedPermission>(this._PnrpPermission);
		}

		[DispId(19)]
		public new VallaRel.Type GetType()
		{
			return (Type) this._PnrpPermission.GetType();
		}

		/// <summary>
		/// Reports this wrapper class's own type, while GetType reports the inner permission's
		/// type.
		/// </summary>
		[DispId(20)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(21)]
		public object Unwrap()
		{
			return this._PnrpPermission;
		}

		[DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PnrpPermission);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PnrpPermission);
		} // IClrObject.AsClrObject()
	}
}
