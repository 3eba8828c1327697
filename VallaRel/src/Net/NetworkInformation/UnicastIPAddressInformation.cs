using VallaRel.Net;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;

using S = System;
using System.Net.NetworkInformation;
using System.Net;

using System.Runtime.InteropServices;
using System;

namespace VallaRel.Net.NetworkInformation
{
    /// <summary>
    /// Provides Internet Protocol version 4 (IPv4) or Internet Protocol version 6 (IPv6) address information about a network interface.
    /// </summary>
    public class UnicastIPAddressInformation : IClrObject
    {
        /// <summary>
        /// Every member forwards here, so a null reference fails only when a member is first used.
        /// </summary>
        private System.Net.NetworkInformation.UnicastIPAddressInformation _UnicastIPAddressInformation;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnicastIPAddressInformation"/> class.
        /// </summary>
        /// <param name="unicastIPAddressInformation">The unicast ip address information.</param>
        public UnicastIPAddressInformation(System.Net.NetworkInformation.UnicastIPAddressInformation unicastIPAddressInformation)
        {
            _UnicastIPAddressInformation = unicastIPAddressInformation;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnicastIPAddressInformation"/> class.
        /// </summary>
        /// <param name="paddressinformation">The paddressinformation.</param>
        public UnicastIPAddressInformation(IPAddressInformation paddressinformation) : this(ClrUtils.UnWrap<System.Net.NetworkInformation.UnicastIPAddressInformation>(paddressinformation)) {} 

        /// <summary>
        /// Implicit cast that converts the given unicastIPAddressInformation to a UnicastIPAddressInformation
        /// </summary>
        /// <param name="unicastIPAddressInformation">The unicastIPAddressInformation.</param>
        public static implicit operator UnicastIPAddressInformation(System.Net.NetworkInformation.UnicastIPAddressInformation unicastIPAddressInformation)
        {
            // Null maps to null so the conversion round-trips with the reverse cast.
            if (unicastIPAddressInformation != null)
            {
                return new UnicastIPAddressInformation(unicastIPAddressInformation);
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given unicastIPAddressInformation to a UnicastIPAddressInformation
        /// </summary>
        /// <param name="unicastIPAddressInformation">The unicastIPAddressInformation.</param>
        public static implicit operator System.Net.NetworkInformation.UnicastIPAddressInformation(UnicastIPAddressInformation unicastIPAddressInformation)
        {
            if (unicastIPAddressInformation != null)
            {
                // The same framework object is returned, never a copy.
                return unicastIPAddressInformation._UnicastIPAddressInformation;
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given obj to a UnicastIPAddressInformation
        /// </summary>
        /// <param name="rObject">The object.</param>
        public static implicit operator UnicastIPAddressInformation(ClrObject rObject)
        {
            // Only null is screened; a handle holding another type fails in the cast below.
            if (rObject != null)
            {
                return new UnicastIPAddressInformation((System.Net.NetworkInformation.UnicastIPAddressInformation)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Implicit cast that converts the given unicastIPAddressInformation to a ClrObject
        /// </summary>
        /// <param name="unicastIPAddressInformation">The unicastIPAddressInformation.</param>
        public static implicit operator ClrObject(UnicastIPAddressInformation unicastIPAddressInformation)
        {
            if (unicastIPAddressInformation != null)
            {
                // The handle wraps the framework object, so unwrapping it yields that object
                // rather than this wrapper.
                return ClrUtils.AsClrObject(unicastIPAddressInformation._UnicastIPAddressInformation);
            }

            return null;
        }

        /// <summary>
        /// Gets the unicast IP address preferred lifetime.
        /// </summary>
        /// <returns>The Internet Protocol (IP) address preferred lifetime, in seconds. A value of 0xffffffff represents infinity; that is, the IP address never expires.</returns>
        [DispId(0)]
        public long AddressPreferredLifetime
        {
            get
            {
                // The value is widened to long, so an unsigned lifetime such as 0xffffffff,
                // 4294967295, stays positive here.
                return _UnicastIPAddressInformation.AddressPreferredLifetime;
            }
        }

        /// <summary>
        /// Gets the valid lifetime of a unicast IP address.
        /// </summary>
        /// <returns>The Internet Protocol (IP) version 6 address valid lifetime, in seconds. A value of 0xffffffff represents infinity; that is, the IP address never expires.</returns>
        [DispId(1)]
        public long AddressValidLifetime
        {
            get
            {
                return _UnicastIPAddressInformation.AddressValidLifetime;
            }
        }

        /// <summary>
        /// Gets the lease lifetime of a unicast IP address that was obtained from an Dynamic Host Configuration Protocol (DHCP) server.
        /// </summary>
        /// <returns>The Internet Protocol (IP) address lease lifetime, in seconds.</returns>
        [DispId(2)]
        public long DhcpLeaseLifetime
        {
            get
            {
                // In seconds, like the other two lifetime properties.
                return _UnicastIPAddressInformation.DhcpLeaseLifetime;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the duplicate address detection state for an Internet Protocol (IP) address is Duplicate, Deprecated, Invalid, Preferred, or Tentative.
        /// </summary>
        /// <returns>A <see cref="T:System.Net.NetworkInformation.DuplicateAddressDetectionState"></see> value that indicates the address detection state.</returns>
        [DispId(3)]
        public System.Net.NetworkInformation.DuplicateAddressDetectionState DuplicateAddressDetectionState
        {
            get
            {
                return _UnicastIPAddressInformation.DuplicateAddressDetectionState;
            }
        }

        /// <summary>
        /// Gets the source of a unicast address prefix.
        /// </summary>
        /// <returns>A <see cref="T:System.Net.NetworkInformation.PrefixOrigin"></see> value that indicates the source of an Internet Protocol (IP) address prefix.</returns>
        [DispId(4)]
        public System.Net.NetworkInformation.PrefixOrigin PrefixOrigin
        {
            get
            {
                return _UnicastIPAddressInformation.PrefixOrigin;
            }
        }

        /// <summary>
        /// Gets the source of unicast address suffix.
        /// </summary>
        /// <returns>A <see cref="T:System.Net.NetworkInformation.SuffixOrigin"></see> value that indicates the source of an Internet Protocol (IP) address suffix.</returns>
        [DispId(5)]
        public System.Net.NetworkInformation.SuffixOrigin SuffixOrigin
        {
            get
            {
                return _UnicastIPAddressInformation.SuffixOrigin;
            }
        }

        /// <summary>
        /// Gets the subnet mask for a unicast IP address.
        /// </summary>
        /// <returns>An IPAddress value that indicates the subnet mask for a unicast IP address.</returns>
        [DispId(6)]
        public IPAddress IPv4Mask
        {
            get
            {
                // This is an IPAddress mask, so it carries the subnet only in IPv4 form.
                return _UnicastIPAddressInformation.IPv4Mask;
            }
        }

        /// <summary>
        /// Gets the length of the subnet prefix of a unicast IP address.
        /// </summary>
        /// <returns>The length, in bits, of the subnet prefix for a unicast IP address.</returns>
        [DispId(7)]
        public int PrefixLength
        {
            get
            {
                return _UnicastIPAddressInformation.PrefixLength;
            }
        }

        /// <summary>
        /// Gets the IP address associated with this <see cref="T:VallaRel.Net.NetworkInformation.UnicastIPAddressInformation"></see>.
        /// </summary>
        /// <returns>
        /// An <see cref="T:IPAddress"></see> instance.
        /// </returns>
        [DispId(8)]
        public IPAddress Address
        {
            get
            {
                return _UnicastIPAddressInformation.Address;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the IP address can be used by the Domain Name System (DNS) service to determine the name of the host. IP addresses with this property set to false should never be registered in DNS.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is DNS eligible; otherwise, <c>false</c>.
        /// </value>
        [DispId(9)]
        public bool IsDnsEligible
        {
            get
            {
                return _UnicastIPAddressInformation.IsDnsEligible;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a unicast IP address is transient.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is transient; otherwise, <c>false</c>.
        /// </value>
        [DispId(10)]
        public bool IsTransient
        {
            get
            {
                return _UnicastIPAddressInformation.IsTransient;
            }
        }

        /// <summary>
        /// Creates and returns a string representation of the unicast address information.
        /// </summary>
        /// <returns>A string representation of the unicast Internet Protocol (IP) address information.</returns>
        [DispId(11)]
        public override string ToString()
        {
            return _UnicastIPAddressInformation.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified Object is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so a wrapper and its bare framework object compare
            // the same way.
            return _UnicastIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified <see cref="ClrObject" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="ClrObject" /> is equal; otherwise, <c>false</c>.
        /// </returns>
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _UnicastIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        [DispId(14)]
        public override int GetHashCode()
        {
            // Kept on the wrapped object to stay consistent with the Equals overloads.
            return _UnicastIPAddressInformation.GetHashCode();
        }

        /// <summary>
        /// Gets an ipaddressinformation representation of the UnicastIPAddressInformation
        /// </summary>
        [DispId(15)]
        public IPAddressInformation AsIPAddressInformation()
        {
            // This is a view of the same object under its base type, the reverse of the base-type
            // constructor.
            return ClrUtils.Wrap<IPAddressInformation>(_UnicastIPAddressInformation);
        }

        /// <summary>
        /// Gets the exact runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A VallaRel.Type object representing the exact runtime type of the current instance.
        /// </returns>
        [DispId(16)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the framework type; GetWrappedType gives the
            // wrapper type.
            return _UnicastIPAddressInformation.GetType();
        }

        /// <summary>
        /// Gets the wrapped type of a UnicastIPAddressInformation
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gets an unwrapped object from the current UnicastIPAddressInformation
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _UnicastIPAddressInformation;
        }

        /// <summary>
        /// Gets a pointer representation of a UnicastIPAddressInformation
        /// </summary>
        [DispId(19)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped framework object, not to this wrapper.
            return ClrUtils.AsPointer(_UnicastIPAddressInformation);
        }

        /// <summary>
        /// Gets a ClrObject representation of a UnicastIPAddressInformation
        /// </summary>
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UnicastIPAddressInformation);
        }
    }
}
