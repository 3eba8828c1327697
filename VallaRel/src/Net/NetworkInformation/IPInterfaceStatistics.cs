#pragma warning disable 1591

namespace VallaRel.Net.NetworkInformation
{
	using System;
	using System.Net.NetworkInformation;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The wrapper for System.Net.NetworkInformation.IPInterfaceStatistics
	/// </summary>
	public class IPInterfaceStatistics : IClrObject
	{
		/// <summary>
		/// The wrapped statistics object; every counter below reads from it on each access, and
		/// nothing here caches a value.
		/// </summary>
		private System.Net.NetworkInformation.IPInterfaceStatistics _IPInterfaceStatistics;
		
        /// <summary>
        /// Initializes an new instance of the <see cref="IPInterfaceStatistics"/> class 
        /// that wrap the specified object.
        ///</summary>
        /// <param name="iPInterfaceStatistics">The System.Net.NetworkInformation.IPInterfaceStatistics to wrap</param>
		public IPInterfaceStatistics(System.Net.NetworkInformation.IPInterfaceStatistics iPInterfaceStatistics)
		{
			// No null check here, so a wrapper built directly on null throws on first counter
			// access; the implicit operators return null instead.
			_IPInterfaceStatistics = iPInterfaceStatistics;
		}
		
		#region Implicit Cast Operators
		
        /// <summary>Performs an implicit conversion from <see cref="System.Net.NetworkInformation.IPInterfaceStatistics"/> to <see cref="IPInterfaceStatistics"/>.</summary>
        /// <param name="iPInterfaceStatistics">The i p interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPInterfaceStatistics(System.Net.NetworkInformation.IPInterfaceStatistics iPInterfaceStatistics)
		{
			// Null maps to null rather than to a wrapper around null.
			if(iPInterfaceStatistics != null)
			{
				return new IPInterfaceStatistics(iPInterfaceStatistics);
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPInterfaceStatistics"/> to <see cref="System.Net.NetworkInformation.IPInterfaceStatistics"/>.</summary>
        /// <param name="iPInterfaceStatistics">The i p interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator System.Net.NetworkInformation.IPInterfaceStatistics(IPInterfaceStatistics iPInterfaceStatistics)
		{
			if(iPInterfaceStatistics != null)
			{
				// Returns the same wrapped instance, so a round trip yields the original object.
				return iPInterfaceStatistics._IPInterfaceStatistics;
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="IPInterfaceStatistics"/>.</summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPInterfaceStatistics(ClrObject rObject)
		{
			// The cast to ClrObject forces the comparison to use that type's operator and not the
			// wrapper's own conversions.
			if(rObject != (ClrObject)null)
			{
				// The explicit cast throws InvalidCastException if the handle holds some other
				// type, including the IPv4 statistics type unless it derives from this one.
				return new IPInterfaceStatistics((System.Net.NetworkInformation.IPInterfaceStatistics) ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPInterfaceStatistics"/> to <see cref="ClrObject"/>.</summary>
        /// <param name="iPInterfaceStatistics">The i p interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(IPInterfaceStatistics iPInterfaceStatistics)
		{
			if(iPInterfaceStatistics != null)
			{
				return ClrUtils.AsClrObject(iPInterfaceStatistics._IPInterfaceStatistics);
			}
			
			return null;
		}
		
		#endregion Implicit Cast Operators
		
        /// <summary>DispId=0 </summary>
        [DispId(0)]
		public long BytesReceived
		{
			get
			{
				// The counters are long, so large byte totals reach COM clients without being cut
				// to 32 bits.
				return _IPInterfaceStatistics.BytesReceived;
			}
		}
		
        /// <summary>DispId=1 </summary>
        [DispId(1)]
		public long BytesSent
		{
			get
			{
				return _IPInterfaceStatistics.BytesSent;
			}
		}
		
        /// <summary>DispId=2 </summary>
        [DispId(2)]
		public long IncomingPacketsDiscarded
		{
			get
			{
				return _IPInterfaceStatistics.IncomingPacketsDiscarded;
			}
		}
		
        /// <summary>DispId=3 </summary>
        [DispId(3)]
		public long IncomingPacketsWithErrors
		{
			get
			{
				return _IPInterfaceStatistics.IncomingPacketsWithErrors;
			}
		}
		
        /// <summary>DispId=4 </summary>
        [DispId(4)]
		public long IncomingUnknownProtocolPackets
		{
			get
			{
				return _IPInterfaceStatistics.IncomingUnknownProtocolPackets;
			}
		}
		
        /// <summary>DispId=5 </summary>
        [DispId(5)]
		public long NonUnicastPacketsReceived
		{
			get
			{
				return _IPInterfaceStatistics.NonUnicastPacketsReceived;
			}
		}
		
        /// <summary>DispId=6 </summary>
        [DispId(6)]
		public long NonUnicastPacketsSent
		{
			get
			{
				return _IPInterfaceStatistics.NonUnicastPacketsSent;
			}
		}
		
        /// <summary>DispId=7 </summary>
        [DispId(7)]
		public long OutgoingPacketsDiscarded
		{
			get
			{
				return _IPInterfaceStatistics.OutgoingPacketsDiscarded;
			}
		}
		
        /// <summary>DispId=8 </summary>
        [DispId(8)]
		public long OutgoingPacketsWithErrors
		{
			get
			{
				return _IPInterfaceStatistics.OutgoingPacketsWithErrors;
			}
		}
		
        /// <summary>DispId=9 </summary>
        [DispId(9)]
		public long OutputQueueLength
		{
			get
			{
				return _IPInterfaceStatistics.OutputQueueLength;
			}
		}
		
        /// <summary>DispId=10 </summary>
        [DispId(10)]
		public long UnicastPacketsReceived
		{
			get
			{
				return _IPInterfaceStatistics.UnicastPacketsReceived;
			}
		}
		
        /// <summary>DispId=11 </summary>
        [DispId(11)]
		public long UnicastPacketsSent
		{
			get
			{
				return _IPInterfaceStatistics.UnicastPacketsSent;
			}
		}
		
		#region IClrObject Members
        /// <summary>Returns a String that represents the current Object.
        ///  DispId=12</summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(12)]
		public override string ToString()
		{
			return _IPInterfaceStatistics.ToString();
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=13</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that wrappers, handles and raw instances all
			// compare by the wrapped object.
			return _IPInterfaceStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=14</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _IPInterfaceStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Serves as a hash function for a particular type. 
        ///  DispId=15</summary>
        /// <returns>A hash code for the current Object.</returns>
        [DispId(15)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so the hash agrees with Equals.
			return _IPInterfaceStatistics.GetHashCode();
		}

        /// <summary>Gets the Type of the wrapped object.
        ///  DispId=16</summary>
        /// <returns>The exact runtime type of the wrapped object.</returns>
        [DispId(16)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType; only calls made through this class type get the framework
			// type.
			return (Type) _IPInterfaceStatistics.GetType();
		}
		
        /// <summary>Gets the Type of the wrapper instance.
        ///  DispId=17</summary>
        /// <returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(17)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding method above and reports the wrapper class.
			return (Type) base.GetType();
		}
		
        /// <summary>DispId=18 </summary>
        [DispId(18)]
		public object Unwrap()
		{
			return _IPInterfaceStatistics;
		}
		
        /// <summary>DispId=19 </summary>
        [DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPInterfaceStatistics);
		}

        /// <summary>DispId=20 </summary>
        [DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPInterfaceStatistics);
		}
		
		#endregion IClrObject Members
	}
}
