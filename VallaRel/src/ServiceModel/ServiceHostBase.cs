/*
 * Wraps a System.ServiceModel.ServiceHostBase so that late-bound callers can drive the host by
 * DispId. Through it they read the host's behaviors, credentials and description, add endpoints,
 * open and close the host synchronously or asynchronously, and subscribe to its lifecycle events.
 * The one piece of state is the held _ServiceHostBase reference, and most members forward to it,
 * converting between the VallaRel wrapper types and the framework types by explicit casts or
 * ClrUtils. Implicit operators move between the wrapper, the framework host and ClrObject, with
 * null mapping to null. Event subscriptions go through ClrEventCallbacks.Instance, either as
 * managed EventHandler adapters or as pointer and Delegate callbacks registered under the event's
 * name.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    #region Class ServiceHostBase
    /// <summary>
    /// Component: ServiceHostBase
    /// </summary>
    public class ServiceHostBase : IClrObject
    {
        /// <summary>
        /// Reference: System.ServiceModel.ServiceHostBase
        /// </summary>
        private System.ServiceModel.ServiceHostBase _ServiceHostBase;

        /// <summary>
        /// Stores the reference as given, with no null check. A wrapper built around null throws
        /// NullReferenceException on the first member that dereferences the field. The implicit
        /// operators avoid this by returning null instead of calling this constructor with null.
        /// </summary>
        public ServiceHostBase(System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            _ServiceHostBase = serviceHostBase;
        }

        /// <summary>
        /// Lets a CommunicationObject wrapper be reinterpreted as a host.
        /// ClrUtils.UnWrap&lt;ServiceHostBase&gt; takes the framework host out of it, and the call
        /// then chains to the main constructor. AsCommunicationObject further down goes the other
        /// way.
        /// </summary>
        public ServiceHostBase(VallaRel.ServiceModel.Channels.CommunicationObject communicationobject) :
            this(ClrUtils.UnWrap<System.ServiceModel.ServiceHostBase>(communicationobject))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper over null, so a caller's null test still
        /// works after conversion. Any other value gets a newly allocated wrapper on each
        /// conversion, so converting the same host twice gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator ServiceHostBase(System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            return serviceHostBase != null ?
                new ServiceHostBase(serviceHostBase) : null;
        }

        /// <summary>
        /// Returns the held framework host directly, so a wrapper can be passed wherever a
        /// System.ServiceModel.ServiceHostBase is expected; a null wrapper becomes a null host.
        /// </summary>
        public static implicit operator System.ServiceModel.ServiceHostBase(ServiceHostBase serviceHostBase)
        {
            return serviceHostBase != null ?
                serviceHostBase._ServiceHostBase : null;
        }

        /// <summary>
        /// ClrUtils.UnwrapObject yields the object inside the handle, which is then cast to the
        /// framework host type. An object of any other type fails that cast with
        /// InvalidCastException, and a null result produces a wrapper over null.
        /// </summary>
        public static implicit operator ServiceHostBase(ClrObject rObject)
        {

            return rObject != null ?
                new ServiceHostBase((System.ServiceModel.ServiceHostBase)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Reverse of the previous conversion: the held host, not the wrapper, is handed to
        /// ClrUtils.AsClrObject, and a null wrapper gives null without that call.
        /// </summary>
        public static implicit operator ClrObject(ServiceHostBase serviceHostBase)
        {

            return serviceHostBase != null ?
                ClrUtils.AsClrObject(serviceHostBase._ServiceHostBase) : null;
        }

        /// <summary>
        /// Each member, overloads included, carries its own DispId, numbered from 0 through 79 in
        /// declaration order. Late-bound IDispatch callers reach members by these numbers, so
        /// inserting or renumbering members changes what existing callers invoke.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior Authorization
        {
            get
            {
                // The explicit cast turns the framework behavior object into the VallaRel wrapper
                // type. A cast between these unrelated classes compiles only through a conversion
                // operator declared on the wrapper, and the getters for Authentication,
                // ChannelDispatchers, Credentials and Description depend on such operators in the
                // same way.
                return (VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior)(_ServiceHostBase).Authorization;
            }
        }

        [DispId(1)]
        public VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior Authentication
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior)(_ServiceHostBase).Authentication;
            }
        }

        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection BaseAddresses
        {
            get
            {
                // This collection result is converted with ClrUtils.Wrap<T> instead of a cast;
                // Extensions and AddDefaultEndpoints take the same route.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((global::System.ServiceModel.ServiceHostBase)_ServiceHostBase).BaseAddresses);
            }
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection ChannelDispatchers
        {
            get
            {
                return (VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection)(_ServiceHostBase).ChannelDispatchers;
            }
        }

        [DispId(4)]
        public TimeSpan CloseTimeout
        {
            get
            {
                // The getter and setter both go straight to the host, so the wrapper keeps no copy
                // of the timeout and a value set here is what the host itself uses.
                return (TimeSpan)(_ServiceHostBase).CloseTimeout;
            }
            set
            {
                (_ServiceHostBase).CloseTimeout = (global::System.TimeSpan)value;
            }
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Description.ServiceCredentials Credentials
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ServiceCredentials)(_ServiceHostBase).Credentials;
            }
        }

        [DispId(6)]
        public VallaRel.ServiceModel.Description.ServiceDescription Description
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ServiceDescription)(_ServiceHostBase).Description;
            }
        }

        [DispId(7)]
        public VallaRel.ServiceModel.GenericIExtensionCollection Extensions
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ServiceModel.GenericIExtensionCollection>(((global::System.ServiceModel.ServiceHostBase)_ServiceHostBase).Extensions);
            }
        }

        [DispId(8)]
        public int ManualFlowControlLimit
        {
            get
            {
                // Plain pass-through of an int in both directions; nothing here checks the range,
                // so any validation is left to the framework host's own setter.
                return _ServiceHostBase.ManualFlowControlLimit;
            }
            set
            {
                _ServiceHostBase.ManualFlowControlLimit = value;
            }
        }

        [DispId(9)]
        public TimeSpan OpenTimeout
        {
            get
            {
                // Read and written on the host itself; Open() and the BeginOpen overloads without
                // a timeout run under this value.
                return (TimeSpan)(_ServiceHostBase).OpenTimeout;
            }
            set
            {
                (_ServiceHostBase).OpenTimeout = (global::System.TimeSpan)value;
            }
        }

        [DispId(10)]
        public global::System.ServiceModel.CommunicationState State
        {
            get
            {
                // The cast up to CommunicationObject is a reference conversion, since the
                // framework ServiceHostBase derives from it. The value comes back as the framework
                // CommunicationState enum itself, not as a wrapper.
                return ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).State;
            }
        }

        /// <summary>
        /// UnknownMessageReceived has only the pointer and Delegate registration forms. Unlike the
        /// five lifecycle events further down, it has no EventHandler overload.
        /// </summary>
        [DispId(11)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Hands the function pointer and the DelphiObject value to ClrEventCallbacks.Instance
            // under the literal event name, with the wrapped host as the event source.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(12)]
        public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer, together with the same event name and host
            // as the paired Add_, with no DelphiObject.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(13)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer form, but with a managed Delegate as the target;
            // the Remove_ overload taking a Delegate is its counterpart.
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(14)]
        public void Remove_UnknownMessageReceived(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived",
                _ServiceHostBase, ADelegate);
        }

        [DispId(15)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped. Otherwise a new anonymous adapter
            // forwarding sender and args to Event is passed to KeepHandler, keyed by "Closed", the
            // host and Event, and whatever KeepHandler returns is what gets attached to Closed.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    // Forwards the framework sender unchanged, so handlers receive the host object
                    // itself rather than this wrapper.
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(16)]
        public void Remove_Closed(EventHandler Event)
        {
            // The adapter built here is a new closure and never equals the one attached in
            // Add_Closed, so the -= detaches only the delegate TakeHandler returns for the
            // "Closed" key, the host and Event. Passing Remove_Closed a different Event value than
            // Add_Closed received changes that key.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(17)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Closed, Closing, Faulted, Opened and Opening each repeat one six-method set:
            // EventHandler add and remove through KeepHandler and TakeHandler, then pointer and
            // Delegate add and remove through RegisterEventCallBack and UnRegisterEventCallBack,
            // each keyed by the literal event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(18)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(19)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(20)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed",
                _ServiceHostBase, ADelegate);
        }

        [DispId(21)]
        public void Add_Closing(EventHandler Event)
        {
            // Same keep-then-attach pattern as Add_Closed, keyed by "Closing"; a null handler
            // again does nothing.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(22)]
        public void Remove_Closing(EventHandler Event)
        {
            // As in Remove_Closed, detaching depends on TakeHandler returning the delegate stored
            // by Add_Closing, because the new adapter here never equals the old one.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(23)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(24)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(25)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(26)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing",
                _ServiceHostBase, ADelegate);
        }

        [DispId(27)]
        public void Add_Faulted(EventHandler Event)
        {
            // Faulted is raised when the host enters the Faulted state; handlers attached here
            // follow the same KeepHandler route as the other lifecycle events.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(28)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(29)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(30)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(31)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(32)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted",
                _ServiceHostBase, ADelegate);
        }

        [DispId(33)]
        public void Add_Opened(EventHandler Event)
        {
            // Opened handlers run once Open or EndOpen has brought the host to the Opened state.
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(34)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(35)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(36)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(37)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(38)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened",
                _ServiceHostBase, ADelegate);
        }

        [DispId(39)]
        public void Add_Opening(EventHandler Event)
        {
            // Opening handlers are attached the same way, keyed by "Opening".
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(40)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase), Event, delegate (object sender, global::System.EventArgs e)
                {
                    Event(sender, (global::System.EventArgs)e);
                });
            }
        }

        [DispId(41)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening",
                _ServiceHostBase, DelphiObject, FunctionPointer);
        }

        [DispId(42)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening",
                _ServiceHostBase, FunctionPointer);
        }

        [DispId(43)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening",
                _ServiceHostBase, DelphiObject, ADelegate);
        }

        [DispId(44)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening",
                _ServiceHostBase, ADelegate);
        }

        [DispId(45)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address)
        {
            // The contract name and address go through as strings. The binding wrapper is
            // converted to the framework Binding by an explicit cast, and the endpoint returned by
            // the host is cast back to the VallaRel ServiceEndpoint wrapper.
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)(_ServiceHostBase).AddServiceEndpoint(implementedContract, (global::System.ServiceModel.Channels.Binding)binding, address);
        }

        [DispId(46)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address, Uri listenUri)
        {
            // Adds a listenUri for an endpoint whose listening address differs from its logical
            // address.
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)(_ServiceHostBase).AddServiceEndpoint(implementedContract, (global::System.ServiceModel.Channels.Binding)binding, address, (global::System.Uri)listenUri);
        }

        [DispId(47)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
        {
            // The four overloads that return an endpoint differ only in a string versus a Uri
            // address and in whether a listen URI is given.
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)(_ServiceHostBase).AddServiceEndpoint(implementedContract, (global::System.ServiceModel.Channels.Binding)binding, (global::System.Uri)address);
        }

        [DispId(48)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)(_ServiceHostBase).AddServiceEndpoint(implementedContract, (global::System.ServiceModel.Channels.Binding)binding, (global::System.Uri)address, (global::System.Uri)listenUri);
        }

        /// <summary>
        /// Adds an already built endpoint; the framework call returns nothing here, so neither does
        /// this overload.
        /// </summary>
        [DispId(49)]
        public void AddServiceEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            (_ServiceHostBase).AddServiceEndpoint((global::System.ServiceModel.Description.ServiceEndpoint)endpoint);
        }

        /// <summary>
        /// Converts the endpoint wrapper by cast and passes it, with the relative address
        /// unchanged, to the host's SetEndpointAddress.
        /// </summary>
        [DispId(50)]
        public void SetEndpointAddress(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, string relativeAddress)
        {
            (_ServiceHostBase).SetEndpointAddress((global::System.ServiceModel.Description.ServiceEndpoint)endpoint, relativeAddress);
        }

        [DispId(51)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AddDefaultEndpoints()
        {
            // Returns the endpoints the host creates for its base addresses, wrapped as a
            // GenericReadOnlyCollection.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((global::System.ServiceModel.ServiceHostBase)_ServiceHostBase).AddDefaultEndpoints());
        }

        [DispId(52)]
        public int IncrementManualFlowControlLimit(int incrementBy)
        {
            // Returns the framework's result unchanged.
            return (_ServiceHostBase).IncrementManualFlowControlLimit(incrementBy);
        }

        /// <summary>
        /// Abort, like Open and Close below, is called through the CommunicationObject cast because
        /// those members are declared on that base class.
        /// </summary>
        [DispId(53)]
        public void Abort()
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Abort();
        }

        [DispId(54)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The callback is not handed to the host directly. An adapter receives the framework
            // IAsyncResult, wraps it with ClrUtils.Wrap, and only then calls callback, with ?.
            // letting a null callback pass. State is unwrapped on the way in and the result is
            // wrapped on the way out, so the caller sees wrapper objects on both paths.
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginClose(
                delegate (global::System.IAsyncResult ar)
                {
                    // This Wrap call is separate from the one producing the return value, so the
                    // callback and the caller may hold separate wrapper objects. EndClose uses
                    // only what ClrUtils.UnWrap extracts from the one it receives.
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(55)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Same as the object overload: only the declared type of state differs, and
            // ClrUtils.UnwrapObject is applied to it in both.
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginClose(
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(56)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Timeout variant: the timeout is cast to the framework TimeSpan and passed first,
            // ahead of the adapter and state.
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginClose(
                (global::System.TimeSpan)timeout,
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(57)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginClose(
                (global::System.TimeSpan)timeout,
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(58)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // BeginOpen mirrors BeginClose in all four overloads, with the same callback adapter,
            // state unwrapping and result wrapping.
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginOpen(
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(59)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginOpen(
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(60)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginOpen(
                (global::System.TimeSpan)timeout,
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        [DispId(61)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).BeginOpen(
                (global::System.TimeSpan)timeout,
                delegate (global::System.IAsyncResult ar)
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                },
                ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Synchronous close under the host's CloseTimeout; the overload taking a TimeSpan
        /// overrides it for one call.
        /// </summary>
        [DispId(62)]
        public void Close()
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Close();
        }

        [DispId(63)]
        public void Close(TimeSpan timeout)
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Close((global::System.TimeSpan)timeout);
        }

        /// <summary>
        /// Takes the result from BeginClose or its callback and unwraps it, since the framework
        /// EndClose needs its own IAsyncResult, not the wrapper.
        /// </summary>
        [DispId(64)]
        public void EndClose(IAsyncResult result)
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).EndClose(ClrUtils.UnWrap<global::System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same unwrapping as EndClose, for a result obtained from BeginOpen.
        /// </summary>
        [DispId(65)]
        public void EndOpen(IAsyncResult result)
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).EndOpen(ClrUtils.UnWrap<global::System.IAsyncResult>(result));
        }

        /// <summary>
        /// Synchronous open under OpenTimeout; Opening and Opened handlers registered above are
        /// raised during this call.
        /// </summary>
        [DispId(66)]
        public void Open()
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Open();
        }

        [DispId(67)]
        public void Open(TimeSpan timeout)
        {
            ((global::System.ServiceModel.Channels.CommunicationObject)_ServiceHostBase).Open((global::System.TimeSpan)timeout);
        }

        [DispId(68)]
        public override string ToString()
        {
            // The text comes from the wrapped host, not the wrapper, so it reads the same as the
            // framework object's ToString.
            return ((object)_ServiceHostBase).ToString();
        }

        [DispId(69)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the held host's Equals against whatever ClrUtils.UnwrapObject
            // yields for obj, not by comparing wrapper references.
            return ((object)_ServiceHostBase).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(70)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for a ClrObject argument. It is not an override, so it is chosen
            // only when the argument's compile-time type is ClrObject.
            return ((object)_ServiceHostBase).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(71)]
        public override int GetHashCode()
        {
            // Hash code of the held host, so it agrees with Equals, which also compares through
            // that object.
            return ((object)_ServiceHostBase).GetHashCode();
        }

        [DispId(72)]
        public VallaRel.ServiceModel.Channels.CommunicationObject AsCommunicationObject()
        {
            // Exposes the held host through the CommunicationObject wrapper by way of
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.CommunicationObject>(_ServiceHostBase);
        }

        [DispId(73)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Same route as AsCommunicationObject, asking ClrUtils.Wrap for the
            // ICommunicationObject type instead.
            return ClrUtils.Wrap<ICommunicationObject>(_ServiceHostBase);
        }

        [DispId(74)]
        public IDisposable AsIDisposable()
        {
            // Same route again, for IDisposable.
            return ClrUtils.Wrap<IDisposable>(_ServiceHostBase);
        }

        [DispId(75)]
        public Type GetType()
        {
            // Hides object.GetType with a non-virtual method of the same name and reports the held
            // host's runtime type. Code calling GetType through an object reference still reaches
            // object.GetType and gets the wrapper's type.
            return (Type)((object)_ServiceHostBase).GetType();
        }

        [DispId(76)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this reports the wrapper
            // class, or a subclass of it, rather than the framework host.
            return (Type)base.GetType();
        }

        [DispId(77)]
        public object Unwrap()
        {
            // Returns the held framework host itself, typed as object.
            return _ServiceHostBase;
        }

        [DispId(78)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the held host, not with the wrapper.
            return ClrUtils.AsPointer(_ServiceHostBase);
        }

        [DispId(79)]
        public ClrObject AsClrObject()
        {
            // Calls the same ClrUtils.AsClrObject as the ClrObject implicit operator, without its
            // null test, since it is called on an existing wrapper.
            return ClrUtils.AsClrObject(_ServiceHostBase);
        }
    }
    #endregion // Class ServiceHostBase

}
