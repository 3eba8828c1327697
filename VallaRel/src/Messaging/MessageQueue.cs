/*
 * Wraps one System.Messaging.MessageQueue in a type with a DispId on every member, so a host can
 * reach the queue's properties, events and methods through IClrObject. Members read the single
 * inner queue field and forward to it. Arguments and results pass through ClrUtils Wrap, UnWrap,
 * UnwrapObject or AsClrObject wherever the host-side type differs from the System.Messaging one.
 * Events can be attached in two ways: managed delegates go through three private maps that track
 * the adapters attached to the inner queue, and pointer or Delegate registrations go to the
 * ClrEventCallbacks singleton. Implicit operators convert to and from the raw queue and ClrObject,
 * and every conversion into this type builds a new wrapper whose maps start empty.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Messaging;
using System;
using System.Messaging;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
    /// <summary>
    /// An instance holds only the inner queue and the three handler maps. Several wrappers can
    /// share one inner queue, but each keeps its own maps, so a managed handler must be removed
    /// through the same wrapper that added it.
    /// </summary>
    public class MessageQueue : IClrObject
    {
        #region Private
        /// <summary>
        /// Assigned once, in the constructor that takes a queue, which every other constructor
        /// chains to. It is never reassigned, so Unwrap, the implicit operators and every
        /// forwarding member see the same instance.
        /// </summary>
        private System.Messaging.MessageQueue _MessageQueue;

        /// <summary>
        /// Maps the caller's delegate to the adapter or adapters attached to the inner queue's
        /// PeekCompleted. Delegates compare equal by target and method, so two separately created
        /// delegates for the same method on the same object find the same entry. A key is present
        /// only while at least one of its adapters is still attached.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<PeekCompletedEventHandler, System.Messaging.PeekCompletedEventHandler> _PeekCompletedHandlers =
            new System.Collections.Generic.Dictionary<PeekCompletedEventHandler, System.Messaging.PeekCompletedEventHandler>();

        /// <summary>
        /// Same layout as the peek map, for ReceiveCompleted. The key is the host-side handler type
        /// and the value is the System.Messaging adapter type.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<ReceiveCompletedEventHandler, System.Messaging.ReceiveCompletedEventHandler> _ReceiveCompletedHandlers =
            new System.Collections.Generic.Dictionary<ReceiveCompletedEventHandler, System.Messaging.ReceiveCompletedEventHandler>();

        /// <summary>
        /// Same layout again, for the inner queue's Disposed event. Keys are the EventHandler type
        /// resolved from the usings, and values are System.EventHandler adapters.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers =
            new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
        #endregion

        #region Public
        #region Constructors
        /// <summary>
        /// Create a MessageQueue wrapper from a System.Messaging.MessageQueue
        /// </summary>
        public MessageQueue(System.Messaging.MessageQueue messageQueue)
        {
            // Nothing checks for null here. A null queue is stored as is, and each member that
            // reads the field then throws NullReferenceException.
            this._MessageQueue = messageQueue;
        }

        /// <summary>
        /// Builds an inner queue with no path. Path (DispId 20) can set one afterwards.
        /// </summary>
        public MessageQueue() : this(new System.Messaging.MessageQueue()) { }

        /// <summary>
        /// The constructors below each build their own inner queue from the given arguments. Any
        /// exception from the System.Messaging constructor propagates unchanged, because none of
        /// them catch.
        /// </summary>
        public MessageQueue(string path) : this(new System.Messaging.MessageQueue(path)) { }

        public MessageQueue(string path, QueueAccessMode accessMode) : this(new System.Messaging.MessageQueue(path, accessMode)) { }

        public MessageQueue(string path, bool sharedModeDenyReceive) : this(new System.Messaging.MessageQueue(path, sharedModeDenyReceive)) { }

        public MessageQueue(string path, bool sharedModeDenyReceive, bool enableCache) : 
            this(new System.Messaging.MessageQueue(path, sharedModeDenyReceive, enableCache)) { }

        /// <summary>
        /// Takes the full set of arguments, which go to the System.Messaging constructor in the
        /// same order.
        /// </summary>
        public MessageQueue(string path, bool sharedModeDenyReceive, bool enableCache, QueueAccessMode accessMode) : 
            this(new System.Messaging.MessageQueue(path, sharedModeDenyReceive, enableCache, accessMode)) { }

        /// <summary>
        /// The component is converted by UnWrap&lt;System.Messaging.MessageQueue&gt;. What happens
        /// when it does not hold a queue depends on UnWrap.
        /// </summary>
        public MessageQueue(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.MessageQueue>(component)) { }
        #endregion

        #region Class Operators
        /// <summary>
        /// A new wrapper is created on every call, even for the same queue. For example, converting
        /// queue q twice gives wrappers w1 and w2 with separate handler maps, so
        /// Remove_PeekCompleted on w2 cannot find a handler added through w1.
        /// </summary>
        public static implicit operator MessageQueue(System.Messaging.MessageQueue messageQueue)
        {
            if (messageQueue != null)
                return new MessageQueue(messageQueue);
            else
                return null;
        }

        /// <summary>
        /// Returns the stored inner instance itself, so anything done to the result affects this
        /// wrapper's queue too. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Messaging.MessageQueue(MessageQueue messageQueue)
        {
            if (messageQueue != null)
                return messageQueue._MessageQueue;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when UnwrapObject yields a non-queue object. If it
        /// yields null, the cast passes and the new wrapper holds a null queue.
        /// </summary>
        public static implicit operator MessageQueue(ClrObject rObject)
        {
            if (rObject != null)
                return new MessageQueue((System.Messaging.MessageQueue)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Converts the inner queue, not this wrapper. Converting the result back through the
        /// operator above therefore creates another new wrapper.
        /// </summary>
        public static implicit operator ClrObject(MessageQueue messageQueue)
        {
            if (messageQueue != null)
                return VallaRel.Common.ClrUtils.AsClrObject(messageQueue._MessageQueue);
            else
                return null;
        }
        #endregion
        #endregion

        #region Generated
#pragma warning disable 1591

        #region MessageQueue Properties
        /// <summary>
        /// Every member has its own DispId, overloads included, numbered from 0 to 139 with no gap.
        /// A new member needs an unused number, and renumbering an existing one would send callers
        /// that invoke by DispId to a different member.
        /// </summary>
        [DispId(0)]
        public QueueAccessMode AccessMode { get { return this._MessageQueue.AccessMode; } }

        [DispId(1)]
        public bool Authenticate { get { return this._MessageQueue.Authenticate; } set { this._MessageQueue.Authenticate = value; } }

        [DispId(2)]
        public short BasePriority { get { return this._MessageQueue.BasePriority; } set { this._MessageQueue.BasePriority = value; } }

        [DispId(3)]
        public bool CanRead { get { return this._MessageQueue.CanRead; } }

        [DispId(4)]
        public bool CanWrite { get { return this._MessageQueue.CanWrite; } }

        /// <summary>
        /// Reads and writes go straight to the inner queue. Getter-only properties such as
        /// AccessMode, CanRead and CreateTime stay read-only here as well.
        /// </summary>
        [DispId(5)]
        public Guid Category { get { return this._MessageQueue.Category; } set { this._MessageQueue.Category = value; ; } }

        [DispId(6)]
        public System.DateTime CreateTime { get { return this._MessageQueue.CreateTime; } }

        [DispId(7)]
        public DefaultPropertiesToSend DefaultPropertiesToSend { get { return this._MessageQueue.DefaultPropertiesToSend; } set { this._MessageQueue.DefaultPropertiesToSend = value; } }

        [DispId(8)]
        public bool DenySharedReceive { get { return this._MessageQueue.DenySharedReceive; } set { this._MessageQueue.DenySharedReceive = value; } }

        [DispId(9)]
        public EncryptionRequired EncryptionRequired { get { return this._MessageQueue.EncryptionRequired; } set { this._MessageQueue.EncryptionRequired = value; } }

        [DispId(10)]
        public string FormatName { get { return this._MessageQueue.FormatName; } }

        /// <summary>
        /// This is one of the few properties that converts values both ways: Wrap on get and UnWrap
        /// to System.Messaging.IMessageFormatter on set. Site and SynchronizingObject follow the
        /// same pattern.
        /// </summary>
        [DispId(11)]
        public IMessageFormatter Formatter { get { return VallaRel.Common.ClrUtils.Wrap<IMessageFormatter>(this._MessageQueue.Formatter); } set { this._MessageQueue.Formatter = VallaRel.Common.ClrUtils.UnWrap<System.Messaging.IMessageFormatter>(value); } }

        [DispId(12)]
        public Guid Id { get { return this._MessageQueue.Id; } }

        [DispId(13)]
        public string Label { get { return this._MessageQueue.Label; } set { this._MessageQueue.Label = value; } }

        [DispId(14)]
        public System.DateTime LastModifyTime { get { return this._MessageQueue.LastModifyTime; } }

        [DispId(15)]
        public string MachineName { get { return this._MessageQueue.MachineName; } set { this._MessageQueue.MachineName = value; } }

        [DispId(16)]
        public long MaximumJournalSize { get { return this._MessageQueue.MaximumJournalSize; } set { this._MessageQueue.MaximumJournalSize = value; } }

        [DispId(17)]
        public long MaximumQueueSize { get { return this._MessageQueue.MaximumQueueSize; } set { this._MessageQueue.MaximumQueueSize = value; } }

        [DispId(18)]
        public MessagePropertyFilter MessageReadPropertyFilter { get { return this._MessageQueue.MessageReadPropertyFilter; } set { this._MessageQueue.MessageReadPropertyFilter = value; } }

        [DispId(19)]
        public string MulticastAddress { get { return this._MessageQueue.MulticastAddress; } set { this._MessageQueue.MulticastAddress = value; } }

        [DispId(20)]
        public string Path { get { return this._MessageQueue.Path; } set { this._MessageQueue.Path = value; } }

        [DispId(21)]
        public string QueueName { get { return this._MessageQueue.QueueName; } set { this._MessageQueue.QueueName = value; } }

        /// <summary>
        /// ReadHandle and WriteHandle return the inner queue's raw IntPtr handles unchanged and
        /// have no setter.
        /// </summary>
        [DispId(22)]
        public IntPtr ReadHandle { get { return this._MessageQueue.ReadHandle; } }

        /// <summary>
        /// The host-side ISynchronizeInvoke is unwrapped to the System.ComponentModel interface
        /// before it is stored on the inner queue.
        /// </summary>
        [DispId(23)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._MessageQueue.SynchronizingObject); } set { this._MessageQueue.SynchronizingObject = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value); } }

        [DispId(24)]
        public bool Transactional { get { return this._MessageQueue.Transactional; } }

        [DispId(25)]
        public bool UseJournalQueue { get { return this._MessageQueue.UseJournalQueue; } set { this._MessageQueue.UseJournalQueue = value; } }

        [DispId(26)]
        public IntPtr WriteHandle { get { return this._MessageQueue.WriteHandle; } }

        [DispId(27)]
        public VallaRel.ComponentModel.ISite Site { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._MessageQueue.Site); } set { this._MessageQueue.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        /// <summary>
        /// Read-only, and wrapped on every read, so two reads can return different wrapper objects.
        /// </summary>
        [DispId(28)]
        public VallaRel.ComponentModel.IContainer Container { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._MessageQueue.Container); } }

        #endregion

        #region MessageQueue Events

        /// <summary>
        /// The inner queue never sees the caller's delegate. It only gets a new adapter lambda that
        /// forwards sender and arguments to it.
        /// </summary>
        [DispId(29)]
        public void Add_PeekCompleted(PeekCompletedEventHandler Event)
        {
            if (Event != null)
            {
                // A new adapter is built on every call. This is why the map must keep the exact
                // instance that was attached: a later -= with any other instance would leave this
                // one attached.
                System.Messaging.PeekCompletedEventHandler handler = (sender, e) => Event?.Invoke(sender, e);
                // Adding the same delegate twice combines both adapters in the stored entry, and
                // each Remove_PeekCompleted detaches one of them.
                System.Messaging.PeekCompletedEventHandler existing;
                // Example: adding D once stores a1. Adding D again stores a1+a2, and the queue now
                // calls D twice per completion.
                this._PeekCompletedHandlers[Event] = this._PeekCompletedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                this._MessageQueue.PeekCompleted += handler;
            }
        }

        [DispId(30)]
        public void Remove_PeekCompleted(PeekCompletedEventHandler Event)
        {
            System.Messaging.PeekCompletedEventHandler handler;
            // Continuing the example with a1+a2 stored: the first call takes a2, stores a1 and
            // detaches a2. The second call takes a1, removes the key and detaches a1. A third call
            // finds no key and does nothing, as does a null or never-added delegate.
            if (Event != null && this._PeekCompletedHandlers.TryGetValue(Event, out handler))
            {
                // The last adapter leaves the map entry before detaching. It is still held in a
                // local variable, so the -= below gets the same instance.
                System.Delegate[] list = handler.GetInvocationList();
                System.Messaging.PeekCompletedEventHandler last = (System.Messaging.PeekCompletedEventHandler)list[list.Length - 1];
                if (list.Length > 1) this._PeekCompletedHandlers[Event] = handler - last; else this._PeekCompletedHandlers.Remove(Event);
                this._MessageQueue.PeekCompleted -= last;
            }
        }

        // Delphi event registration
        [DispId(31)]
        public void Add_PeekCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // These registrations bypass _PeekCompletedHandlers entirely. The delegate-based
            // Remove_PeekCompleted cannot undo them, and these pointer calls cannot undo
            // delegate-based ones. The inner queue, not this wrapper, is passed as the event
            // source.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PeekCompleted", this._MessageQueue, DelphiObject, FunctionPointer);
        }

        [DispId(32)]
        public void Remove_PeekCompleted(IntPtr FunctionPointer)
        {
            // Removal takes only the function pointer, together with the event name and the inner
            // queue. The object pointer given at registration is not passed back.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PeekCompleted", this._MessageQueue, FunctionPointer);
        }

        [DispId(33)]
        public void Add_PeekCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registry as the pointer overload, but it takes a Delegate value in place of a
            // function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PeekCompleted", this._MessageQueue, DelphiObject, ADelegate);
        }

        [DispId(34)]
        public void Remove_PeekCompleted(Delegate ADelegate)
        {
            // Pair this with the Delegate overload of Add_PeekCompleted. The IntPtr removal takes
            // a different UnRegisterEventCallBack path.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PeekCompleted", this._MessageQueue, ADelegate);
        }
        /////////////////////////////////////////////////////////////////////////////////////
        [DispId(35)]
        public void Add_ReceiveCompleted(ReceiveCompletedEventHandler Event)
        {
            if (Event != null)
            {
                // Same adapter scheme as PeekCompleted: the lambda captures the caller's delegate
                // and is the only object attached to the inner queue.
                System.Messaging.ReceiveCompletedEventHandler handler = (sender, e) => Event?.Invoke(sender, e);
                // Re-adding the same delegate combines the new adapter with the entry, so the
                // earlier adapter can still be detached through this map.
                System.Messaging.ReceiveCompletedEventHandler existing;
                this._ReceiveCompletedHandlers[Event] = this._ReceiveCompletedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                this._MessageQueue.ReceiveCompleted += handler;
            }
        }

        [DispId(36)]
        public void Remove_ReceiveCompleted(ReceiveCompletedEventHandler Event)
        {
            System.Messaging.ReceiveCompletedEventHandler handler;
            // Example: with a1+a2 stored for D, the call detaches a2 and keeps a1, and a second
            // call detaches a1 and drops the key. If D was never added or is null, the call has no
            // effect.
            if (Event != null && this._ReceiveCompletedHandlers.TryGetValue(Event, out handler))
            {
                System.Delegate[] list = handler.GetInvocationList();
                System.Messaging.ReceiveCompletedEventHandler last = (System.Messaging.ReceiveCompletedEventHandler)list[list.Length - 1];
                if (list.Length > 1) this._ReceiveCompletedHandlers[Event] = handler - last; else this._ReceiveCompletedHandlers.Remove(Event);
                // Runs after the map update, so the map never lists an adapter that has already
                // been detached.
                this._MessageQueue.ReceiveCompleted -= last;
            }
        }

        // Delphi event registration
        [DispId(37)]
        public void Add_ReceiveCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string selects which event the registry works with. It has to match
            // the name used in the matching Remove_ReceiveCompleted call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReceiveCompleted", this._MessageQueue, DelphiObject, FunctionPointer);
        }

        [DispId(38)]
        public void Remove_ReceiveCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReceiveCompleted", this._MessageQueue, FunctionPointer);
        }

        [DispId(39)]
        public void Add_ReceiveCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the Delegate-based registration for ReceiveCompleted. Like the pointer one,
            // it leaves _ReceiveCompletedHandlers untouched.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ReceiveCompleted", this._MessageQueue, DelphiObject, ADelegate);
        }

        [DispId(40)]
        public void Remove_ReceiveCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReceiveCompleted", this._MessageQueue, ADelegate);
        }
        /////////////////////////////////////////////////////////////////////////////////////
        [DispId(41)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // The adapter forwards Disposed to the caller's EventHandler. Once the inner queue
                // has raised Disposed, the adapters stay attached and the map entries stay in
                // place unless removed here.
                System.EventHandler handler = (sender, e) => Event?.Invoke(sender, e);
                // Re-adding combines with the stored adapter, so every one stays removable.
                System.EventHandler existing;
                this._DisposedHandlers[Event] = this._DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                this._MessageQueue.Disposed += handler;
            }
        }

        [DispId(42)]
        public void Remove_Disposed(EventHandler Event)
        {
            System.EventHandler handler;
            // Same last-in, first-out removal as the other two events. For example, D added three
            // times needs three calls before its key leaves _DisposedHandlers.
            if (Event != null && this._DisposedHandlers.TryGetValue(Event, out handler))
            {
                System.Delegate[] list = handler.GetInvocationList();
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                if (list.Length > 1) this._DisposedHandlers[Event] = handler - last; else this._DisposedHandlers.Remove(Event);
                this._MessageQueue.Disposed -= last;
            }
        }

        // Delphi event registration
        [DispId(43)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Disposed registrations through this registry are separate from _DisposedHandlers,
            // just as for the other two events.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._MessageQueue, DelphiObject, FunctionPointer);
        }

        [DispId(44)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._MessageQueue, FunctionPointer);
        }

        [DispId(45)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._MessageQueue, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._MessageQueue, ADelegate);
        }
        #endregion

        #region MessageQueue Methods
        [DispId(47)]
        public IAsyncResult BeginPeek()
        {
            // The System.IAsyncResult from the inner queue is wrapped before it is returned. Hand
            // that value to EndPeek, which unwraps it again.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek());
        }

        [DispId(48)]
        public IAsyncResult BeginPeek(TimeSpan timeout)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout));
        }

        [DispId(49)]
        public IAsyncResult BeginPeek(TimeSpan timeout, object stateObject)
        {
            // UnwrapObject turns the host's state value into the object stored on the inner async
            // operation. The ClrObject overload that follows does the same, so the host can pass
            // either form.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(50)]
        public IAsyncResult BeginPeek(TimeSpan timeout, ClrObject stateObject)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(51)]
        public IAsyncResult BeginPeek(TimeSpan timeout, object stateObject, AsyncCallback callback)
        {
            // The callback is only invoked when the peek completes, inside the lambda. A null
            // callback is skipped at completion, on a queue thread.
            // The host receives a newly wrapped IAsyncResult there.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(52)]
        public IAsyncResult BeginPeek(TimeSpan timeout, ClrObject stateObject, AsyncCallback callback)
        {
            // Same lambda as the object overload above. It wraps the inner result again at
            // completion and passes it to the host callback.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(53)]
        public IAsyncResult BeginPeek(TimeSpan timeout, Cursor cursor, PeekAction action, object state, AsyncCallback callback)
        {
            // The cursor and PeekAction go to the inner queue unchanged. The cursor comes from
            // CreateCursor, and the action chooses whether to peek the current or next message.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, cursor, action, VallaRel.Common.ClrUtils.UnwrapObject(state), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(54)]
        public IAsyncResult BeginPeek(TimeSpan timeout, Cursor cursor, PeekAction action, ClrObject state, AsyncCallback callback)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginPeek(timeout, cursor, action, VallaRel.Common.ClrUtils.UnwrapObject(state), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }
        //////////////////////////////////////////////////////////////////////////
        [DispId(55)]
        public IAsyncResult BeginReceive()
        {
            // Mirrors BeginPeek, but for receive: the inner result is wrapped on return and must
            // go back through EndReceive.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive());
        }

        [DispId(56)]
        public IAsyncResult BeginReceive(TimeSpan timeout)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout));
        }

        [DispId(57)]
        public IAsyncResult BeginReceive(TimeSpan timeout, object stateObject)
        {
            // The state is converted by UnwrapObject, as in BeginPeek. The ClrObject overload that
            // follows only differs in parameter type.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(58)]
        public IAsyncResult BeginReceive(TimeSpan timeout, ClrObject stateObject)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(59)]
        public IAsyncResult BeginReceive(TimeSpan timeout, object stateObject, AsyncCallback callback)
        {
            // As with BeginPeek, a null callback is skipped when the receive completes, inside the
            // lambda.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(60)]
        public IAsyncResult BeginReceive(TimeSpan timeout, ClrObject stateObject, AsyncCallback callback)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, VallaRel.Common.ClrUtils.UnwrapObject(stateObject), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(61)]
        public IAsyncResult BeginReceive(TimeSpan timeout, Cursor cursor, object state, AsyncCallback callback)
        {
            // The cursor is passed through as is. No PeekAction applies to receive.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, cursor, VallaRel.Common.ClrUtils.UnwrapObject(state), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(62)]
        public IAsyncResult BeginReceive(TimeSpan timeout, Cursor cursor, ClrObject state, AsyncCallback callback)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._MessageQueue.BeginReceive(timeout, cursor, VallaRel.Common.ClrUtils.UnwrapObject(state), ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))));
        }

        [DispId(63)]
        public void Close()
        {
            // Close forwards to the inner queue and leaves the three handler maps and their
            // attached adapters unchanged.
            this._MessageQueue.Close();
        }

        [DispId(64)]
        public Cursor CreateCursor()
        {
            // The returned cursor is what the cursor overloads of BeginPeek, BeginReceive, Peek
            // and Receive expect.
            return this._MessageQueue.CreateCursor();
        }

        [DispId(65)]
        public Message EndPeek(IAsyncResult asyncResult)
        {
            // UnWrap<System.IAsyncResult> recovers the inner result before the call, so this takes
            // the wrapped value that BeginPeek returned. The message comes back with no Wrap step.
            return this._MessageQueue.EndPeek(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(66)]
        public Message EndReceive(IAsyncResult asyncResult)
        {
            // Same unwrapping as EndPeek, for results that came from BeginReceive.
            return this._MessageQueue.EndReceive(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(67)]
        public MessageArray GetAllMessages()
        {
            // Returns the inner queue's result directly. Any conversion to the declared return
            // type is an implicit one chosen by type, not a ClrUtils call.
            return this._MessageQueue.GetAllMessages();
        }

        [DispId(68)]
        public MessageEnumerator GetMessageEnumerator2()
        {
            return this._MessageQueue.GetMessageEnumerator2();
        }

        [DispId(69)]
        public Message Peek()
        {
            // Peek and Receive overloads are direct forwards. Timeout, cursor, transaction and
            // transaction type go to the inner queue unchanged, and its exceptions, timeouts
            // included, propagate.
            return this._MessageQueue.Peek();
        }

        [DispId(70)]
        public Message Peek(TimeSpan timeout)
        {
            return this._MessageQueue.Peek(timeout);
        }

        [DispId(71)]
        public Message Peek(TimeSpan timeout, Cursor cursor, PeekAction action)
        {
            return this._MessageQueue.Peek(timeout, cursor, action);
        }

        [DispId(72)]
        public Message PeekById(string id)
        {
            return this._MessageQueue.PeekById(id);
        }

        [DispId(73)]
        public Message PeekById(string id, TimeSpan timeout)
        {
            return this._MessageQueue.PeekById(id, timeout);
        }

        [DispId(74)]
        public Message PeekByCorrelationId(string correlationId)
        {
            return this._MessageQueue.PeekByCorrelationId(correlationId);
        }

        [DispId(75)]
        public Message PeekByCorrelationId(string correlationId, TimeSpan timeout)
        {
            return this._MessageQueue.PeekByCorrelationId(correlationId, timeout);
        }

        [DispId(76)]
        public void Purge()
        {
            this._MessageQueue.Purge();
        }

        [DispId(77)]
        public Message Receive()
        {
            return this._MessageQueue.Receive();
        }

        [DispId(78)]
        public Message Receive(MessageQueueTransaction transaction)
        {
            // There are two ways to run a receive in a transaction: pass a MessageQueueTransaction
            // object, or pass a MessageQueueTransactionType value. Both go straight to the inner
            // queue.
            return this._MessageQueue.Receive(transaction);
        }

        [DispId(79)]
        public Message Receive(MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.Receive(transactionType);
        }

        [DispId(80)]
        public Message Receive(TimeSpan timeout)
        {
            return this._MessageQueue.Receive(timeout);
        }

        [DispId(81)]
        public Message Receive(TimeSpan timeout, Cursor cursor)
        {
            return this._MessageQueue.Receive(timeout, cursor);
        }

        [DispId(82)]
        public Message Receive(TimeSpan timeout, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.Receive(timeout, transaction);
        }

        [DispId(83)]
        public Message Receive(TimeSpan timeout, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.Receive(timeout, transactionType);
        }

        [DispId(84)]
        public Message Receive(TimeSpan timeout, Cursor cursor, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.Receive(timeout, cursor, transaction);
        }

        [DispId(85)]
        public Message Receive(TimeSpan timeout, Cursor cursor, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.Receive(timeout, cursor, transactionType);
        }

        [DispId(86)]
        public Message ReceiveById(string id)
        {
            return this._MessageQueue.ReceiveById(id);
        }

        [DispId(87)]
        public Message ReceiveById(string id, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.ReceiveById(id, transaction);
        }

        [DispId(88)]
        public Message ReceiveById(string id, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.ReceiveById(id, transactionType);
        }

        [DispId(89)]
        public Message ReceiveById(string id, TimeSpan timeout)
        {
            return this._MessageQueue.ReceiveById(id, timeout);
        }

        [DispId(90)]
        public Message ReceiveById(string id, TimeSpan timeout, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.ReceiveById(id, timeout, transaction);
        }

        [DispId(91)]
        public Message ReceiveById(string id, TimeSpan timeout, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.ReceiveById(id, timeout, transactionType);
        }

        [DispId(92)]
        public Message ReceiveByCorrelationId(string correlationId)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId);
        }

        [DispId(93)]
        public Message ReceiveByCorrelationId(string correlationId, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId, transaction);
        }

        [DispId(94)]
        public Message ReceiveByCorrelationId(string correlationId, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId, transactionType);
        }

        [DispId(95)]
        public Message ReceiveByCorrelationId(string correlationId, TimeSpan timeout)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId, timeout);
        }

        [DispId(96)]
        public Message ReceiveByCorrelationId(string correlationId, TimeSpan timeout, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId, timeout, transaction);
        }

        [DispId(97)]
        public Message ReceiveByCorrelationId(string correlationId, TimeSpan timeout, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.ReceiveByCorrelationId(correlationId, timeout, transactionType);
        }

        [DispId(98)]
        public Message ReceiveByLookupId(long lookupId)
        {
            // The lookup id is a long, unlike the string ids of ReceiveById and
            // ReceiveByCorrelationId. The overloads with a MessageLookupAction pass it through to
            // pick the message relative to that id.
            return this._MessageQueue.ReceiveByLookupId(lookupId);
        }

        [DispId(99)]
        public Message ReceiveByLookupId(MessageLookupAction action, long lookupId, MessageQueueTransactionType transactionType)
        {
            return this._MessageQueue.ReceiveByLookupId(action, lookupId, transactionType);
        }

        [DispId(100)]
        public Message ReceiveByLookupId(MessageLookupAction action, long lookupId, MessageQueueTransaction transaction)
        {
            return this._MessageQueue.ReceiveByLookupId(action, lookupId, transaction);
        }

        [DispId(101)]
        public Message PeekByLookupId(long lookupId)
        {
            return this._MessageQueue.PeekByLookupId(lookupId);
        }

        [DispId(102)]
        public Message PeekByLookupId(MessageLookupAction action, long lookupId)
        {
            return this._MessageQueue.PeekByLookupId(action, lookupId);
        }

        [DispId(103)]
        public void Refresh()
        {
            this._MessageQueue.Refresh();
        }

        [DispId(104)]
        public void Send(object obj)
        {
            // UnwrapObject converts the body before it goes to the inner queue, so the queue
            // formats the underlying object rather than its host-side wrapper.
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(105)]
        public void Send(ClrObject obj)
        {
            // Same as the object overload. With this overload, a ClrObject argument binds here
            // without going through object.
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(106)]
        public void Send(object obj, MessageQueueTransaction transaction)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), transaction);
        }

        [DispId(107)]
        public void Send(ClrObject obj, MessageQueueTransaction transaction)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), transaction);
        }

        [DispId(108)]
        public void Send(object obj, MessageQueueTransactionType transactionType)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), transactionType);
        }

        [DispId(109)]
        public void Send(ClrObject obj, MessageQueueTransactionType transactionType)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), transactionType);
        }

        [DispId(110)]
        public void Send(object obj, string label)
        {
            // The label is passed as is. The transaction overloads below add a transaction object
            // or type after the label, in the inner queue's argument order.
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label);
        }

        [DispId(111)]
        public void Send(ClrObject obj, string label)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label);
        }

        [DispId(112)]
        public void Send(object obj, string label, MessageQueueTransaction transaction)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label, transaction);
        }

        [DispId(113)]
        public void Send(ClrObject obj, string label, MessageQueueTransaction transaction)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label, transaction);
        }

        [DispId(114)]
        public void Send(object obj, string label, MessageQueueTransactionType transactionType)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label, transactionType);
        }

        [DispId(115)]
        public void Send(ClrObject obj, string label, MessageQueueTransactionType transactionType)
        {
            this._MessageQueue.Send(VallaRel.Common.ClrUtils.UnwrapObject(obj), label, transactionType);
        }

        [DispId(116)]
        public void ResetPermissions()
        {
            this._MessageQueue.ResetPermissions();
        }

        [DispId(117)]
        public void SetPermissions(string user, MessageQueueAccessRights rights)
        {
            // The permission calls forward their user string, rights, entry type, access control
            // entry or list unchanged to the inner queue.
            this._MessageQueue.SetPermissions(user, rights);
        }

        [DispId(118)]
        public void SetPermissions(string user, MessageQueueAccessRights rights, AccessControlEntryType entryType)
        {
            this._MessageQueue.SetPermissions(user, rights, entryType);
        }

        [DispId(119)]
        public void SetPermissions(MessageQueueAccessControlEntry ace)
        {
            this._MessageQueue.SetPermissions(ace);
        }

        [DispId(120)]
        public void SetPermissions(AccessControlList dacl)
        {
            this._MessageQueue.SetPermissions(dacl);
        }

        [DispId(121)]
        public void Dispose()
        {
            // Disposes the inner queue. This wrapper keeps its reference and its handler maps
            // afterwards, and later calls still go to the disposed queue.
            this._MessageQueue.Dispose();
        }
        #endregion

        #region Class/object methods/properties
        [DispId(122)]
        public override string ToString()
        {
            // The text, like GetHashCode, comes from the inner queue. A wrapper is therefore shown
            // and hashed like the queue it holds.
            return this._MessageQueue.ToString();
        }

        [DispId(123)]
        public object GetLifetimeService()
        {
            return this._MessageQueue.GetLifetimeService();
        }

        [DispId(124)]
        public ClrObject GetLifetimeService_()
        {
            // The trailing underscore is needed because C# overloads cannot differ only in return
            // type. This version returns the AsClrObject form of the same value that
            // GetLifetimeService returns raw.
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageQueue.GetLifetimeService());
        }

        [DispId(125)]
        public object InitializeLifetimeService()
        {
            return this._MessageQueue.InitializeLifetimeService();
        }

        [DispId(126)]
        public ClrObject InitializeLifetimeService_()
        {
            // Same pairing as GetLifetimeService and its underscore version.
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageQueue.InitializeLifetimeService());
        }

        [DispId(127)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The inner queue's ObjRef is returned for the requested type. Its conversion to the
            // declared VallaRel type is implicit.
            return this._MessageQueue.CreateObjRef(requestedType);
        }

        [DispId(128)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before it is compared with the inner queue.
            // This is consistent with GetHashCode, which also uses the inner queue.
            return this._MessageQueue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(129)]
        public bool Equals(ClrObject obj)
        {
            return this._MessageQueue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(130)]
        public override int GetHashCode()
        {
            return this._MessageQueue.GetHashCode();
        }

        [DispId(131)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // Each As method wraps the inner queue as the named host-side type, and a new wrapper
            // may be produced on every call.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._MessageQueue);
        }

        [DispId(132)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._MessageQueue);
        }

        [DispId(133)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._MessageQueue);
        }

        [DispId(134)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._MessageQueue);
        }

        [DispId(135)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so callers through this type get the inner
            // queue's runtime type. GetWrappedType, below, uses base.GetType to return this
            // wrapper's own type.
            return this._MessageQueue.GetType();
        }

        [DispId(136)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(137)]
        public object Unwrap()
        {
            // Returns the same instance as the implicit conversion to
            // System.Messaging.MessageQueue.
            return this._MessageQueue;
        }

        [DispId(138)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner queue, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._MessageQueue);
        }

        [DispId(139)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion on a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageQueue);
        }
        #endregion

#pragma warning restore 1591
        #endregion
    }
}
