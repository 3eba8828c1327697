/*
 * Wraps a framework IPv6MulticastOption, which pairs an IPv6 multicast group address with a
 * network interface index, for late-bound dispatch callers. It converts between the wrapper, the
 * framework object and the ClrObject handle, mapping null to null in each direction. Property
 * getters and setters pass straight through to the one private reference. The wrapper therefore
 * shares state with any code holding the same framework object: changes made by either side are
 * seen by the other.
 */
namespace VallaRel.Net.Sockets
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// Uses AutoDispatch, unlike the sibling wrappers, which use InterfaceIsIDispatch through the
    /// VallaRel enum.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("A104B8BA-16F2-492A-A9B9-C4499618B346")]
    public class IPv6MulticastOption : IClrObject
    {
        /// <summary>
        /// Reference to the framework object, shared with whoever passed it in and with whoever
        /// later unwraps it.
        /// </summary>
        private System.Net.Sockets.IPv6MulticastOption _IPv6MulticastOption;

        public IPv6MulticastOption(System.Net.Sockets.IPv6MulticastOption iPv6MulticastOption)
        {
            _IPv6MulticastOption = iPv6MulticastOption;
        }

        /// <summary>
        /// Names the interface by index alongside the group; both are handed unchanged to the
        /// framework constructor.
        /// </summary>
        public IPv6MulticastOption(IPAddress group, Int64 ifindex)
        {
            _IPv6MulticastOption = new System.Net.Sockets.IPv6MulticastOption(group, ifindex);
        }

        /// <summary>
        /// Only the group is chosen; the interface index is left to the framework default.
        /// </summary>
        public IPv6MulticastOption(IPAddress group)
        {
            _IPv6MulticastOption = new System.Net.Sockets.IPv6MulticastOption(group);
        }

        public static implicit operator IPv6MulticastOption(System.Net.Sockets.IPv6MulticastOption iPv6MulticastOption)
        {
            if (iPv6MulticastOption != null) return new IPv6MulticastOption(iPv6MulticastOption);
            else return null;
        }

        public static implicit operator System.Net.Sockets.IPv6MulticastOption(IPv6MulticastOption iPv6MulticastOption)
        {
            // Returns the very instance the wrapper holds, so edits made through Group or
            // InterfaceIndex are already in it.
            if (iPv6MulticastOption != null) return iPv6MulticastOption._IPv6MulticastOption;
            else return null;
        }

        public static implicit operator IPv6MulticastOption(ClrObject rObject)
        {
            // A mismatched type makes the cast throw. A null unwrapped value passes a reference
            // cast and yields a wrapper around null.
            if (!(rObject == null)) return new IPv6MulticastOption((System.Net.Sockets.IPv6MulticastOption)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(IPv6MulticastOption iPv6MulticastOption)
        {
            if (iPv6MulticastOption != null) return ClrUtils.AsClrObject(iPv6MulticastOption._IPv6MulticastOption);
            else return null;
        }

        [DispId(0)]
        public IPAddress Group
        {
            get { return _IPv6MulticastOption.Group; }
            // Writes through to the framework object, so the new group is visible to every holder
            // of that object.
            set { _IPv6MulticastOption.Group = value; }
        }
        [DispId(1)]
        public Int64 InterfaceIndex
        {
            get { return _IPv6MulticastOption.InterfaceIndex; }
            set { _IPv6MulticastOption.InterfaceIndex = value; }
        }
        [DispId(2)]
        public override String ToString()
        {
            return _IPv6MulticastOption.ToString();
        }
        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // Unwrapping obj first means the comparison is between framework objects, not between
            // the wrapper and a wrapper.
            return _IPv6MulticastOption.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _IPv6MulticastOption.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override Int32 GetHashCode()
        {
            // Matches Equals, since both defer to the same framework instance.
            return _IPv6MulticastOption.GetHashCode();
        }
	
        [DispId(6)]
        public VallaRel.Type GetType()
        {
            return _IPv6MulticastOption.GetType();
        }
	
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type through base, because the GetType above
            // hides the inherited one.
            return base.GetType();
        }
	
        [DispId(8)]
        public object Unwrap()
        {
            // Hands out the live framework object, not a copy; changes made through it show up in
            // Group and InterfaceIndex.
            return _IPv6MulticastOption;
        }
	
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IPv6MulticastOption);
        }
	
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IPv6MulticastOption);
        }
    }
}
