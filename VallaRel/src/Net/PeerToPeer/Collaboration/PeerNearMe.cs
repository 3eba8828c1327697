/*
 * Exposes a framework PeerNearMe, a nearby peer, to a native host through numbered dispatch
 * members. A wrapper either adopts an existing PeerNearMe, creates a new one, or unwraps a Peer
 * that must really be a PeerNearMe. After that, every member forwards to that one inner object.
 * Event callbacks are registered with the shared ClrEventCallbacks instance under the event name
 * and the inner object. The Async methods unwrap their user token before passing it on, so
 * handlers for RefreshDataCompleted and InviteCompleted need to be registered before the matching
 * Async call is started. Framework results are turned into wrapper types by casts on the way out.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration {
    using System;
    using System.ComponentModel;
    using VallaRel.Common;
    using VallaRel.Net.PeerToPeer;
    using VallaRel.Net.PeerToPeer.Collaboration;
    using System.Net.PeerToPeer.Collaboration;
	
	
	/// <summary>
	/// Wraps a PeerNearMe, a peer found nearby, for native hosts. Refresh and invite results arrive
	/// through the registered completion events.
	/// </summary>
	public class PeerNearMe : IClrObject {
        
        /// <summary>
        /// The single peer all members forward to. It is set only by the constructors, so a wrapper
        /// stays bound to one peer.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerNearMe _PeerNearMe;

        /// <summary>
        /// Stores the reference with no null check. A wrapper built around null throws
        /// NullReferenceException on first member use.
        /// </summary>
        public PeerNearMe(System.Net.PeerToPeer.Collaboration.PeerNearMe peerNearMe) {
            _PeerNearMe = peerNearMe;
        }

        /// <summary>
        /// Creates a new unconnected PeerNearMe rather than wrapping an existing one.
        /// </summary>
        public PeerNearMe() {
            // The new inner object is shared by every conversion made from this wrapper, since
            // those conversions return this same reference.
            _PeerNearMe = new System.Net.PeerToPeer.Collaboration.PeerNearMe();
        }

        /// <summary>
        /// Unwraps the peer argument as PeerNearMe; a peer of any other kind is rejected by the
        /// unwrap.
        /// </summary>
        public PeerNearMe(Peer peer) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerNearMe>(peer)) {
        }

        /// <summary>
        /// Null in gives null out. Any other value gets a new wrapper, so two conversions of one
        /// peer give two distinct wrappers.
        /// </summary>
        public static implicit operator PeerNearMe(System.Net.PeerToPeer.Collaboration.PeerNearMe peerNearMe)
        {
            if (peerNearMe == null)
            {
                return null;
            }
            else
            {
                return new PeerNearMe(peerNearMe);
            }
        }
        
        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerNearMe(PeerNearMe peerNearMe)
        {
            if (peerNearMe == null)
            {
                return null;
            }
            else
            {
                return peerNearMe._PeerNearMe;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// PeerNearMe.
        /// </summary>
        public static implicit operator PeerNearMe(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                return new PeerNearMe(((System.Net.PeerToPeer.Collaboration.PeerNearMe)(ClrUtils.UnwrapObject(rObject))));
            }
        }

        /// <summary>
        /// The inner peer, not the wrapper, is turned into the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(PeerNearMe peerNearMe)
        {
            if (peerNearMe == null)
            {
                return null;
            }
            else
            {
                return ClrUtils.AsClrObject(peerNearMe._PeerNearMe);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Nickname {
            get {
                // Read-only here, with no setter, so the host cannot rename the peer through this
                // wrapper. The value is read from the inner peer on each call.
                return _PeerNearMe.Nickname;
            }
        }
        
        /// <summary>
        /// A new collection wrapper is created on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public PeerEndPointCollection PeerEndPoints {
            get {
                return ((PeerEndPointCollection)(_PeerNearMe.PeerEndPoints));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsOnline {
            get {
                // Read from the inner peer on each access, with no caching in the wrapper.
                return _PeerNearMe.IsOnline;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject {
            get {
                // A new wrapper is made on each read, so reading twice gives two wrapper objects.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PeerNearMe.SynchronizingObject);
            }
            set {
                // The host's wrapper is unwrapped to the framework interface before it is stored,
                // so the inner peer never holds a wrapper object.
                _PeerNearMe.SynchronizingObject = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Add_RefreshDataCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            // Registration is keyed by the inner peer, not this wrapper, so a callback added
            // through one wrapper applies to the shared peer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RefreshDataCompleted", _PeerNearMe, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Remove_RefreshDataCompleted(System.IntPtr FunctionPointer) {
            // Only a callback registered with this exact function pointer is removed; a different
            // pointer leaves the earlier one in place.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RefreshDataCompleted", _PeerNearMe, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Add_RefreshDataCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the managed-delegate counterpart of the function-pointer registration, under
            // the same event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RefreshDataCompleted", _PeerNearMe, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Remove_RefreshDataCompleted(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RefreshDataCompleted", _PeerNearMe, ADelegate);
        }
        
        /// <summary>
        /// InviteAsync reports its result through this event, and a cancel is matched by the same
        /// user token passed to InviteAsync.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add_InviteCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", _PeerNearMe, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Remove_InviteCompleted(System.IntPtr FunctionPointer) {
            // Removal needs the same function pointer that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", _PeerNearMe, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Add_InviteCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", _PeerNearMe, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Remove_InviteCompleted(System.Delegate ADelegate) {
            // Removal needs the same delegate instance that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", _PeerNearMe, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public PeerContact AddToContactManager() {
            // The framework contact returned is turned into a PeerContact wrapper by the cast.
            return ((PeerContact)(_PeerNearMe.AddToContactManager()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public PeerContact AddToContactManager(string displayName, string nickname, VallaRel.Net.Mail.MailAddress emailAddress) {
            // The MailAddress wrapper is converted to the framework type on the way in. The two
            // strings pass through unchanged.
            return ((PeerContact)(_PeerNearMe.AddToContactManager(displayName, nickname, emailAddress)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void RefreshData() {
            // Returns when the inner call returns, unlike RefreshDataAsync, whose result comes
            // through the completion event.
            _PeerNearMe.RefreshData();
        }
        
        /// <summary>
        /// Both token overloads unwrap the token first, so the completion event carries the
        /// underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void RefreshDataAsync(object userToken) {
            _PeerNearMe.RefreshDataAsync(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void RefreshDataAsync(VallaRel.ClrObject userToken) {
            // Same as the object overload; both exist so the host can pass either a plain value or
            // a ClrObject as the token.
            _PeerNearMe.RefreshDataAsync(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public PeerInvitationResponse Invite(PeerApplication applicationToInvite, string message, ByteArray invitationData) {
            // The ByteArray wrapper is converted to the framework type on the way in, and the
            // response is wrapped on the way out.
            return ((PeerInvitationResponse)(_PeerNearMe.Invite(applicationToInvite, message, invitationData)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public PeerInvitationResponse Invite() {
            // Takes no application, message or data, leaving those to the framework's own
            // defaults.
            return ((PeerInvitationResponse)(_PeerNearMe.Invite()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void InviteAsync(object userToken) {
            // Keep this same token for InviteAsyncCancel, since a cancel is matched by token.
            _PeerNearMe.InviteAsync(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void InviteAsync(VallaRel.ClrObject userToken) {
            _PeerNearMe.InviteAsync(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void InviteAsync(PeerApplication applicationToInvite, string message, ByteArray invitationData, object userToken) {
            // The arguments are converted as in the matching Invite overload; only the token is
            // unwrapped explicitly.
            _PeerNearMe.InviteAsync(applicationToInvite, message, invitationData, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void InviteAsync(PeerApplication applicationToInvite, string message, ByteArray invitationData, VallaRel.ClrObject userToken) {
            _PeerNearMe.InviteAsync(applicationToInvite, message, invitationData, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        /// <summary>
        /// Converts the argument to the wrapped type, so a null argument is compared as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public bool Equals(PeerNearMe other) {
            return _PeerNearMe.Equals(((System.Net.PeerToPeer.Collaboration.PeerNearMe)(other)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override bool Equals(object obj) {
            // The argument is unwrapped, then compared by the inner peer's Equals.
            return _PeerNearMe.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _PeerNearMe.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override int GetHashCode() {
            // The hash comes from the inner peer, so two wrappers over one peer give the same
            // value.
            return _PeerNearMe.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public override string ToString() {
            return _PeerNearMe.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public PeerPresenceInfo GetPresenceInfo(PeerEndPoint peerEndPoint) {
            // The endpoint wrapper is converted on the way in, and the presence info is wrapped on
            // the way out.
            return ((PeerPresenceInfo)(_PeerNearMe.GetPresenceInfo(peerEndPoint)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public PeerObjectCollection GetObjects() {
            // Returns every object the peer publishes; the overload below narrows the result by
            // object id.
            return ((PeerObjectCollection)(_PeerNearMe.GetObjects()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public PeerObjectCollection GetObjects(System.Guid objectId) {
            return ((PeerObjectCollection)(_PeerNearMe.GetObjects(objectId)));
        }
        
        /// <summary>
        /// The token must unwrap to the same object that was given to InviteAsync for the cancel to
        /// match that invite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void InviteAsyncCancel(object userToken) {
            _PeerNearMe.InviteAsyncCancel(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void InviteAsyncCancel(VallaRel.ClrObject userToken) {
            _PeerNearMe.InviteAsyncCancel(VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public bool Equals(Peer other) {
            // The argument is cast to the framework Peer base type, so the comparison is made
            // against any kind of peer.
            return _PeerNearMe.Equals(((System.Net.PeerToPeer.Collaboration.Peer)(other)));
        }
        
        /// <summary>
        /// Disposes the wrapped peer; every wrapper sharing it is affected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void Dispose() {
            _PeerNearMe.Dispose();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Peer AsPeer() {
            // The same inner object is viewed as a Peer. Passing the result to the
            // PeerNearMe(Peer) constructor gives back a wrapper over this peer.
            return ClrUtils.Wrap<Peer>(_PeerNearMe);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public System.IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_PeerNearMe);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            // The same inner peer is exposed under its serialization interface.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerNearMe);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the wrapped type. GetWrappedType below reports this
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_PeerNearMe.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public System.Type GetWrappedType() {
            // This is object.GetType called on the wrapper itself, so it names this wrapper class.
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public object Unwrap() {
            // Returns the same reference that the conversion to the framework type gives.
            return _PeerNearMe;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerNearMe);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerNearMe);
        }
    }
}
