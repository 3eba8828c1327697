/*
 * Exposes one network interface's IP settings to COM clients from a framework
 * IPInterfaceProperties object. Scalar settings pass straight through. Each address collection and
 * the IPv4 and IPv6 property objects are cast into this library's wrapper types on every read, so
 * nothing is cached. The same null-preserving conversions, unwrapping Equals, and type and pointer
 * helpers as the other wrappers complete the class.
 */
namespace VallaRel.Net.NetworkInformation
{
	using VallaRel;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using VallaRel.Data;
	using VallaRel.Threading;
	using VallaRel.Threading.Tasks;

	using System.Runtime.InteropServices;

	[ComVisible(true)]
	[ProgId("Cool.ClrLibrary.Net.NetworkInformation.IPInterfaceProperties")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class IPInterfaceProperties : IClrObject
	{
		/// <summary>
		/// Only state, set once in the constructor; every member dereferences it.
		/// </summary>
		private System.Net.NetworkInformation.IPInterfaceProperties _IPInterfaceProperties;

		public IPInterfaceProperties(System.Net.NetworkInformation.IPInterfaceProperties iPInterfaceProperties)
		{
			_IPInterfaceProperties = iPInterfaceProperties;
		}

		/// <summary>
		/// Null stays null, so callers reading an absent value get null rather than an empty
		/// wrapper.
		/// </summary>
		public static implicit operator IPInterfaceProperties(System.Net.NetworkInformation.IPInterfaceProperties iPInterfaceProperties)
		{
			if ((iPInterfaceProperties != null))
			{
				return new IPInterfaceProperties(iPInterfaceProperties);
			}
			return null;
		}

		public static implicit operator System.Net.NetworkInformation.IPInterfaceProperties(IPInterfaceProperties iPInterfaceProperties)
		{
			if ((iPInterfaceProperties != null))
			{
				return iPInterfaceProperties._IPInterfaceProperties;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object must be a framework IPInterfaceProperties, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IPInterfaceProperties(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new IPInterfaceProperties(((System.Net.NetworkInformation.IPInterfaceProperties)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}

		public static implicit operator ClrObject(IPInterfaceProperties iPInterfaceProperties)
		{
			if ((iPInterfaceProperties != null))
			{
				return ClrUtils.AsClrObject(iPInterfaceProperties._IPInterfaceProperties);
			}
			return null;
		}

		[DispId(0)]
		public bool IsDnsEnabled
		{
			get
			{
				return _IPInterfaceProperties.IsDnsEnabled;
			}
		}

		[DispId(1)]
		public string DnsSuffix
		{
			get
			{
				return _IPInterfaceProperties.DnsSuffix;
			}
		}

		[DispId(2)]
		public bool IsDynamicDnsEnabled
		{
			get
			{
				return _IPInterfaceProperties.IsDynamicDnsEnabled;
			}
		}

		/// <summary>
		/// The cast runs the implicit operator of UnicastIPAddressInformationCollection. That
		/// operator builds a new wrapper on each read, or returns null for null, so two reads never
		/// return the same wrapper object.
		/// </summary>
		[DispId(3)]
		public UnicastIPAddressInformationCollection UnicastAddresses
		{
			get
			{
				return ((UnicastIPAddressInformationCollection)(_IPInterfaceProperties.UnicastAddresses));
			}
		}

		/// <summary>
		/// Same pattern through the MulticastIPAddressInformationCollection operator: a fresh
		/// wrapper per read, and null for null.
		/// </summary>
		[DispId(4)]
		public MulticastIPAddressInformationCollection MulticastAddresses
		{
			get
			{
				return ((MulticastIPAddressInformationCollection)(_IPInterfaceProperties.MulticastAddresses));
			}
		}

		[DispId(5)]
		public IPAddressInformationCollection AnycastAddresses
		{
			get
			{
				return ((IPAddressInformationCollection)(_IPInterfaceProperties.AnycastAddresses));
			}
		}

		[DispId(6)]
		public IPAddressCollection DnsAddresses
		{
			get
			{
				return ((IPAddressCollection)(_IPInterfaceProperties.DnsAddresses));
			}
		}

		[DispId(7)]
		public GatewayIPAddressInformationCollection GatewayAddresses
		{
			get
			{
				return ((GatewayIPAddressInformationCollection)(_IPInterfaceProperties.GatewayAddresses));
			}
		}

		[DispId(8)]
		public IPAddressCollection DhcpServerAddresses
		{
			get
			{
				return ((IPAddressCollection)(_IPInterfaceProperties.DhcpServerAddresses));
			}
		}

		[DispId(9)]
		public IPAddressCollection WinsServersAddresses
		{
			get
			{
				return ((IPAddressCollection)(_IPInterfaceProperties.WinsServersAddresses));
			}
		}

		/// <summary>
		/// Casts the framework's IPv4 properties object into this library's IPv4InterfaceProperties
		/// type. Any exception from the framework call reaches the caller unchanged.
		/// </summary>
		[DispId(10)]
		public IPv4InterfaceProperties GetIPv4Properties()
		{
			return ((IPv4InterfaceProperties)(_IPInterfaceProperties.GetIPv4Properties()));
		}

		[DispId(11)]
		public IPv6InterfaceProperties GetIPv6Properties()
		{
			return ((IPv6InterfaceProperties)(_IPInterfaceProperties.GetIPv6Properties()));
		}

		[DispId(12)]
		public override string ToString()
		{
			return _IPInterfaceProperties.ToString();
		}

		/// <summary>
		/// Unwraps the argument before delegating, so equality is decided by the wrapped framework
		/// object's Equals. GetHashCode at DispId 15 follows the same object.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _IPInterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _IPInterfaceProperties.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _IPInterfaceProperties.GetHashCode();
		}

		/// <summary>
		/// Returns the wrapped object's type, whereas GetWrappedType returns this wrapper's type
		/// via base.GetType().
		/// </summary>
		[DispId(16)]
		public Type GetType()
		{
			return ((Type)(_IPInterfaceProperties.GetType()));
		}

		[DispId(17)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		[DispId(18)]
		public object Unwrap()
		{
			return _IPInterfaceProperties;
		}

		[DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IPInterfaceProperties);
		}

		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IPInterfaceProperties);
		}
	}
}
