/*
 * Wraps a System.Runtime.Remoting.Channels.CommonTransportKeys instance behind numbered dispatch
 * members, with implicit conversions to and from the framework type and ClrObject that each map
 * null to null. A companion helper class hands out three fixed key-name strings as instance
 * properties. The wrapper holds one readonly field, which is either passed in or created by the
 * parameterless constructor, and every member forwards to it.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
	public class CommonTransportKeys : IClrObject
	{
		private readonly System.Runtime.Remoting.Channels.CommonTransportKeys _CommonTransportKeys;
		
		public CommonTransportKeys( System.Runtime.Remoting.Channels.CommonTransportKeys commonTransportKeys)
		{
			_CommonTransportKeys = commonTransportKeys;
		}
		
		public static implicit operator CommonTransportKeys( System.Runtime.Remoting.Channels.CommonTransportKeys commonTransportKeys)
		{
			return commonTransportKeys == null ? null : new CommonTransportKeys(commonTransportKeys);
		}
		
		public static implicit operator System.Runtime.Remoting.Channels.CommonTransportKeys( CommonTransportKeys commonTransportKeys)
		{
			return commonTransportKeys == null ? null : commonTransportKeys._CommonTransportKeys;
		}
		
		public static implicit operator CommonTransportKeys(ClrObject rObject)
		{
			// A cast is used, so a ClrObject that holds an object of any other type throws
			// InvalidCastException.
			return rObject == null ? null : new CommonTransportKeys((System.Runtime.Remoting.Channels.CommonTransportKeys)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( CommonTransportKeys commonTransportKeys)
		{
			return commonTransportKeys == null ? null : ClrUtils.AsClrObject(commonTransportKeys._CommonTransportKeys);
		}
		
		/// <summary>
		/// Creates a fresh framework instance, so a wrapper built this way never shares its inner
		/// object with another wrapper.
		/// </summary>
		public CommonTransportKeys()
		{
			_CommonTransportKeys = new System.Runtime.Remoting.Channels.CommonTransportKeys();
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public override string ToString()
		{
			return _CommonTransportKeys.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public override bool Equals(object obj)
		{
			return _CommonTransportKeys.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _CommonTransportKeys.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode()
		{
			return _CommonTransportKeys.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Type GetType()
		{
			// Reports the type of the wrapped framework object, not of this wrapper;
			// GetWrappedType below returns the wrapper's own class.
			return _CommonTransportKeys.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return _CommonTransportKeys;
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CommonTransportKeys);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CommonTransportKeys);
		}
	}
	
	/// <summary>
	/// Holds no state: each property returns the same string literal every time it is read, so
	/// callers need an instance of this class to read the key names through dispatch.
	/// </summary>
	public class CommonTransportKeysHelper
	{
		/// <summary>
		/// Numbered from 0 for this class alone; these identifiers are separate from the wrapper
		/// class's DispIds above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string IPAddress
		{
			get
			{
				return "__IPAddress";
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string ConnectionId
		{
			get
			{
				return "__ConnectionId";
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public string RequestUri
		{
			get
			{
				return "__RequestUri";
			}
		}
	}
}
