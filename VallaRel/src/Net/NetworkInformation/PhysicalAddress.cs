/*
 * Wraps a System.Net.NetworkInformation.PhysicalAddress for the VallaRel object layer. It is built
 * either from an existing instance or from a ByteArray converted to byte[]. Implicit conversions
 * move between the wrapper, the raw type and ClrObject, mapping null to null, and the remaining
 * members forward to the held instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Sockets;

using VallaRel;
using VallaRel.Net;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Collections.Generic;
using VallaRel.Common;


namespace VallaRel.Net.NetworkInformation
{
	public class PhysicalAddress : IClrObject
	{
		/// <summary>
		/// Set by a constructor and never replaced, so every member forwards to the same instance.
		/// </summary>
		private System.Net.NetworkInformation.PhysicalAddress _PhysicalAddress;
		public PhysicalAddress(System.Net.NetworkInformation.PhysicalAddress physicalAddress)
     	{
			_PhysicalAddress = physicalAddress;
		}
		public PhysicalAddress(ByteArray address)
		{
			_PhysicalAddress = new System.Net.NetworkInformation.PhysicalAddress((byte[])address);
		}
		
		public static implicit operator PhysicalAddress(System.Net.NetworkInformation.PhysicalAddress physicalAddress)
		{
			if (physicalAddress != null)
				return new PhysicalAddress(physicalAddress);
			else
				return null;
		}
		public static implicit operator System.Net.NetworkInformation.PhysicalAddress(PhysicalAddress physicalAddress)
		{
			if (physicalAddress != null)
            	return physicalAddress._PhysicalAddress;
        	else
            	return null;
       }

		/// <summary>
		/// The unwrapped object must be a System.Net PhysicalAddress; any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator PhysicalAddress(ClrObject rObject)
		{
			if (rObject != null)
    			return new PhysicalAddress(((System.Net.NetworkInformation.PhysicalAddress)(ClrUtils.UnwrapObject(rObject))));
			return null;
		}
		public static implicit operator ClrObject(PhysicalAddress physicalAddress)
		{
			if (physicalAddress != null)
    			return ClrUtils.AsClrObject(physicalAddress._PhysicalAddress);
			return null;
		}

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public override int GetHashCode()
		{
			return _PhysicalAddress.GetHashCode();
		}
		/// <summary>
		/// Unwraps comparand through ClrUtils before comparing; the System.Net type compares by
		/// address bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public override bool Equals(object comparand)
		{
			return _PhysicalAddress.Equals(ClrUtils.UnwrapObject(comparand));
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool Equals(ClrObject comparand)
		{
			return _PhysicalAddress.Equals(ClrUtils.UnwrapObject(comparand));
		}
		/// <summary>
		/// Gives the address bytes as uppercase hex with no separators: bytes 0x00, 0x1A and 0x2B
		/// give "001A2B".
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public override string ToString()
		{
			return _PhysicalAddress.ToString();
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public ByteArray GetAddressBytes()
		{
			return _PhysicalAddress.GetAddressBytes();
		}
		/// <summary>
		/// Hides object.GetType to report the System.Net type, while GetWrappedType reports this
		/// wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public new Type GetType()
		{
			return _PhysicalAddress.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public object Unwrap()
		{
			return _PhysicalAddress;
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PhysicalAddress);
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PhysicalAddress);
		}
	}
}
