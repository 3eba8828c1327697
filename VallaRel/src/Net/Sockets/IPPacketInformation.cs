/*
 * Wraps a framework IPPacketInformation value so that late-bound dispatch callers can read the
 * address and interface index that a received packet arrived on. It also converts in both
 * directions between the wrapper, the framework struct and the ClrObject handle. Every member
 * reads from the single private field, which only the constructor assigns. Equality, hashing and
 * text all defer to the wrapped struct.
 */
namespace VallaRel.Net.Sockets
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;

    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("0A4552F9-1876-420E-A11C-F653B1C2D09E")]
    public class IPPacketInformation : IClrObject
    {
        /// <summary>
        /// Holds a struct, so the wrapper keeps its own copy, and later changes to the caller's
        /// variable do not reach it.
        /// </summary>
        private System.Net.Sockets.IPPacketInformation _IPPacketInformation;
        public IPPacketInformation(System.Net.Sockets.IPPacketInformation iPPacketInformation)
        {
            _IPPacketInformation = iPPacketInformation;
        }

        public static implicit operator IPPacketInformation(System.Net.Sockets.IPPacketInformation iPPacketInformation)
        {
            return new IPPacketInformation(iPPacketInformation);
        }

        public static implicit operator System.Net.Sockets.IPPacketInformation(IPPacketInformation iPPacketInformation)
        {
            // A null wrapper converts to the default struct rather than failing, because a value
            // type cannot be null.
            if (iPPacketInformation != null) return iPPacketInformation._IPPacketInformation;
            else return default(System.Net.Sockets.IPPacketInformation);
        }

        public static implicit operator IPPacketInformation(ClrObject rObject)
        {
            // The cast unboxes, so it throws if the unwrapped object is not an
            // IPPacketInformation.
            if (!(rObject == null)) return new IPPacketInformation(
                (System.Net.Sockets.IPPacketInformation)ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(IPPacketInformation iPPacketInformation)
        {
            if (iPPacketInformation != null) return ClrUtils.AsClrObject(iPPacketInformation._IPPacketInformation);
            else return null;
        }

        [DispId(0)]
        public IPAddress Address
        {
            // The framework address is converted implicitly on return to the IPAddress type that
            // resolves in this namespace.
            get { return _IPPacketInformation.Address; }
        }

        [DispId(1)]
        public int Interface
        {
            get { return _IPPacketInformation.Interface; }
        }

        [DispId(2)]
        public override bool Equals(Object comparand)
        {
            // Unwrapping the comparand first lets a wrapper compare equal to another wrapper, or
            // to the bare struct, holding the same address and interface.
            return _IPPacketInformation.Equals(ClrUtils.UnwrapObject(comparand));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject comparand)
        {
            return _IPPacketInformation.Equals(ClrUtils.UnwrapObject(comparand));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            // Delegating keeps hashing consistent with Equals, so equal wrappers land in the same
            // bucket when used as dictionary keys.
            return _IPPacketInformation.GetHashCode();
        }
	
        [DispId(5)]
        public override String ToString()
        {
            return _IPPacketInformation.ToString();
        }
	
        [DispId(6)]
        public ValueType AsValueType()
        {
            // Boxes the struct and presents it through ClrUtils as a ValueType view.
            return ClrUtils.Wrap<ValueType>(_IPPacketInformation);
        }
	
        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return _IPPacketInformation.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of the wrapper class itself, reached through base because
            // the GetType above hides the inherited one; that GetType reports the wrapped struct's
            // type instead.
            return base.GetType();
        }
	
        [DispId(9)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changes made to the result do not
            // reach this wrapper.
            return _IPPacketInformation;
        }
	
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IPPacketInformation);
        }
	
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IPPacketInformation);
        }
    }
}
