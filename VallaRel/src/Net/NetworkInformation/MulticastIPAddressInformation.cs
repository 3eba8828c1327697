#pragma warning disable 1591

namespace VallaRel.Net.NetworkInformation
{
	using System;
	using System.Net.NetworkInformation;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The wrapper for System.Net.NetworkInformation.MulticastIPAddressInformation
	/// </summary>
	public class MulticastIPAddressInformation : IClrObject
	{
		/// <summary>
		/// The wrapped instance; both constructors end up assigning it here, and it is never
		/// reassigned afterwards.
		/// </summary>
		private System.Net.NetworkInformation.MulticastIPAddressInformation _MulticastIPAddressInformation;
		
        /// <summary>
        /// Initializes an new instance of the <see cref="MulticastIPAddressInformation"/> class 
        /// that wrap the specified object.
        ///</summary>
        /// <param name="multicastIPAddressInformation">The System.Net.NetworkInformation.MulticastIPAddressInformation to wrap</param>
		public MulticastIPAddressInformation(System.Net.NetworkInformation.MulticastIPAddressInformation multicastIPAddressInformation)
		{
			// No null check here, so a null argument gives a wrapper that throws on first member
			// access; the implicit operators return null instead.
			_MulticastIPAddressInformation = multicastIPAddressInformation;
		}
		
        /// <summary>
        /// Initializes an instance of  <see cref="MulticastIPAddressInformation" />.
        /// </summary>
        /// <param name="paddressinformation">ipaddressinformation instance.</param>
		public MulticastIPAddressInformation(IPAddressInformation paddressinformation) : this(ClrUtils.UnWrap<System.Net.NetworkInformation.MulticastIPAddressInformation>(paddressinformation))
		{
		}

		#region Implicit Cast Operators
		
        /// <summary>Performs an implicit conversion from <see cref="System.Net.NetworkInformation.MulticastIPAddressInformation"/> to <see cref="MulticastIPAddressInformation"/>.</summary>
        /// <param name="multicastIPAddressInformation">The multicast ip address information.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator MulticastIPAddressInformation(System.Net.NetworkInformation.MulticastIPAddressInformation multicastIPAddressInformation)
		{
			// Null maps to null rather than to a wrapper around null.
			if(multicastIPAddressInformation != null)
			{
				return new MulticastIPAddressInformation(multicastIPAddressInformation);
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="MulticastIPAddressInformation"/> to <see cref="System.Net.NetworkInformation.MulticastIPAddressInformation"/>.</summary>
        /// <param name="multicastIPAddressInformation">The multicast ip address information.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator System.Net.NetworkInformation.MulticastIPAddressInformation(MulticastIPAddressInformation multicastIPAddressInformation)
		{
			if(multicastIPAddressInformation != null)
			{
				// Returns the same wrapped instance, so a round trip yields the original object.
				return multicastIPAddressInformation._MulticastIPAddressInformation;
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="MulticastIPAddressInformation"/>.</summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator MulticastIPAddressInformation(ClrObject rObject)
		{
			// The cast to ClrObject forces the comparison to use that type's operator and not the
			// wrapper's own conversions.
			if(rObject != (ClrObject)null)
			{
				// The explicit cast throws InvalidCastException if the handle holds some other
				// type, such as plain address information.
				return new MulticastIPAddressInformation((System.Net.NetworkInformation.MulticastIPAddressInformation) ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="MulticastIPAddressInformation"/> to <see cref="ClrObject"/>.</summary>
        /// <param name="multicastIPAddressInformation">The multicast ip address information.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(MulticastIPAddressInformation multicastIPAddressInformation)
		{
			if(multicastIPAddressInformation != null)
			{
				// Builds the handle from the wrapped object, so converting back unwraps to the
				// framework instance.
				return ClrUtils.AsClrObject(multicastIPAddressInformation._MulticastIPAddressInformation);
			}
			
			return null;
		}
		
		#endregion Implicit Cast Operators
		
        /// <summary>DispId=0 </summary>
        [DispId(0)]
		public long AddressPreferredLifetime
		{
			get
			{
				return _MulticastIPAddressInformation.AddressPreferredLifetime;
			}
		}
		
        /// <summary>DispId=1 </summary>
        [DispId(1)]
		public long AddressValidLifetime
		{
			get
			{
				return _MulticastIPAddressInformation.AddressValidLifetime;
			}
		}
		
        /// <summary>DispId=2 </summary>
        [DispId(2)]
		public long DhcpLeaseLifetime
		{
			get
			{
				return _MulticastIPAddressInformation.DhcpLeaseLifetime;
			}
		}
		
        /// <summary>DispId=3 </summary>
        [DispId(3)]
		public System.Net.NetworkInformation.DuplicateAddressDetectionState DuplicateAddressDetectionState
		{
			get
			{
				return _MulticastIPAddressInformation.DuplicateAddressDetectionState;
			}
		}
		
        /// <summary>DispId=4 </summary>
        [DispId(4)]
		public System.Net.NetworkInformation.PrefixOrigin PrefixOrigin
		{
			get
			{
				return _MulticastIPAddressInformation.PrefixOrigin;
			}
		}
		
        /// <summary>DispId=5 </summary>
        [DispId(5)]
		public System.Net.NetworkInformation.SuffixOrigin SuffixOrigin
		{
			get
			{
				return _MulticastIPAddressInformation.SuffixOrigin;
			}
		}
		
        /// <summary>DispId=6 </summary>
        [DispId(6)]
		public IPAddress Address
		{
			get
			{
				// Returns the IPAddress type in scope in this file, as the framework supplies it.
				return _MulticastIPAddressInformation.Address;
			}
		}
		
        /// <summary>DispId=7 </summary>
        [DispId(7)]
		public bool IsDnsEligible
		{
			get
			{
				return _MulticastIPAddressInformation.IsDnsEligible;
			}
		}
		
        /// <summary>DispId=8 </summary>
        [DispId(8)]
		public bool IsTransient
		{
			get
			{
				return _MulticastIPAddressInformation.IsTransient;
			}
		}
		
		#region IClrObject Members
        /// <summary>Returns a String that represents the current Object.
        ///  DispId=9</summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(9)]
		public override string ToString()
		{
			return _MulticastIPAddressInformation.ToString();
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=10</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that wrappers, handles and raw instances all
			// compare by the wrapped object.
			return _MulticastIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=11</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _MulticastIPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Serves as a hash function for a particular type. 
        ///  DispId=12</summary>
        /// <returns>A hash code for the current Object.</returns>
        [DispId(12)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so the hash agrees with Equals.
			return _MulticastIPAddressInformation.GetHashCode();
		}

        /// <summary>DispId=13 </summary>
        [DispId(13)]
		public IPAddressInformation AsIPAddressInformation()
		{
			// Wraps the same underlying object in the base-type wrapper, giving script clients the
			// base view without copying data.
			return ClrUtils.Wrap<IPAddressInformation>(_MulticastIPAddressInformation);
		}

        /// <summary>Gets the Type of the wrapped object.
        ///  DispId=14</summary>
        /// <returns>The exact runtime type of the wrapped object.</returns>
        [DispId(14)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType; only calls made through this class type get the framework
			// type.
			return (Type) _MulticastIPAddressInformation.GetType();
		}
		
        /// <summary>Gets the Type of the wrapper instance.
        ///  DispId=15</summary>
        /// <returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding method above and reports the wrapper class.
			return (Type) base.GetType();
		}
		
        /// <summary>DispId=16 </summary>
        [DispId(16)]
		public object Unwrap()
		{
			return _MulticastIPAddressInformation;
		}
		
        /// <summary>DispId=17 </summary>
        [DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MulticastIPAddressInformation);
		}

        /// <summary>DispId=18 </summary>
        [DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MulticastIPAddressInformation);
		}
		
		#endregion IClrObject Members
	}
}
