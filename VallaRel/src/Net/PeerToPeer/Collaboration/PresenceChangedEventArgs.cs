/*
 * Wraps a framework PresenceChangedEventArgs so it can be passed as an IClrObject and read by
 * dispatch ID. Conversions to and from the framework type and ClrObject map null to null. The
 * properties, ToString, Equals and GetHashCode all read from the one wrapped instance, whose
 * reference never changes after construction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer.Collaboration
{

    public class PresenceChangedEventArgs : IClrObject
    {
        private System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs _PresenceChangedEventArgs;

        public PresenceChangedEventArgs(System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs presenceChangedEventArgs)
        {
            _PresenceChangedEventArgs = presenceChangedEventArgs;
        }

        /// <summary>
        /// Unwraps the library EventArgs to the framework type with UnWrap and chains to the main
        /// constructor.
        /// </summary>
        public PresenceChangedEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs>())
        {
        }

        public static implicit operator PresenceChangedEventArgs(System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs presenceChangedEventArgs)
        {
            if (presenceChangedEventArgs != null)
                return new PresenceChangedEventArgs(presenceChangedEventArgs);
            else return null;
        }

        public static implicit operator System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs(PresenceChangedEventArgs presenceChangedEventArgs)
        {
            if (presenceChangedEventArgs != null)
                return presenceChangedEventArgs._PresenceChangedEventArgs;
            else return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// framework PresenceChangedEventArgs.
        /// </summary>
        public static implicit operator PresenceChangedEventArgs(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new PresenceChangedEventArgs((System.Net.PeerToPeer.Collaboration.PresenceChangedEventArgs)rObject.UnwrapObject());
            else return null;
        }

        /// <summary>
        /// Wraps the framework object, not this wrapper, the same as AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(PresenceChangedEventArgs presenceChangedEventArgs)
        {
            if (presenceChangedEventArgs != null)
                return presenceChangedEventArgs._PresenceChangedEventArgs.AsClrObject();
            else return null;
        }

        [DispId(0)]
        public PeerEndPoint PeerEndPoint { get { return _PresenceChangedEventArgs.PeerEndPoint; } }

        [DispId(1)]
        public PeerContact PeerContact { get { return _PresenceChangedEventArgs.PeerContact; } }

        [DispId(2)]
        public System.Net.PeerToPeer.Collaboration.PeerChangeType PeerChangeType { get { return _PresenceChangedEventArgs.PeerChangeType; } }

        [DispId(3)]
        public PeerPresenceInfo PeerPresenceInfo { get { return _PresenceChangedEventArgs.PeerPresenceInfo; } }

        [DispId(4)]
        public override string ToString()
        {
            return _PresenceChangedEventArgs.ToString();
        }

        [DispId(5)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper and its framework object are compared
            // by the framework object's own Equals.
            return _PresenceChangedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _PresenceChangedEventArgs.Equals((Object)obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Taken from the wrapped object so that hashing agrees with the delegated Equals.
            return _PresenceChangedEventArgs.GetHashCode();
        }

        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            return _PresenceChangedEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Returns the wrapped framework object's type, while GetWrappedType reports the wrapper's
        /// own runtime type.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _PresenceChangedEventArgs.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public Object Unwrap()
        {
            return _PresenceChangedEventArgs;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _PresenceChangedEventArgs.AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _PresenceChangedEventArgs.AsClrObject();
        }
    }

}
