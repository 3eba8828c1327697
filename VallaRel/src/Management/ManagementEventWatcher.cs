/*
 * Wraps System.Management's event watcher, stopped-event arguments, management exception and
 * management object enumerator in classes that implement IClrObject, so each underlying object can
 * be passed on as a ClrObject, a raw pointer or a typed wrapper. Every wrapper holds one
 * underlying instance in a private field, and its members forward to it, converting arguments and
 * results between wrapper types and System.Management types through casts and Wrap/UnWrap calls.
 * The implicit conversion operators in each class map null to null in both directions. The watcher
 * class also adapts event subscriptions: typed handlers go through a dictionary of adapter
 * delegates, while pointer and delegate registrations are passed by event name to
 * ClrEventCallbacks.Instance.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Management {
    #region ManagementEventWatcher
    /// <summary>
    /// Wraps one System.Management.ManagementEventWatcher; apart from the adapter dictionary, all
    /// state lives in the wrapped watcher, so two wrappers around the same watcher see the same
    /// scope, query, options and subscriptions but keep separate adapter tables.
    /// </summary>
    public class ManagementEventWatcher : IClrObject {
        /// <summary>
        /// The watcher every member forwards to; only the first constructor assigns it, every other
        /// constructor chains to that one, and nothing reassigns it afterwards. A null passed there
        /// is stored as is, and members then throw NullReferenceException when they touch it.
        /// </summary>
        private global::System.Management.ManagementEventWatcher _ManagementEventWatcher;
        /// <summary>
        /// Maps each caller-supplied handler to the System.Management-typed adapter built for it,
        /// so a Remove_ call can find the exact delegate instance that was subscribed. Keys compare
        /// by Delegate equality, so two delegates for the same target and method share one adapter.
        /// The Add_ methods for EventArrived, Stopped and Disposed add entries and the Remove_
        /// methods leave them in place, so re-adding a handler reuses its earlier adapter.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.Delegate, global::System.Delegate> _EventHandlers = new global::System.Collections.Generic.Dictionary<global::System.Delegate, global::System.Delegate>();

        /// <summary>
        /// Takes an existing watcher without copying it; whoever else holds that watcher shares it,
        /// so Start, Stop or Dispose on this wrapper act on that same instance.
        /// </summary>
        public ManagementEventWatcher(global::System.Management.ManagementEventWatcher managementEventWatcher) {
            _ManagementEventWatcher = managementEventWatcher;
        }

        public ManagementEventWatcher() : this(new global::System.Management.ManagementEventWatcher()) { }

        /// <summary>
        /// The wrapper query, scope and options arguments are cast to their System.Management types
        /// before the watcher is built; since the types are unrelated classes, those casts go
        /// through user-defined conversions on the wrapper classes.
        /// </summary>
        public ManagementEventWatcher(EventQuery query) : this(new global::System.Management.ManagementEventWatcher((global::System.Management.EventQuery)query)) { }

        /// <summary>
        /// The query string is handed unchanged to the watcher, which parses it; in the two-string
        /// overloads below, the first string is the scope path and the second the query.
        /// </summary>
        public ManagementEventWatcher(string query) : this(new global::System.Management.ManagementEventWatcher(query)) { }

        public ManagementEventWatcher(ManagementScope scope, EventQuery query) : this(new global::System.Management.ManagementEventWatcher((global::System.Management.ManagementScope)scope, (global::System.Management.EventQuery)query)) { }

        public ManagementEventWatcher(string scope, string query) : this(new global::System.Management.ManagementEventWatcher(scope, query)) { }

        public ManagementEventWatcher(string scope, string query, EventWatcherOptions options) : this(new global::System.Management.ManagementEventWatcher(scope, query, (global::System.Management.EventWatcherOptions)options)) { }

        public ManagementEventWatcher(ManagementScope scope, EventQuery query, EventWatcherOptions options) : this(new global::System.Management.ManagementEventWatcher((global::System.Management.ManagementScope)scope, (global::System.Management.EventQuery)query, (global::System.Management.EventWatcherOptions)options)) { }

        /// <summary>
        /// Recovers the underlying watcher from a Component wrapper through UnWrap, so a watcher
        /// exposed earlier as a Component can be rewrapped with its watcher-specific members.
        /// </summary>
        public ManagementEventWatcher(VallaRel.ComponentModel.Component component) : this(component.UnWrap<global::System.Management.ManagementEventWatcher>()) { }

        /// <summary>
        /// A null watcher gives null rather than a wrapper around null. Each conversion builds a
        /// new wrapper, so converting the same watcher twice yields two wrapper objects that share
        /// the watcher but not the adapter dictionary.
        /// </summary>
        public static implicit operator ManagementEventWatcher(global::System.Management.ManagementEventWatcher managementEventWatcher) { return (!(managementEventWatcher is null)) ? new ManagementEventWatcher(managementEventWatcher) : null; }

        /// <summary>
        /// Returns the stored watcher itself, so a change made through either side shows on the
        /// other.
        /// </summary>
        public static implicit operator global::System.Management.ManagementEventWatcher(ManagementEventWatcher managementEventWatcher) { return (!(managementEventWatcher is null)) ? managementEventWatcher._ManagementEventWatcher : null; }

        /// <summary>
        /// Tests for null through ClrObject's == operator, then casts the unwrapped object to the
        /// watcher type; an object of any other type makes that cast fail.
        /// </summary>
        public static implicit operator ManagementEventWatcher(ClrObject rObject) { return (!(rObject == (ClrObject)null)) ? new ManagementEventWatcher((global::System.Management.ManagementEventWatcher)rObject.UnwrapObject()) : null; }

        /// <summary>
        /// Converts through the watcher's AsClrObject rather than wrapping this wrapper, so the
        /// resulting ClrObject refers to the underlying watcher.
        /// </summary>
        public static implicit operator ClrObject(ManagementEventWatcher managementEventWatcher) { return (!(managementEventWatcher is null)) ? managementEventWatcher._ManagementEventWatcher.AsClrObject() : null; }

        /// <summary>
        /// The DispId values number each class's members from zero in declaration order and are the
        /// identifiers late-bound COM callers bind to, so inserting or reordering members shifts
        /// them. Scope is cast to the wrapper type on read and converted back to the
        /// System.Management type on write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ManagementScope Scope {
            get {
                return (ManagementScope)_ManagementEventWatcher.Scope;
            }
            set {
                _ManagementEventWatcher.Scope = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public EventQuery Query {
            get {
                return (EventQuery)_ManagementEventWatcher.Query;
            }
            set {
                _ManagementEventWatcher.Query = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public EventWatcherOptions Options {
            get {
                return (EventWatcherOptions)_ManagementEventWatcher.Options;
            }
            set {
                _ManagementEventWatcher.Options = value;
            }
        }

        /// <summary>
        /// Site goes through Wrap on read and UnWrap on write, converting between the wrapper
        /// interface and the component-model interface in each direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ComponentModel.ISite Site {
            get {
                return _ManagementEventWatcher.Site.Wrap<VallaRel.ComponentModel.ISite>();
            }
            set {
                _ManagementEventWatcher.Site = value.UnWrap<global::System.ComponentModel.ISite>();
            }
        }

        /// <summary>
        /// Read-only; the watcher's container is passed through Wrap on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.ComponentModel.IContainer Container {
            get {
                return _ManagementEventWatcher.Container.Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }

        /// <summary>
        /// Typed subscription path. A null handler is ignored. The first time a handler is seen, an
        /// adapter is built and cached. Every call then subscribes that adapter once more, so
        /// adding the same handler twice makes it run twice per event and takes two
        /// Remove_EventArrived calls to undo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add_EventArrived(EventArrivedEventHandler Event) {
                if (!(Event is null)) {
                    if (!_EventHandlers.TryGetValue(Event, out global::System.Delegate handler)) {
                        // The adapter is a System.Management EventArrivedEventHandler that
                        // forwards sender and the event arguments to the caller's handler. Because
                        // the lambda captures Event, the cached adapter keeps that handler
                        // reachable for as long as its dictionary entry exists.
                        handler = new global::System.Management.EventArrivedEventHandler((sender, e) => Event(sender, e));
                        _EventHandlers[Event] = handler;
                    }
                    // Subscribing the cached adapter rather than a new lambda is what lets
                    // Remove_EventArrived unsubscribe it later: event removal matches by delegate
                    // equality, and a fresh closure would not compare equal.
                    _ManagementEventWatcher.EventArrived += (global::System.Management.EventArrivedEventHandler)handler;
                }
        }

        /// <summary>
        /// Unsubscribes one occurrence of the cached adapter. A null handler, or one never passed
        /// to Add_EventArrived, does nothing. The cache entry stays, so a later add reuses the same
        /// adapter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Remove_EventArrived(EventArrivedEventHandler Event) {
                if (!(Event is null) && _EventHandlers.TryGetValue(Event, out global::System.Delegate handler))
                    _ManagementEventWatcher.EventArrived -= (global::System.Management.EventArrivedEventHandler)handler;
        }

        /// <summary>
        /// Pointer path. The event name, the watcher, the DelphiObject pointer and the function
        /// pointer go to the shared ClrEventCallbacks instance, and the adapter dictionary plays no
        /// part. The name string must match the one the matching Remove_EventArrived overload
        /// passes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Add_EventArrived(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventArrived", _ManagementEventWatcher, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by event name, watcher and function pointer alone; the DelphiObject given at
        /// registration is not passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Remove_EventArrived(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventArrived", _ManagementEventWatcher, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload above, but registers a managed Delegate for the
        /// DelphiObject; it pairs with the Delegate overload of Remove_EventArrived.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Add_EventArrived(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventArrived", _ManagementEventWatcher, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Remove_EventArrived(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventArrived", _ManagementEventWatcher, ADelegate);
        }

        /// <summary>
        /// Stopped follows the same three subscription paths as EventArrived, with a
        /// StoppedEventHandler adapter and the event name "Stopped"; both events share the one
        /// adapter dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Add_Stopped(StoppedEventHandler Event) {
                if (!(Event is null)) {
                    if (!_EventHandlers.TryGetValue(Event, out global::System.Delegate handler)) {
                        handler = new global::System.Management.StoppedEventHandler((sender, e) => Event(sender, e));
                        _EventHandlers[Event] = handler;
                    }
                    _ManagementEventWatcher.Stopped += (global::System.Management.StoppedEventHandler)handler;
                }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Remove_Stopped(StoppedEventHandler Event) {
                if (!(Event is null) && _EventHandlers.TryGetValue(Event, out global::System.Delegate handler))
                    _ManagementEventWatcher.Stopped -= (global::System.Management.StoppedEventHandler)handler;
        }

        /// <summary>
        /// Registered under the name "Stopped" against the same watcher; this name and the one in
        /// Remove_Stopped must match for the registration to be found.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Add_Stopped(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Stopped", _ManagementEventWatcher, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Remove_Stopped(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Stopped", _ManagementEventWatcher, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Add_Stopped(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Stopped", _ManagementEventWatcher, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Remove_Stopped(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Stopped", _ManagementEventWatcher, ADelegate);
        }

        /// <summary>
        /// Disposed comes from the watcher's Component base and uses a plain System.EventHandler
        /// adapter; caching, null handling and the once-per-call subscription count work as in
        /// Add_EventArrived.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Add_Disposed(EventHandler Event) {
                if (!(Event is null)) {
                    if (!_EventHandlers.TryGetValue(Event, out global::System.Delegate handler)) {
                        handler = new global::System.EventHandler((sender, e) => Event(sender, e));
                        _EventHandlers[Event] = handler;
                    }
                    _ManagementEventWatcher.Disposed += (global::System.EventHandler)handler;
                }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Remove_Disposed(EventHandler Event) {
                if (!(Event is null) && _EventHandlers.TryGetValue(Event, out global::System.Delegate handler))
                    _ManagementEventWatcher.Disposed -= (global::System.EventHandler)handler;
        }

        /// <summary>
        /// Pointer registration under the name "Disposed", removed through Remove_Disposed with the
        /// same function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementEventWatcher, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove_Disposed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementEventWatcher, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementEventWatcher, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Remove_Disposed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementEventWatcher, ADelegate);
        }

        /// <summary>
        /// Blocks the calling thread until the watcher receives the next event that matches Query,
        /// then casts that event object to the wrapper type. The event is returned directly rather
        /// than delivered through EventArrived.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ManagementBaseObject WaitForNextEvent() {
            return (ManagementBaseObject)_ManagementEventWatcher.WaitForNextEvent();
        }

        /// <summary>
        /// Starts asynchronous delivery through EventArrived. Handlers added by any
        /// Add_EventArrived overload receive events from then on, so they need to be in place
        /// before this call to catch the first events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Start() {
            _ManagementEventWatcher.Start();
        }

        /// <summary>
        /// Cancels the subscription begun by Start; the watcher then raises Stopped, which reaches
        /// the handlers registered above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void Stop() {
            _ManagementEventWatcher.Stop();
        }

        /// <summary>
        /// Disposes the underlying watcher, which any other wrapper or holder of the same instance
        /// shares; Component disposal raises Disposed, so handlers added through Add_Disposed run
        /// as part of this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void Dispose() {
            _ManagementEventWatcher.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public override string ToString() {
            return _ManagementEventWatcher.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public object GetLifetimeService() {
            return _ManagementEventWatcher.GetLifetimeService();
        }

        /// <summary>
        /// Returns the same lifetime object as GetLifetimeService, converted with AsClrObject for
        /// callers that need a ClrObject instead of a raw object; InitializeLifetimeService_ below
        /// pairs with InitializeLifetimeService in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public ClrObject GetLifetimeService_() {
            return _ManagementEventWatcher.GetLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public object InitializeLifetimeService() {
            return _ManagementEventWatcher.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public ClrObject InitializeLifetimeService_() {
            return _ManagementEventWatcher.InitializeLifetimeService().AsClrObject();
        }

        /// <summary>
        /// The wrapper Type is cast to System.Type before the call, and the resulting ObjRef is
        /// cast back to the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            return (VallaRel.Runtime.Remoting.ObjRef)_ManagementEventWatcher.CreateObjRef((global::System.Type)requestedType);
        }

        /// <summary>
        /// Equality uses the underlying watcher: the argument is unwrapped first, so the comparison
        /// is against the object it holds. GetHashCode also comes from the watcher, so wrappers
        /// that compare equal hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public override bool Equals(object obj) {
            return _ManagementEventWatcher.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public bool Equals(ClrObject obj) {
            return _ManagementEventWatcher.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override int GetHashCode() {
            return _ManagementEventWatcher.GetHashCode();
        }

        /// <summary>
        /// The As methods wrap the same watcher as one of its base class or interface types, giving
        /// access to members this class does not expose.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public VallaRel.ComponentModel.Component AsComponent() {
            return _ManagementEventWatcher.Wrap<VallaRel.ComponentModel.Component>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.ComponentModel.IComponent AsIComponent() {
            return _ManagementEventWatcher.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public IDisposable AsIDisposable() {
            return _ManagementEventWatcher.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides Object.GetType and reports the wrapped watcher's runtime type. GetWrappedType
        /// below returns this wrapper class's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public new Type GetType() {
            return (Type)_ManagementEventWatcher.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored watcher as object without copying, for callers that need the
        /// System.Management instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public object Unwrap() {
            return _ManagementEventWatcher;
        }

        /// <summary>
        /// AsPointer and AsClrObject are called on the watcher, so both results refer to the
        /// underlying instance rather than to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public IntPtr AsPointer() {
            return _ManagementEventWatcher.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public ClrObject AsClrObject() {
            return _ManagementEventWatcher.AsClrObject();
        }

    }
    #endregion ManagementEventWatcher

    #region StoppedEventArgs
    /// <summary>
    /// Wraps the arguments System.Management passes to Stopped handlers. It is read-only and
    /// exposes the status and context of the underlying object.
    /// </summary>
    public class StoppedEventArgs : IClrObject {
        private global::System.Management.StoppedEventArgs _StoppedEventArgs;

        public StoppedEventArgs(global::System.Management.StoppedEventArgs stoppedEventArgs) {
            _StoppedEventArgs = stoppedEventArgs;
        }

        /// <summary>
        /// Recovers the underlying StoppedEventArgs from a ManagementEventArgs wrapper through
        /// UnWrap, the reverse of AsManagementEventArgs below.
        /// </summary>
        public StoppedEventArgs(VallaRel.Management.ManagementEventArgs managementeventargs) : this(managementeventargs.UnWrap<global::System.Management.StoppedEventArgs>()) { }

        public static implicit operator StoppedEventArgs(global::System.Management.StoppedEventArgs stoppedEventArgs) { return (!(stoppedEventArgs is null)) ? new StoppedEventArgs(stoppedEventArgs) : null; }

        public static implicit operator global::System.Management.StoppedEventArgs(StoppedEventArgs stoppedEventArgs) { return (!(stoppedEventArgs is null)) ? stoppedEventArgs._StoppedEventArgs : null; }

        public static implicit operator StoppedEventArgs(ClrObject rObject) { return (!(rObject == (ClrObject)null)) ? new StoppedEventArgs((global::System.Management.StoppedEventArgs)rObject.UnwrapObject()) : null; }

        public static implicit operator ClrObject(StoppedEventArgs stoppedEventArgs) { return (!(stoppedEventArgs is null)) ? stoppedEventArgs._StoppedEventArgs.AsClrObject() : null; }

        /// <summary>
        /// Status is returned as the System.Management enum itself, with no wrapper, so callers see
        /// the library's ManagementStatus values unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public global::System.Management.ManagementStatus Status {
            get {
                return _StoppedEventArgs.Status;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object Context {
            get {
                return _StoppedEventArgs.Context;
            }
        }

        /// <summary>
        /// Same object as Context, converted with AsClrObject for callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject Context_ {
            get {
                return _StoppedEventArgs.Context.AsClrObject();
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString() {
            return _StoppedEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(object obj) {
            return _StoppedEventArgs.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj) {
            return _StoppedEventArgs.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode() {
            return _StoppedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same arguments as their base class type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ManagementEventArgs AsManagementEventArgs() {
            return _StoppedEventArgs.Wrap<ManagementEventArgs>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType() {
            return (Type)_StoppedEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return _StoppedEventArgs;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer() {
            return _StoppedEventArgs.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return _StoppedEventArgs.AsClrObject();
        }

    }
    #endregion StoppedEventArgs

    #region ManagementException
    /// <summary>
    /// Wraps a System.Management.ManagementException so that its status code, error details and
    /// Exception members can be read through the wrapper. The class does not derive from Exception,
    /// so a wrapper cannot itself be thrown.
    /// </summary>
    public class ManagementException : IClrObject {
        private global::System.Management.ManagementException _ManagementException;

        public ManagementException(global::System.Management.ManagementException managementException) {
            _ManagementException = managementException;
        }

        public ManagementException() : this(new global::System.Management.ManagementException()) { }

        public ManagementException(string message) : this(new global::System.Management.ManagementException(message)) { }

        /// <summary>
        /// The inner exception is cast to System.Exception before the underlying exception is
        /// built; the parameterless and message-only overloads above build it without one.
        /// </summary>
        public ManagementException(string message, Exception innerException) : this(new global::System.Management.ManagementException(message, (global::System.Exception)innerException)) { }

        /// <summary>
        /// Recovers the underlying exception from a SystemException wrapper, the reverse of
        /// AsSystemException.
        /// </summary>
        public ManagementException(SystemException systemexception) : this(systemexception.UnWrap<global::System.Management.ManagementException>()) { }

        public static implicit operator ManagementException(global::System.Management.ManagementException managementException) { return (!(managementException is null)) ? new ManagementException(managementException) : null; }

        public static implicit operator global::System.Management.ManagementException(ManagementException managementException) { return (!(managementException is null)) ? managementException._ManagementException : null; }

        public static implicit operator ManagementException(ClrObject rObject) { return (!(rObject == (ClrObject)null)) ? new ManagementException((global::System.Management.ManagementException)rObject.UnwrapObject()) : null; }

        public static implicit operator ClrObject(ManagementException managementException) { return (!(managementException is null)) ? managementException._ManagementException.AsClrObject() : null; }

        /// <summary>
        /// ErrorInformation is cast to the wrapper type on every read. ErrorCode below returns the
        /// System.Management status enum as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ManagementBaseObject ErrorInformation {
            get {
                return (ManagementBaseObject)_ManagementException.ErrorInformation;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::System.Management.ManagementStatus ErrorCode {
            get {
                return _ManagementException.ErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string Message {
            get {
                return _ManagementException.Message;
            }
        }

        /// <summary>
        /// Data, InnerException and TargetSite are converted to wrapper types on every read; this
        /// class caches none of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return _ManagementException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Exception InnerException {
            get {
                return (Exception)_ManagementException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return (VallaRel.Reflection.MethodBase)_ManagementException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string StackTrace {
            get {
                return _ManagementException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string HelpLink {
            get {
                return _ManagementException.HelpLink;
            }
            set {
                _ManagementException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string Source {
            get {
                return _ManagementException.Source;
            }
            set {
                _ManagementException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int HResult {
            get {
                return _ManagementException.HResult;
            }
        }

        /// <summary>
        /// Both arguments are converted to their System.Runtime.Serialization types before the
        /// wrapped exception writes its data into info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _ManagementException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Exception GetBaseException() {
            return (Exception)_ManagementException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override string ToString() {
            return _ManagementException.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override bool Equals(object obj) {
            return _ManagementException.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool Equals(ClrObject obj) {
            return _ManagementException.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override int GetHashCode() {
            return _ManagementException.GetHashCode();
        }

        /// <summary>
        /// The As methods expose the same exception through its base class and interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public SystemException AsSystemException() {
            return _ManagementException.Wrap<SystemException>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return _ManagementException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return _ManagementException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public new Type GetType() {
            return (Type)_ManagementException.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap() {
            return _ManagementException;
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IntPtr AsPointer() {
            return _ManagementException.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject() {
            return _ManagementException.AsClrObject();
        }

    }
    #endregion ManagementException

    #region ManagementObjectCollection_ManagementObjectEnumerator
    /// <summary>
    /// Wraps the enumerator of a ManagementObjectCollection; the current position and any other
    /// iteration state live in the wrapped enumerator.
    /// </summary>
    public class ManagementObjectCollection_ManagementObjectEnumerator : IClrObject {
        private global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator _ManagementObjectEnumerator;

        public ManagementObjectCollection_ManagementObjectEnumerator(global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator managementObjectCollection_ManagementObjectEnumerator) {
            _ManagementObjectEnumerator = managementObjectCollection_ManagementObjectEnumerator;
        }

        public static implicit operator ManagementObjectCollection_ManagementObjectEnumerator(global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator managementObjectCollection_ManagementObjectEnumerator) { return (!(managementObjectCollection_ManagementObjectEnumerator is null)) ? new ManagementObjectCollection_ManagementObjectEnumerator(managementObjectCollection_ManagementObjectEnumerator) : null; }

        public static implicit operator global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator(ManagementObjectCollection_ManagementObjectEnumerator managementObjectCollection_ManagementObjectEnumerator) { return (!(managementObjectCollection_ManagementObjectEnumerator is null)) ? managementObjectCollection_ManagementObjectEnumerator._ManagementObjectEnumerator : null; }

        public static implicit operator ManagementObjectCollection_ManagementObjectEnumerator(ClrObject rObject) { return (!(rObject == (ClrObject)null)) ? new ManagementObjectCollection_ManagementObjectEnumerator((global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator)rObject.UnwrapObject()) : null; }

        public static implicit operator ClrObject(ManagementObjectCollection_ManagementObjectEnumerator managementObjectCollection_ManagementObjectEnumerator) { return (!(managementObjectCollection_ManagementObjectEnumerator is null)) ? managementObjectCollection_ManagementObjectEnumerator._ManagementObjectEnumerator.AsClrObject() : null; }

        /// <summary>
        /// Cast to the wrapper type on each read; it reflects the element reached by the last
        /// MoveNext that returned true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ManagementBaseObject Current {
            get {
                return (ManagementBaseObject)_ManagementObjectEnumerator.Current;
            }
        }

        /// <summary>
        /// Disposes the wrapped enumerator; the wrapper keeps its reference, so later calls still
        /// forward to the disposed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Dispose() {
            _ManagementObjectEnumerator.Dispose();
        }

        /// <summary>
        /// Advances the wrapped enumerator and returns false once no objects remain; it must be
        /// called before Current is first read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _ManagementObjectEnumerator.MoveNext();
        }

        /// <summary>
        /// Forwards to the wrapped enumerator's Reset; whether it can rewind depends on the
        /// underlying enumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Reset() {
            _ManagementObjectEnumerator.Reset();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString() {
            return _ManagementObjectEnumerator.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) {
            return _ManagementObjectEnumerator.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj) {
            return _ManagementObjectEnumerator.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() {
            return _ManagementObjectEnumerator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            return _ManagementObjectEnumerator.Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IDisposable AsIDisposable() {
            return _ManagementObjectEnumerator.Wrap<IDisposable>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType() {
            return (Type)_ManagementObjectEnumerator.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() {
            return _ManagementObjectEnumerator;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer() {
            return _ManagementObjectEnumerator.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject() {
            return _ManagementObjectEnumerator.AsClrObject();
        }

    }
    #endregion ManagementObjectCollection_ManagementObjectEnumerator
}
