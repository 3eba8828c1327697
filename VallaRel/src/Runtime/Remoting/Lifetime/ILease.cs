/*
 * Wraps a framework ILease so it can be used as a ClrObject and through IDispatch member IDs,
 * forwarding the lease-time properties, sponsor registration and Renew to the held lease. C#
 * forbids user-defined conversions to or from interface types, so there is no implicit conversion
 * from the framework interface. A wrapper therefore comes from the constructor or from a
 * ClrObject, and the interface comes back through AsObject or Unwrap. Sponsor arguments arrive as
 * ISponsor wrappers and go through ClrUtils.UnWrap before each call.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Lifetime;




namespace VallaRel.Runtime.Remoting.Lifetime
{
	public class ILease: IClrObject
	{
		/// <summary>
		/// The held lease; no member checks it for null.
		/// </summary>
		private System.Runtime.Remoting.Lifetime.ILease _ILease;
			public ILease(System.Runtime.Remoting.Lifetime.ILease iLease)
			{
				_ILease = iLease;
			}
			/// <summary>
			/// A direct cast to the framework interface follows the unwrap, so an object that does
			/// not implement ILease throws InvalidCastException.
			/// </summary>
			public static implicit operator ILease(ClrObject rObject)
			{
				if (rObject != (ClrObject)null)
				{
					return new ILease((System.Runtime.Remoting.Lifetime.ILease)ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			public static implicit operator ClrObject(ILease iLease)
			{
				if (iLease != null)
				{
					return ClrUtils.AsClrObject(iLease._ILease);
				}
				return null;
			}
			/// <summary>
			/// Gives code in this assembly the raw framework lease, taking the place of an implicit
			/// conversion that an interface type cannot have.
			/// </summary>
			internal System.Runtime.Remoting.Lifetime.ILease AsObject
			{
				get
				{
					return _ILease;
				}
			}
			[System.Runtime.InteropServices.DispId(0)]
			public TimeSpan RenewOnCallTime
			{
				get
				{
					return (TimeSpan)_ILease.RenewOnCallTime;
				}
				set
				{
					_ILease.RenewOnCallTime = (System.TimeSpan)value;
				}
			}
			[System.Runtime.InteropServices.DispId(1)]
			public TimeSpan SponsorshipTimeout
			{
				get
				{
					return (TimeSpan)_ILease.SponsorshipTimeout;
				}
				set
				{
					_ILease.SponsorshipTimeout = (System.TimeSpan)value;
				}
			}
			[System.Runtime.InteropServices.DispId(2)]
			public TimeSpan InitialLeaseTime
			{
				get
				{
					return (TimeSpan)_ILease.InitialLeaseTime;
				}
				set
				{
					_ILease.InitialLeaseTime = (System.TimeSpan)value;
				}
			}
			[System.Runtime.InteropServices.DispId(3)]
			public TimeSpan CurrentLeaseTime
			{
				get
				{
					return (TimeSpan)_ILease.CurrentLeaseTime;
				}
			}
			/// <summary>
			/// Passes the framework LeaseState value through as is, with no wrapper or cast.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public System.Runtime.Remoting.Lifetime.LeaseState CurrentState
			{
				get
				{
					return _ILease.CurrentState;
				}
			}
			[System.Runtime.InteropServices.DispId(5)]
			public void Register(ISponsor obj)
			{
				_ILease.Register(ClrUtils.UnWrap<System.Runtime.Remoting.Lifetime.ISponsor>(obj));
			}
			[System.Runtime.InteropServices.DispId(6)]
			public void Unregister(ISponsor obj)
			{
				_ILease.Unregister(ClrUtils.UnWrap<System.Runtime.Remoting.Lifetime.ISponsor>(obj));
			}
			[System.Runtime.InteropServices.DispId(7)]
			public void Register(ISponsor obj, TimeSpan renewalTime)
			{
				_ILease.Register(ClrUtils.UnWrap<System.Runtime.Remoting.Lifetime.ISponsor>(obj), (System.TimeSpan)renewalTime);
			}
			[System.Runtime.InteropServices.DispId(8)]
			public TimeSpan Renew(TimeSpan renewalTime)
			{
				return (TimeSpan)_ILease.Renew((System.TimeSpan)renewalTime);
			}
			[System.Runtime.InteropServices.DispId(9)]
			public Type GetType()
			{
				return (Type)_ILease.GetType();
			}
			[System.Runtime.InteropServices.DispId(10)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			[System.Runtime.InteropServices.DispId(11)]
			public object Unwrap()
			{
				return _ILease;
			}
			[System.Runtime.InteropServices.DispId(12)]
			public IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(_ILease);
			}
			[System.Runtime.InteropServices.DispId(13)]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(_ILease);
			}
		}

	}
