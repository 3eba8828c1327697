/*
 * Wraps a System.ServiceModel.InstanceContext in a COM-visible class so that callers outside .NET
 * can create, inspect, open and close a WCF instance context. Constructors either adopt an
 * existing native context or build one from a service object, a host, or both. The implicit
 * conversions move between the wrapper, the native type and ClrObject, mapping null to null.
 * Members forward to the single inner context, casting it to CommunicationObject for lifecycle
 * calls. Each lifecycle event can be subscribed with a managed handler, a pair of native pointers,
 * or a delegate, all handed to ClrEventCallbacks.Instance.
 */
using System;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// ClassInterfaceType.None suppresses the generated class interface. The DispId on each member
    /// is what late-bound callers use to reach it, so renumbering one redirects existing calls.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("C5A7D92B-DA74-3E54-B10B-E3D0F53ED5B0")]
    public class InstanceContext : IClrObject
    {
        //go: omit
        private System.ServiceModel.InstanceContext _InstanceContext;
        /// <summary>
        /// Adopts the given native context directly rather than building a new one, so changes made
        /// through either reference are seen by both. A null argument is stored as is, and every
        /// forwarding member would then throw NullReferenceException.
        /// </summary>
        public InstanceContext(System.ServiceModel.InstanceContext instanceContext)
        {
            _InstanceContext = instanceContext;
        }

        /// <summary>
        /// Builds a fresh native context around a service object. A ClrObject argument binds to the
        /// more specific overload below instead of this one.
        /// </summary>
        public InstanceContext(object implementation)
        {
            _InstanceContext = new System.ServiceModel.InstanceContext(implementation);
        }

        public InstanceContext(ClrObject implementation)
        {
            // The ClrObject is unwrapped first, so the native context receives the underlying
            // service object rather than the wrapper.
            _InstanceContext = new System.ServiceModel.InstanceContext(Common.ClrUtils.UnwrapObject(implementation));
        }

        public InstanceContext(VallaRel.ServiceModel.ServiceHostBase host, object implementation)
        {
            // The host wrapper is converted to the native ServiceHostBase by a cast before the
            // native constructor runs.
            _InstanceContext = new System.ServiceModel.InstanceContext((System.ServiceModel.ServiceHostBase)host,implementation);
        }

        public InstanceContext(VallaRel.ServiceModel.ServiceHostBase host, ClrObject implementation)
        {
            // Same as the constructor above, except the ClrObject implementation is unwrapped
            // first.
            _InstanceContext = new System.ServiceModel.InstanceContext((System.ServiceModel.ServiceHostBase)host, Common.ClrUtils.UnwrapObject(implementation));
        }

        public InstanceContext(VallaRel.ServiceModel.ServiceHostBase host)
        {
            // Host-only form: no service object is passed to the native constructor.
            _InstanceContext = new System.ServiceModel.InstanceContext((System.ServiceModel.ServiceHostBase)host);
        }


    /// <summary>
    /// UnWrap extracts the native InstanceContext from the CommunicationObject wrapper, and the
    /// first constructor then adopts it, so no new native context is created.
    /// </summary>
    public InstanceContext(VallaRel.ServiceModel.Channels.CommunicationObject communicationobject) : this(Common.ClrUtils.UnWrap<System.ServiceModel.InstanceContext>(communicationobject))
    {

    }

        //go: omit
        public static implicit operator InstanceContext(System.ServiceModel.InstanceContext instanceContext)
        {
            // Null maps to null rather than to a wrapper holding nothing, so a missing native
            // context stays detectable on the wrapper side.
            if (instanceContext != null)
            {
                // Each conversion allocates a new wrapper. Converting the same native context
                // twice therefore gives two wrappers that are not reference-equal.
                return new InstanceContext(instanceContext);
            }
            return null;
        }
        //go: omit
        public static implicit operator System.ServiceModel.InstanceContext(InstanceContext instanceContext)
        {
            if (instanceContext != null)
            {
                // Hands back the inner native instance itself, the same object Unwrap returns.
                return instanceContext._InstanceContext;
            }
            return null;
        }

        public static implicit operator InstanceContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A null ClrObject short-circuits to null before any unwrap. Otherwise the cast
                // throws InvalidCastException when the unwrapped object is not an InstanceContext.
                return new InstanceContext((System.ServiceModel.InstanceContext)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InstanceContext instanceContext)
        {
            if (instanceContext != null)
            {
                // A null wrapper gives null. Otherwise this matches AsClrObject, but it tolerates
                // a null source.
                return Common.ClrUtils.AsClrObject(instanceContext._InstanceContext);
            }
            return null;
        }

        //go: binding Extensions
        [System.Runtime.InteropServices.DispId(0)]
        public GenericIExtensionCollection Extensions {
            get {
                // The native extension collection is passed through ClrUtils.Wrap, so callers
                // receive the wrapper collection type rather than the WCF one.
                return Common.ClrUtils.Wrap<GenericIExtensionCollection>(this._InstanceContext.Extensions);
            }
        }

        //go: binding IncomingChannels
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericICollection IncomingChannels {
            get {
                // IncomingChannels and OutgoingChannels are both wrapped as GenericICollection
                // through ClrUtils.Wrap, the same way Extensions is.
                return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._InstanceContext.IncomingChannels);
            }
        }

        //go: binding OutgoingChannels
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericICollection OutgoingChannels {
            get {
                return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._InstanceContext.OutgoingChannels);
            }
        }

        //go: binding Host
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.ServiceHostBase Host {
            get {
                // The native host is turned into the wrapper ServiceHostBase by a cast, not
                // through ClrUtils.Wrap as the collections are.
                return (VallaRel.ServiceModel.ServiceHostBase)this._InstanceContext.Host;
            }
        }

        //go: binding ManualFlowControlLimit
        [System.Runtime.InteropServices.DispId(4)]
        public int ManualFlowControlLimit {
            get {
                // Reads and writes pass straight to the native property with no range check here.
                // IncrementManualFlowControlLimit below changes the same value.
                return this._InstanceContext.ManualFlowControlLimit;
            }
            set {
                this._InstanceContext.ManualFlowControlLimit = value;
            }
        }

        //go: binding SynchronizationContext
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Threading.SynchronizationContext SynchronizationContext {
            get {
                // Both directions cast between the wrapper and
                // System.Threading.SynchronizationContext, keeping getter and setter symmetric.
                return (VallaRel.Threading.SynchronizationContext)this._InstanceContext.SynchronizationContext;
            }
            set {
                this._InstanceContext.SynchronizationContext = (System.Threading.SynchronizationContext)value;
            }
        }

        //go: binding State
        [System.Runtime.InteropServices.DispId(6)]
        public System.ServiceModel.CommunicationState State {
            get {
                // InstanceContext derives from CommunicationObject in WCF, so this cast succeeds
                // whenever the inner context is non-null.
                return ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).State;
            }
        }

        //go: binding Add::Closed
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_Closed(EventHandler Event) {
            // A lambda adapts the caller's EventHandler to System.EventHandler, forwarding sender
            // and the args cast to EventArgs. KeepHandler receives the event name, the source, the
            // caller's handler and the adapter, and the delegate it returns is what gets
            // subscribed. A null handler is ignored without error.
            if (Event != null)
               ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Remove::Closed
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_Closed(EventHandler Event) {
            // The adapter built here is a new delegate instance, unequal to the one added. The -=
            // therefore detaches the subscription only if TakeHandler returns the delegate stored
            // by KeepHandler for this name, source and handler.
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Add::Closed
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Closed(IntPtr DelphiObject,IntPtr FunctionPointer) {
            // Native path: an object pointer and a function pointer are handed to
            // ClrEventCallbacks.Instance under the event name and the inner context. Neither
            // pointer is checked here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed",_InstanceContext,DelphiObject,FunctionPointer);
        }

        //go: binding Remove::Closed
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Closed(IntPtr FunctionPointer) {
            // Removal takes only the function pointer, so the registration is matched by event
            // name, context and function pointer; the object pointer given at add time plays no
            // part.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",_InstanceContext,FunctionPointer);
        }

        //go: binding Add::Closed
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Closed(IntPtr DelphiObject,Delegate ADelegate) {
            // Same registration as the pointer form, with a managed Delegate as the target.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed",_InstanceContext,DelphiObject,ADelegate);
        }

        //go: binding Remove::Closed
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Closed(Delegate ADelegate) {
            // Matched by event name, context and the delegate passed at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",_InstanceContext,ADelegate);
        }

        //go: binding Add::Closing
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_Closing(EventHandler Event) {
            // Closing is wired exactly like Closed. WCF raises it when a close begins, before
            // Closed.
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Remove::Closing
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_Closing(EventHandler Event) {
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Add::Closing
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_Closing(IntPtr DelphiObject,IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing",_InstanceContext,DelphiObject,FunctionPointer);
        }

        //go: binding Remove::Closing
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_Closing(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",_InstanceContext,FunctionPointer);
        }

        //go: binding Add::Closing
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_Closing(IntPtr DelphiObject,Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing",_InstanceContext,DelphiObject,ADelegate);
        }

        //go: binding Remove::Closing
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_Closing(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",_InstanceContext,ADelegate);
        }

        //go: binding Add::Faulted
        [System.Runtime.InteropServices.DispId(19)]
        public void Add_Faulted(EventHandler Event) {
            // WCF raises Faulted when the context enters the Faulted state. All three subscription
            // forms mirror those of Closed.
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Remove::Faulted
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_Faulted(EventHandler Event) {
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Add::Faulted
        [System.Runtime.InteropServices.DispId(21)]
        public void Add_Faulted(IntPtr DelphiObject,IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted",_InstanceContext,DelphiObject,FunctionPointer);
        }

        //go: binding Remove::Faulted
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_Faulted(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted",_InstanceContext,FunctionPointer);
        }

        //go: binding Add::Faulted
        [System.Runtime.InteropServices.DispId(23)]
        public void Add_Faulted(IntPtr DelphiObject,Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted",_InstanceContext,DelphiObject,ADelegate);
        }

        //go: binding Remove::Faulted
        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_Faulted(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted",_InstanceContext,ADelegate);
        }

        //go: binding Add::Opened
        [System.Runtime.InteropServices.DispId(25)]
        public void Add_Opened(EventHandler Event) {
            // Opened fires after a successful open, and Opening, below, fires when the open
            // begins. Both are wired like Closed.
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Remove::Opened
        [System.Runtime.InteropServices.DispId(26)]
        public void Remove_Opened(EventHandler Event) {
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Add::Opened
        [System.Runtime.InteropServices.DispId(27)]
        public void Add_Opened(IntPtr DelphiObject,IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened",_InstanceContext,DelphiObject,FunctionPointer);
        }

        //go: binding Remove::Opened
        [System.Runtime.InteropServices.DispId(28)]
        public void Remove_Opened(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened",_InstanceContext,FunctionPointer);
        }

        //go: binding Add::Opened
        [System.Runtime.InteropServices.DispId(29)]
        public void Add_Opened(IntPtr DelphiObject,Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened",_InstanceContext,DelphiObject,ADelegate);
        }

        //go: binding Remove::Opened
        [System.Runtime.InteropServices.DispId(30)]
        public void Remove_Opened(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened",_InstanceContext,ADelegate);
        }

        //go: binding Add::Opening
        [System.Runtime.InteropServices.DispId(31)]
        public void Add_Opening(EventHandler Event) {
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Remove::Opening
        [System.Runtime.InteropServices.DispId(32)]
        public void Remove_Opening(EventHandler Event) {
            if (Event != null)
                ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)).Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", ((System.ServiceModel.Channels.CommunicationObject)(_InstanceContext)), Event, new System.EventHandler((sender,e) => { Event(sender, (EventArgs)e); return; }));
        }

        //go: binding Add::Opening
        [System.Runtime.InteropServices.DispId(33)]
        public void Add_Opening(IntPtr DelphiObject,IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening",_InstanceContext,DelphiObject,FunctionPointer);
        }

        //go: binding Remove::Opening
        [System.Runtime.InteropServices.DispId(34)]
        public void Remove_Opening(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening",_InstanceContext,FunctionPointer);
        }

        //go: binding Add::Opening
        [System.Runtime.InteropServices.DispId(35)]
        public void Add_Opening(IntPtr DelphiObject,Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening",_InstanceContext,DelphiObject,ADelegate);
        }

        //go: binding Remove::Opening
        [System.Runtime.InteropServices.DispId(36)]
        public void Remove_Opening(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening",_InstanceContext,ADelegate);
        }

        //go: binding GetServiceInstance
        [System.Runtime.InteropServices.DispId(37)]
        public object GetServiceInstance() {
            // Returns the service object as a plain object. The underscore variant below returns
            // the same call's result as a ClrObject, because C# cannot overload on return type
            // alone.
            return this._InstanceContext.GetServiceInstance();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject GetServiceInstance_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._InstanceContext.GetServiceInstance());
        }

        //go: binding GetServiceInstance
        [System.Runtime.InteropServices.DispId(39)]
        public object GetServiceInstance(VallaRel.ServiceModel.Channels.Message message) {
            // The message wrapper is cast to the native Message before the call.
            return this._InstanceContext.GetServiceInstance((System.ServiceModel.Channels.Message)message);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public ClrObject GetServiceInstance_(VallaRel.ServiceModel.Channels.Message message) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._InstanceContext.GetServiceInstance((System.ServiceModel.Channels.Message)message));
        }

        //go: binding IncrementManualFlowControlLimit
        [System.Runtime.InteropServices.DispId(41)]
        public int IncrementManualFlowControlLimit(int incrementBy) {
            // incrementBy is forwarded unchanged, and the native return value is passed back as
            // is.
            return this._InstanceContext.IncrementManualFlowControlLimit(incrementBy);
        }

        //go: binding ReleaseServiceInstance
        [System.Runtime.InteropServices.DispId(42)]
        public void ReleaseServiceInstance() {
            // Forwards directly; no wrapper state changes.
            this._InstanceContext.ReleaseServiceInstance();
        }

        //go: binding Abort
        [System.Runtime.InteropServices.DispId(43)]
        public void Abort() {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).Abort();
        }

        //go: binding BeginClose
        [System.Runtime.InteropServices.DispId(44)]
        public IAsyncResult BeginClose(AsyncCallback callback,object state) {
            // A null callback stays null, so no adapter runs. Otherwise the adapter wraps the
            // native IAsyncResult before calling back. state is unwrapped, so the native operation
            // carries the underlying object. The returned IAsyncResult is wrapped too, and
            // EndClose unwraps what it is given, so it expects a wrapped result.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginClose(callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public IAsyncResult BeginClose(AsyncCallback callback,ClrObject state) {
            // ClrObject state form; after UnwrapObject it behaves like the object overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginClose(callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        //go: binding BeginClose
        [System.Runtime.InteropServices.DispId(46)]
        public IAsyncResult BeginClose(TimeSpan timeout,AsyncCallback callback,object state) {
            // Adds a timeout passed straight through; callback and state handling match the
            // untimed form.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginClose((System.TimeSpan)timeout,callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(47)]
        public IAsyncResult BeginClose(TimeSpan timeout,AsyncCallback callback,ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginClose((System.TimeSpan)timeout,callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        //go: binding BeginOpen
        [System.Runtime.InteropServices.DispId(48)]
        public IAsyncResult BeginOpen(AsyncCallback callback,object state) {
            // Mirrors BeginClose: a null callback is passed as null, results are wrapped, and
            // EndOpen unwraps the result it receives.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginOpen(callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(49)]
        public IAsyncResult BeginOpen(AsyncCallback callback,ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginOpen(callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        //go: binding BeginOpen
        [System.Runtime.InteropServices.DispId(50)]
        public IAsyncResult BeginOpen(TimeSpan timeout,AsyncCallback callback,object state) {
            // Timed variant of BeginOpen, with the timeout forwarded unchanged.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginOpen((System.TimeSpan)timeout,callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(51)]
        public IAsyncResult BeginOpen(TimeSpan timeout,AsyncCallback callback,ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).BeginOpen((System.TimeSpan)timeout,callback == null ? null : new System.AsyncCallback((asyncResult) => { callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(asyncResult)); return; }),VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        //go: binding Close
        [System.Runtime.InteropServices.DispId(52)]
        public void Close() {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).Close();
        }

        //go: binding Close
        [System.Runtime.InteropServices.DispId(53)]
        public void Close(TimeSpan timeout) {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).Close((System.TimeSpan)timeout);
        }

        //go: binding EndClose
        [System.Runtime.InteropServices.DispId(54)]
        public void EndClose(IAsyncResult result) {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).EndClose(Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        //go: binding EndOpen
        [System.Runtime.InteropServices.DispId(55)]
        public void EndOpen(IAsyncResult result) {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).EndOpen(Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        //go: binding Open
        [System.Runtime.InteropServices.DispId(56)]
        public void Open() {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).Open();
        }

        //go: binding Open
        [System.Runtime.InteropServices.DispId(57)]
        public void Open(TimeSpan timeout) {
            ((System.ServiceModel.Channels.CommunicationObject)this._InstanceContext).Open((System.TimeSpan)timeout);
        }

        //go: binding ToString
        [System.Runtime.InteropServices.DispId(58)]
        public override string ToString() {
            // ToString, Equals and GetHashCode all defer to the inner context rather than the
            // wrapper.
            return this._InstanceContext.ToString();
        }

        //go: binding Equals
        [System.Runtime.InteropServices.DispId(59)]
        public override bool Equals(object obj) {
            // obj passes through UnwrapObject first, and the inner context's Equals decides the
            // result.
            return this._InstanceContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(60)]
        public bool Equals(ClrObject obj) {
            // Separate ClrObject overload, giving callers that hold a ClrObject the same
            // unwrap-then-compare behaviour.
            return this._InstanceContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        //go: binding GetHashCode
        [System.Runtime.InteropServices.DispId(61)]
        public override int GetHashCode() {
            // The hash comes from the inner context, consistent with Equals, so two wrappers of
            // the same native context hash alike.
            return this._InstanceContext.GetHashCode();
        }

        //go: binding AsCommunicationObject
        [System.Runtime.InteropServices.DispId(62)]
        public VallaRel.ServiceModel.Channels.CommunicationObject AsCommunicationObject() {
            // ClrUtils.Wrap is given the inner context itself, exposing it as a
            // CommunicationObject wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.CommunicationObject>(this._InstanceContext);
        }

        //go: binding AsICommunicationObject
        [System.Runtime.InteropServices.DispId(63)]
        public ICommunicationObject AsICommunicationObject() {
            // The same inner context, exposed through the ICommunicationObject wrapper.
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(this._InstanceContext);
        }

        //go: binding GetType
        [System.Runtime.InteropServices.DispId(64)]
        public Type GetType() {
            // Hides object.GetType and returns the inner native context's runtime type, not this
            // wrapper's.
            return (Type)_InstanceContext.GetType();
        }

        //go: binding GetWrappedType
        [System.Runtime.InteropServices.DispId(65)]
        public Type GetWrappedType() {
            // base.GetType bypasses the hiding GetType above and yields this wrapper class's own
            // runtime type.
            return (Type)base.GetType();
        }

        //go: binding Unwrap
        [System.Runtime.InteropServices.DispId(66)]
        public object Unwrap() {
            // Returns the inner native context itself, the same object the implicit conversion to
            // the native type yields.
            return _InstanceContext;
        }

        //go: binding AsPointer
        [System.Runtime.InteropServices.DispId(67)]
        public IntPtr AsPointer() {
            // Pointer form of the inner context, produced by ClrUtils.AsPointer.
            return Common.ClrUtils.AsPointer(_InstanceContext);
        }

        //go: binding AsClrObject
        [System.Runtime.InteropServices.DispId(68)]
        public ClrObject AsClrObject() {
            // Same result as the implicit conversion to ClrObject, without its null check, since
            // this is an instance call.
            return Common.ClrUtils.AsClrObject(_InstanceContext);
        }
    }
}
