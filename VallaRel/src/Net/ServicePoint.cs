/*
 * Exposes a framework service point, the per-host connection settings the framework keeps for
 * outgoing requests, to COM callers. Most members forward directly to the held service point. The
 * bind delegate is the exception: it is translated in both directions, so callers see wrapper
 * types for the service point and endpoints while the framework sees its own types. Conversions
 * map null to null, and equality and hashing defer to the held service point.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;

namespace VallaRel.Net {
	/// <summary>
	/// Represents a managed wrapper for System.Net.ServicePoint
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("efd2bad6-bd36-41b7-be39-2f1accb2fcb7")]
    [BaseClass(typeof(System.Net.ServicePoint))]
    public class ServicePoint : IClrObject {

		System.Net.ServicePoint _ServicePoint;

		public ServicePoint(System.Net.ServicePoint servicePoint) {
			_ServicePoint = servicePoint;
		}

        public static implicit operator ServicePoint(System.Net.ServicePoint servicePoint) {
            if (servicePoint != null) {
                return new ServicePoint(servicePoint);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.ServicePoint(ServicePoint servicePoint) {
            return servicePoint != null ? servicePoint._ServicePoint : null;
        }

        public static implicit operator ServicePoint(ClrObject rObject) {
            return rObject != null ? new ServicePoint((System.Net.ServicePoint)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServicePoint servicePoint) {
            return servicePoint != null ? ClrUtils.AsClrObject(servicePoint._ServicePoint) : null;
        }

        /// <summary>
        /// Wrapper for the System.Net.BindIPEndPoint
        /// </summary>
        [DispId(0)]
		public BindIPEndPoint BindIPEndPointDelegate {
			// Each read builds a new delegate that looks up the framework delegate only when it is
			// called. It therefore invokes whichever delegate is installed at that moment, and
			// throws NullReferenceException if that delegate was cleared after the read. Arguments
			// pass through the implicit wrapper-to-framework conversions, and the result passes
			// through the framework-to-wrapper conversion.
			get =>
			 _ServicePoint.BindIPEndPointDelegate != null ? new BindIPEndPoint(
			 	(ServicePoint servicePoint, IPEndPoint remoteEndPoint, int retryCount) => {
					return (IPEndPoint)_ServicePoint.BindIPEndPointDelegate.Invoke(servicePoint, remoteEndPoint, retryCount);
                }) : null;
			// Wraps the COM delegate in a framework delegate. Its arguments become new wrappers
			// through the implicit conversions, and its returned wrapper is converted back, with
			// null staying null. Reading the property afterwards yields another wrapper, not the
			// delegate that was set. Setting null clears the framework delegate.
			set => _ServicePoint.BindIPEndPointDelegate = (value!=null ? new System.Net.BindIPEndPoint(
				(System.Net.ServicePoint servicePoint, System.Net.IPEndPoint remoteEndPoint, int retryCount) => {
					return (System.Net.IPEndPoint)value(servicePoint, remoteEndPoint, retryCount);
                }) : null);
		}

        /// <summary>
        /// Measured in milliseconds, where -1 means no lease limit, as the framework defines it.
        /// </summary>
        [DispId(1)]
		public int ConnectionLeaseTimeout {  get => _ServicePoint.ConnectionLeaseTimeout; set => _ServicePoint.ConnectionLeaseTimeout=value; }

        [DispId(2)]
		public Uri Address { get =>  (Uri)_ServicePoint.Address;  }

        [DispId(3)]
		public int MaxIdleTime {  get =>  _ServicePoint.MaxIdleTime; set => _ServicePoint.MaxIdleTime=value; }

        [DispId(4)]
		public bool UseNagleAlgorithm {  get => _ServicePoint.UseNagleAlgorithm; set => _ServicePoint.UseNagleAlgorithm=value; }

        [DispId(5)]
		public int ReceiveBufferSize {  get => _ServicePoint.ReceiveBufferSize; set => _ServicePoint.ReceiveBufferSize=value; }

        [DispId(6)]
		public bool Expect100Continue {  get => _ServicePoint.Expect100Continue; set => _ServicePoint.Expect100Continue=value; }

        [DispId(7)]
		public System.DateTime IdleSince {  get => _ServicePoint.IdleSince;  }

        [DispId(8)]
		public Version ProtocolVersion { get => (Version)_ServicePoint.ProtocolVersion;  }

        [DispId(9)]
		public string ConnectionName { get => _ServicePoint.ConnectionName;  }

        /// <summary>
        /// The framework rejects values of zero or less with ArgumentOutOfRangeException.
        /// </summary>
        [DispId(10)]
		public int ConnectionLimit {  get =>  _ServicePoint.ConnectionLimit; set => _ServicePoint.ConnectionLimit=value; }

        [DispId(11)]
		public int CurrentConnections {  get => _ServicePoint.CurrentConnections;  }

        [DispId(12)]
		public X509Certificate Certificate {  get => (X509Certificate)_ServicePoint.Certificate;  }

        [DispId(13)]
		public X509Certificate ClientCertificate { get => (X509Certificate)_ServicePoint.ClientCertificate;  }

        [DispId(14)]
		public bool SupportsPipelining { get => _ServicePoint.SupportsPipelining;  }

        [DispId(15)]
		public void SetTcpKeepAlive(bool enabled, int keepAliveTime, int keepAliveInterval) {
			// Both times are in milliseconds. When enabled is true, the framework requires both to
			// be positive and throws ArgumentOutOfRangeException otherwise.
			_ServicePoint.SetTcpKeepAlive( enabled,  keepAliveTime,  keepAliveInterval);
		}

        [DispId(16)]
		public bool CloseConnectionGroup(string connectionGroupName) {
			// Returns false when no connection group of that name exists on this service point.
			return _ServicePoint.CloseConnectionGroup(connectionGroupName);
		}

        [DispId(17)]
		public override string ToString() {
			return _ServicePoint.ToString();
		}

        [DispId(18)]
		public override bool Equals(object obj) {
			// The framework service point keeps reference equality, so only wrappers over the same
			// service point compare equal.
			return _ServicePoint.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(19)]
		public bool Equals(ClrObject obj) {
			return _ServicePoint.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(20)]
		public override int GetHashCode() => _ServicePoint.GetHashCode();

        [DispId(21)]
        public Type GetType() => (Type)_ServicePoint.GetType();

        [DispId(22)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(23)]
        public object Unwrap() => _ServicePoint;

        [DispId(24)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ServicePoint);

        [DispId(25)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ServicePoint);
    }
}
