/*
 * Wraps the framework's network-availability event arguments so COM clients can read IsAvailable
 * and use equality, hashing and string form, all forwarded to the held instance. A wrapper is
 * built from the framework object, from a VallaRel EventArgs through ClrUtils.UnWrap, or through
 * implicit conversions, and null maps to null in each direction.
 */
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Net.NetworkInformation
{
	[ComVisible(true)]
	public class NetworkAvailabilityEventArgs : IClrObject
	{
		/// <summary>
		/// The single piece of state; no member replaces it after construction.
		/// </summary>
		private System.Net.NetworkInformation.NetworkAvailabilityEventArgs _NetworkAvailabilityEventArgs;


		public NetworkAvailabilityEventArgs(System.Net.NetworkInformation.NetworkAvailabilityEventArgs networkAvailabilityEventArgs)
		{
			_NetworkAvailabilityEventArgs = networkAvailabilityEventArgs;
		}

		/// <summary>
		/// Lets a generic EventArgs received from an event be narrowed to this type before it is
		/// wrapped.
		/// </summary>
		public NetworkAvailabilityEventArgs(EventArgs eventargs)
			: this(ClrUtils.UnWrap<System.Net.NetworkInformation.NetworkAvailabilityEventArgs>(eventargs))
		{
		}

		public static implicit operator NetworkAvailabilityEventArgs(System.Net.NetworkInformation.NetworkAvailabilityEventArgs networkAvailabilityEventArgs)
		{
			if (networkAvailabilityEventArgs != null)
				return new NetworkAvailabilityEventArgs(networkAvailabilityEventArgs);
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.NetworkAvailabilityEventArgs(NetworkAvailabilityEventArgs networkAvailabilityEventArgs)
		{
			if (networkAvailabilityEventArgs != null)
				return networkAvailabilityEventArgs._NetworkAvailabilityEventArgs;
			return null;
		}

		public static implicit operator NetworkAvailabilityEventArgs(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the ClrObject holds anything other than
			// network-availability event arguments.
			if (rObject != null) return
				new NetworkAvailabilityEventArgs((System.Net.NetworkInformation.NetworkAvailabilityEventArgs)
				ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(NetworkAvailabilityEventArgs networkAvailabilityEventArgs)
		{
			// Packages the inner framework object, not this wrapper, so unwrapping the result
			// yields the framework instance.
			if (networkAvailabilityEventArgs != null)
				return ClrUtils.AsClrObject(networkAvailabilityEventArgs._NetworkAvailabilityEventArgs);
			return null;
		}

		[DispId(0)]
		public bool IsAvailable { get { return _NetworkAvailabilityEventArgs.IsAvailable; } }

		[DispId(1)]
		public override string ToString()
		{
			return _NetworkAvailabilityEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so it is compared with the inner object and not
			// with a wrapper around it.
			return _NetworkAvailabilityEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _NetworkAvailabilityEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _NetworkAvailabilityEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_NetworkAvailabilityEventArgs);
		}

		[DispId(6)]
		public new Type GetType()
		{
			return _NetworkAvailabilityEventArgs.GetType();
		}

		[DispId(7)]
		public new Type GetWrappedType()
		{
			// Reports the wrapper's own type, while GetType above reports the inner object's type.
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _NetworkAvailabilityEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NetworkAvailabilityEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NetworkAvailabilityEventArgs);
		}
	}
}
