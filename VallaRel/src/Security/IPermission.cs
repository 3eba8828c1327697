/*
 * Wraps a raw System.Security.IPermission for late-bound callers, forwarding each DispId member to
 * it and rewrapping permission results through ClrUtils.Wrap. Permission arguments are unwrapped
 * with ClrUtils.UnWrap before use. Only a ClrObject converts implicitly into this wrapper, and the
 * internal AsObject hands the raw permission to other code in the assembly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;      //for ClrObject


namespace VallaRel.Security
{
	public class IPermission : IClrObject
	{
		private System.Security.IPermission _IPermission;

		public IPermission(System.Security.IPermission iPermission)
		{
			_IPermission = iPermission;
		}
		
		public static implicit operator IPermission(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			return new IPermission((System.Security.IPermission) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IPermission iPermission)
		{
			if (iPermission == null)
				return null;
			return ClrUtils.AsClrObject(iPermission._IPermission);
		}

		internal System.Security.IPermission AsObject
		{
			get { return _IPermission; }
		}


		[DispId(0)]
		public IPermission Copy()
		{
			// Copy, Intersect and Union each wrap a permission the framework returns; the held
			// permission itself is left unchanged.
			return ClrUtils.Wrap<IPermission>(_IPermission.Copy());
		}

		[DispId(1)]
		public IPermission Intersect(IPermission target)
		{
			// The framework returns null when the intersection is empty.
			return ClrUtils.Wrap<IPermission>(_IPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[DispId(2)]
		public IPermission Union(IPermission target)
		{
			return ClrUtils.Wrap<IPermission>(_IPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}

		[DispId(3)]
		public bool IsSubsetOf(IPermission target)
		{
			return _IPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}

		[DispId(4)]
		public void Demand()
		{
			// Throws a SecurityException when callers up the stack lack the permission.
			_IPermission.Demand();
		}


		[DispId(5)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return ClrUtils.Wrap<ISecurityEncodable>(_IPermission);
		}


		//RETURN OBJECT
		[DispId(6)]
		public Type GetType()
		{
			return (Type) _IPermission.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _IPermission;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPermission);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPermission);
		}
		//RETURN OBJECT
	}
}
