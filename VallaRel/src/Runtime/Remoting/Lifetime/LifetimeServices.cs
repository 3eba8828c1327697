/*
 * Exposes the framework's remoting lifetime support through two classes. LifetimeServices wraps an
 * instance of the framework class and forwards only the members every object has, along with the
 * IClrObject plumbing and the conversions to and from ClrObject. LifetimeServicesHelper reads and
 * writes the framework's static LeaseTime, RenewOnCallTime, SponsorshipTimeout and
 * LeaseManagerPollTime through instance properties. Because those values are static, every helper
 * instance sees the same values, and a write through one is visible through all the others.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Lifetime;




namespace VallaRel.Runtime.Remoting.Lifetime
{
	public class LifetimeServices: IClrObject
	{
		/// <summary>
		/// The held framework instance; the static lifetime settings are not reached through it but
		/// only through LifetimeServicesHelper.
		/// </summary>
		private System.Runtime.Remoting.Lifetime.LifetimeServices _LifetimeServices;
			public LifetimeServices(System.Runtime.Remoting.Lifetime.LifetimeServices lifetimeServices)
			{
				_LifetimeServices = lifetimeServices;
			}
			/// <summary>
			/// Null maps to null; otherwise a new wrapper is built around the given instance.
			/// </summary>
			public static implicit operator LifetimeServices(System.Runtime.Remoting.Lifetime.LifetimeServices lifetimeServices)
				{
					if (lifetimeServices != null)
					{
						return new LifetimeServices(lifetimeServices);
					}
					return null;
				}
				public static implicit operator System.Runtime.Remoting.Lifetime.LifetimeServices(LifetimeServices lifetimeServices)
				{
					if (lifetimeServices != null)
					{
						return lifetimeServices._LifetimeServices;
					}
					return null;
				}
				/// <summary>
				/// Unwraps and then casts directly, so a non-LifetimeServices object throws
				/// InvalidCastException.
				/// </summary>
				public static implicit operator LifetimeServices(ClrObject rObject)
				{
					if (rObject != (ClrObject)null)
					{
						return new LifetimeServices((System.Runtime.Remoting.Lifetime.LifetimeServices)ClrUtils.UnwrapObject(rObject));
					}
					return null;
				}
				public static implicit operator ClrObject(LifetimeServices lifetimeServices)
				{
					if (lifetimeServices != null)
					{
						return ClrUtils.AsClrObject(lifetimeServices._LifetimeServices);
					}
					return null;
				}
				[System.Runtime.InteropServices.DispId(0)]
				public override string ToString()
				{
					return _LifetimeServices.ToString();
				}
				[System.Runtime.InteropServices.DispId(1)]
				public override bool Equals(object obj)
				{
					return _LifetimeServices.Equals(ClrUtils.UnwrapObject(obj));
				}
				[System.Runtime.InteropServices.DispId(2)]
				public bool Equals(ClrObject obj)
				{
					return _LifetimeServices.Equals(ClrUtils.UnwrapObject(obj));
				}
				[System.Runtime.InteropServices.DispId(3)]
				public override int GetHashCode()
				{
					return _LifetimeServices.GetHashCode();
				}
				[System.Runtime.InteropServices.DispId(4)]
				public Type GetType()
				{
					return (Type)_LifetimeServices.GetType();
				}
				[System.Runtime.InteropServices.DispId(5)]
				public Type GetWrappedType()
				{
					return (Type)base.GetType();
				}
				[System.Runtime.InteropServices.DispId(6)]
				public object Unwrap()
				{
					return _LifetimeServices;
				}
				[System.Runtime.InteropServices.DispId(7)]
				public IntPtr AsPointer()
				{
					return ClrUtils.AsPointer(_LifetimeServices);
				}
				[System.Runtime.InteropServices.DispId(8)]
				public ClrObject AsClrObject()
				{
					return ClrUtils.AsClrObject(_LifetimeServices);
				}
			}

			/// <summary>
			/// Holds no fields; each getter and setter goes straight to a static framework property
			/// and converts between TimeSpan forms by cast, so creating or discarding helpers has
			/// no effect on the settings.
			/// </summary>
			public class LifetimeServicesHelper
			{
				/// <summary>
				/// The DispIds here start again at 0, numbered separately from the wrapper class
				/// above.
				/// </summary>
				[System.Runtime.InteropServices.DispId(0)]
				public TimeSpan LeaseTime
				{
					get
					{
						return (TimeSpan)System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseTime;
					}
					set
					{
						// Setting this changes the static framework value for the whole program,
						// not a value held by this helper.
						System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseTime = (System.TimeSpan)value;
					}
				}
				[System.Runtime.InteropServices.DispId(1)]
				public TimeSpan RenewOnCallTime
				{
					get
					{
						return (TimeSpan)System.Runtime.Remoting.Lifetime.LifetimeServices.RenewOnCallTime;
					}
					set
					{
						System.Runtime.Remoting.Lifetime.LifetimeServices.RenewOnCallTime = (System.TimeSpan)value;
					}
				}
				[System.Runtime.InteropServices.DispId(2)]
				public TimeSpan SponsorshipTimeout
				{
					get
					{
						return (TimeSpan)System.Runtime.Remoting.Lifetime.LifetimeServices.SponsorshipTimeout;
					}
					set
					{
						System.Runtime.Remoting.Lifetime.LifetimeServices.SponsorshipTimeout = (System.TimeSpan)value;
					}
				}
				[System.Runtime.InteropServices.DispId(3)]
				public TimeSpan LeaseManagerPollTime
				{
					get
					{
						return (TimeSpan)System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime;
					}
					set
					{
						System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime = (System.TimeSpan)value;
					}
				}
			}
		}
