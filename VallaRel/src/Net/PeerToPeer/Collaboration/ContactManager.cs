/*
 * Wraps a peer-collaboration ContactManager so that a late-bound client can reach it through
 * numbered dispatch members. Every member forwards to the one held manager. Values crossing the
 * boundary are wrapped on the way out and unwrapped on the way in, either through ClrUtils or
 * through conversion operators on the wrapper types. Handlers are not attached to the manager's
 * events here; each Add_/Remove_ method hands an event name, the held manager and the caller's
 * callback to the shared ClrEventCallbacks instance. Four implicit operators let the wrapper, the
 * raw manager and ClrObject convert into one another, and each passes null through as null.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration {
    using System;
    using System.ComponentModel;
    using VallaRel.Common;
    using VallaRel.Net.PeerToPeer;
    using VallaRel.Net.PeerToPeer.Collaboration;
    using System.Net.PeerToPeer.Collaboration;
	
	
	public class ContactManager : IClrObject {
        
        /// <summary>
        /// The manager every member forwards to. Only the constructor assigns it, so a wrapper
        /// never switches to another manager during its life.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.ContactManager _ContactManager;

        /// <summary>
        /// The argument is stored unchecked. Every member dereferences _ContactManager, so a null
        /// passed here only surfaces later, as a NullReferenceException from whichever member is
        /// called first.
        /// </summary>
        public ContactManager(System.Net.PeerToPeer.Collaboration.ContactManager contactManager) {
            _ContactManager = contactManager;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a missing manager can still
        /// be tested as null on the wrapper side.
        /// </summary>
        public static implicit operator ContactManager(System.Net.PeerToPeer.Collaboration.ContactManager contactManager)
        {
            if (contactManager == null)
            {
                return null;
            }
            else
            {
                // Each conversion builds a new wrapper, so converting the same manager twice gives
                // two distinct wrapper objects; compare them with Equals, which goes through the
                // held manager.
                return new ContactManager(contactManager);
            }
        }
        
        /// <summary>
        /// Hands back the held instance itself, so a wrapper converts back to exactly the manager
        /// it was built from.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.ContactManager(ContactManager contactManager)
        {
            if (contactManager == null)
            {
                return null;
            }
            else
            {
                return contactManager._ContactManager;
            }
        }

        public static implicit operator ContactManager(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                // The unwrapped object is cast to the library manager type, so a ClrObject holding
                // some other kind of object throws InvalidCastException here.
                return new ContactManager(((System.Net.PeerToPeer.Collaboration.ContactManager)(ClrUtils.UnwrapObject(rObject))));
            }
        }

        public static implicit operator ClrObject(ContactManager contactManager)
        {
            if (contactManager == null)
            {
                return null;
            }
            else
            {
                // Built from the held manager rather than from this wrapper, so the resulting
                // ClrObject refers to the underlying manager.
                return ClrUtils.AsClrObject(contactManager._ContactManager);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject {
            get {
                // Reading wraps the library's ISynchronizeInvoke in the VallaRel interface; the
                // setter below does the reverse before assigning, so each direction sees its own
                // interface type.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ContactManager.SynchronizingObject);
            }
            set {
                _ContactManager.SynchronizingObject = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Add_SubscriptionListChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            // The event is named by a string and tied to the held manager; FunctionPointer is the
            // routine to call, and DelphiObject is passed along with it. The same four-method
            // pattern repeats for every event below: pointer add, pointer remove, delegate add,
            // delegate remove.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SubscriptionListChanged", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Remove_SubscriptionListChanged(System.IntPtr FunctionPointer) {
            // Removal is given no DelphiObject; it passes only the event name, the held manager
            // and the FunctionPointer, which should be the one given to the matching Add_ call.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SubscriptionListChanged", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Add_SubscriptionListChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            // Same registration as the pointer overload, but the callback is a managed delegate
            // instead of a raw function pointer.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SubscriptionListChanged", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Remove_SubscriptionListChanged(System.Delegate ADelegate) {
            // The delegate passed here should be the same instance that was registered, since it
            // is the only callback information handed over.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SubscriptionListChanged", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add_NameChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NameChanged", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Remove_NameChanged(System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NameChanged", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Add_NameChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NameChanged", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Remove_NameChanged(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NameChanged", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add_PresenceChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PresenceChanged", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Remove_PresenceChanged(System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PresenceChanged", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add_PresenceChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PresenceChanged", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Remove_PresenceChanged(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PresenceChanged", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Add_ApplicationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Remove_ApplicationChanged(System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add_ApplicationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Remove_ApplicationChanged(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Add_ObjectChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Remove_ObjectChanged(System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Add_ObjectChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove_ObjectChanged(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Add_CreateContactCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            // This event reports the outcome of CreateContactAsync, so a handler should be
            // registered before the asynchronous call is started; otherwise its completion can go
            // unobserved.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CreateContactCompleted", _ContactManager, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Remove_CreateContactCompleted(System.IntPtr FunctionPointer) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CreateContactCompleted", _ContactManager, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Add_CreateContactCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CreateContactCompleted", _ContactManager, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Remove_CreateContactCompleted(System.Delegate ADelegate) {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CreateContactCompleted", _ContactManager, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public PeerContactCollection GetContacts() {
            // The cast turns the library's collection into the VallaRel PeerContactCollection
            // wrapper through a conversion operator declared on that wrapper type.
            return ((PeerContactCollection)(_ContactManager.GetContacts()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public PeerContact GetContact(PeerName peerName) {
            // The PeerName wrapper is passed where the library expects its own PeerName, so a
            // conversion on the wrapper type turns it back; the returned contact is wrapped the
            // same way.
            return ((PeerContact)(_ContactManager.GetContact(peerName)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public PeerContact CreateContact(PeerNearMe peerNearMe) {
            return ((PeerContact)(_ContactManager.CreateContact(peerNearMe)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void CreateContactAsync(PeerNearMe peerNearMe, object userToken) {
            // Returns at once; the result arrives through CreateContactCompleted, which carries
            // the unwrapped userToken so the caller can tell concurrent requests apart.
            _ContactManager.CreateContactAsync(peerNearMe, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void CreateContactAsync(PeerNearMe peerNearMe, VallaRel.ClrObject userToken) {
            // Same as the object overload; the ClrObject token is unwrapped first, so the
            // completion event carries the underlying object rather than the ClrObject wrapper.
            _ContactManager.CreateContactAsync(peerNearMe, VallaRel.Common.ClrUtils.UnwrapObject(userToken));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void AddContact(PeerContact peerContact) {
            _ContactManager.AddContact(peerContact);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void DeleteContact(PeerContact peerContact) {
            _ContactManager.DeleteContact(peerContact);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void DeleteContact(PeerName peerName) {
            // Deletes by peer name instead of by contact object; the name wrapper is converted
            // back to the library type on the way in.
            _ContactManager.DeleteContact(peerName);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void UpdateContact(PeerContact peerContact) {
            _ContactManager.UpdateContact(peerContact);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void Dispose() {
            // Disposes the held manager, but the wrapper keeps its reference, so any call made
            // afterwards reaches a disposed manager.
            _ContactManager.Dispose();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override string ToString() {
            return _ContactManager.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject before the held manager's Equals
            // runs, so the comparison is made against the underlying object rather than against a
            // wrapper.
            return _ContactManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _ContactManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public override int GetHashCode() {
            // Uses the held manager's hash, so wrappers around the same manager hash alike, in
            // line with Equals above.
            return _ContactManager.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public System.IDisposable AsIDisposable() {
            // Gives an IDisposable view of the held manager, which lets callers dispose it through
            // that interface.
            return ClrUtils.Wrap<IDisposable>(_ContactManager);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.Type GetType() {
            // This method hides object.GetType and reports the held manager's type, converted to
            // the VallaRel Type wrapper.
            return ((System.Type)(_ContactManager.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public System.Type GetWrappedType() {
            // base.GetType() is the runtime type of this wrapper class, not of the held manager;
            // use GetType above for the held manager's type.
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public object Unwrap() {
            // Returns the held reference itself, the same object the constructor stored.
            return _ContactManager;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ContactManager);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ContactManager);
        }
    }
}
