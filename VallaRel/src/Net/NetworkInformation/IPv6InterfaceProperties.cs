#pragma warning disable 1591

namespace VallaRel.Net.NetworkInformation
{
	using System;
	using System.Net.NetworkInformation;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The wrapper for System.Net.NetworkInformation.IPv6InterfaceProperties
	/// </summary>
	public class IPv6InterfaceProperties : IClrObject
	{
		/// <summary>
		/// The wrapped instance; it is never reassigned after construction, so every member
		/// forwards to the same object.
		/// </summary>
		private System.Net.NetworkInformation.IPv6InterfaceProperties _IPv6InterfaceProperties;
		
        /// <summary>
        /// Initializes an new instance of the <see cref="IPv6InterfaceProperties"/> class 
        /// that wrap the specified object.
        ///</summary>
        /// <param name="iPv6InterfaceProperties">The System.Net.NetworkInformation.IPv6InterfaceProperties to wrap</param>
		public IPv6InterfaceProperties(System.Net.NetworkInformation.IPv6InterfaceProperties iPv6InterfaceProperties)
		{
			// No null check here, so a wrapper built directly on null throws on first member
			// access; the implicit operators return null instead.
			_IPv6InterfaceProperties = iPv6InterfaceProperties;
		}
		
		#region Implicit Cast Operators
		
        /// <summary>Performs an implicit conversion from <see cref="System.Net.NetworkInformation.IPv6InterfaceProperties"/> to <see cref="IPv6InterfaceProperties"/>.</summary>
        /// <param name="iPv6InterfaceProperties">The i pv6 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv6InterfaceProperties(System.Net.NetworkInformation.IPv6InterfaceProperties iPv6InterfaceProperties)
		{
			// Null maps to null rather than to a wrapper around null.
			if(iPv6InterfaceProperties != null)
			{
				return new IPv6InterfaceProperties(iPv6InterfaceProperties);
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv6InterfaceProperties"/> to <see cref="System.Net.NetworkInformation.IPv6InterfaceProperties"/>.</summary>
        /// <param name="iPv6InterfaceProperties">The i pv6 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator System.Net.NetworkInformation.IPv6InterfaceProperties(IPv6InterfaceProperties iPv6InterfaceProperties)
		{
			if(iPv6InterfaceProperties != null)
			{
				// Returns the same wrapped instance, so a round trip yields the original object.
				return iPv6InterfaceProperties._IPv6InterfaceProperties;
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="IPv6InterfaceProperties"/>.</summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator IPv6InterfaceProperties(ClrObject rObject)
		{
			// The cast to ClrObject forces the comparison to use that type's operator and not the
			// wrapper's own conversions.
			if(rObject != (ClrObject)null)
			{
				// The explicit cast throws InvalidCastException if the handle holds some other
				// type.
				return new IPv6InterfaceProperties((System.Net.NetworkInformation.IPv6InterfaceProperties) ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
        /// <summary>Performs an implicit conversion from <see cref="IPv6InterfaceProperties"/> to <see cref="ClrObject"/>.</summary>
        /// <param name="iPv6InterfaceProperties">The i pv6 interface properties.</param>
        /// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(IPv6InterfaceProperties iPv6InterfaceProperties)
		{
			if(iPv6InterfaceProperties != null)
			{
				return ClrUtils.AsClrObject(iPv6InterfaceProperties._IPv6InterfaceProperties);
			}
			
			return null;
		}
		
		#endregion Implicit Cast Operators
		
        /// <summary>DispId=0 </summary>
        [DispId(0)]
		public int Index
		{
			get
			{
				return _IPv6InterfaceProperties.Index;
			}
		}
		
        /// <summary>DispId=1 </summary>
        [DispId(1)]
		public int Mtu
		{
			get
			{
				return _IPv6InterfaceProperties.Mtu;
			}
		}
		
        /// <summary>DispId=2 </summary>
        [DispId(2)]
		public long GetScopeId(System.Net.NetworkInformation.ScopeLevel scopeLevel)
		{
			// The scope level is passed through unchanged; the meaning of the returned id is left
			// to the framework call.
			return _IPv6InterfaceProperties.GetScopeId(scopeLevel);
		}
		
		#region IClrObject Members
        /// <summary>Returns a String that represents the current Object.
        ///  DispId=3</summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(3)]
		public override string ToString()
		{
			return _IPv6InterfaceProperties.ToString();
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=4</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that wrappers, handles and raw instances all
			// compare by the wrapped object.
			return _IPv6InterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Determines whether the specified Object is equal to the current Object.
        ///  DispId=5</summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _IPv6InterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}
		
        /// <summary>Serves as a hash function for a particular type. 
        ///  DispId=6</summary>
        /// <returns>A hash code for the current Object.</returns>
        [DispId(6)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object so the hash agrees with Equals.
			return _IPv6InterfaceProperties.GetHashCode();
		}

        /// <summary>Gets the Type of the wrapped object.
        ///  DispId=7</summary>
        /// <returns>The exact runtime type of the wrapped object.</returns>
        [DispId(7)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType; only calls made through this class type get the framework
			// type.
			return (Type) _IPv6InterfaceProperties.GetType();
		}
		
        /// <summary>Gets the Type of the wrapper instance.
        ///  DispId=8</summary>
        /// <returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding method above and reports the wrapper class.
			return (Type) base.GetType();
		}
		
        /// <summary>DispId=9 </summary>
        [DispId(9)]
		public object Unwrap()
		{
			return _IPv6InterfaceProperties;
		}
		
        /// <summary>DispId=10 </summary>
        [DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPv6InterfaceProperties);
		}

        /// <summary>DispId=11 </summary>
        [DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPv6InterfaceProperties);
		}
		
		#endregion IClrObject Members
	}
}
