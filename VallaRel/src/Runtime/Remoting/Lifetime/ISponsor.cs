/*
 * Wraps a framework ISponsor so it can be used as a ClrObject and through IDispatch member IDs.
 * Its only forwarded operation is Renewal: the lease wrapper is converted to the framework ILease
 * with ClrUtils.UnWrap, and the result is cast back. Because an interface type cannot take
 * user-defined conversions, the ways in and out are the constructor, the ClrObject conversions and
 * the internal AsObject property.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Lifetime;




namespace VallaRel.Runtime.Remoting.Lifetime
{
	public class ISponsor: IClrObject
	{
		private System.Runtime.Remoting.Lifetime.ISponsor _ISponsor;
			public ISponsor(System.Runtime.Remoting.Lifetime.ISponsor iSponsor)
			{
				_ISponsor = iSponsor;
			}
			/// <summary>
			/// The cast after unwrapping throws InvalidCastException if the object does not
			/// implement the framework ISponsor.
			/// </summary>
			public static implicit operator ISponsor(ClrObject rObject)
			{
				if (rObject != (ClrObject)null)
				{
					return new ISponsor((System.Runtime.Remoting.Lifetime.ISponsor)ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			public static implicit operator ClrObject(ISponsor iSponsor)
			{
				if (iSponsor != null)
				{
					return ClrUtils.AsClrObject(iSponsor._ISponsor);
				}
				return null;
			}
			/// <summary>
			/// Internal route to the raw framework sponsor, taking the place of a conversion
			/// operator that C# does not allow for interfaces.
			/// </summary>
			internal System.Runtime.Remoting.Lifetime.ISponsor AsObject
			{
				get
				{
					return _ISponsor;
				}
			}
			[System.Runtime.InteropServices.DispId(0)]
			public TimeSpan Renewal(ILease lease)
			{
				return (TimeSpan)_ISponsor.Renewal(ClrUtils.UnWrap<System.Runtime.Remoting.Lifetime.ILease>(lease));
			}
			[System.Runtime.InteropServices.DispId(1)]
			public Type GetType()
			{
				return (Type)_ISponsor.GetType();
			}
			[System.Runtime.InteropServices.DispId(2)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			[System.Runtime.InteropServices.DispId(3)]
			public object Unwrap()
			{
				return _ISponsor;
			}
			[System.Runtime.InteropServices.DispId(4)]
			public IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(_ISponsor);
			}
			[System.Runtime.InteropServices.DispId(5)]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(_ISponsor);
			}
		}

	}
