/*
 * Wraps a raw System.Security.Principal.IPrincipal so late-bound callers can read its identity and
 * test role membership through DispId members, converting to and from ClrObject with ClrUtils.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Security.Principal
{
	public class IPrincipal : IClrObject
	{
		private System.Security.Principal.IPrincipal _IPrincipal;

		public IPrincipal(System.Security.Principal.IPrincipal iPrincipal)
		{
			_IPrincipal = iPrincipal;
		}

		public static implicit operator IPrincipal(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			// Unwraps and casts; a ClrObject holding something other than an IPrincipal throws
			// InvalidCastException.
			return new IPrincipal((System.Security.Principal.IPrincipal) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IPrincipal iPrincipal)
		{
			if (iPrincipal == null)
				return null;
			return ClrUtils.AsClrObject(iPrincipal._IPrincipal);
		}

		internal System.Security.Principal.IPrincipal AsObject
		{
			get { return _IPrincipal; }
		}
		
		
		[DispId(0)]
		public IIdentity Identity
		{
			// Passes the principal's current Identity to ClrUtils.Wrap on every read rather than
			// caching it.
			get { return ClrUtils.Wrap<IIdentity>(_IPrincipal.Identity); }
		}


		[DispId(1)]
		public bool IsInRole(string role)
		{
			// The role name is passed through unchanged, so the matching rules are the principal's
			// own.
			return _IPrincipal.IsInRole(role);
		}


		//RETURN OBJECT
		[DispId(2)]
		public Type GetType()
		{
			return (Type) _IPrincipal.GetType();
		}

		[DispId(3)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(4)]
		public object Unwrap()
		{
			return _IPrincipal;
		}

		[DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPrincipal);
		}

		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPrincipal);
		}
		//RETURN OBJECT
	}
}
