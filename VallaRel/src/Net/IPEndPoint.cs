/*
 * Wraps a framework IP endpoint so COM callers can build one from a numeric or wrapped address and
 * a port, read or change its address and port, and convert it to and from socket addresses. Every
 * member forwards to the single held framework endpoint. The request and service point wrappers
 * rely on the implicit conversions here when they hand endpoints across. AsEndPoint and the
 * EndPoint constructor move the same object between this wrapper and the general EndPoint wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Net;

namespace VallaRel.Net {
	/// <summary>
	/// Implements the ::EndPoint a network resource or service endpoint.
    /// Creates a managed wrapper for the System.Net.IPEndPoint object and passes the wrapper to COM
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f3bf2772-9180-4fbd-acad-948499e47bdc")]
    [BaseClass(typeof(System.Net.IPEndPoint))]
    public class IPEndPoint : IClrObject {

		System.Net.IPEndPoint _IPEndPoint;

		public IPEndPoint(System.Net.IPEndPoint iPEndPoint) {
			_IPEndPoint = iPEndPoint;
		}

		public IPEndPoint(long address, int port) {
			// The framework checks the port against the range 0 to 65535 and throws
			// ArgumentOutOfRangeException outside it; the Port setter does the same.
			_IPEndPoint= new System.Net.IPEndPoint(address, port);
		}

		public IPEndPoint(IPAddress address, int port) {
			_IPEndPoint = new System.Net.IPEndPoint((System.Net.IPAddress)address, port);
		}

		/// <summary>
		/// Unwraps the EndPoint wrapper to the framework IP endpoint, then chains to the wrapping
		/// constructor, which stores that result as is.
		/// </summary>
		public IPEndPoint(EndPoint endpoint) :this(ClrUtils.UnWrap<System.Net.IPEndPoint>(endpoint)) {
			
		}

        public static implicit operator IPEndPoint(System.Net.IPEndPoint iPEndPoint) {
            if (iPEndPoint != null) {
                return new IPEndPoint(iPEndPoint);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.IPEndPoint(IPEndPoint iPEndPoint) {
            return iPEndPoint != null ? iPEndPoint._IPEndPoint : null;
        }

        public static implicit operator IPEndPoint(ClrObject rObject) {
            return rObject != null ? new IPEndPoint((System.Net.IPEndPoint)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IPEndPoint iPEndPoint) {
            return iPEndPoint != null ? ClrUtils.AsClrObject(iPEndPoint._IPEndPoint) : null;
        }

        [DispId(0)]
		public System.Net.Sockets.AddressFamily AddressFamily { get => _IPEndPoint.AddressFamily; }

        [DispId(1)]
		public IPAddress Address {  get => (IPAddress)_IPEndPoint.Address; set => _IPEndPoint.Address = (System.Net.IPAddress)value; }

        [DispId(2)]
        public int Port { get => _IPEndPoint.Port; set => _IPEndPoint.Port=value; }

        [DispId(3)]
        public override string ToString() {
			return _IPEndPoint.ToString();
		}

        [DispId(4)]
		public SocketAddress Serialize() {
			return (SocketAddress)_IPEndPoint.Serialize();
		}

        [DispId(5)]
		public EndPoint Create(SocketAddress socketAddress) {
			// Builds a new framework endpoint from the socket address and leaves this one
			// unchanged. The framework throws if the socket address belongs to a different address
			// family.
			return (EndPoint)_IPEndPoint.Create((System.Net.SocketAddress)socketAddress);
		}

        [DispId(6)]
		public override bool Equals(object comparand) {
			return _IPEndPoint.Equals(ClrUtils.UnwrapObject(comparand));
		}

        [DispId(7)]
		public bool Equals(ClrObject comparand) {
			return _IPEndPoint.Equals(ClrUtils.UnwrapObject(comparand));
		}

        [DispId(8)]
		public override int GetHashCode() => _IPEndPoint.GetHashCode();

        [DispId(9)]
		public EndPoint AsEndPoint() {
			// Wraps the same held endpoint as the general EndPoint type, for APIs that take an
			// EndPoint.
			return ClrUtils.Wrap<EndPoint>(_IPEndPoint);
		}

        [DispId(10)]
        public Type GetType() => (Type)_IPEndPoint.GetType();

        [DispId(11)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(12)]
        public object Unwrap() => _IPEndPoint;

        [DispId(13)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_IPEndPoint);

        [DispId(14)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_IPEndPoint);
	}
}
