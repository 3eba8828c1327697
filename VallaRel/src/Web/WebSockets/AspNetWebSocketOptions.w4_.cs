/*
 * Wraps a System.Web.WebSockets.AspNetWebSocketOptions and forwards its two settable properties,
 * RequireSameOrigin and SubProtocol, through members with fixed DispId values. The conversion to
 * the platform type and Unwrap return the instance held in the field. As a result, values set
 * through this wrapper are seen by code that uses the platform object. Conversions to and from
 * ClrObject and the platform type map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.WebSockets
{
	public class AspNetWebSocketOptions: IClrObject
	{
		/// <summary>
		/// Only a constructor sets this field. The property setters change the object it refers to,
		/// not the field itself.
		/// </summary>
		private System.Web.WebSockets.AspNetWebSocketOptions _AspNetWebSocketOptions;
		
		#region Constructors
		public AspNetWebSocketOptions(System.Web.WebSockets.AspNetWebSocketOptions aspNetWebSocketOptions)
		{
			_AspNetWebSocketOptions = aspNetWebSocketOptions;
		}
		
		/// <summary>
		/// Creates new platform options, so both properties start at whatever values the platform
		/// constructor gives them.
		/// </summary>
		public AspNetWebSocketOptions()
		{
			_AspNetWebSocketOptions = new System.Web.WebSockets.AspNetWebSocketOptions();
		}
		#endregion
		
		#region Wrappers
		
		#region WrapAsClrObject
		public static implicit operator AspNetWebSocketOptions(System.Web.WebSockets.AspNetWebSocketOptions aspNetWebSocketOptions)
		{
			return (aspNetWebSocketOptions == null) ? null : new AspNetWebSocketOptions(aspNetWebSocketOptions);
		}
		#endregion
		
		#region WrapAsObject
		public static implicit operator System.Web.WebSockets.AspNetWebSocketOptions(AspNetWebSocketOptions aspNetWebSocketOptions)
		{
			return (aspNetWebSocketOptions == null) ? null : aspNetWebSocketOptions._AspNetWebSocketOptions;
		}
		#endregion
		
		#region Wrap
		public static implicit operator AspNetWebSocketOptions(ClrObject rObject)
		{
			// A non-null object of another type makes the cast throw InvalidCastException.
			return (rObject == null) ? null : new AspNetWebSocketOptions((System.Web.WebSockets.AspNetWebSocketOptions)ClrUtils.UnwrapObject(rObject));
		}
		#endregion
		
		#region Unwrap
		public static implicit operator ClrObject(AspNetWebSocketOptions aspNetWebSocketOptions)
		{
			return (aspNetWebSocketOptions == null) ? null : ClrUtils.AsClrObject(aspNetWebSocketOptions._AspNetWebSocketOptions);
		}
		#endregion
		
		#endregion
		
		#region [0] RequireSameOrigin
		[DispId(0)]
		public bool RequireSameOrigin
		{
			get
			{
				return _AspNetWebSocketOptions.RequireSameOrigin;
			}
			set
			{
				// Writes straight to the wrapped options without a check of its own, so any
				// validation is the platform setter's.
				_AspNetWebSocketOptions.RequireSameOrigin = value;
			}
		}
		#endregion
		
		#region [1] SubProtocol
		[DispId(1)]
		public string SubProtocol
		{
			get
			{
				return _AspNetWebSocketOptions.SubProtocol;
			}
			set
			{
				// Any string, including null or empty, is passed unchanged to the platform
				// property.
				_AspNetWebSocketOptions.SubProtocol = value;
			}
		}
		#endregion
		
		#region [2] ToString
		[DispId(2)]
		public override string ToString()
		{
			return _AspNetWebSocketOptions.ToString();
		}
		#endregion
		
		#region [3] Equals
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code come from the wrapped options, and the argument goes
			// through ClrUtils.UnwrapObject first.
			return _AspNetWebSocketOptions.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _AspNetWebSocketOptions.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		
		#region [5] GetHashCode
		[DispId(5)]
		public override int GetHashCode()
		{
			return _AspNetWebSocketOptions.GetHashCode();
		}
		#endregion
		
		#region [6] GetType
		/// <summary>
		/// Hides object.GetType and reports the wrapped options' type. GetWrappedType reports this
		/// wrapper's type through base.GetType.
		/// </summary>
		[DispId(6)]
		public new VallaRel.Type GetType()
		{
			return _AspNetWebSocketOptions.GetType();
		}
		#endregion
		
		#region [7] GetWrappedType
		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		
		#region [8] Unwrap
		[DispId(8)]
		public new object Unwrap()
		{
			return _AspNetWebSocketOptions;
		}
		#endregion
		
		#region [9] AsPointer
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AspNetWebSocketOptions);
		}
		#endregion
		
		#region [10] AsClrObject
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AspNetWebSocketOptions);
		}
		#endregion
	}
}
