/*
 * Wraps a framework System.Runtime.Remoting.Lifetime.ClientSponsor in a class that implements
 * IClrObject, so it can be handled as a ClrObject and called through IDispatch member IDs. Each
 * wrapper holds one inner sponsor, set at construction. Every member forwards to that sponsor and
 * converts arguments and results between wrapper and framework types, using casts and ClrUtils
 * helpers. Implicit conversions run both ways between the wrapper, the framework class and
 * ClrObject, and each maps null to null instead of wrapping it.
 */
using VallaRel.Common;
using System;
using System.Runtime.Remoting.Lifetime;




namespace VallaRel.Runtime.Remoting.Lifetime
{
	public class ClientSponsor: IClrObject
	{
		/// <summary>
		/// The single wrapped sponsor that every member reads; no member checks it for null, so a
		/// wrapper built with null through the first constructor throws NullReferenceException on
		/// first use.
		/// </summary>
		private System.Runtime.Remoting.Lifetime.ClientSponsor _ClientSponsor;
			/// <summary>
			/// Adopts an existing framework sponsor as is; the implicit conversions call this only
			/// after their null check.
			/// </summary>
			public ClientSponsor(System.Runtime.Remoting.Lifetime.ClientSponsor clientSponsor)
			{
				_ClientSponsor = clientSponsor;
			}
			public ClientSponsor()
				{
					_ClientSponsor = new System.Runtime.Remoting.Lifetime.ClientSponsor();
				}
				/// <summary>
				/// Creates a new framework sponsor from renewalTime, which is first cast to
				/// System.TimeSpan.
				/// </summary>
				public ClientSponsor(TimeSpan renewalTime)
				{
					_ClientSponsor = new System.Runtime.Remoting.Lifetime.ClientSponsor((System.TimeSpan)renewalTime);
				}
				/// <summary>
				/// A null framework reference becomes null, never a wrapper around null; each
				/// non-null conversion builds a new wrapper, so converting one sponsor twice gives
				/// two distinct wrapper objects.
				/// </summary>
				public static implicit operator ClientSponsor(System.Runtime.Remoting.Lifetime.ClientSponsor clientSponsor)
					{
						if (clientSponsor != null)
						{
							return new ClientSponsor(clientSponsor);
						}
						return null;
					}
					/// <summary>
					/// Returns the inner instance itself, the same reference Unwrap returns.
					/// </summary>
					public static implicit operator System.Runtime.Remoting.Lifetime.ClientSponsor(ClientSponsor clientSponsor)
					{
						if (clientSponsor != null)
						{
							return clientSponsor._ClientSponsor;
						}
						return null;
					}
					/// <summary>
					/// Unwraps with ClrUtils.UnwrapObject and then casts directly, so an unwrapped
					/// object that is not a ClientSponsor makes the cast throw
					/// InvalidCastException.
					/// </summary>
					public static implicit operator ClientSponsor(ClrObject rObject)
					{
						if (rObject != (ClrObject)null)
						{
							return new ClientSponsor((System.Runtime.Remoting.Lifetime.ClientSponsor)ClrUtils.UnwrapObject(rObject));
						}
						return null;
					}
					public static implicit operator ClrObject(ClientSponsor clientSponsor)
					{
						if (clientSponsor != null)
						{
							return ClrUtils.AsClrObject(clientSponsor._ClientSponsor);
						}
						return null;
					}
					/// <summary>
					/// DispId values in this class run from 0 upward in declaration order;
					/// late-bound COM callers reach members by these numbers, so renumbering or
					/// reordering changes which member such a caller gets.
					/// </summary>
					[System.Runtime.InteropServices.DispId(0)]
					public TimeSpan RenewalTime
					{
						get
						{
							return (TimeSpan)_ClientSponsor.RenewalTime;
						}
						set
						{
							_ClientSponsor.RenewalTime = (System.TimeSpan)value;
						}
					}
					[System.Runtime.InteropServices.DispId(1)]
					public bool Register(MarshalByRefObject obj)
					{
						return _ClientSponsor.Register((System.MarshalByRefObject)obj);
					}
					[System.Runtime.InteropServices.DispId(2)]
					public void Unregister(MarshalByRefObject obj)
					{
						_ClientSponsor.Unregister((System.MarshalByRefObject)obj);
					}
					[System.Runtime.InteropServices.DispId(3)]
					public TimeSpan Renewal(ILease lease)
					{
						// ILease here is the wrapper class, so ClrUtils.UnWrap turns it back into
						// the framework interface before the call.
						return (TimeSpan)_ClientSponsor.Renewal(ClrUtils.UnWrap<System.Runtime.Remoting.Lifetime.ILease>(lease));
					}
					[System.Runtime.InteropServices.DispId(4)]
					public void Close()
					{
						_ClientSponsor.Close();
					}
					[System.Runtime.InteropServices.DispId(5)]
					public object InitializeLifetimeService()
					{
						return _ClientSponsor.InitializeLifetimeService();
					}
					[System.Runtime.InteropServices.DispId(6)]
					public ClrObject InitializeLifetimeService_()
					{
						return ClrUtils.AsClrObject(_ClientSponsor.InitializeLifetimeService());
					}
					[System.Runtime.InteropServices.DispId(7)]
					public object GetLifetimeService()
					{
						return _ClientSponsor.GetLifetimeService();
					}
					[System.Runtime.InteropServices.DispId(8)]
					public ClrObject GetLifetimeService_()
					{
						return ClrUtils.AsClrObject(_ClientSponsor.GetLifetimeService());
					}
					[System.Runtime.InteropServices.DispId(9)]
					public ObjRef CreateObjRef(Type requestedType)
					{
						return (ObjRef)_ClientSponsor.CreateObjRef((System.Type)requestedType);
					}
					[System.Runtime.InteropServices.DispId(10)]
					public override string ToString()
					{
						return _ClientSponsor.ToString();
					}
					[System.Runtime.InteropServices.DispId(11)]
					public override bool Equals(object obj)
					{
						return _ClientSponsor.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(12)]
					public bool Equals(ClrObject obj)
					{
						return _ClientSponsor.Equals(ClrUtils.UnwrapObject(obj));
					}
					[System.Runtime.InteropServices.DispId(13)]
					public override int GetHashCode()
					{
						return _ClientSponsor.GetHashCode();
					}
					[System.Runtime.InteropServices.DispId(14)]
					public MarshalByRefObject AsMarshalByRefObject()
					{
						return ClrUtils.Wrap<MarshalByRefObject>(_ClientSponsor);
					}
					[System.Runtime.InteropServices.DispId(15)]
					public ISponsor AsISponsor()
					{
						return ClrUtils.Wrap<ISponsor>(_ClientSponsor);
					}
					[System.Runtime.InteropServices.DispId(16)]
					public Type GetType()
					{
						return (Type)_ClientSponsor.GetType();
					}
					[System.Runtime.InteropServices.DispId(17)]
					public Type GetWrappedType()
					{
						return (Type)base.GetType();
					}
					[System.Runtime.InteropServices.DispId(18)]
					public object Unwrap()
					{
						return _ClientSponsor;
					}
					[System.Runtime.InteropServices.DispId(19)]
					public IntPtr AsPointer()
					{
						return ClrUtils.AsPointer(_ClientSponsor);
					}
					[System.Runtime.InteropServices.DispId(20)]
					public ClrObject AsClrObject()
					{
						return ClrUtils.AsClrObject(_ClientSponsor);
					}
				}

			}
