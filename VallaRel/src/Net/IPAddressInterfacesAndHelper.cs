/*
 * Exposes the static members of System.Net.IPAddress as instance members of a COM-visible helper
 * object. Each member forwards to the framework, and returned addresses reach callers as the
 * library's IPAddress wrapper through an implicit conversion from System.Net.IPAddress. The file
 * also declares two empty dual interfaces that fix COM identities for address types.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    [ComVisible(true)]
    [Guid("C6190BD2-07D9-4956-9C5E-E11B2A5FA398")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIPAddress { }

    [ComVisible(true)]
    [Guid("1B1B6FFB-7D9D-46a6-B5E5-4A303D222248")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIPAddress2 { }

    [ComVisible(true)]
    [Guid("2F5D14A2-0C6A-4027-8C8A-3C8CE503890F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIPAddressHelper { }

    [ComVisible(true)]
    [Guid("2E4AE535-F099-44E1-A715-78EEB689EDE1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IIPAddressHelper))]
    public class IPAddressHelper : IIPAddressHelper
    {
        #region IPAddressHelper Members

        /// <summary>
        /// Each property reads the framework's static field and converts it to the library's
        /// IPAddress wrapper on return.
        /// </summary>
        [DispId(0)]
        public global::VallaRel.Net.IPAddress Any
        { get { return System.Net.IPAddress.Any; } }
        [DispId(1)]
        public global::VallaRel.Net.IPAddress Loopback
        { get { return System.Net.IPAddress.Loopback; } }
        [DispId(2)]
        public global::VallaRel.Net.IPAddress Broadcast
        { get { return System.Net.IPAddress.Broadcast; } }
        [DispId(3)]
        public global::VallaRel.Net.IPAddress None
        { get { return System.Net.IPAddress.None; } }
        [DispId(4)]
        public global::VallaRel.Net.IPAddress IPv6Any
        { get { return System.Net.IPAddress.IPv6Any; } }
        [DispId(5)]
        public global::VallaRel.Net.IPAddress IPv6Loopback
        { get { return System.Net.IPAddress.IPv6Loopback; } }
        [DispId(6)]
        public global::VallaRel.Net.IPAddress IPv6None
        { get { return System.Net.IPAddress.IPv6None; } }

        [DispId(7)]
        public bool TryParse(string ipString, out global::VallaRel.Net.IPAddress address)
        {
            address = ClrUtils.GetDefault<global::VallaRel.Net.IPAddress>();
            // tmp has to be a System.Net.IPAddress because the framework's out parameter cannot
            // bind directly to the wrapper type.
            global::System.Net.IPAddress tmp = ClrUtils.GetDefault<global::System.Net.IPAddress>();
            bool retVal = System.Net.IPAddress.TryParse(ipString, out tmp);
            // On failure the framework sets tmp to null, and the conversion then decides what the
            // caller receives. Only retVal tells whether parsing worked.
            address = tmp;
            return retVal;
        }

        /// <summary>
        /// Unlike TryParse, the framework's Parse throws ArgumentNullException on null input and
        /// FormatException on malformed input.
        /// </summary>
        [DispId(8)]
        public global::VallaRel.Net.IPAddress Parse(string ipString)
        { return System.Net.IPAddress.Parse(ipString); }

        /// <summary>
        /// The argument's width picks the overload. For example, on a little-endian host the int 1
        /// (0x00000001) becomes 0x01000000, which is 16777216, and NetworkToHostOrder turns it back
        /// into 1.
        /// </summary>
        [DispId(9)]
        public long HostToNetworkOrder(long host)
        { return System.Net.IPAddress.HostToNetworkOrder(host); }

        [DispId(10)]
        public int HostToNetworkOrder(int host)
        { return System.Net.IPAddress.HostToNetworkOrder(host); }

        [DispId(11)]
        public short HostToNetworkOrder(short host)
        { return System.Net.IPAddress.HostToNetworkOrder(host); }

        [DispId(12)]
        public long NetworkToHostOrder(long network)
        { return System.Net.IPAddress.NetworkToHostOrder(network); }

        [DispId(13)]
        public int NetworkToHostOrder(int network)
        { return System.Net.IPAddress.NetworkToHostOrder(network); }

        [DispId(14)]
        public short NetworkToHostOrder(short network)
        { return System.Net.IPAddress.NetworkToHostOrder(network); }

        /// <summary>
        /// The wrapper argument is implicitly converted back to System.Net.IPAddress before the
        /// framework check runs.
        /// </summary>
        [DispId(15)]
        public bool IsLoopback(global::VallaRel.Net.IPAddress address)
        { return System.Net.IPAddress.IsLoopback(address); }
        #endregion
    }
}
