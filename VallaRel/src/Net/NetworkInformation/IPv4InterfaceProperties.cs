#pragma warning disable 1591

namespace VallaRel.Net.NetworkInformation
{
	using System;
	using System.Net.NetworkInformation;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The wrapper for System.Net.NetworkInformation.IPv4InterfaceProperties
	/// </summary>
	public class IPv4InterfaceProperties : IClrObject
	{
		/// <summary>
		/// The wrapped instance; it is never reassigned after construction, so every member
		/// forwards to the same object.
		/// </summary>
		private System.Net.NetworkInformation.IPv4InterfaceProperties _IPv4InterfaceProperties;
		
        /// <summary>
        /// Initializes an new instance of the <see cref="IPv4InterfaceProperties"/> class 
        /// that wrap the specified object.
        ///</summary>
        /// <param name="iPv4InterfaceProperties">The System.Net.NetworkInformation.IPv4InterfaceProperties to wrap</param>
		public IPv4InterfaceProperties(System.Net.NetworkInformation.IPv4InterfaceProperties iPv4InterfaceProperties)
		{
			// No null check here, so a wrapper built directly on null throws on first member
			// access; the implicit operators avoid this by returning null instead.
			_IPv4InterfaceProperties = iPv4InterfaceProperties;
		}
		
		#region Implicit Cast Operators
		
        /// <summary>Performs an implicit conversion from <see cref="System.Net.NetworkInformation.IPv4InterfaceProperties"/> to <see cref="IPv4InterfaceProperties"/>.</summary>
        /// <param name="iPv4InterfaceProperties">The i pv4 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv4InterfaceProperties(System.Net.NetworkInformation.IPv4InterfaceProperties iPv4InterfaceProperties)
		{
			// Null maps to null rather than to a wrapper around null, so script clients see an
			// absent value, not a broken object.
			if(iPv4InterfaceProperties != null)
			{
				return new IPv4InterfaceProperties(iPv4InterfaceProperties);
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv4InterfaceProperties"/> to <see cref="System.Net.NetworkInformation.IPv4InterfaceProperties"/>.</summary>
        /// <param name="iPv4InterfaceProperties">The i pv4 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator System.Net.NetworkInformation.IPv4InterfaceProperties(IPv4InterfaceProperties iPv4InterfaceProperties)
		{
			if(iPv4InterfaceProperties != null)
			{
				// Returns the same wrapped instance, so a round trip through the wrapper yields
				// the original object and not a copy.
				return iPv4InterfaceProperties._IPv4InterfaceProperties;
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="IPv4InterfaceProperties"/>.</summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv4InterfaceProperties(ClrObject rObject)
		{
			// The cast to ClrObject forces the comparison to use that type's operator and not the
			// wrapper's own conversions.
			if(rObject != (ClrObject)null)
			{
				// The explicit cast throws InvalidCastException if the handle holds some other
				// type, so a mismatched handle fails here and not later.
				return new IPv4InterfaceProperties((System.Net.NetworkInformation.IPv4InterfaceProperties) ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv4InterfaceProperties"/> to <see cref="ClrObject"/>.</summary>
        /// <param name="iPv4InterfaceProperties">The i pv4 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(IPv4InterfaceProperties iPv4InterfaceProperties)
		{
			if(iPv4InterfaceProperties != null)
			{
				// Builds the handle from the wrapped object, not from the wrapper, so converting
				// back unwraps to the framework instance.
				return ClrUtils.AsClrObject(iPv4InterfaceProperties._IPv4InterfaceProperties);
			}
			
			return null;
		}
		
		#endregion Implicit Cast Operators
		
        /// <summary>DispId=0 </summary>
        [DispId(0)]
		public bool UsesWins
		{
			get
			{
				return _IPv4InterfaceProperties.UsesWins;
			}
		}
		
        /// <summary>DispId=1 </summary>
        [DispId(1)]
		public bool IsDhcpEnabled
		{
			get
			{
				return _IPv4InterfaceProperties.IsDhcpEnabled;
			}
		}
		
        /// <summary>DispId=2 </summary>
        [DispId(2)]
		public bool IsAutomaticPrivateAddressingActive
		{
			get
			{
				return _IPv4InterfaceProperties.IsAutomaticPrivateAddressingActive;
			}
		}
		
        /// <summary>DispId=3 </summary>
        [DispId(3)]
		public bool IsAutomaticPrivateAddressingEnabled
		{
			get
			{
				return _IPv4InterfaceProperties.IsAutomaticPrivateAddressingEnabled;
			}
		}
		
        /// <summary>DispId=4 </summary>
        [DispId(4)]
		public int Index
		{
			get
			{
				return _IPv4InterfaceProperties.Index;
			}
		}
		
        /// <summary>DispId=5 </summary>
        [DispId(5)]
		public bool IsForwardingEnabled
		{
			get
			{
				return _IPv4InterfaceProperties.IsForwardingEnabled;
			}
		}
		
        /// <summary>DispId=6 </summary>
        [DispId(6)]
		public int Mtu
		{
			get
			{
				return _IPv4InterfaceProperties.Mtu;
			}
		}
		
		#region IClrObject Members
        /// <summary>Returns a String that represents the current Object.
        ///  DispId=7</summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(7)]
		public override string ToString()
		{
			return _IPv4InterfaceProperties.ToString();
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=8</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(8)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that a wrapper, a handle or a raw instance all
			// compare by the wrapped object.
			return _IPv4InterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=9</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(9)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, kept as a separate overload so COM clients
			// can pass a handle directly under its own DispId.
			return _IPv4InterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Serves as a hash function for a particular type. 
        ///  DispId=10</summary>
        /// <returns>A hash code for the current Object.</returns>
        [DispId(10)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so the hash agrees with Equals, which also compares the
			// wrapped object.
			return _IPv4InterfaceProperties.GetHashCode();
		}

        /// <summary>Gets the Type of the wrapped object.
        ///  DispId=11</summary>
        /// <returns>The exact runtime type of the wrapped object.</returns>
        [DispId(11)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType, so callers through this class get the framework type; a call
			// through an object reference still reaches the wrapper's type.
			return (Type) _IPv4InterfaceProperties.GetType();
		}
		
        /// <summary>Gets the Type of the wrapper instance.
        ///  DispId=12</summary>
        /// <returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding method above and reports the wrapper class itself.
			return (Type) base.GetType();
		}
		
        /// <summary>DispId=13 </summary>
        [DispId(13)]
		public object Unwrap()
		{
			// Exposes the raw instance, giving callers direct access to the object this wrapper
			// forwards to.
			return _IPv4InterfaceProperties;
		}
		
        /// <summary>DispId=14 </summary>
        [DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPv4InterfaceProperties);
		}

        /// <summary>DispId=15 </summary>
        [DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPv4InterfaceProperties);
		}
		
		#endregion IClrObject Members
	}
}
