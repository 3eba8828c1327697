/*
 * Wraps the framework's System.Net.PeerToPeer.Collaboration PeerContact and PeerApplication
 * objects in same-named VallaRel classes whose members carry DispId attributes, so they can be
 * called through IDispatch. Each wrapper holds one framework instance in a private field and
 * forwards most properties and methods straight to it. Object and ClrObject arguments are
 * unwrapped through ClrUtils before they reach the framework, and results come back through
 * ClrUtils wrapping or implicit conversion operators. Event callbacks, given either as a raw
 * function pointer or as a delegate, are registered with and removed from the shared
 * ClrEventCallbacks.Instance under the event's name and the wrapped framework instance.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public partial class PeerContact : IClrObject
    {
    #region implementation IClrObject
        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound callers. In
        /// PeerContact each number from 0 to 72 is used exactly once across the partial
        /// declarations, so a new member needs 73 or above, and renumbering an existing member
        /// would send callers that cached its id to a different member.
        /// </summary>
        [DispId(72)]
        public ClrObject AsClrObject()
        {
            // The framework object is converted, not this wrapper, so the ClrObject refers to the
            // same instance every forwarding member uses.
            return ClrUtils.AsClrObject(this._PeerContact);
        }
        
        /// <summary>
        /// Each event has four members: a register and unregister pair taking a raw function
        /// pointer, and a pair taking a delegate. Registration hands ClrEventCallbacks.Instance the
        /// event name, the wrapped framework instance, the DelphiObject handle and the callback.
        /// </summary>
        [DispId(14)]
        public void Add_ApplicationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _PeerContact, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, not the DelphiObject handle, and passes the
        /// same name string and wrapped instance as the matching Add, so both literals must stay
        /// identical.
        /// </summary>
        [DispId(15)]
        public void Remove_ApplicationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _PeerContact, FunctionPointer);
        }

        [DispId(16)]
        public void Add_ApplicationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The IntPtr and Delegate forms are separate overloads with their own DispIds (14 and
            // 16 here), so a late-bound caller selects the form by dispatch id rather than by
            // argument type.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _PeerContact, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_ApplicationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _PeerContact, ADelegate);
        }

        /// <summary>
        /// The string literal is the only link between these four members and the ObjectChanged
        /// event, so renaming means changing it in all four places.
        /// </summary>
        [DispId(18)]
        public void Add_ObjectChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _PeerContact, DelphiObject, FunctionPointer);
        }

        [DispId(19)]
        public void Remove_ObjectChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _PeerContact, FunctionPointer);
        }

        [DispId(20)]
        public void Add_ObjectChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ObjectChanged", _PeerContact, DelphiObject, ADelegate);
        }

        [DispId(21)]
        public void Remove_ObjectChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ObjectChanged", _PeerContact, ADelegate);
        }

        /// <summary>
        /// PresenceChanged follows the same pattern, with DispIds 22 to 25.
        /// </summary>
        [DispId(22)]
        public void Add_PresenceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PresenceChanged", _PeerContact, DelphiObject, FunctionPointer);
        }

        [DispId(23)]
        public void Remove_PresenceChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PresenceChanged", _PeerContact, FunctionPointer);
        }

        [DispId(24)]
        public void Add_PresenceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PresenceChanged", _PeerContact, DelphiObject, ADelegate);
        }

        [DispId(25)]
        public void Remove_PresenceChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PresenceChanged", _PeerContact, ADelegate);
        }

        /// <summary>
        /// InviteCompleted is the event the framework raises when an InviteAsync call below
        /// finishes, so a callback registered here receives those outcomes.
        /// </summary>
        [DispId(26)]
        public void Add_InviteCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", _PeerContact, DelphiObject, FunctionPointer);
        }

        [DispId(27)]
        public void Remove_InviteCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", _PeerContact, FunctionPointer);
        }

        [DispId(28)]
        public void Add_InviteCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InviteCompleted", _PeerContact, DelphiObject, ADelegate);
        }

        [DispId(29)]
        public void Remove_InviteCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InviteCompleted", _PeerContact, ADelegate);
        }

        /// <summary>
        /// Subscribe blocks until the framework call returns; SubscribeAsync below is the
        /// non-blocking form, whose completion is reported through the SubscribeCompleted event.
        /// </summary>
        [DispId(31)]
        public void Subscribe()
        {
            _PeerContact.Subscribe();
        }

        /// <summary>
        /// The wrapper argument reaches the framework through the implicit operator at the end of
        /// the class, which maps a null wrapper to null instead of dereferencing it.
        /// </summary>
        [DispId(53)]
        public bool Equals(PeerContact other)
        {
            return _PeerContact.Equals((System.Net.PeerToPeer.Collaboration.PeerContact)(other));
        }

        /// <summary>
        /// Disposes the shared framework object itself. The wrapper keeps its reference, so any
        /// other wrapper or ClrObject built around the same instance sees the disposed object too.
        /// </summary>
        [DispId(64)]
        public void Dispose()
        {
            _PeerContact.Dispose();
        }
        #endregion end implementation IClrObject

        /// <summary>
        /// SubscribeCompleted uses DispIds 10 to 13, below the other events' 14 to 29, and keeps
        /// the same four-member register and unregister pattern.
        /// </summary>
        [DispId(10)]
        public void Add_SubscribeCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SubscribeCompleted", _PeerContact, DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_SubscribeCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SubscribeCompleted", _PeerContact, FunctionPointer);
        }

        [DispId(12)]
        public void Add_SubscribeCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SubscribeCompleted", _PeerContact, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_SubscribeCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SubscribeCompleted", _PeerContact, ADelegate);
        }

        [DispId(34)]
        public void Unsubscribe()
        {
            _PeerContact.Unsubscribe();
        }

        /// <summary>
        /// The object and ClrObject overloads differ only in the static type the token arrives
        /// with. Both pass it through ClrUtils.UnwrapObject, so the framework receives the
        /// unwrapped token rather than a wrapper.
        /// </summary>
        [DispId(32)]
        public void SubscribeAsync(object userToken)
        {
            _PeerContact.SubscribeAsync(ClrUtils.UnwrapObject(userToken));
        }

        [DispId(33)]
        public void SubscribeAsync(ClrObject userToken)
        {
            _PeerContact.SubscribeAsync(ClrUtils.UnwrapObject(userToken));
        }

        /// <summary>
        /// The framework instance, not this wrapper, goes to ClrUtils.Wrap, so the Peer view refers
        /// to the same underlying contact.
        /// </summary>
        [DispId(65)]
        public Peer AsPeer()
        {
            return ClrUtils.Wrap<Peer>(this._PeerContact);
        }
    }
}
namespace VallaRel.Net.PeerToPeer.Collaboration
{
using VallaRel.Net.Mail;
using System.Net.PeerToPeer.Collaboration;
using System.Runtime.InteropServices;

#region Contact
    public partial class PeerContact
    {
        [DispId(0)]
        public PeerName PeerName
        {
            get
            {
                return _PeerContact.PeerName;
            }
        }

        [DispId(1)]
        public string Nickname
        {
            get
            {
                return _PeerContact.Nickname;
            }
            set
            {
                // Setters write straight into the shared framework object, so the change is
                // visible through every wrapper or reference holding that instance.
                _PeerContact.Nickname = value;
            }
        }

        [DispId(2)]
        public string DisplayName
        {
            get
            {
                return _PeerContact.DisplayName;
            }
            set
            {
                _PeerContact.DisplayName = value;
            }
        }

        [DispId(3)]
        public MailAddress EmailAddress
        {
            get
            {
                return _PeerContact.EmailAddress;
            }
            set
            {
                _PeerContact.EmailAddress = value;
            }
        }

        [DispId(4)]
        public System.Net.PeerToPeer.Collaboration.SubscriptionType SubscribeAllowed
        {
            get
            {
                return _PeerContact.SubscribeAllowed;
            }
            set
            {
                _PeerContact.SubscribeAllowed = value;
            }
        }

        [DispId(5)]
        public bool IsSubscribed
        {
            get
            {
                return _PeerContact.IsSubscribed;
            }
        }

        /// <summary>
        /// The declared type is the VallaRel certificate class, while the framework property
        /// returns System.Security.Cryptography.X509Certificates.X509Certificate2. The return
        /// therefore relies on an implicit conversion between the two, with no ClrUtils call.
        /// </summary>
        [DispId(6)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Credentials
        {
            get
            {
                return _PeerContact.Credentials;
            }
        }

        [DispId(7)]
        public PeerEndPointCollection PeerEndPoints
        {
            get
            {
                return _PeerContact.PeerEndPoints;
            }
        }

        [DispId(8)]
        public bool IsOnline
        {
            get
            {
                return _PeerContact.IsOnline;
            }
        }

        /// <summary>
        /// The getter wraps and the setter unwraps through ClrUtils in opposite directions, so the
        /// framework property only ever receives a System.ComponentModel.ISynchronizeInvoke, never
        /// the VallaRel interface.
        /// </summary>
        [DispId(9)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PeerContact.SynchronizingObject);
            }
            set
            {
                _PeerContact.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }

        [DispId(30)]
        public string ToXml()
        {
            return _PeerContact.ToXml();
        }

        [DispId(35)]
        public PeerInvitationResponse Invite()
        {
            return _PeerContact.Invite();
        }

        /// <summary>
        /// The ByteArray argument is cast to byte[] before the call, while the other arguments pass
        /// through unchanged. The result is the framework's synchronous invitation response.
        /// </summary>
        [DispId(36)]
        public PeerInvitationResponse Invite(PeerApplication applicationToInvite, string message, VallaRel.ByteArray invitationData)
        {
            return _PeerContact.Invite(applicationToInvite, message, (byte[])invitationData);
        }

        [DispId(37)]
        public PeerInvitationResponse Invite(PeerEndPoint peerEndPoint)
        {
            return _PeerContact.Invite(peerEndPoint);
        }

        [DispId(38)]
        public PeerInvitationResponse Invite(PeerEndPoint peerEndPoint, PeerApplication applicationToInvite, string message, VallaRel.ByteArray invitationData)
        {
            return _PeerContact.Invite(peerEndPoint, applicationToInvite, message, (byte[])invitationData);
        }

        /// <summary>
        /// Asynchronous invites return at once. The outcome arrives through InviteCompleted, and
        /// the same user token given to InviteAsyncCancel identifies the operation to cancel.
        /// </summary>
        [DispId(39)]
        public void InviteAsync(object userToken)
        {
            _PeerContact.InviteAsync(ClrUtils.UnwrapObject(userToken));
        }

        [DispId(40)]
        public void InviteAsync(ClrObject userToken)
        {
            _PeerContact.InviteAsync(ClrUtils.UnwrapObject(userToken));
        }

        [DispId(41)]
        public void InviteAsync(PeerApplication applicationToInvite, string message, VallaRel.ByteArray invitationData, object userToken)
        {
            _PeerContact.InviteAsync(applicationToInvite, message, (byte[])invitationData, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(42)]
        public void InviteAsync(PeerApplication applicationToInvite, string message, VallaRel.ByteArray invitationData, ClrObject userToken)
        {
            _PeerContact.InviteAsync(applicationToInvite, message, (byte[])invitationData, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(43)]
        public void InviteAsync(PeerEndPoint peerEndPoint, object userToken)
        {
            _PeerContact.InviteAsync(peerEndPoint, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(44)]
        public void InviteAsync(PeerEndPoint peerEndPoint, ClrObject userToken)
        {
            _PeerContact.InviteAsync(peerEndPoint, ClrUtils.UnwrapObject(userToken));
        }

        /// <summary>
        /// The argument order here is endpoint, message, data, application, token, unlike the
        /// application-first order at DispId 41. Forwarding keeps this order, so callers of this
        /// overload must follow it.
        /// </summary>
        [DispId(45)]
        public void InviteAsync(PeerEndPoint peerEndPoint, string message, VallaRel.ByteArray invitationData, PeerApplication applicationToInvite, object userToken)
        {
            _PeerContact.InviteAsync(peerEndPoint, message, (byte[])invitationData, applicationToInvite, ClrUtils.UnwrapObject(userToken));
        }

        [DispId(46)]
        public void InviteAsync(PeerEndPoint peerEndPoint, string message, VallaRel.ByteArray invitationData, PeerApplication applicationToInvite, ClrObject userToken)
        {
            _PeerContact.InviteAsync(peerEndPoint, message, (byte[])invitationData, applicationToInvite, ClrUtils.UnwrapObject(userToken));
        }

        /// <summary>
        /// The four GetApplications overloads narrow the framework query by endpoint, by
        /// application id, or by both, and return the framework collection unchanged.
        /// </summary>
        [DispId(47)]
        public PeerApplicationCollection GetApplications()
        {
            return _PeerContact.GetApplications();
        }

        [DispId(48)]
        public PeerApplicationCollection GetApplications(Guid applicationId)
        {
            return _PeerContact.GetApplications(applicationId);
        }

        [DispId(49)]
        public PeerApplicationCollection GetApplications(PeerEndPoint peerEndPoint)
        {
            return _PeerContact.GetApplications(peerEndPoint);
        }

        [DispId(50)]
        public PeerApplicationCollection GetApplications(PeerEndPoint peerEndPoint, Guid applicationId)
        {
            return _PeerContact.GetApplications(peerEndPoint, applicationId);
        }

        [DispId(51)]
        public PeerObjectCollection GetObjects(PeerEndPoint peerEndPoint)
        {
            return _PeerContact.GetObjects(peerEndPoint);
        }

        [DispId(52)]
        public PeerObjectCollection GetObjects(PeerEndPoint peerEndPoint, Guid objectId)
        {
            return _PeerContact.GetObjects(peerEndPoint, objectId);
        }

        /// <summary>
        /// The explicit cast turns the caller's Peer into the framework Peer before comparing, so a
        /// contact can be compared with a plain peer.
        /// </summary>
        [DispId(63)]
        public bool Equals(Peer other)
        {
            return _PeerContact.Equals((System.Net.PeerToPeer.Collaboration.Peer)(other));
        }
    }
#endregion Contact

    public partial class PeerContact
    {
    #region Object
        /// <summary>
        /// Equals and GetHashCode both delegate to the same framework object, which keeps them
        /// consistent with each other. The argument is unwrapped first, so a ClrObject or wrapper
        /// is compared by what it carries.
        /// </summary>
        [DispId(54)]
        public override bool Equals(object obj)
        {
            return _PeerContact.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public bool Equals(ClrObject obj)
        {
            return _PeerContact.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(56)]
        public override int GetHashCode()
        {
            return _PeerContact.GetHashCode();
        }

        [DispId(57)]
        public override string ToString()
        {
            return _PeerContact.ToString();
        }

        [DispId(58)]
        public PeerPresenceInfo GetPresenceInfo(PeerEndPoint peerEndPoint)
        {
            return _PeerContact.GetPresenceInfo(peerEndPoint);
        }

        [DispId(59)]
        public PeerObjectCollection GetObjects()
        {
            return _PeerContact.GetObjects();
        }

        /// <summary>
        /// Because the call goes through a cast to the framework Peer, the compiler binds to the
        /// GetObjects(Guid) member declared on Peer rather than looking in PeerContact first.
        /// </summary>
        [DispId(60)]
        public PeerObjectCollection GetObjects(Guid objectId)
        {
            return ((System.Net.PeerToPeer.Collaboration.Peer)_PeerContact).GetObjects(objectId);
        }

        /// <summary>
        /// This token goes through the same UnwrapObject step as the InviteAsync token it is meant
        /// to match.
        /// </summary>
        [DispId(61)]
        public void InviteAsyncCancel(object userToken)
        {
            _PeerContact.InviteAsyncCancel(ClrUtils.UnwrapObject(userToken));
        }

        [DispId(62)]
        public void InviteAsyncCancel(ClrObject userToken)
        {
            _PeerContact.InviteAsyncCancel(ClrUtils.UnwrapObject(userToken));
        }

        [DispId(66)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PeerContact);
        }

        [DispId(67)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerContact);
        }

        /// <summary>
        /// GetType is declared without override or new, so it hides object.GetType only for callers
        /// using the wrapper's static type and reports the framework object's type. Calls through
        /// an object reference still get the wrapper's type.
        /// </summary>
        [DispId(68)]
        public Type GetType()
        {
            return _PeerContact.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, which returns this wrapper's own runtime type. This
        /// member therefore reports the VallaRel class, while GetType above reports the framework
        /// class.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(70)]
        public object Unwrap()
        {
            return _PeerContact;
        }

        [DispId(71)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PeerContact);
        }
    #endregion Object
    }

    public partial class PeerContact : IClrObject
    {
    #region Instances
        /// <summary>
        /// This is the single framework instance the members forward to. Only the constructors
        /// assign it, so a wrapper stays bound to one contact for its lifetime.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerContact _PeerContact;
        /// <summary>
        /// Stores the reference as given, without copying, so the wrapper shares the framework
        /// object with whoever created it.
        /// </summary>
        public PeerContact(System.Net.PeerToPeer.Collaboration.PeerContact peerContact)
        {
            _PeerContact = peerContact;
        }
        /// <summary>
        /// Chains to the constructor above after ClrUtils.UnWrap turns the Peer into the framework
        /// PeerContact.
        /// </summary>
        public PeerContact(Peer peer) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerContact>(peer))
        {
        }
        /// <summary>
        /// Each conversion from a framework contact builds a new wrapper, so two wrappers of one
        /// contact are different references; use Equals to compare them. Null stays null in every
        /// direction of these operators.
        /// </summary>
        public static implicit operator PeerContact(System.Net.PeerToPeer.Collaboration.PeerContact peerContact)
        {
            if (peerContact != null)
            {
                return new PeerContact(peerContact);
            }
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerContact(PeerContact peerContact)
        {
            if (peerContact != null)
            {
                return peerContact._PeerContact;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework PeerContact, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator PeerContact(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PeerContact((System.Net.PeerToPeer.Collaboration.PeerContact)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// The inner framework object is converted rather than this wrapper, which gives the same
        /// result as AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(PeerContact peerContact)
        {
            if (peerContact != null)
            {
                return ClrUtils.AsClrObject(peerContact._PeerContact);
            }
            return null;
        }
    #endregion Instances
    }
}
namespace VallaRel.Net.PeerToPeer.Collaboration
{
using System.ComponentModel;
using System.Net.PeerToPeer.Collaboration;
using System.Runtime.InteropServices;

    public partial class PeerApplication : IClrObject
    {
    #region implementation IClrObject
        /// <summary>
        /// DispIds in PeerApplication run from 0 to 23, each used once. The ApplicationChanged
        /// members below are declared in the order 7, 10, 8, 9, which has no effect on dispatch.
        /// </summary>
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._PeerApplication);
        }
        
        /// <summary>
        /// These members follow the same register and unregister pattern as the contact's events,
        /// keyed by the event name and the wrapped _PeerApplication.
        /// </summary>
        [DispId(7)]
        public void Add_ApplicationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _PeerApplication, DelphiObject, FunctionPointer);
        }

        [DispId(10)]
        public void Remove_ApplicationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _PeerApplication, ADelegate);
        }

        [DispId(11)]
        public bool Equals(PeerApplication other)
        {
            return _PeerApplication.Equals((System.Net.PeerToPeer.Collaboration.PeerApplication)(other));
        }

        /// <summary>
        /// Disposes the shared framework application. The wrapper keeps its reference afterwards.
        /// </summary>
        [DispId(16)]
        public void Dispose()
        {
            _PeerApplication.Dispose();
        }

        [DispId(8)]
        public void Remove_ApplicationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ApplicationChanged", _PeerApplication, FunctionPointer);
        }

        [DispId(9)]
        public void Add_ApplicationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ApplicationChanged", _PeerApplication, DelphiObject, ADelegate);
        }
        #endregion end implementation IClrObject
    }
}
namespace VallaRel.Net.PeerToPeer.Collaboration
{
using System.ComponentModel;
using System.Net.PeerToPeer.Collaboration;
using System.Runtime.InteropServices;

#region Application
    public partial class PeerApplication
    {
        [DispId(0)]
        public Guid Id
        {
            get
            {
                return _PeerApplication.Id;
            }
            set
            {
                // The setter changes the shared framework application in place; no copy is made.
                _PeerApplication.Id = value;
            }
        }

        /// <summary>
        /// The getter and setter rely on implicit conversions between byte[] and
        /// VallaRel.ByteArray, whereas the constructor below casts explicitly. In both cases the
        /// framework receives a byte[].
        /// </summary>
        [DispId(1)]
        public VallaRel.ByteArray Data
        {
            get
            {
                return _PeerApplication.Data;
            }
            set
            {
                _PeerApplication.Data = value;
            }
        }

        [DispId(2)]
        public string Description
        {
            get
            {
                return _PeerApplication.Description;
            }
            set
            {
                _PeerApplication.Description = value;
            }
        }

        [DispId(3)]
        public string Path
        {
            get
            {
                return _PeerApplication.Path;
            }
            set
            {
                _PeerApplication.Path = value;
            }
        }

        [DispId(4)]
        public string CommandLineArgs
        {
            get
            {
                return _PeerApplication.CommandLineArgs;
            }
            set
            {
                _PeerApplication.CommandLineArgs = value;
            }
        }

        [DispId(5)]
        public System.Net.PeerToPeer.Collaboration.PeerScope PeerScope
        {
            get
            {
                return _PeerApplication.PeerScope;
            }
            set
            {
                _PeerApplication.PeerScope = value;
            }
        }

        [DispId(6)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // As on the contact, the getter wraps and the setter unwraps, so the framework
                // only ever holds the System.ComponentModel interface.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PeerApplication.SynchronizingObject);
            }
            set
            {
                _PeerApplication.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value);
            }
        }
    }
#endregion Application

    public partial class PeerApplication
    {
    #region Object
        /// <summary>
        /// The argument is unwrapped before the framework comparison, and GetHashCode comes from
        /// the same object, so equality and hashing stay consistent.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _PeerApplication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _PeerApplication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _PeerApplication.GetHashCode();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _PeerApplication.ToString();
        }

        [DispId(17)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PeerApplication);
        }

        [DispId(18)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerApplication);
        }

        /// <summary>
        /// Hides object.GetType for callers typed as this wrapper and returns the framework
        /// application's type. GetWrappedType below returns the wrapper's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _PeerApplication.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the inner framework application itself, shared with this wrapper.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            return _PeerApplication;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._PeerApplication);
        }
    #endregion Object
    }

    public partial class PeerApplication : IClrObject
    {
    #region Instances
        /// <summary>
        /// This is the framework application every forwarding member uses. Only the constructors
        /// assign it.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerApplication _PeerApplication;
        public PeerApplication(System.Net.PeerToPeer.Collaboration.PeerApplication peerApplication)
        {
            _PeerApplication = peerApplication;
        }
        /// <summary>
        /// Creates a framework application with its default state, so the properties above start at
        /// whatever values the framework assigns.
        /// </summary>
        public PeerApplication()
        {
            _PeerApplication = new System.Net.PeerToPeer.Collaboration.PeerApplication();
        }
        /// <summary>
        /// Builds the framework application with the arguments in the framework constructor's
        /// order, after casting the ByteArray data to byte[].
        /// </summary>
        public PeerApplication(Guid id, string description, VallaRel.ByteArray data, string path, string commandLineArgs, System.Net.PeerToPeer.Collaboration.PeerScope peerScope)
        {
            _PeerApplication = new System.Net.PeerToPeer.Collaboration.PeerApplication(id, description, (byte[])data, path, commandLineArgs, peerScope);
        }
        /// <summary>
        /// A null framework application converts to a null wrapper; any other value gets a new
        /// wrapper sharing that instance.
        /// </summary>
        public static implicit operator PeerApplication(System.Net.PeerToPeer.Collaboration.PeerApplication peerApplication)
        {
            if (peerApplication != null)
            {
                return new PeerApplication(peerApplication);
            }
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerApplication(PeerApplication peerApplication)
        {
            if (peerApplication != null)
            {
                return peerApplication._PeerApplication;
            }
            return null;
        }
        /// <summary>
        /// A ClrObject holding anything other than a framework PeerApplication fails the cast here
        /// with InvalidCastException.
        /// </summary>
        public static implicit operator PeerApplication(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PeerApplication((System.Net.PeerToPeer.Collaboration.PeerApplication)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// The inner framework application is converted, matching AsClrObject, so the ClrObject
        /// refers to the same instance the wrapper uses.
        /// </summary>
        public static implicit operator ClrObject(PeerApplication peerApplication)
        {
            if (peerApplication != null)
            {
                return ClrUtils.AsClrObject(peerApplication._PeerApplication);
            }
            return null;
        }
    #endregion Instances
    }
}
