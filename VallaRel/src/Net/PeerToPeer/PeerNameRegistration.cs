/*
 * Wraps one System.Net.PeerToPeer.PeerNameRegistration in a VallaRel object that late-bound
 * callers reach by DispId. Every member forwards to the single inner field, converting VallaRel
 * argument and result types to and from their framework counterparts with casts. Implicit
 * operators let the wrapper stand in for the framework object or a ClrObject and convert back
 * again, and each of them maps null to null. On the framework side, properties are set before
 * Start publishes the registration, Update pushes later changes, and Stop withdraws it.
 */
namespace VallaRel.Net.PeerToPeer
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Common;
	using VallaRel.Runtime.Serialization;

	public class PeerNameRegistration : IClrObject
	{
		/// <summary>
		/// Inner framework registration that every member dereferences. A wrapper built around null
		/// throws NullReferenceException on first use.
		/// </summary>
		private System.Net.PeerToPeer.PeerNameRegistration _PeerNameRegistration;

		/// <summary>
		/// Adopts an existing framework object without copying it, so changes made through either
		/// the wrapper or the framework reference are seen by both.
		/// </summary>
		public PeerNameRegistration(System.Net.PeerToPeer.PeerNameRegistration peerNameRegistration)
		{
			this._PeerNameRegistration = peerNameRegistration;
		}

		public PeerNameRegistration()
		{
			this._PeerNameRegistration = new System.Net.PeerToPeer.PeerNameRegistration();
		}

		/// <summary>
		/// The name is converted to the framework type by cast. The port is not checked here, so
		/// any validation happens in the framework constructor.
		/// </summary>
		public PeerNameRegistration(PeerName name, Int32 port)
		{
			this._PeerNameRegistration = new System.Net.PeerToPeer.PeerNameRegistration((System.Net.PeerToPeer.PeerName) name, port);
		}

		public PeerNameRegistration(PeerName name, Int32 port, Cloud cloud)
		{
			this._PeerNameRegistration = new System.Net.PeerToPeer.PeerNameRegistration((System.Net.PeerToPeer.PeerName) name, port, (System.Net.PeerToPeer.Cloud) cloud);
		}

		/// <summary>
		/// Each conversion from a framework object builds a new wrapper. Reference comparison of
		/// two such wrappers is false even when they share one inner object, which is why Equals
		/// forwards to the inner object instead.
		/// </summary>
		public static implicit operator PeerNameRegistration (System.Net.PeerToPeer.PeerNameRegistration peerNameRegistration)
		{
			return peerNameRegistration != null ? new PeerNameRegistration(peerNameRegistration) : (PeerNameRegistration) null;
		}

		public static implicit operator System.Net.PeerToPeer.PeerNameRegistration (PeerNameRegistration peerNameRegistration)
		{
			return peerNameRegistration != null ? peerNameRegistration._PeerNameRegistration : null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework registration type, so a ClrObject holding
		/// any other kind of object makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator PeerNameRegistration (ClrObject rObject)
		{
			return rObject != null ? new PeerNameRegistration((System.Net.PeerToPeer.PeerNameRegistration) ClrUtils.UnwrapObject(rObject)) : (PeerNameRegistration) null;
		}

		public static implicit operator ClrObject (PeerNameRegistration peerNameRegistration)
		{
			return peerNameRegistration != null ? ClrUtils.AsClrObject(peerNameRegistration._PeerNameRegistration) : (ClrObject) null;
		}

		/// <summary>
		/// DispId values are the dispatch ids that late-bound callers bind to, so renumbering
		/// members changes the interface those callers see.
		/// </summary>
		[DispId(0)]
		public Int32 Port
		{
			get
			{
				return this._PeerNameRegistration.Port;
			}
			set
			{
				this._PeerNameRegistration.Port = value;
			}
		}

		[DispId(1)]
		public PeerName PeerName
		{
			get
			{
				return (PeerName) this._PeerNameRegistration.PeerName;
			}
			set
			{
				this._PeerNameRegistration.PeerName = (System.Net.PeerToPeer.PeerName) value;
			}
		}

		[DispId(2)]
		public IPEndPointCollection EndPointCollection
		{
			get
			{
				return (IPEndPointCollection) this._PeerNameRegistration.EndPointCollection;
			}
		}

		[DispId(3)]
		public Cloud Cloud
		{
			get
			{
				return (Cloud) this._PeerNameRegistration.Cloud;
			}
			set
			{
				this._PeerNameRegistration.Cloud = (System.Net.PeerToPeer.Cloud) value;
			}
		}

		[DispId(4)]
		public String Comment
		{
			get
			{
				return this._PeerNameRegistration.Comment;
			}
			set
			{
				this._PeerNameRegistration.Comment = value;
			}
		}

		/// <summary>
		/// Bytes cross as ByteArray on the VallaRel side and as byte[] on the framework side,
		/// converted by the two casts.
		/// </summary>
		[DispId(5)]
		public ByteArray Data
		{
			get
			{
				return (ByteArray) this._PeerNameRegistration.Data;
			}
			set
			{
				this._PeerNameRegistration.Data = (byte[]) value;
			}
		}

		[DispId(6)]
		public bool UseAutoEndPointSelection
		{
			get
			{
				return this._PeerNameRegistration.UseAutoEndPointSelection;
			}
			set
			{
				this._PeerNameRegistration.UseAutoEndPointSelection = value;
			}
		}

		[DispId(7)]
		public bool IsRegistered()
		{
			return this._PeerNameRegistration.IsRegistered();
		}

		[DispId(8)]
		public void Start()
		{
			this._PeerNameRegistration.Start();
		}

		/// <summary>
		/// Forwards to the framework Update, which is meant for a registration already published by
		/// Start.
		/// </summary>
		[DispId(9)]
		public void Update()
		{
			this._PeerNameRegistration.Update();
		}

		[DispId(10)]
		public void Stop()
		{
			this._PeerNameRegistration.Stop();
		}

		[DispId(11)]
		public void Dispose()
		{
			this._PeerNameRegistration.Dispose();
		}

		[DispId(12)]
		public override String ToString()
		{
			return this._PeerNameRegistration.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the inner registration's Equals
		/// compares it. GetHashCode below forwards to the same inner object, so the two stay
		/// consistent.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return this._PeerNameRegistration.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return this._PeerNameRegistration.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override Int32 GetHashCode()
		{
			return this._PeerNameRegistration.GetHashCode();
		}

		[DispId(16)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._PeerNameRegistration);
		}

		[DispId(17)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(this._PeerNameRegistration);
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the inner framework object, whereas
		/// GetWrappedType reports this wrapper class's own type.
		/// </summary>
		[DispId(18)]
		public new VallaRel.Type GetType()
		{
			return (Type) this._PeerNameRegistration.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the inner reference itself, which gives callers direct access to the framework
		/// object.
		/// </summary>
		[DispId(20)]
		public object Unwrap()
		{
			return this._PeerNameRegistration;
		}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerNameRegistration);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerNameRegistration);
		} // IClrObject.AsClrObject()
	}
}
