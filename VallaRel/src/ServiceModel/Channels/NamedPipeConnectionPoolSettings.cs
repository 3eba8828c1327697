/*
 * Wraps a System.ServiceModel NamedPipeConnectionPoolSettings object held in one field and
 * forwards every property and method to it. The three properties read and write the held object
 * directly, so values set through this class and through the object returned by Unwrap are the
 * same values. Implicit operators convert to and from the System type and ClrObject, each mapping
 * null to null. Equals, GetHashCode and ToString all come from the held object.
 */
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// 
	///                 Represents the settings for the named pipe connection pool manager
	///             
	/// </summary>
    public class NamedPipeConnectionPoolSettings : IClrObject
    {
		/// <summary>
		/// Set only by the constructor and never replaced; no constructor creates a settings
		/// object, so a wrapper always surrounds one supplied by the caller.
		/// </summary>
		private System.ServiceModel.Channels.NamedPipeConnectionPoolSettings _NamedPipeConnectionPoolSettings;
		
		public NamedPipeConnectionPoolSettings(System.ServiceModel.Channels.NamedPipeConnectionPoolSettings namedPipeConnectionPoolSettings)
		{
			_NamedPipeConnectionPoolSettings = namedPipeConnectionPoolSettings;
		}
		
		/// <summary>
		/// Each conversion makes a new wrapper around the same System object, so several wrappers
		/// may share, and change, one settings object.
		/// </summary>
		public static implicit operator NamedPipeConnectionPoolSettings(System.ServiceModel.Channels.NamedPipeConnectionPoolSettings namedPipeConnectionPoolSettings)
		{
            if(namedPipeConnectionPoolSettings != null)
				return new NamedPipeConnectionPoolSettings(namedPipeConnectionPoolSettings); 
			else
				return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.NamedPipeConnectionPoolSettings(NamedPipeConnectionPoolSettings namedPipeConnectionPoolSettings)
		{
			if(namedPipeConnectionPoolSettings != null)
				return namedPipeConnectionPoolSettings._NamedPipeConnectionPoolSettings; 
			else
				return null;
		}
		
		/// <summary>
		/// A ClrObject that holds some other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator NamedPipeConnectionPoolSettings(ClrObject rObject)
		{
			if(rObject != null)
                return new NamedPipeConnectionPoolSettings((System.ServiceModel.Channels.NamedPipeConnectionPoolSettings)ClrUtils.UnwrapObject(rObject)); 
			else
				return null;
		}
		
		public static implicit operator ClrObject(NamedPipeConnectionPoolSettings namedPipeConnectionPoolSettings)
		{
			if(namedPipeConnectionPoolSettings != null)
				return ClrUtils.AsClrObject(namedPipeConnectionPoolSettings._NamedPipeConnectionPoolSettings); 
			else
				return null;
		}
		
		/// <summary>
		/// 
		///                     A group name to prevent sharing across endpoints
		///                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string GroupName
		{
			get { return			    _NamedPipeConnectionPoolSettings.GroupName; }
			set { _NamedPipeConnectionPoolSettings.GroupName = value;
			}
		}
		
		/// <summary>
		/// 
		///                     The amount of time an unused connection is left open.
		///                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public TimeSpan IdleTimeout
		{
			get { return (TimeSpan) 			    _NamedPipeConnectionPoolSettings.IdleTimeout; }
			// Both directions cast between the TimeSpan type in scope and System.TimeSpan.
			set { _NamedPipeConnectionPoolSettings.IdleTimeout = (System.TimeSpan)value;
			}
		}
		
		/// <summary>
		/// 
		///                     The maximum number of outbound connections per process
		///                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxOutboundConnectionsPerEndpoint
		{
			get { return			    _NamedPipeConnectionPoolSettings.MaxOutboundConnectionsPerEndpoint; }
			set { _NamedPipeConnectionPoolSettings.MaxOutboundConnectionsPerEndpoint = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return			    _NamedPipeConnectionPoolSettings.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			// Compared through the held object's Equals against ClrUtils.UnwrapObject(obj);
			// GetHashCode forwards too, so both follow the wrapped type's rules.
			return			    _NamedPipeConnectionPoolSettings.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return			    _NamedPipeConnectionPoolSettings.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return			    _NamedPipeConnectionPoolSettings.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType()
		{
			return (Type) 			    _NamedPipeConnectionPoolSettings.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			// Calls object.GetType on the wrapper itself, unlike GetType above, which reports the
			// held object's type.
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// 
		///                                 Returns the wrapped instance.
		///                             
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			// Returns the live held object, which stays shared with this wrapper.
			return			    _NamedPipeConnectionPoolSettings;
		}
		
		/// <summary>
		/// 
		///                                     Returns the address for internal instance.
		///                                 
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NamedPipeConnectionPoolSettings);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NamedPipeConnectionPoolSettings);
		}
    }
}
