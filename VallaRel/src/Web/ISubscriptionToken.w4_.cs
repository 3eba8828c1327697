/*
 * Wraps a System.Web.ISubscriptionToken behind members with fixed DispId values that forward to
 * it. There is no parameterless constructor and no implicit conversion to or from the platform
 * token. Code in this assembly reads the token through AsObject, and the ClrObject conversions map
 * null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
	public class ISubscriptionToken: IClrObject
	{
		/// <summary>
		/// IsActive and Unsubscribe both act on this one token, which the constructor stores as
		/// given and never replaces.
		/// </summary>
		private System.Web.ISubscriptionToken _ISubscriptionToken;
		
		#region Constructors
		public ISubscriptionToken(System.Web.ISubscriptionToken iSubscriptionToken)
		{
			_ISubscriptionToken = iSubscriptionToken;
		}
		#endregion
		
		#region Wrappers
		
		#region Wrap
		public static implicit operator ISubscriptionToken(ClrObject rObject)
		{
			// A non-null object that is not an ISubscriptionToken makes the cast throw
			// InvalidCastException.
			return (rObject == null) ? null : new ISubscriptionToken((System.Web.ISubscriptionToken)ClrUtils.UnwrapObject(rObject));
		}
		#endregion
		
		#region Unwrap
		public static implicit operator ClrObject(ISubscriptionToken iSubscriptionToken)
		{
			return (iSubscriptionToken == null) ? null : ClrUtils.AsClrObject(iSubscriptionToken._ISubscriptionToken);
		}
		#endregion
		
		#region AsObject
		internal System.Web.ISubscriptionToken AsObject
		{
			get
			{
				return _ISubscriptionToken;
			}
		}
		#endregion
		
		#endregion
		
		#region [0] IsActive
		[DispId(0)]
		public bool IsActive
		{
			get
			{
				return _ISubscriptionToken.IsActive;
			}
		}
		#endregion
		
		#region [1] Unsubscribe
		[DispId(1)]
		public void Unsubscribe()
		{
			_ISubscriptionToken.Unsubscribe();
		}
		#endregion
		
		#region [2] GetType
		/// <summary>
		/// Reports the wrapped token's runtime type, while GetWrappedType reports this wrapper's
		/// type.
		/// </summary>
		[DispId(2)]
		public new VallaRel.Type GetType()
		{
			return _ISubscriptionToken.GetType();
		}
		#endregion
		
		#region [3] GetWrappedType
		[DispId(3)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		
		#region [4] Unwrap
		[DispId(4)]
		public new object Unwrap()
		{
			return _ISubscriptionToken;
		}
		#endregion
		
		#region [5] AsPointer
		[DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ISubscriptionToken);
		}
		#endregion
		
		#region [6] AsClrObject
		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ISubscriptionToken);
		}
		#endregion
	}
}
