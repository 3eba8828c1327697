/*
 * Wraps a System.Net.IPAddress for late-bound callers, building it from a raw value or bytes,
 * exposing its properties, and forwarding comparison and mapping calls. Implicit operators convert
 * in both directions with the system type and with ClrObject, mapping null to null. The outward
 * conversion hands back the same inner instance rather than a copy.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Net
{
    public class IPAddress : IClrObject
    {
        private System.Net.IPAddress _IPAddress;

        public IPAddress(System.Net.IPAddress iPAddress)
        {
            _IPAddress = iPAddress;
        }

        /// <summary>
        /// The long is an IPv4 value whose low-order byte is the first octet, so 0x0100007F gives
        /// 127.0.0.1. Values outside 0 to 0xFFFFFFFF throw ArgumentOutOfRangeException.
        /// </summary>
        public IPAddress(long newAddress)
        {
            _IPAddress = new System.Net.IPAddress(newAddress);
        }

        /// <summary>
        /// The system constructor accepts only 16 bytes here, producing an IPv6 address with the
        /// scope id, which must lie between 0 and 0xFFFFFFFF.
        /// </summary>
        public IPAddress(VallaRel.ByteArray address, long scopeid)
        {
            _IPAddress = new System.Net.IPAddress((byte[])address, scopeid);
        }

        /// <summary>
        /// Four bytes give an IPv4 address and sixteen give an IPv6 one; other lengths throw
        /// ArgumentException.
        /// </summary>
        public IPAddress(VallaRel.ByteArray address)
        {
            _IPAddress = new System.Net.IPAddress((byte[])address);
        }

        public static implicit operator VallaRel.Net.IPAddress(System.Net.IPAddress iPAddress)
        {
            return iPAddress == null ? null : new VallaRel.Net.IPAddress(iPAddress);
        }

        public static implicit operator System.Net.IPAddress(VallaRel.Net.IPAddress iPAddress)
        {
            return iPAddress == null ? null : iPAddress._IPAddress;
        }

        public static implicit operator VallaRel.Net.IPAddress(ClrObject rObject)
        {
            return rObject == null ? null : new VallaRel.Net.IPAddress((System.Net.IPAddress)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Net.IPAddress iPAddress)
        {
            return iPAddress == null ? null : Common.ClrUtils.AsClrObject(iPAddress._IPAddress);
        }

        [DispId(0)]
        public System.Net.Sockets.AddressFamily AddressFamily
        {
            get { return _IPAddress.AddressFamily; }
        }

        [DispId(1)]
        public long ScopeId
        {
            // Reading or writing the scope id of an IPv4 address throws SocketException. A write
            // changes the shared inner instance, so any holder of the same System.Net.IPAddress
            // sees the new scope.
            get { return _IPAddress.ScopeId; }
            set { _IPAddress.ScopeId = value; }
        }

        [DispId(2)]
        public bool IsIPv6Multicast
        {
            get { return _IPAddress.IsIPv6Multicast; }
        }

        [DispId(3)]
        public bool IsIPv6LinkLocal
        {
            get { return _IPAddress.IsIPv6LinkLocal; }
        }

        [DispId(4)]
        public bool IsIPv6SiteLocal
        {
            get { return _IPAddress.IsIPv6SiteLocal; }
        }

        [DispId(5)]
        public bool IsIPv6Teredo
        {
            get { return _IPAddress.IsIPv6Teredo; }
        }

        [DispId(6)]
        public bool IsIPv4MappedToIPv6
        {
            get { return _IPAddress.IsIPv4MappedToIPv6; }
        }

        [DispId(7)]
        public VallaRel.ByteArray GetAddressBytes()
        {
            return (VallaRel.ByteArray)_IPAddress.GetAddressBytes();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _IPAddress.ToString();
        }

        [DispId(9)]
        public override bool Equals(object comparand)
        {
            // The comparand is unwrapped first, so the inner address is compared against the
            // underlying object. GetHashCode below forwards too, keeping the two consistent.
            return _IPAddress.Equals(Common.ClrUtils.UnwrapObject(comparand));
        }

        [DispId(10)]
        public bool Equals(ClrObject comparand)
        {
            return _IPAddress.Equals(Common.ClrUtils.UnwrapObject(comparand));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _IPAddress.GetHashCode();
        }

        [DispId(12)]
        public VallaRel.Net.IPAddress MapToIPv6()
        {
            return (VallaRel.Net.IPAddress)_IPAddress.MapToIPv6();
        }

        [DispId(13)]
        public VallaRel.Net.IPAddress MapToIPv4()
        {
            return (VallaRel.Net.IPAddress)_IPAddress.MapToIPv4();
        }

        [DispId(14)]
        public new Type GetType()
        {
            return (Type)_IPAddress.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _IPAddress;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IPAddress);
        }

        [DispId(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IPAddress);
        }
    }
}
