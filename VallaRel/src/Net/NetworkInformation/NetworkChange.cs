/*
 * Wraps a framework NetworkChange instance for COM clients and exposes only its object-level
 * members (string form, equality and hashing) plus unwrapping and type queries. Implicit
 * conversions move between the wrapper, the framework object and ClrObject, and a null input maps
 * to null in each direction.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Net.NetworkInformation
{
	[ComVisible(true)]
	public class NetworkChange : IClrObject
	{
		/// <summary>
		/// Set once by the constructor and read by every member; a null instance makes the
		/// forwarding members throw NullReferenceException.
		/// </summary>
		private System.Net.NetworkInformation.NetworkChange _NetworkChange;

		public NetworkChange(System.Net.NetworkInformation.NetworkChange networkChange)
		{
			_NetworkChange = networkChange;
		}

		public static implicit operator NetworkChange(System.Net.NetworkInformation.NetworkChange networkChange)
		{
			if (networkChange != null) return new NetworkChange(networkChange);
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.NetworkChange(NetworkChange networkChange)
		{
			if (networkChange != null) return networkChange._NetworkChange;
			return null;
		}

		public static implicit operator NetworkChange(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the ClrObject holds anything other than a
			// NetworkChange.
			if (rObject != null) return new NetworkChange((System.Net.NetworkInformation.NetworkChange)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(NetworkChange networkChange)
		{
			if (networkChange != null) return ClrUtils.AsClrObject(networkChange._NetworkChange);
			return null;
		}


		[DispId(0)]
		public override string ToString()
		{
			return _NetworkChange.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so that the comparison runs against the inner NetworkChange
			// rather than a wrapper.
			return _NetworkChange.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _NetworkChange.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _NetworkChange.GetHashCode();
		}

		[DispId(4)]
		public new Type GetType()
		{
			return _NetworkChange.GetType();
		}

		[DispId(5)]
		public new Type GetWrappedType()
		{
			// Reports the wrapper's own type, while GetType reports the inner object's type.
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _NetworkChange;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NetworkChange);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NetworkChange);
		}
	}
}
