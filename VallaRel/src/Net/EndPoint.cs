/*
 * Wraps a System.Net.EndPoint so it can be reached through numbered dispatch members. Four
 * implicit conversions move values between the wrapper, the framework type and ClrObject, and each
 * maps null to null. Every member reads the single wrapped field, so a wrapper works only as well
 * as the end point it was built around.
 */
using System;

using VallaRel;
using VallaRel.Common;
using VallaRel.Net;

namespace VallaRel.Net
{
	public class EndPoint : IClrObject
	{
		/// <summary>
		/// Set once by the constructor and never replaced; each member below forwards to it.
		/// </summary>
		private readonly System.Net.EndPoint _EndPoint;
		
		public EndPoint( System.Net.EndPoint endPoint)
		{
			_EndPoint = endPoint;
		}
		
		public static implicit operator EndPoint( System.Net.EndPoint endPoint)
		{
			return endPoint == null ? null : new EndPoint(endPoint);
		}
		
		public static implicit operator System.Net.EndPoint( EndPoint endPoint)
		{
			return endPoint == null ? null : endPoint._EndPoint;
		}
		
		/// <summary>
		/// The unwrapped object is cast to System.Net.EndPoint, so a ClrObject that holds any other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator EndPoint(ClrObject rObject)
		{
			return rObject == null ? null : new EndPoint((System.Net.EndPoint)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject( EndPoint endPoint)
		{
			return endPoint == null ? null : ClrUtils.AsClrObject(endPoint._EndPoint);
		}
		
		/// <summary>
		/// The DispId values run from 0 in declaration order and are the dispatch identifiers that
		/// late-bound callers use, so reordering or renumbering them changes which member such a
		/// caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Net.Sockets.AddressFamily AddressFamily { get { return _EndPoint.AddressFamily; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public SocketAddress Serialize()
		{
			// The framework result is turned into the wrapper's SocketAddress by a cast, which
			// relies on a conversion defined on that type.
			return (SocketAddress)_EndPoint.Serialize();
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public EndPoint Create(SocketAddress socketAddress)
		{
			// The argument is cast back to the framework SocketAddress, and the result is wrapped
			// by the implicit operator above, so a null from the framework yields null.
			return (EndPoint)_EndPoint.Create((System.Net.SocketAddress)socketAddress);
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return _EndPoint.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			return _EndPoint.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _EndPoint.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return _EndPoint.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Type GetType()
		{
			return this._EndPoint.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public System.Type GetWrappedType()
		{
			// object.GetType on the wrapper itself returns the wrapper class, while GetType above
			// reports the wrapped end point's type.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{
			return _EndPoint;
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EndPoint);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EndPoint);
		}
	}
}
