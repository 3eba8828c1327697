/*
 * Wraps a System.Net.DnsEndPoint so each numbered dispatch member forwards straight to the one
 * held instance. Implicit operators convert between the wrapper, the library type and ClrObject,
 * and map null to null. Comparands and socket addresses are unwrapped on the way in, and library
 * results are rewrapped on the way out.
 */
using VallaRel.Common;
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
	public class DnsEndPoint : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors and never replaced, so every member reads the same
		/// instance.
		/// </summary>
		System.Net.DnsEndPoint _DnsEndPoint;

		#region Constructors

		public DnsEndPoint(System.Net.DnsEndPoint dnsEndPoint)
		{
			_DnsEndPoint = dnsEndPoint;
		}
		public DnsEndPoint(string host, int port)
		{
			_DnsEndPoint = new System.Net.DnsEndPoint(host, port);
		}
		public DnsEndPoint(string host, int port, AddressFamily addressFamily)
		{
			_DnsEndPoint = new System.Net.DnsEndPoint(host, port, (AddressFamily)addressFamily);
		}

		/// <summary>
		/// Unwraps the generic endpoint and chains to the first constructor, so the field is set in
		/// one place.
		/// </summary>
		public DnsEndPoint(EndPoint endpoint) : this(endpoint.UnWrap<System.Net.DnsEndPoint>()) { }
		#endregion


		#region Operators

		public static implicit operator DnsEndPoint(System.Net.DnsEndPoint dnsEndPoint)
		{
			if (dnsEndPoint != null) return new DnsEndPoint(dnsEndPoint);
			return null;
		}

		public static implicit operator System.Net.DnsEndPoint(DnsEndPoint dnsEndPoint)
		{
			// Returns the held instance itself rather than a copy, so the caller and the wrapper
			// share one object.
			if (dnsEndPoint != null) return dnsEndPoint._DnsEndPoint;
			return null;
		}

		public static implicit operator DnsEndPoint(ClrObject rObject)
		{
			// The unwrapped object must be a System.Net.DnsEndPoint, or the cast throws
			// InvalidCastException.
			if (rObject != null) return new DnsEndPoint((System.Net.DnsEndPoint)rObject.UnwrapObject());

			return null;
		}

		public static implicit operator ClrObject(DnsEndPoint dnsEndPoint)
		{
			if (dnsEndPoint != null) return dnsEndPoint._DnsEndPoint.AsClrObject();
			return null;
		}

		#endregion

		//Description: Gets the DNS host name or IP address.
		[DispId(0)]
		public string Host { get { return _DnsEndPoint.Host; } }

		//Description: Gets the address family of the <see cref="System.Net.DnsEndPoint"/> instance.
		[DispId(1)]
		public AddressFamily AddressFamily { get { return _DnsEndPoint.AddressFamily; } }

		//Description: Gets the port number of the <see cref="System.Net.DnsEndPoint"/>.
		[DispId(2)]
		public int Port { get { return _DnsEndPoint.Port; } }

		[DispId(3)]
		public override bool Equals(object comparand)
		{
			// The comparand is unwrapped first, so a wrapper and a raw endpoint compare by the
			// library's own equality.
			return _DnsEndPoint.Equals(comparand.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject comparand)
		{
			return _DnsEndPoint.Equals(comparand.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _DnsEndPoint.GetHashCode();
		}

		[DispId(6)]
		public override string ToString()
		{
			return _DnsEndPoint.ToString();
		}

		[DispId(7)]
		public SocketAddress Serialize()
		{
			// The library's System.Net.SocketAddress is wrapped here by the SocketAddress implicit
			// operator.
			return (SocketAddress)_DnsEndPoint.Serialize();
		}

		[DispId(8)]
		public EndPoint Create(SocketAddress socketAddress)
		{
			return (EndPoint)_DnsEndPoint.Create((System.Net.SocketAddress)socketAddress);
		}

		[DispId(9)]
		public EndPoint AsEndPoint()
		{
			return _DnsEndPoint.Wrap<EndPoint>();
		}

		[DispId(10)]
		public new Type GetType()
		{
			// Reports the wrapped library type, while GetWrappedType reports this wrapper's own
			// type.
			return _DnsEndPoint.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _DnsEndPoint;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return _DnsEndPoint.AsPointer();
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return _DnsEndPoint.AsClrObject();
		}
	}
}
