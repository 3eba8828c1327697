#pragma warning disable 1591

namespace VallaRel.Net.NetworkInformation
{
	using System;
	using System.Net.NetworkInformation;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The wrapper for System.Net.NetworkInformation.IPv4InterfaceStatistics
	/// </summary>
	public class IPv4InterfaceStatistics : IClrObject
	{
		/// <summary>
		/// The wrapped IPv4 statistics object; each counter reads from it on every access, and
		/// nothing here caches a value.
		/// </summary>
		private System.Net.NetworkInformation.IPv4InterfaceStatistics _IPv4InterfaceStatistics;
		
        /// <summary>
        /// Initializes an new instance of the <see cref="IPv4InterfaceStatistics"/> class 
        /// that wrap the specified object.
        ///</summary>
        /// <param name="iPv4InterfaceStatistics">The System.Net.NetworkInformation.IPv4InterfaceStatistics to wrap</param>
		public IPv4InterfaceStatistics(System.Net.NetworkInformation.IPv4InterfaceStatistics iPv4InterfaceStatistics)
		{
			// No null check here, so a wrapper built directly on null throws on first counter
			// access; the implicit operators return null instead.
			_IPv4InterfaceStatistics = iPv4InterfaceStatistics;
		}
		
		#region Implicit Cast Operators
		
        /// <summary>Performs an implicit conversion from <see cref="System.Net.NetworkInformation.IPv4InterfaceStatistics"/> to <see cref="IPv4InterfaceStatistics"/>.</summary>
        /// <param name="iPv4InterfaceStatistics">The i pv4 interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv4InterfaceStatistics(System.Net.NetworkInformation.IPv4InterfaceStatistics iPv4InterfaceStatistics)
		{
			// Null maps to null rather than to a wrapper around null.
			if(iPv4InterfaceStatistics != null)
			{
				return new IPv4InterfaceStatistics(iPv4InterfaceStatistics);
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv4InterfaceStatistics"/> to <see cref="System.Net.NetworkInformation.IPv4InterfaceStatistics"/>.</summary>
        /// <param name="iPv4InterfaceStatistics">The i pv4 interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator System.Net.NetworkInformation.IPv4InterfaceStatistics(IPv4InterfaceStatistics iPv4InterfaceStatistics)
		{
			if(iPv4InterfaceStatistics != null)
			{
				// Returns the same wrapped instance, so a round trip yields the original object.
				return iPv4InterfaceStatistics._IPv4InterfaceStatistics;
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="IPv4InterfaceStatistics"/>.</summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv4InterfaceStatistics(ClrObject rObject)
		{
			// The cast to ClrObject forces the comparison to use that type's operator and not the
			// wrapper's own conversions.
			if(rObject != (ClrObject)null)
			{
				// The explicit cast throws InvalidCastException if the handle holds some other
				// type.
				return new IPv4InterfaceStatistics((System.Net.NetworkInformation.IPv4InterfaceStatistics) ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv4InterfaceStatistics"/> to <see cref="ClrObject"/>.</summary>
        /// <param name="iPv4InterfaceStatistics">The i pv4 interface statistics.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(IPv4InterfaceStatistics iPv4InterfaceStatistics)
		{
			if(iPv4InterfaceStatistics != null)
			{
				return ClrUtils.AsClrObject(iPv4InterfaceStatistics._IPv4InterfaceStatistics);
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
				// The counters are long, so large totals reach COM clients without being cut to 32
				// bits.
				return _IPv4InterfaceStatistics.BytesReceived;
			}
		}
		
        /// <summary>DispId=1 </summary>
        [DispId(1)]
		public long BytesSent
		{
			get
			{
				return _IPv4InterfaceStatistics.BytesSent;
			}
		}
		
        /// <summary>DispId=2 </summary>
        [DispId(2)]
		public long IncomingPacketsDiscarded
		{
			get
			{
				return _IPv4InterfaceStatistics.IncomingPacketsDiscarded;
			}
		}
		
        /// <summary>DispId=3 </summary>
        [DispId(3)]
		public long IncomingPacketsWithErrors
		{
			get
			{
				return _IPv4InterfaceStatistics.IncomingPacketsWithErrors;
			}
		}
		
        /// <summary>DispId=4 </summary>
        [DispId(4)]
		public long IncomingUnknownProtocolPackets
		{
			get
			{
				return _IPv4InterfaceStatistics.IncomingUnknownProtocolPackets;
			}
		}
		
        /// <summary>DispId=5 </summary>
        [DispId(5)]
		public long NonUnicastPacketsReceived
		{
			get
			{
				return _IPv4InterfaceStatistics.NonUnicastPacketsReceived;
			}
		}
		
        /// <summary>DispId=6 </summary>
        [DispId(6)]
		public long NonUnicastPacketsSent
		{
			get
			{
				return _IPv4InterfaceStatistics.NonUnicastPacketsSent;
			}
		}
		
        /// <summary>DispId=7 </summary>
        [DispId(7)]
		public long OutgoingPacketsDiscarded
		{
			get
			{
				return _IPv4InterfaceStatistics.OutgoingPacketsDiscarded;
			}
		}
		
        /// <summary>DispId=8 </summary>
        [DispId(8)]
		public long OutgoingPacketsWithErrors
		{
			get
			{
				return _IPv4InterfaceStatistics.OutgoingPacketsWithErrors;
			}
		}
		
        /// <summary>DispId=9 </summary>
        [DispId(9)]
		public long OutputQueueLength
		{
			get
			{
				return _IPv4InterfaceStatistics.OutputQueueLength;
			}
		}
		
        /// <summary>DispId=10 </summary>
        [DispId(10)]
		public long UnicastPacketsReceived
		{
			get
			{
				return _IPv4InterfaceStatistics.UnicastPacketsReceived;
			}
		}
		
        /// <summary>DispId=11 </summary>
        [DispId(11)]
		public long UnicastPacketsSent
		{
			get
			{
				return _IPv4InterfaceStatistics.UnicastPacketsSent;
			}
		}
		
		#region IClrObject Members
        /// <summary>Returns a String that represents the current Object.
        ///  DispId=12</summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(12)]
		public override string ToString()
		{
			return _IPv4InterfaceStatistics.ToString();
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
			return _IPv4InterfaceStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=14</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _IPv4InterfaceStatistics.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Serves as a hash function for a particular type. 
        ///  DispId=15</summary>
        /// <returns>A hash code for the current Object.</returns>
        [DispId(15)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so the hash agrees with Equals.
			return _IPv4InterfaceStatistics.GetHashCode();
		}

        /// <summary>Gets the Type of the wrapped object.
        ///  DispId=16</summary>
        /// <returns>The exact runtime type of the wrapped object.</returns>
        [DispId(16)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType; only calls made through this class type get the framework
			// type.
			return (Type) _IPv4InterfaceStatistics.GetType();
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
			return _IPv4InterfaceStatistics;
		}
		
        /// <summary>DispId=19 </summary>
        [DispId(19)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPv4InterfaceStatistics);
		}

        /// <summary>DispId=20 </summary>
        [DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPv4InterfaceStatistics);
		}
		
		#endregion IClrObject Members
	}
}
