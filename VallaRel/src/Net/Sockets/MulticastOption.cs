/*
 * Exposes a framework MulticastOption to late-bound dispatch callers. The option names a multicast
 * group together with the local address or interface index to join it on. The three constructors
 * choose which of those the caller supplies. Properties pass straight through to the one private
 * reference, so edits land on the shared framework object. Conversions between the wrapper, the
 * framework type and the ClrObject handle map null to null.
 */
namespace VallaRel.Net.Sockets
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1C9F8A9A-1BE5-4502-97CE-921BDC542CFB")]
    public class MulticastOption : IClrObject
    {
        private System.Net.Sockets.MulticastOption _MulticastOption;

        public MulticastOption(System.Net.Sockets.MulticastOption multicastOption)
        {
            _MulticastOption = multicastOption;
        }

        /// <summary>
        /// Picks the joining interface by its local address.
        /// </summary>
        public MulticastOption(IPAddress group, IPAddress mcint)
        {
            _MulticastOption = new System.Net.Sockets.MulticastOption(group, mcint);
        }

        /// <summary>
        /// Picks the joining interface by index instead of by address.
        /// </summary>
        public MulticastOption(IPAddress group, Int32 interfaceIndex)
        {
            _MulticastOption = new System.Net.Sockets.MulticastOption(group, interfaceIndex);
        }

        /// <summary>
        /// Supplies only the group and leaves the local interface to the framework default.
        /// </summary>
        public MulticastOption(IPAddress group)
        {
            _MulticastOption = new System.Net.Sockets.MulticastOption(group);
        }

        public static implicit operator MulticastOption(System.Net.Sockets.MulticastOption multicastOption)
        {
            if (multicastOption != null) return new MulticastOption(multicastOption);
            else return null;
        }

        public static implicit operator System.Net.Sockets.MulticastOption(MulticastOption multicastOption)
        {
            // Returns the same instance the wrapper holds, not a copy.
            if (multicastOption != null) return multicastOption._MulticastOption;
            else return null;
        }

        public static implicit operator MulticastOption(ClrObject rObject)
        {
            // Throws if the unwrapped object is not a MulticastOption.
            if (!(rObject == null)) return new MulticastOption((System.Net.Sockets.MulticastOption)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(MulticastOption multicastOption)
        {
            if (multicastOption != null) return ClrUtils.AsClrObject(multicastOption._MulticastOption);
            else return null;
        }

        [DispId(0)]
        public IPAddress Group
        {
            get { return _MulticastOption.Group; }
            // Setters write through to the framework object, so the next socket option call made
            // with it sees the change.
            set { _MulticastOption.Group = value; }
        }
        [DispId(1)]
        public IPAddress LocalAddress
        {
            get { return _MulticastOption.LocalAddress; }
            // The wrapper imposes no rule between LocalAddress and InterfaceIndex; how the two
            // interact is left to the framework object.
            set { _MulticastOption.LocalAddress = value; }
        }
        [DispId(2)]
        public Int32 InterfaceIndex
        {
            get { return _MulticastOption.InterfaceIndex; }
            set { _MulticastOption.InterfaceIndex = value; }
        }
        [DispId(3)]
        public override String ToString()
        {
            return _MulticastOption.ToString();
        }
        [DispId(4)]
        public override bool Equals(Object obj)
        {
            // The comparand is unwrapped first, so framework objects are compared rather than
            // wrappers.
            return _MulticastOption.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _MulticastOption.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override Int32 GetHashCode()
        {
            // Deferring to the same instance keeps hashing consistent with Equals.
            return _MulticastOption.GetHashCode();
        }
	
        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return _MulticastOption.GetType();
        }
	
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type through base, because the GetType above
            // hides the inherited one.
            return base.GetType();
        }
	
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the live framework object; later edits through this wrapper appear in it.
            return _MulticastOption;
        }
	
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MulticastOption);
        }
	
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MulticastOption);
        }
    }
}
