/*
 * Wraps a framework PeerNearMeChangedEventArgs so late-bound callers can read which peer changed
 * and how, and can unwrap, compare or rewrap the inner object. PeerNearMeHelper exposes static
 * members of PeerNearMe. Subscriptions to its static PeerNearMeChanged event are recorded in
 * ClrEventCallbacks under the event name and the PeerNearMe type. The helper can also create a
 * PeerNearMe from an endpoint and compare two unwrapped objects. The implicit conversions map null
 * to null in both directions.
 */
using System;
using System.Net.PeerToPeer.Collaboration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    #region helper classes
    public class PeerNearMeChangedEventArgs : IClrObject
    {
            /// <summary>
            /// Holds the framework event arguments that every property and IClrObject member reads.
            /// </summary>
            private System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs _PeerNearMeChangedEventArgs;
        public PeerNearMeChangedEventArgs(System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs peerNearMeChangedEventArgs)
        {
            _PeerNearMeChangedEventArgs = peerNearMeChangedEventArgs;
        }
        /// <summary>
        /// Unwraps the incoming EventArgs wrapper to the framework type before delegating to the
        /// other constructor.
        /// </summary>
        public PeerNearMeChangedEventArgs(EventArgs eventargs):this(ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs>(eventargs))
        {
        }
        public static implicit operator PeerNearMeChangedEventArgs(System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs peerNearMeChangedEventArgs)
        {
            if (peerNearMeChangedEventArgs != null)
                return new PeerNearMeChangedEventArgs(peerNearMeChangedEventArgs);
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs(PeerNearMeChangedEventArgs peerNearMeChangedEventArgs)
        {
            if (peerNearMeChangedEventArgs != null)
                return peerNearMeChangedEventArgs._PeerNearMeChangedEventArgs;
            return null;
        }
        public static implicit operator PeerNearMeChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new PeerNearMeChangedEventArgs((System.Net.PeerToPeer.Collaboration.PeerNearMeChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(PeerNearMeChangedEventArgs peerNearMeChangedEventArgs)
        {
            if (peerNearMeChangedEventArgs != null)
                return ClrUtils.AsClrObject(peerNearMeChangedEventArgs._PeerNearMeChangedEventArgs);
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public PeerNearMe PeerNearMe
        {
            get
            {
                // Reads through to the inner object and casts the peer to the PeerNearMe type used
                // in the signature.
                return (PeerNearMe)_PeerNearMeChangedEventArgs.PeerNearMe;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Net.PeerToPeer.Collaboration.PeerChangeType PeerChangeType
        {
            get
            {
                return (System.Net.PeerToPeer.Collaboration.PeerChangeType)_PeerNearMeChangedEventArgs.PeerChangeType;
            }
        }
        #region IClrObject members
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _PeerNearMeChangedEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or a ClrObject
            // compares the inner framework objects.
            return _PeerNearMeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PeerNearMeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _PeerNearMeChangedEventArgs.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            // Exposes the same inner object typed as the EventArgs wrapper.
            return ClrUtils.Wrap<EventArgs>(_PeerNearMeChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return (Type)_PeerNearMeChangedEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _PeerNearMeChangedEventArgs;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerNearMeChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerNearMeChangedEventArgs);
        }
        #endregion
    }
    /// <summary>
    /// Unlike the other wrappers, it holds no state; every member forwards to static members of
    /// PeerNearMe or to the shared ClrEventCallbacks instance.
    /// </summary>
    public class PeerNearMeHelper 
    {
        [System.Runtime.InteropServices.DispId(0)]
        public void Add_PeerNearMeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers the function pointer for the static event, keyed by the event name and the
            // PeerNearMe type; DelphiObject is passed along with it.
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("PeerNearMeChanged", typeof(System.Net.PeerToPeer.Collaboration.PeerNearMe), DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void Remove_PeerNearMeChanged(System.IntPtr FunctionPointer)
        {
            // Removal looks up the same event name and type, so the same FunctionPointer that was
            // registered must be passed here.
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("PeerNearMeChanged", typeof(System.Net.PeerToPeer.Collaboration.PeerNearMe), FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_PeerNearMeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate overload registers under the same key as the function-pointer one and
            // is removed by passing the same delegate.
            ClrEventCallbacks.Instance.RegisterStaticEventCallBack("PeerNearMeChanged", typeof(System.Net.PeerToPeer.Collaboration.PeerNearMe), DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_PeerNearMeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("PeerNearMeChanged", typeof(System.Net.PeerToPeer.Collaboration.PeerNearMe), ADelegate);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public PeerNearMe CreateFromPeerEndPoint(PeerEndPoint peerEndPoint)
        {
            return (PeerNearMe)System.Net.PeerToPeer.Collaboration.PeerNearMe.CreateFromPeerEndPoint((System.Net.PeerToPeer.Collaboration.PeerEndPoint)peerEndPoint);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(object objA, object objB)
        {
            // Both arguments are unwrapped before comparison, so wrappers and raw framework
            // objects compare by their inner values.
            return System.Net.PeerToPeer.Collaboration.PeerNearMe.Equals(ClrUtils.UnwrapObject(objA),ClrUtils.UnwrapObject(objB));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject objA, ClrObject objB)
        {
            return System.Net.PeerToPeer.Collaboration.PeerNearMe.Equals(ClrUtils.UnwrapObject(objA),ClrUtils.UnwrapObject(objB));
        }
    }
    #endregion
}
