/*
 * Wraps a single framework peer node address so that dispatch-based callers can use it, and most
 * members simply forward to the held instance. Implicit operators convert in both directions
 * between the wrapper, the framework type and the generic ClrObject, and they map null to null
 * each way. Equality, hashing and the string form all come from the wrapped instance, so two
 * wrappers around equal addresses compare equal and hash alike.
 */
using System;
using System.ServiceModel;
using System.Net;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Represents a wrapped System.ServiceModel.PeerNodeAddress object
    /// </summary>
    public class PeerNodeAddress : IClrObject
    {
        /// <summary>
        /// Holds the given instance by reference without copying it. A null argument is accepted
        /// here, but later member calls then throw NullReferenceException.
        /// </summary>
        public PeerNodeAddress(System.ServiceModel.PeerNodeAddress peerNodeAddress)
        {
            _PeerNodeAddress = peerNodeAddress;
        }

        public PeerNodeAddress(EndpointAddress endpointAddress, GenericReadOnlyCollection ipAddresses)
        {
            // Converts the wrapper endpoint and the unwrapped collection to the framework's types
            // before calling its constructor. If the collection unwraps to some other type, the
            // explicit cast throws InvalidCastException.
            _PeerNodeAddress = new System.ServiceModel.PeerNodeAddress((System.ServiceModel.EndpointAddress)endpointAddress, (System.Collections.ObjectModel.ReadOnlyCollection<IPAddress>)ClrUtils.UnwrapObject(ipAddresses));
        }

        public static implicit operator PeerNodeAddress(System.ServiceModel.PeerNodeAddress peerNodeAddress)
        {
            if (peerNodeAddress != null)
            {
                return new PeerNodeAddress(peerNodeAddress);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ServiceModel.PeerNodeAddress(PeerNodeAddress peerNodeAddress)
        {
            if (peerNodeAddress != null)
            {
                return peerNodeAddress._PeerNodeAddress;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator PeerNodeAddress(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is some
                // other type.
                return new PeerNodeAddress((System.ServiceModel.PeerNodeAddress)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(PeerNodeAddress peerNodeAddress)
        {
            if (peerNodeAddress != null)
            {
                return ClrUtils.AsClrObject(peerNodeAddress._PeerNodeAddress);
            }
            else
            {
                return null;
            }
        }

        [DispId(0)]
        public EndpointAddress EndpointAddress
        {
            get { return (EndpointAddress)_PeerNodeAddress.EndpointAddress; }
        }

        [DispId(1)]
        public GenericReadOnlyCollection IPAddresses
        {
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_PeerNodeAddress.IPAddresses); }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _PeerNodeAddress.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares by its underlying address
            // rather than by wrapper identity.
            return _PeerNodeAddress.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PeerNodeAddress.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _PeerNodeAddress.GetHashCode();
        }

        [DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped instance's type, while GetWrappedType
            // below reports the wrapper's own type.
            return _PeerNodeAddress.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _PeerNodeAddress;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerNodeAddress);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerNodeAddress);
        }

        private System.ServiceModel.PeerNodeAddress _PeerNodeAddress;
    }
}
