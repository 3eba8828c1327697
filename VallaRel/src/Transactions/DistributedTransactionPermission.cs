/*
 * Exposes a System.Transactions.DistributedTransactionPermission to COM clients through a wrapper
 * that holds one library permission and forwards each call to it. Arguments typed as wrapper
 * interfaces are unwrapped with ClrUtils.UnWrap before reaching the library. Permission results
 * are wrapped back with ClrUtils.Wrap, so clients stay within wrapper types. Implicit conversions
 * to and from the library type and ClrObject map null to null. The As... methods give views of the
 * same permission as its base class and interfaces.
 */
namespace VallaRel.Transactions
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.InteropServices;
	using VallaRel.Security;
	using System.Runtime.CompilerServices;
	using VallaRel.Common;
	using VallaRel.Security.Permissions;
	using VallaRel.Runtime.Serialization;

	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class DistributedTransactionPermission : IClrObject
	{
		private System.Transactions.DistributedTransactionPermission _DistributedTransactionPermission;
		
		/// <summary>
		/// The only constructor that builds the inner permission, from a PermissionState; the
		/// others receive an existing one.
		/// </summary>
		public DistributedTransactionPermission(System.Security.Permissions.PermissionState state)
		{
			_DistributedTransactionPermission = new System.Transactions.DistributedTransactionPermission(state);
		}
		public DistributedTransactionPermission(System.Transactions.DistributedTransactionPermission distributedTransactionPermission)
		{
			_DistributedTransactionPermission = distributedTransactionPermission;
		}

		/// <summary>
		/// Recovers the permission from a CodeAccessPermission wrapper by asking ClrUtils.UnWrap
		/// for the DistributedTransactionPermission type.
		/// </summary>
		public DistributedTransactionPermission(CodeAccessPermission codeaccesspermission) :
			this(ClrUtils.UnWrap<System.Transactions.DistributedTransactionPermission>(codeaccesspermission))
		{
		}
		public static implicit operator DistributedTransactionPermission(System.Transactions.DistributedTransactionPermission distributedTransactionPermission)
		{
			if (distributedTransactionPermission != null)
			{
				return new DistributedTransactionPermission(distributedTransactionPermission);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Transactions.DistributedTransactionPermission(DistributedTransactionPermission distributedTransactionPermission)
		{
			if (distributedTransactionPermission != null)
			{
				return distributedTransactionPermission._DistributedTransactionPermission;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The cast is direct, so a ClrObject holding another type throws InvalidCastException
		/// here.
		/// </summary>
		public static implicit operator DistributedTransactionPermission(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new DistributedTransactionPermission((System.Transactions.DistributedTransactionPermission)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(DistributedTransactionPermission distributedTransactionPermission)
		{
			if (distributedTransactionPermission != null)
			{
				return ClrUtils.AsClrObject(distributedTransactionPermission._DistributedTransactionPermission);
			}
			else
			{
				return null;
			}
		}
		[DispId(0)]
		public bool IsUnrestricted()
		{
			return _DistributedTransactionPermission.IsUnrestricted();
		}
		/// <summary>
		/// Copy, Intersect and Union each produce a new library permission and return it wrapped as
		/// IPermission.
		/// </summary>
		[DispId(1)]
		public IPermission Copy()
		{
			return ClrUtils.Wrap<IPermission>(_DistributedTransactionPermission.Copy());
		}
		/// <summary>
		/// The target is unwrapped to the library IPermission first. The library returns null for
		/// an empty intersection, and that null is passed to ClrUtils.Wrap unchanged.
		/// </summary>
		[DispId(2)]
		public IPermission Intersect(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_DistributedTransactionPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}
		[DispId(3)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_DistributedTransactionPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}
		/// <summary>
		/// Returns the library's bool directly, after the same unwrapping of the target.
		/// </summary>
		[DispId(4)]
		public bool IsSubsetOf(IPermission target)
		{
			return _DistributedTransactionPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}
		/// <summary>
		/// ToXml and FromXml move the security element across an implicit conversion between the
		/// wrapper and library SecurityElement types.
		/// </summary>
		[DispId(5)]
		public SecurityElement ToXml()
		{
			return _DistributedTransactionPermission.ToXml();
		}
		[DispId(6)]
		public void FromXml(SecurityElement securityElement)
		{
				_DistributedTransactionPermission.FromXml(securityElement);
		}
		/// <summary>
		/// Demand, Assert and PermitOnly are code access security stack-walk operations carried out
		/// by the library permission, not by this wrapper.
		/// </summary>
		[DispId(7)]
		public void Demand()
		{
				_DistributedTransactionPermission.Demand();
		}
		[DispId(8)]
		public void Assert()
		{
				_DistributedTransactionPermission.Assert();
		}
		[DispId(9)]
		public void PermitOnly()
		{
				_DistributedTransactionPermission.PermitOnly();
		}

		[DispId(10)]
		public override string ToString()
		{
			return _DistributedTransactionPermission.ToString();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject, so it is compared by the object
		/// returned for it, not by wrapper identity.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _DistributedTransactionPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _DistributedTransactionPermission.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Defers to the inner permission, matching both Equals overloads.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _DistributedTransactionPermission.GetHashCode();
		}
		[DispId(14)]
		public CodeAccessPermission AsCodeAccessPermission()
		{
			return ClrUtils.Wrap<CodeAccessPermission>(_DistributedTransactionPermission);
		}
		[DispId(15)]
		public IPermission AsIPermission()
		{
			return ClrUtils.Wrap<IPermission>(_DistributedTransactionPermission);
		}
		[DispId(16)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_DistributedTransactionPermission);
		}
		[DispId(17)]
		public IStackWalk AsIStackWalk()
		{
			return ClrUtils.Wrap<IStackWalk>(_DistributedTransactionPermission);
		}
		[DispId(18)]
		public IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return ClrUtils.Wrap<IUnrestrictedPermission>(_DistributedTransactionPermission);
		}

		/// <summary>
		/// Hides object.GetType and reports the library permission's type. GetWrappedType reports
		/// this wrapper's own type instead.
		/// </summary>
		[DispId(19)]
		public VallaRel.Type GetType()
		{
			return _DistributedTransactionPermission.GetType();
		}

		[DispId(20)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(21)]
		public object Unwrap()
		{
			return _DistributedTransactionPermission;
		}

		/// <summary>
		/// ClrUtils.AsPointer is given the inner permission, so the pointer relates to the library
		/// object, not to this wrapper.
		/// </summary>
		[DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DistributedTransactionPermission);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DistributedTransactionPermission);
		}

	}
}
