/*
 * Wraps one System.ServiceModel.ServiceHost and exposes its constructors, properties, events and
 * methods under fixed DispId numbers, so late-bound callers, including ones that pass raw IntPtr
 * object and function pointers, can drive the host. Nearly every member forwards to the single
 * _ServiceHost field; results that are collections, async results or the singleton are passed
 * through Wrap, AsClrObject or UnwrapObject on the way in or out. Events are attached in two ways:
 * EventHandler values go through a cache of adapter delegates so that removal can find the
 * delegate that was added, while pointer and Delegate callbacks are handed to the shared
 * ClrEventCallbacks registry under the event's name. Each Begin call hands back a wrapped result,
 * which the caller must pass to the matching End call, where it is unwrapped.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.IdentityModel.Policy;
using System.Security.Principal;
using System.IdentityModel.Claims;

namespace VallaRel.ServiceModel
{
    public class ServiceHost : IClrObject
    {
        /// <summary>
        /// The wrapped host; apart from the handler cache it is the only state, and every property,
        /// event and method reads it.
        /// </summary>
        private System.ServiceModel.ServiceHost _ServiceHost;

        /// <summary>
        /// Maps each caller-supplied EventHandler to the System.EventHandler adapter subscribed for
        /// it. One cache serves all five lifecycle events, so adding the same handler to Closed and
        /// Opened reuses one adapter. Entries are never removed, even after a Remove_ call.
        /// </summary>
        private Dictionary<EventHandler, System.EventHandler> _EventHandlers = new Dictionary<EventHandler, System.EventHandler>();

        #region 构造函数
        /// <summary>
        /// Adopts an existing host as is; this is the constructor the implicit conversions and the
        /// ServiceHostBase constructor use.
        /// </summary>
        public ServiceHost(System.ServiceModel.ServiceHost serviceHost)
        {
            _ServiceHost = serviceHost;
        }

        public ServiceHost(Type serviceType, UriArray baseAddresses)
        {
            // Creates a new host for the service type, listening under the given base addresses.
            _ServiceHost = new System.ServiceModel.ServiceHost(serviceType, baseAddresses);
        }

        public ServiceHost(object singletonInstance, UriArray baseAddresses)
        {
            // Creates a host around one fixed service instance instead of a service type.
            _ServiceHost = new System.ServiceModel.ServiceHost(singletonInstance, baseAddresses);
        }

        public ServiceHost(ClrObject singletonInstance, UriArray baseAddresses)
        {
            // Unwraps the ClrObject first so the underlying instance, not its wrapper, becomes the
            // host's singleton.
            _ServiceHost = new System.ServiceModel.ServiceHost(singletonInstance.UnwrapObject(), baseAddresses);
        }

        /// <summary>
        /// Unwraps the base wrapper to the concrete ServiceHost and then chains to the adopting
        /// constructor.
        /// </summary>
        public ServiceHost(ServiceHostBase servicehostbase) : this(servicehostbase.UnWrap<System.ServiceModel.ServiceHost>())
        { }
        #endregion

        #region 隐式转换
        public static implicit operator ServiceHost(System.ServiceModel.ServiceHost serviceHost)
        {
            // Null converts to null in both directions, so a missing host never yields a wrapper
            // around null through these operators.
            return serviceHost != null ? new ServiceHost(serviceHost) : default(ServiceHost);
        }

        public static implicit operator System.ServiceModel.ServiceHost(ServiceHost serviceHost)
        {
            return serviceHost != null ? serviceHost._ServiceHost : default(System.ServiceModel.ServiceHost);
        }

        public static implicit operator ServiceHost(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject wraps something that is not
            // a ServiceHost.
            return rObject != null ? new ServiceHost((System.ServiceModel.ServiceHost)(rObject.UnwrapObject())) : default(ServiceHost);
        }

        public static implicit operator ClrObject(ServiceHost serviceHost)
        {
            // Converts the inner host, not this wrapper, so the resulting ClrObject refers to the
            // WCF object itself.
            return serviceHost != null ? VallaRel.Common.ClrUtils.AsClrObject(serviceHost._ServiceHost) : default(ClrObject);
        }
        #endregion

        #region 属性成员
        /// <summary>
        /// The DispId numbers are what late-bound callers dispatch on; renumbering a member changes
        /// which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public object SingletonInstance { get => _ServiceHost.SingletonInstance; }

        [DispId(1)]
        public ClrObject SingletonInstance_ { get => _ServiceHost.SingletonInstance.AsClrObject(); }

        [DispId(2)]
        public ServiceAuthorizationBehavior Authorization { get => _ServiceHost.Authorization; }

        [DispId(3)]
        public ServiceAuthenticationBehavior Authentication { get => _ServiceHost.Authentication; }

        /// <summary>
        /// The host's base address collection is wrapped as a GenericReadOnlyCollection rather than
        /// being returned directly.
        /// </summary>
        [DispId(4)]
        public GenericReadOnlyCollection BaseAddresses { get => _ServiceHost.BaseAddresses.Wrap<GenericReadOnlyCollection>(); }

        [DispId(5)]
        public ChannelDispatcherCollection ChannelDispatchers { get => _ServiceHost.ChannelDispatchers; }

        [DispId(6)]
        public TimeSpan CloseTimeout { get => _ServiceHost.CloseTimeout; set => _ServiceHost.CloseTimeout = value; }

        [DispId(7)]
        public ServiceCredentials Credentials { get => _ServiceHost.Credentials; }

        [DispId(8)]
        public ServiceDescription Description { get => _ServiceHost.Description; }

        /// <summary>
        /// The host's extension collection is wrapped as a GenericIExtensionCollection before being
        /// returned.
        /// </summary>
        [DispId(9)]
        public GenericIExtensionCollection Extensions { get => _ServiceHost.Extensions.Wrap<GenericIExtensionCollection>(); }

        [DispId(10)]
        public int ManualFlowControlLimit { get => _ServiceHost.ManualFlowControlLimit; set => _ServiceHost.ManualFlowControlLimit = value; }

        [DispId(11)]
        public TimeSpan OpenTimeout { get => _ServiceHost.OpenTimeout; set => _ServiceHost.OpenTimeout = value; }

        [DispId(12)]
        public System.ServiceModel.CommunicationState State { get => _ServiceHost.State; }
        #endregion

        #region CLR事件
        /// <summary>
        /// Returns the adapter for a handler, creating it once. Add_ and Remove_ must pass the
        /// identical delegate instance to += and -=; a fresh lambda at removal time would not match
        /// the subscribed one, and -= would silently do nothing. Example: Add_Closed(h) creates
        /// adapter A and stores h→A; a later Remove_Closed(h) finds A and detaches it.
        /// </summary>
        private System.EventHandler GetEventHandler(EventHandler Event)
        {
            System.EventHandler handler;
            if (!_EventHandlers.TryGetValue(Event, out handler))
            {
                // The adapter forwards sender and event arguments unchanged to the caller's
                // handler.
                handler = (object sender, System.EventArgs e) => Event(sender, e);
                _EventHandlers[Event] = handler;
            }
            return handler;
        }

        //UnknownMessageReceived
        [DispId(13)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration goes through the shared ClrEventCallbacks instance, keyed by the event
            // name string and this host; the Add and Remove calls for one event must use the same
            // name. DelphiObject is passed along with the function pointer, while removal
            // identifies the callback by the pointer alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(14)]
        public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _ServiceHost, FunctionPointer);
        }

        [DispId(15)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback is given as a managed
            // Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(16)]
        public void Remove_UnknownMessageReceived(Delegate ADelegate)
        {
            // Removal is by the Delegate alone, so it must be the same delegate that was
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _ServiceHost, ADelegate);
        }

        //Closed
        [DispId(17)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is ignored; it would otherwise reach the dictionary lookup in
            // GetEventHandler, which rejects null keys.
            if (Event != null) { _ServiceHost.Closed += GetEventHandler(Event); }
        }

        [DispId(18)]
        public void Remove_Closed(EventHandler Event)
        {
            // Detaches through the cached adapter; removing a handler that was never added creates
            // and caches a new adapter that matches nothing, so nothing is detached.
            if (Event != null) { _ServiceHost.Closed -= GetEventHandler(Event); }
        }

        [DispId(19)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback for Closed, registered under the name "Closed".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(20)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ServiceHost, FunctionPointer);
        }

        [DispId(21)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ServiceHost, ADelegate);
        }

        //Closing
        [DispId(23)]
        public void Add_Closing(EventHandler Event)
        {
            // Closing, Faulted, Opened and Opening below follow the same three add/remove pairs as
            // Closed, differing only in the event and its name string.
            if (Event != null) { _ServiceHost.Closing += GetEventHandler(Event); }
        }

        [DispId(24)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null) { _ServiceHost.Closing -= GetEventHandler(Event); }
        }

        [DispId(25)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(26)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ServiceHost, FunctionPointer);
        }

        [DispId(27)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(28)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ServiceHost, ADelegate);
        }

        //Faulted
        [DispId(29)]
        public void Add_Faulted(EventHandler Event)
        {
            // Faulted handlers attach through the same cached adapters as the other events.
            if (Event != null) { _ServiceHost.Faulted += GetEventHandler(Event); }
        }

        [DispId(30)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null) { _ServiceHost.Faulted -= GetEventHandler(Event); }
        }

        [DispId(31)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(32)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ServiceHost, FunctionPointer);
        }

        [DispId(33)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(34)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ServiceHost, ADelegate);
        }

        //Opened
        [DispId(35)]
        public void Add_Opened(EventHandler Event)
        {
            // Opened handlers attach through the same cached adapters as the other events.
            if (Event != null) { _ServiceHost.Opened += GetEventHandler(Event); }
        }

        [DispId(36)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null) { _ServiceHost.Opened -= GetEventHandler(Event); }
        }

        [DispId(37)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(38)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ServiceHost, FunctionPointer);
        }

        [DispId(39)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(40)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ServiceHost, ADelegate);
        }

        //Opening
        [DispId(41)]
        public void Add_Opening(EventHandler Event)
        {
            // Opening handlers attach through the same cached adapters as the other events.
            if (Event != null) { _ServiceHost.Opening += GetEventHandler(Event); }
        }

        [DispId(42)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null) { _ServiceHost.Opening -= GetEventHandler(Event); }
        }

        [DispId(43)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(44)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ServiceHost, FunctionPointer);
        }

        [DispId(45)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ServiceHost, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ServiceHost, ADelegate);
        }
        #endregion

        #region 成员方法
        //AddServiceEndpoint
        [DispId(47)]
        public ServiceEndpoint AddServiceEndpoint(Type implementedContract, Binding binding, string address)
        {
            // The AddServiceEndpoint overloads forward unchanged; they differ in whether the
            // contract is a Type or a string, whether the address is a string or a Uri, and
            // whether a separate listen Uri is given.
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(48)]
        public ServiceEndpoint AddServiceEndpoint(Type implementedContract, Binding binding, string address, Uri listenUri)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(49)]
        public ServiceEndpoint AddServiceEndpoint(Type implementedContract, Binding binding, Uri address)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(50)]
        public ServiceEndpoint AddServiceEndpoint(Type implementedContract, Binding binding, Uri address, Uri listenUri)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(51)]
        public ServiceEndpoint AddServiceEndpoint(string implementedContract, Binding binding, string address)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(52)]
        public ServiceEndpoint AddServiceEndpoint(string implementedContract, Binding binding, string address, Uri listenUri)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(53)]
        public ServiceEndpoint AddServiceEndpoint(string implementedContract, Binding binding, Uri address)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(54)]
        public ServiceEndpoint AddServiceEndpoint(string implementedContract, Binding binding, Uri address, Uri listenUri)
        {
            return _ServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(55)]
        public void AddServiceEndpoint(ServiceEndpoint endpoint)
        {
            // This overload adds an endpoint that was built beforehand and returns nothing.
            _ServiceHost.AddServiceEndpoint(endpoint);
        }

        [DispId(56)]
        public void SetEndpointAddress(ServiceEndpoint endpoint, string relativeAddress)
        {
            // Forwards the endpoint and its relative address unchanged to the wrapped host.
            _ServiceHost.SetEndpointAddress(endpoint, relativeAddress);
        }

        [DispId(57)]
        public GenericReadOnlyCollection AddDefaultEndpoints()
        {
            // The collection of endpoints the host adds is wrapped as a GenericReadOnlyCollection
            // before being returned.
            return _ServiceHost.AddDefaultEndpoints().Wrap<GenericReadOnlyCollection>();
        }

        [DispId(58)]
        public int IncrementManualFlowControlLimit(int incrementBy)
        {
            // Returns whatever the wrapped host reports after adding incrementBy to its manual
            // flow control limit.
            return _ServiceHost.IncrementManualFlowControlLimit(incrementBy);
        }

        [DispId(59)]
        public void Abort()
        {
            _ServiceHost.Abort();
        }

        [DispId(60)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The lambda adapts the completion callback: it wraps the host's System.IAsyncResult
            // before invoking the caller's callback, and does nothing when callback is null. The
            // state is unwrapped so the underlying object becomes the result's AsyncState, and the
            // returned result is wrapped; that wrapped result is what EndClose expects.
            return _ServiceHost.BeginClose((System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(61)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Same as the object overload; the ClrObject state is unwrapped the same way.
            return _ServiceHost.BeginClose((System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(62)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Timeout overloads pass the TimeSpan through; callback and state are handled as in
            // the overloads without a timeout.
            return _ServiceHost.BeginClose(timeout, (System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(63)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _ServiceHost.BeginClose(timeout, (System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(64)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // BeginOpen wraps its callback, state and result exactly as BeginClose does, and its
            // result must go to EndOpen.
            return _ServiceHost.BeginOpen((System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(65)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return _ServiceHost.BeginOpen((System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(66)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _ServiceHost.BeginOpen(timeout, (System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(67)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _ServiceHost.BeginOpen(timeout, (System.IAsyncResult ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); return; }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }

        [DispId(68)]
        public void Close()
        {
            _ServiceHost.Close();
        }

        [DispId(69)]
        public void Close(TimeSpan timeout)
        {
            _ServiceHost.Close(timeout);
        }

        [DispId(70)]
        public void EndClose(IAsyncResult result)
        {
            // Unwraps the result from BeginClose back to the host's own System.IAsyncResult, which
            // is what the host's EndClose receives.
            _ServiceHost.EndClose(result.UnWrap<System.IAsyncResult>());
        }

        [DispId(71)]
        public void EndOpen(IAsyncResult result)
        {
            // Unwraps the result from BeginOpen back to the host's own System.IAsyncResult before
            // ending the open.
            _ServiceHost.EndOpen(result.UnWrap<System.IAsyncResult>());
        }

        [DispId(72)]
        public void Open()
        {
            // Synchronous open; state changes raise Opening and Opened to any handlers attached
            // above.
            _ServiceHost.Open();
        }

        [DispId(73)]
        public void Open(TimeSpan timeout)
        {
            _ServiceHost.Open(timeout);
        }

        [DispId(74)]
        public override string ToString()
        {
            // Text comes from the wrapped host, not from this wrapper.
            return _ServiceHost.ToString();
        }

        [DispId(75)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped host with the unwrapped argument, so equality is judged on host
            // objects; GetHashCode below also uses the host, keeping the two consistent.
            return _ServiceHost.Equals(obj.UnwrapObject());
        }
        
        [DispId(76)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceHost.Equals(obj.UnwrapObject());
        }

        [DispId(77)]
        public override int GetHashCode()
        {
            return _ServiceHost.GetHashCode();
        }

        [DispId(78)]
        public ServiceHostBase AsServiceHostBase()
        {
            // Wraps the same host instance as its base-class view.
            return _ServiceHost.Wrap<ServiceHostBase>();
        }

        [DispId(79)]
        public ICommunicationObject AsICommunicationObject()
        {
            return _ServiceHost.Wrap<ICommunicationObject>();
        }

        [DispId(80)]
        public IDisposable AsIDisposable()
        {
            // Wraps the same host instance as IDisposable.
            return _ServiceHost.Wrap<IDisposable>();
        }

        [DispId(81)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped host rather than of this class; this member
            // hides object.GetType for callers using this type.
            return _ServiceHost.GetType();
        }

        [DispId(82)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this class's own runtime type.
            return base.GetType();
        }

        [DispId(83)]
        public object Unwrap()
        {
            // Returns the wrapped host instance itself.
            return _ServiceHost;
        }

        [DispId(84)]
        public IntPtr AsPointer()
        {
            // Delegates to the host's AsPointer extension, so the pointer refers to the wrapped
            // host.
            return _ServiceHost.AsPointer();
        }

        [DispId(85)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner host, matching the implicit conversion to ClrObject.
            return _ServiceHost.AsClrObject();
        }
        #endregion
    }
}
