/*
 * Wraps a System.Net.SocketAddress, the byte-buffer form of a socket endpoint, and exposes its
 * family, size, bytes and equality through numbered dispatch members. Implicit operators convert
 * between the wrapper, the library type and ClrObject, and map null to null. The buffer is never
 * copied, so a change made through one wrapper is seen by every holder of the same library
 * instance.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net
{
	public class SocketAddress : IClrObject
	{
		#region Variables

		/// <summary>
		/// Only constructors assign this field, and converting back to the library type hands out
		/// this same instance.
		/// </summary>
		System.Net.SocketAddress _SocketAddress;

		#endregion

		#region Constructors

		public SocketAddress(System.Net.SocketAddress socketAddress)
		{
			_SocketAddress = socketAddress;
		}
		/// <summary>
		/// The size is the buffer length in bytes, while the one-argument constructor leaves the
		/// length to the library's default for the family.
		/// </summary>
		public SocketAddress(AddressFamily family, int size)
		{
			_SocketAddress = new System.Net.SocketAddress(family, size);
		}
		public SocketAddress(AddressFamily family)
		{
			_SocketAddress = new System.Net.SocketAddress(family);
		}
		#endregion

		#region Operators

		public static implicit operator SocketAddress(System.Net.SocketAddress socketAddress)
		{
			if (socketAddress != null) return new SocketAddress(socketAddress);
			return null;
		}

		public static implicit operator System.Net.SocketAddress(SocketAddress socketAddress)
		{
			if (socketAddress != null) return socketAddress._SocketAddress;
			return null;
		}

		public static implicit operator SocketAddress(ClrObject rObject)
		{
			// The unwrapped object must be a System.Net.SocketAddress, or the cast throws
			// InvalidCastException.
			if (rObject != null) return new SocketAddress((System.Net.SocketAddress)rObject.UnwrapObject());

			return null;
		}

		public static implicit operator ClrObject(SocketAddress socketAddress)
		{
			if (socketAddress != null) return socketAddress._SocketAddress.AsClrObject();
			return null;
		}

		#endregion

		#region Variables Properties

		[DispId(0)]
		public AddressFamily Family { get { return _SocketAddress.Family; } }

		[DispId(1)]
		public int Size { get { return _SocketAddress.Size; } }

		[DispId(2)]
		public byte this[int offset]
		{
			get { return _SocketAddress[offset]; }
			// Writes change the shared buffer in place, so every holder of this instance sees the
			// new byte at that offset.
			set { _SocketAddress[offset] = value; }
		}

		#endregion

		#region Functions

		[DispId(3)]
		public override bool Equals(object comparand)
		{
			// The comparand is unwrapped first, so wrapped and raw addresses compare by the
			// library's equality rather than by reference.
			return _SocketAddress.Equals(comparand.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject comparand)
		{
			return _SocketAddress.Equals(comparand.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _SocketAddress.GetHashCode();
		}

		[DispId(6)]
		public override string ToString()
		{
			return _SocketAddress.ToString();
		}

		[DispId(7)]
		public new Type GetType()
		{
			return _SocketAddress.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _SocketAddress;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return _SocketAddress.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return _SocketAddress.AsClrObject();
		}

		#endregion
	}
}
