using VallaRel.Net;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;

using System.Net.NetworkInformation;
using System.Net;
using System;

using System.Runtime.InteropServices;

namespace VallaRel.Net.NetworkInformation
{
    /// <summary>
    /// Provides information about the state of a TCP connection.
    /// </summary>
    public class TcpConnectionInformation : IClrObject
    {
        /// <summary>
        /// All members read through this field, so a null here surfaces only when a property or
        /// method is first called.
        /// </summary>
        private System.Net.NetworkInformation.TcpConnectionInformation _TcpConnectionInformation;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:VallaRel.Net.NetworkInformation.TcpConnectionInformation"></see> class.
        /// </summary>
        /// <param name="tcpConnectionInformation">The tcp connection information.</param>
        public TcpConnectionInformation(System.Net.NetworkInformation.TcpConnectionInformation tcpConnectionInformation)
        {
            // No null check is made; only the implicit conversions map null to null.
            _TcpConnectionInformation = tcpConnectionInformation;
        }

        /// <summary>
        /// Implicit cast that converts the given tcpConnectionInformation to a TcpConnectionInformation
        /// </summary>
        /// <param name="tcpConnectionInformation">The tcpConnectionInformation.</param>
        public static implicit operator TcpConnectionInformation(System.Net.NetworkInformation.TcpConnectionInformation tcpConnectionInformation)
        {
            // A null framework object converts to a null wrapper, keeping null checks meaningful
            // for callers.
            if (tcpConnectionInformation != null)
            {
                return new TcpConnectionInformation(tcpConnectionInformation);
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given tcpConnectionInformation to a TcpConnectionInformation
        /// </summary>
        /// <param name="tcpConnectionInformation">The tcpConnectionInformation.</param>
        public static implicit operator System.Net.NetworkInformation.TcpConnectionInformation(TcpConnectionInformation tcpConnectionInformation)
        {
            if (tcpConnectionInformation != null)
            {
                // The stored instance is returned as is, so both sides share one framework object.
                return tcpConnectionInformation._TcpConnectionInformation;
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given obj to a TcpConnectionInformation
        /// </summary>
        /// <param name="rObject">The object.</param>
        public static implicit operator TcpConnectionInformation(ClrObject rObject)
        {
            // Only null is screened; a handle holding another type fails in the cast below.
            if (rObject != null)
            {
                return new TcpConnectionInformation((System.Net.NetworkInformation.TcpConnectionInformation)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given tcpConnectionInformation to a ClrObject
        /// </summary>
        /// <param name="tcpConnectionInformation">The tcpConnectionInformation.</param>
        public static implicit operator ClrObject(TcpConnectionInformation tcpConnectionInformation)
        {
            if (tcpConnectionInformation != null)
            {
                // The handle wraps the framework object, so unwrapping it never yields this
                // wrapper.
                return ClrUtils.AsClrObject(tcpConnectionInformation._TcpConnectionInformation);
            }

            return null;
        }

        /// <summary>
        /// Gets the local endpoint that a TCP connection uses.
        /// </summary>
        /// <returns>An <see cref="T:IPEndPoint"></see> that defines the local Internet Protocol (IP) address and Transmission Control Protocol (TCP) port number for the TCP connections.</returns>
        [DispId(0)]
        public IPEndPoint LocalEndPoint
        {
            get
            {
                return _TcpConnectionInformation.LocalEndPoint;
            }
        }

        /// <summary>
        /// Gets the remote endpoint that a TCP connection uses.
        /// </summary>
        /// <returns>An <see cref="T:IPEndPoint"></see> object that defines the remote IP address and Transmission Control Protocol (TCP) port number for the TCP connections.</returns>
        [DispId(1)]
        public IPEndPoint RemoteEndPoint
        {
            get
            {
                return _TcpConnectionInformation.RemoteEndPoint;
            }
        }

        /// <summary>
        /// Gets the current state of a TCP connection.
        /// </summary>
        /// <returns>A <see cref="T:System.Net.NetworkInformation.TcpState"></see> that represents the state of the TCP connection as of the time that the <see cref="T:VallaRel.Net.NetworkInformation.TcpConnectionInformation"></see> object is created.</returns>
        [DispId(2)]
        public System.Net.NetworkInformation.TcpState State
        {
            get
            {
                // The state is the one captured in the framework object, not re-read from the
                // connection on each call.
                return _TcpConnectionInformation.State;
            }
        }

        /// <summary>
        /// Creates and returns a string representation of the TCP connection information.
        /// </summary>
        /// <returns>
        /// A string representation of the TCP connection information.
        /// </returns>
        [DispId(3)]
        public override string ToString()
        {
            return _TcpConnectionInformation.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current Object.</param>
        /// <returns>
        /// true if the specified <see cref="object" /> is equal to this instance; otherwise, false.
        /// </returns>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so a wrapper and its bare framework object compare
            // the same way.
            return _TcpConnectionInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="ClrObject" /> is equal; otherwise, <c>false</c>.
        /// </returns>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _TcpConnectionInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        [DispId(6)]
        public override int GetHashCode()
        {
            // Kept on the wrapped object to stay consistent with the Equals overloads.
            return _TcpConnectionInformation.GetHashCode();
        }

        /// <summary>
        /// Gets the exact runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A VallaRel.Type object representing the exact runtime type of the current instance.
        /// </returns>
        [DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the framework type; GetWrappedType gives the
            // wrapper type.
            return _TcpConnectionInformation.GetType();
        }

        /// <summary>
        /// Gets the wrapped type of a TcpConnectionInformation
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gets an unwrapped object from the current TcpConnectionInformation
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _TcpConnectionInformation;
        }

        /// <summary>
        /// Gets a pointer representation of a TcpConnectionInformation
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TcpConnectionInformation);
        }

        /// <summary>
        /// Gets a ClrObject representation of a TcpConnectionInformation
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TcpConnectionInformation);
        }
    }
}
