/*
 * Wraps a framework System.ServiceModel.Web.WebServiceHost in an object whose members carry fixed
 * COM dispatch IDs, so a late-bound client can create, configure, open and close a REST host. All
 * members except GetWrappedType forward to the single inner host held in _WebServiceHost.
 * Arguments and results cross between wrapper and framework types through implicit conversions or
 * through the VallaRel.Common.ClrUtils helpers Wrap, UnWrap, UnwrapObject and AsClrObject. Each
 * host event can be subscribed with a managed EventHandler, with a native object plus function
 * pointer, or with a native object plus Delegate, and every path passes the event name and inner
 * host to ClrEventCallbacks.Instance. Asynchronous open and close wrap the framework IAsyncResult
 * on the way out and unwrap it on the way back in.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Web
{
    //
    // Summary:
    //     Provides a managed representation for a self-hosted representational state transfer
    //     (REST) service.
    public class WebServiceHost : IClrObject
    {
        /// <summary>
        /// The one framework host every member delegates to. It is assigned only in the
        /// constructors and never reassigned, so every wrapper built over one host object reads and
        /// drives the same host state.
        /// </summary>
        private System.ServiceModel.Web.WebServiceHost _WebServiceHost;

        /// <summary>
        /// Stores the given host without copying or checking it. A null argument is kept as is, and
        /// since each member dereferences the field, such a wrapper throws NullReferenceException
        /// on its first member call. The conversion from the framework type only calls this for a
        /// non-null host.
        /// </summary>
        public WebServiceHost(System.ServiceModel.Web.WebServiceHost webServiceHost)
        {
            this._WebServiceHost = webServiceHost;
        }

        /// <summary>
        /// Creates a new framework host through its parameterless constructor, with no service
        /// type, singleton instance or base addresses given.
        /// </summary>
        public WebServiceHost()
        {
            this._WebServiceHost = new System.ServiceModel.Web.WebServiceHost();
        }

        /// <summary>
        /// Hosts the given object as a singleton service. baseAddresses goes straight to the
        /// framework constructor, which relies on a conversion from UriArray to that constructor's
        /// Uri array parameter. singletonInstance is passed unchanged, whereas the ClrObject
        /// overload below first runs it through UnwrapObject.
        /// </summary>
        public WebServiceHost(object singletonInstance, UriArray baseAddresses)
        {
            this._WebServiceHost = new System.ServiceModel.Web.WebServiceHost(singletonInstance, baseAddresses);
        }

        /// <summary>
        /// Chosen by overload resolution when the caller's argument is statically a ClrObject. The
        /// framework host receives ClrUtils.UnwrapObject(singletonInstance) as its singleton, not
        /// the ClrObject itself.
        /// </summary>
        public WebServiceHost(ClrObject singletonInstance, UriArray baseAddresses)
        {
            this._WebServiceHost = new System.ServiceModel.Web.WebServiceHost(VallaRel.Common.ClrUtils.UnwrapObject(singletonInstance),baseAddresses);
        }

        /// <summary>
        /// Lets the framework create service instances from serviceType. The base addresses take
        /// the same UriArray conversion as in the singleton overload.
        /// </summary>
        public WebServiceHost(Type serviceType, UriArray baseAddresses)
        {
            this._WebServiceHost = new System.ServiceModel.Web.WebServiceHost(serviceType, baseAddresses);
        }

        /// <summary>
        /// Reuses the host behind a ServiceHost wrapper instead of creating a new one.
        /// ClrUtils.UnWrap&lt;System.ServiceModel.Web.WebServiceHost&gt; extracts it, and the
        /// wrapping constructor stores whatever that call returns.
        /// </summary>
        public WebServiceHost(ServiceHost servicehost) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Web.WebServiceHost>(servicehost))
        {
        }

        #region Operators

        //
        // Summary:
        //     Wraps an instance of System.ServiceModel.Web.WebServiceHost
        //     into a new instance of type VallaRel.ServiceModel.Web.WebServiceHost.
        //
        // Returns:
        //     An instance of type VallaRel.ServiceModel.Web.WebServiceHost.
        public static implicit operator WebServiceHost(System.ServiceModel.Web.WebServiceHost webServiceHost)
        {
            // Null maps to null, so converting a null framework reference never builds a wrapper.
            // A non-null host gets a fresh wrapper on every conversion, so converting one host
            // twice gives two distinct wrapper objects that share the same inner host.
            if (webServiceHost!= null)
                return new WebServiceHost(webServiceHost);
            return null;
        }

        //
        // Summary:
        //     UnWraps an instance of VallaRel.ServiceModel.Web.WebServiceHost
        //     to type System.ServiceModel.Web.WebServiceHost.
        //
        // Returns:
        //     An instance of type System.ServiceModel.Web.WebServiceHost.
        public static implicit operator System.ServiceModel.Web.WebServiceHost(WebServiceHost webServiceHost)
        {
            // Hands back the stored inner host itself, the same reference Unwrap returns. A null
            // wrapper converts to null instead of throwing.
            if (webServiceHost != null)
                return webServiceHost._WebServiceHost;
            return null;
        }

        public static implicit operator WebServiceHost(ClrObject rObject)
        {
            // A null ClrObject yields null. Otherwise the result of ClrUtils.UnwrapObject is cast
            // explicitly to the framework WebServiceHost. A ClrObject holding any other non-null
            // type therefore raises InvalidCastException here, while a null unwrap result passes
            // the cast and ends up inside a new wrapper.
            if (rObject != null)
                return new WebServiceHost((System.ServiceModel.Web.WebServiceHost)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(WebServiceHost webServiceHost)
        {
            // Converts the inner host, not this wrapper, through ClrUtils.AsClrObject, the same
            // call AsClrObject() makes. Null stays null.
            if (webServiceHost != null)
                return VallaRel.Common.ClrUtils.AsClrObject(webServiceHost._WebServiceHost);
            return null;
        }
        #endregion

        /// <summary>
        /// DispId pins each member's COM dispatch identifier. Dispatch cannot tell overloads apart,
        /// so every overload carries its own ID. Renumbering or reusing an ID changes what callers
        /// holding cached IDs invoke.
        /// </summary>
        [DispId(0)]
        public object SingletonInstance
        {
            get
            {
                return _WebServiceHost.SingletonInstance;
            }
        }

        [DispId(1)]
        public ClrObject SingletonInstance_
        {
            get
            {
                // Returns the same singleton as SingletonInstance, but passed through
                // ClrUtils.AsClrObject for callers that work with ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_WebServiceHost.SingletonInstance);
            }
        }

        [DispId(2)]
        public VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior Authorization
        {
            get
            {
                // The framework behaviour is returned as the VallaRel type, which compiles only
                // because an implicit conversion from the framework type exists. The same holds
                // for Authentication, ChannelDispatchers, Credentials and Description.
                return _WebServiceHost.Authorization;
            }
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior Authentication
        {
            get
            {
                return _WebServiceHost.Authentication;
            }
        }

        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection BaseAddresses
        {
            get
            {
                // The framework's read-only collection of base Uris is wrapped with ClrUtils.Wrap
                // into a GenericReadOnlyCollection rather than converted. Extensions and
                // AddDefaultEndpoints take the same route.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WebServiceHost.BaseAddresses);
            }
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection ChannelDispatchers
        {
            get
            {
                return _WebServiceHost.ChannelDispatchers;
            }
        }

        [DispId(6)]
        public TimeSpan CloseTimeout
        {
            get
            {
                return _WebServiceHost.CloseTimeout;
            }
            set
            {
                // Writes straight through to the framework host. Any validation of the TimeSpan,
                // or of when it may be set, is the framework's, and this wrapper adds none.
                // OpenTimeout behaves the same way.
                _WebServiceHost.CloseTimeout = value;
            }
        }

        [DispId(7)]
        public VallaRel.ServiceModel.Description.ServiceCredentials Credentials
        {
            get
            {
                return _WebServiceHost.Credentials;
            }
        }

        [DispId(8)]
        public VallaRel.ServiceModel.Description.ServiceDescription Description
        {
            get
            {
                return _WebServiceHost.Description;
            }
        }

        [DispId(9)]
        public GenericIExtensionCollection Extensions
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<GenericIExtensionCollection>(_WebServiceHost.Extensions);
            }
        }

        [DispId(10)]
        public int ManualFlowControlLimit
        {
            get
            {
                return _WebServiceHost.ManualFlowControlLimit;
            }
            set
            {
                // Read and written on the framework host, with no range check added here.
                _WebServiceHost.ManualFlowControlLimit = value;
            }
        }

        [DispId(11)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return _WebServiceHost.OpenTimeout;
            }
            set
            {
                _WebServiceHost.OpenTimeout = value;
            }
        }

        [DispId(12)]
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                // Returns the framework's own CommunicationState value without wrapping. It
                // changes as Open, Close, Abort or a fault move the host through its lifecycle.
                return _WebServiceHost.State;
            }
        }

        [DispId(13)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // UnknownMessageReceived has no EventHandler overload here, only the native paths.
            // Registration and removal both hand ClrEventCallbacks the same event name string and
            // the same inner host. No argument is checked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(14)]
        public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WebServiceHost, FunctionPointer);
        }

        [DispId(15)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the function-pointer overload, but with a caller-supplied
            // Delegate. It is undone through the Delegate overload of
            // Remove_UnknownMessageReceived.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(16)]
        public void Remove_UnknownMessageReceived(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WebServiceHost, ADelegate);
        }

        [DispId(17)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is skipped, so nothing is subscribed. The lambda wraps Event in a new
            // delegate that forwards the framework's sender and args unchanged, so handlers see
            // the inner host's sender, not this wrapper. KeepHandler receives the event name,
            // host, handler and lambda, and the delegate it returns is what joins the framework
            // Closed event. Each call builds a fresh lambda, so removal cannot simply recreate it
            // with -=.
            if (Event != null)
                _WebServiceHost.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(18)]
        public void Remove_Closed(EventHandler Event)
        {
            // A null handler is ignored here too. ClrEventCallbacks hands back the delegate that
            // Add_Closed subscribed for this handler, so this detaches it.
            if (Event != null)
                _WebServiceHost.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(19)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The framework event is not touched here. Subscription is left entirely to
            // ClrEventCallbacks, given the event name, the inner host, the native object and the
            // function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(20)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            // Takes only the function pointer, not the native object, so removal is identified by
            // event name, host and pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WebServiceHost, FunctionPointer);
        }

        [DispId(21)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(22)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WebServiceHost, ADelegate);
        }

        [DispId(23)]
        public void Add_Closing(EventHandler Event)
        {
            // Closing, Faulted, Opened and Opening follow the Closed pattern exactly. Each has a
            // null-checked EventHandler pair using KeepHandler and TakeHandler, then native
            // function-pointer and Delegate pairs. Only the event differs, and in each method the
            // string names the framework event that method touches.
            if (Event != null)
                _WebServiceHost.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(24)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(25)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(26)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WebServiceHost, FunctionPointer);
        }

        [DispId(27)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(28)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WebServiceHost, ADelegate);
        }

        [DispId(29)]
        public void Add_Faulted(EventHandler Event)
        {
            // Faulted handlers get the sender the framework raises the event with, forwarded
            // through the lambda, not this wrapper.
            if (Event != null)
                _WebServiceHost.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(30)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(31)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(32)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WebServiceHost, FunctionPointer);
        }

        [DispId(33)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(34)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WebServiceHost, ADelegate);
        }

        [DispId(35)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(36)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(37)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(38)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WebServiceHost, FunctionPointer);
        }

        [DispId(39)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(40)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WebServiceHost, ADelegate);
        }

        [DispId(41)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(42)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
                _WebServiceHost.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _WebServiceHost, Event, ((sender, e) => Event.Invoke(sender, e)));
        }

        [DispId(43)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WebServiceHost, DelphiObject, FunctionPointer);
        }

        [DispId(44)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WebServiceHost, FunctionPointer);
        }

        [DispId(45)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WebServiceHost, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WebServiceHost, ADelegate);
        }

        [DispId(47)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address)
        {
            // The eight AddServiceEndpoint overloads combine a contract given as a Type or as a
            // name string, an address given as a string or a Uri, and an optional separate
            // listenUri. Each converts the VallaRel Binding to the framework type implicitly and
            // converts the returned framework endpoint back to the VallaRel ServiceEndpoint the
            // same way.
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(48)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address, Uri listenUri)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(49)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(50)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(51)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(52)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address, Uri listenUri)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(53)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address);
        }

        [DispId(54)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
        {
            return _WebServiceHost.AddServiceEndpoint(implementedContract, binding, address, listenUri);
        }

        [DispId(55)]
        public void AddServiceEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            // Adds an endpoint built elsewhere. The VallaRel endpoint converts implicitly to the
            // framework type on the way in, and nothing is returned.
            _WebServiceHost.AddServiceEndpoint(endpoint);
        }

        [DispId(56)]
        public void SetEndpointAddress(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, string relativeAddress)
        {
            // The endpoint converts implicitly, and relativeAddress is passed to the framework
            // host unchanged.
            _WebServiceHost.SetEndpointAddress(endpoint,relativeAddress);
        }

        [DispId(57)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AddDefaultEndpoints()
        {
            // The framework's returned collection of added endpoints is wrapped with
            // ClrUtils.Wrap, as for BaseAddresses, not converted.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _WebServiceHost.AddDefaultEndpoints());
        }

        [DispId(58)]
        public int IncrementManualFlowControlLimit(int incrementBy)
        {
            // Returns the framework's result unchanged. incrementBy is not validated here.
            return _WebServiceHost.IncrementManualFlowControlLimit(incrementBy);
        }

        [DispId(59)]
        public void Abort()
        {
            // Abort, Close and Open act on the framework host directly, so lifecycle errors
            // surface as the framework's own exceptions, unchanged by this wrapper.
            _WebServiceHost.Abort();
        }

        [DispId(60)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The framework callback is a lambda that wraps the framework IAsyncResult with
            // ClrUtils.Wrap before calling the caller's callback. The ?. operator lets a null
            // callback be passed. state goes through UnwrapObject, and the Begin result is wrapped
            // too; EndClose unwraps it again with ClrUtils.UnWrap.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginClose(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(61)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Same body as the object overload. A caller whose state is statically a ClrObject
            // binds to this more specific overload, and the state still goes through UnwrapObject.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginClose(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(62)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The timeout overloads pass the TimeSpan as the first argument of the framework Begin
            // call. Otherwise they behave like the overloads without a timeout.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginClose(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(63)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginClose(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(64)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // Same wrapping scheme as BeginClose, applied to opening: the callback result and
            // returned result are wrapped, and state is unwrapped.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginOpen(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(65)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginOpen(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(66)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginOpen(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(67)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebServiceHost.BeginOpen(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(68)]
        public void Close()
        {
            _WebServiceHost.Close();
        }

        [DispId(69)]
        public void Close(TimeSpan timeout)
        {
            _WebServiceHost.Close(timeout);
        }

        [DispId(70)]
        public void EndClose(IAsyncResult result)
        {
            // Runs result through ClrUtils.UnWrap<System.IAsyncResult> before the framework
            // EndClose, reversing the wrapping done in BeginClose. Failures of the asynchronous
            // close surface from this call.
            _WebServiceHost.EndClose(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(71)]
        public void EndOpen(IAsyncResult result)
        {
            // Counterpart of BeginOpen, unwrapping result the same way EndClose does.
            _WebServiceHost.EndOpen(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(72)]
        public void Open()
        {
            _WebServiceHost.Open();
        }

        [DispId(73)]
        public void Open(TimeSpan timeout)
        {
            _WebServiceHost.Open(timeout);
        }

        #region ClrObject Implementation
        [DispId(74)]
        public override string ToString()
        {
            // The text comes from the inner host, not from this wrapper's type.
            return _WebServiceHost.ToString();
        }

        [DispId(75)]
        public override bool Equals(object obj)
        {
            // Compares the inner host with ClrUtils.UnwrapObject(obj), so the framework host's
            // Equals decides the result. GetHashCode also delegates to the inner host, so two
            // wrappers over one host hash alike.
            return _WebServiceHost.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(76)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload doing the same comparison. It is picked when the argument's
            // static type is ClrObject.
            return _WebServiceHost.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(77)]
        public override int GetHashCode()
        {
            // Hashes the inner host, matching Equals, which also defers to it.
            return _WebServiceHost.GetHashCode();
        }

        [DispId(78)]
        public ServiceHost AsServiceHost()
        {
            // Each As method passes the inner host, not this wrapper, to ClrUtils.Wrap with a
            // different target type: ServiceHost, ICommunicationObject or IDisposable.
            return VallaRel.Common.ClrUtils.Wrap<ServiceHost>( _WebServiceHost);
        }

        [DispId(79)]
        public ICommunicationObject AsICommunicationObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(_WebServiceHost);
        }

        [DispId(80)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WebServiceHost);
        }

        [DispId(81)]
        public new Type GetType()
        {
            // Hides object.GetType with new. Through a WebServiceHost reference it reports the
            // inner framework host's runtime type, but a call through an object reference still
            // reaches object.GetType and reports this wrapper's type.
            return _WebServiceHost.GetType();
        }

        [DispId(82)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this reports the runtime type of this wrapper
            // object, the reverse of GetType above.
            return base.GetType();
        }

        [DispId(83)]
        public Object Unwrap()
        {
            // Returns the inner host itself, the same reference the implicit conversion to the
            // framework type yields.
            return _WebServiceHost;
        }

        [DispId(84)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner host, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_WebServiceHost);
        }

        [DispId(85)]
        public ClrObject AsClrObject()
        {
            // Same conversion as the implicit operator to ClrObject, applied to the inner host.
            return VallaRel.Common.ClrUtils.AsClrObject(_WebServiceHost);
        }
        #endregion
    }
}
