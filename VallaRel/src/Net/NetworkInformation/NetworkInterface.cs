/*
 * Wraps one System.Net.NetworkInformation.NetworkInterface and exposes its identity, status,
 * speed, capabilities and address information through IClrObject under numbered DispIds. The only
 * constructor adopts an existing platform interface, so instances come from it or from the
 * implicit conversions from the platform type and ClrObject. Each property access and Get call
 * forwards to the held interface, and this class stores nothing besides it.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Text.RegularExpressions;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography;
using VallaRel.Reflection;
using VallaRel.Transactions;
using VallaRel.Data.SqlTypes;
using VallaRel.IO.Ports;
using VallaRel.Speech.Recognition;
using VallaRel.Globalization;
using VallaRel.Speech.Synthesis;
using System.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation
{
	public class NetworkInterface : IClrObject
	{
		/// <summary>
		/// The held interface must be non-null, because every member dereferences it directly.
		/// </summary>
		private System.Net.NetworkInformation.NetworkInterface _NetworkInterface;

		// Constructors
		public NetworkInterface(System.Net.NetworkInformation.NetworkInterface networkInterface) { _NetworkInterface = networkInterface; }

		// Operators
		public static implicit operator NetworkInterface(System.Net.NetworkInformation.NetworkInterface networkInterface) { if (networkInterface != null) return new NetworkInterface(networkInterface); return null; }
		/// <summary>
		/// Returns the held platform interface itself, while the opposite conversion makes a new
		/// wrapper each time and maps null to null.
		/// </summary>
		public static implicit operator System.Net.NetworkInformation.NetworkInterface(NetworkInterface networkInterface) { if (networkInterface != null) return networkInterface._NetworkInterface; return null; }
		/// <summary>
		/// The unwrapped object is cast explicitly, so a ClrObject holding another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator NetworkInterface(ClrObject rObject) { if (rObject != null) return new NetworkInterface((System.Net.NetworkInformation.NetworkInterface)rObject.UnwrapObject()); return null; }
		public static implicit operator ClrObject(NetworkInterface networkInterface) { if (networkInterface != null) return networkInterface._NetworkInterface.AsClrObject(); return null; }

		// Properties
		[DispId(0)]
		public String Id { get { return _NetworkInterface.Id; } }
		[DispId(1)]
		public String Name { get { return _NetworkInterface.Name; } }
		[DispId(2)]
		public String Description { get { return _NetworkInterface.Description; } }
		/// <summary>
		/// OperationalStatus and Speed are forwarded on every read and never cached in this class.
		/// </summary>
		[DispId(3)]
		public System.Net.NetworkInformation.OperationalStatus OperationalStatus { get { return _NetworkInterface.OperationalStatus; } }
		[DispId(4)]
		public Int64 Speed { get { return _NetworkInterface.Speed; } }
		[DispId(5)]
		public Boolean IsReceiveOnly { get { return _NetworkInterface.IsReceiveOnly; } }
		[DispId(6)]
		public Boolean SupportsMulticast { get { return _NetworkInterface.SupportsMulticast; } }
		[DispId(7)]
		public System.Net.NetworkInformation.NetworkInterfaceType NetworkInterfaceType { get { return _NetworkInterface.NetworkInterfaceType; } }

		// Methods
		[DispId(8)]
		public IPInterfaceProperties GetIPProperties() { return _NetworkInterface.GetIPProperties(); }
		/// <summary>
		/// Each statistics method forwards a single call to the held interface, and the wrapper
		/// keeps no earlier result.
		/// </summary>
		[DispId(9)]
		public IPv4InterfaceStatistics GetIPv4Statistics() { return _NetworkInterface.GetIPv4Statistics(); }
		[DispId(10)]
		public IPInterfaceStatistics GetIPStatistics() { return _NetworkInterface.GetIPStatistics(); }
		/// <summary>
		/// Returns the held interface's hardware address as the PhysicalAddress type declared in
		/// this file.
		/// </summary>
		[DispId(11)]
		public PhysicalAddress GetPhysicalAddress() { return _NetworkInterface.GetPhysicalAddress(); }
		/// <summary>
		/// The NetworkInterfaceComponent value chooses whether IPv4 or IPv6 support is checked on
		/// the held interface.
		/// </summary>
		[DispId(12)]
		public Boolean Supports(System.Net.NetworkInformation.NetworkInterfaceComponent networkInterfaceComponent) { return _NetworkInterface.Supports(networkInterfaceComponent); }
		[DispId(13)]
		public override String ToString() { return _NetworkInterface.ToString(); }
		/// <summary>
		/// obj goes through UnwrapObject first, so passing a wrapper compares against its held
		/// platform interface.
		/// </summary>
		[DispId(14)]
		public override Boolean Equals(Object obj) { return _NetworkInterface.Equals(obj.UnwrapObject()); }
		[DispId(15)]
		public Boolean Equals(ClrObject obj) { return _NetworkInterface.Equals(obj.UnwrapObject()); }
		[DispId(16)]
		public override Int32 GetHashCode() { return _NetworkInterface.GetHashCode(); }

		/// <summary>
		/// This hides object.GetType and returns the held interface's type, while GetWrappedType
		/// returns this wrapper's own type through base.GetType.
		/// </summary>
		[DispId(17)]
		public new Type GetType() { return _NetworkInterface.GetType(); }
		[DispId(18)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(19)]
		public Object Unwrap() { return _NetworkInterface; }
		[DispId(20)]
		public IntPtr AsPointer() { return _NetworkInterface.AsPointer(); }
		[DispId(21)]
		public ClrObject AsClrObject() { return _NetworkInterface.AsClrObject(); }
	}
}
