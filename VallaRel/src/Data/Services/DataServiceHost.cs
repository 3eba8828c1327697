/*
 * Exposes a System.Data.Services.DataServiceHost to COM and other unmanaged callers. It holds one
 * inner host in a private field and forwards every property, event and method to it. Arguments are
 * converted to framework types with casts or ClrUtils helpers before each call, and results come
 * back as VallaRel wrapper types the same way. Events can be attached as managed handlers, as a
 * DelphiObject and FunctionPointer pair, or as a delegate, and each Add_ form has a Remove_ form
 * that takes the same handler or pointer. Endpoints are added before the host is opened with Open
 * or BeginOpen/EndOpen, and it ends with Close, BeginClose/EndClose or Abort.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.ServiceModel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using COMAttributes = VallaRel.Common.COMAttributes;
namespace VallaRel.Data.Services
{
    /// <summary>
    /// ClassInterfaceType.None means COM generates no class interface for this type, so late-bound
    /// callers reach members through IDispatch using the DispId on each member. The ids run from 0
    /// to 85 without gaps, and changing one changes which member an existing caller that binds by
    /// id reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6aaaec44-0f66-dbeb-3c77-7ade3100b3a3")]
    public class DataServiceHost : VallaRel.IClrObject
    {
        #region private fields	 
        /// <summary>
        /// The single piece of state in the wrapper; every member reads through it, and only the
        /// constructors assign it.
        /// </summary>
        private System.Data.Services.DataServiceHost _DataServiceHost;
        #endregion

        #region constructors
        /// <summary>
        /// Wraps an existing host without creating one, so several wrappers can share one inner
        /// host; the implicit conversions below use this constructor.
        /// </summary>
        public DataServiceHost(System.Data.Services.DataServiceHost dataServiceHost )
        : base()
        {
            _DataServiceHost = dataServiceHost;
        }

        /// <summary>
        /// Creates a new inner host; the casts turn the wrapper-side Type and UriArray into the
        /// System.Type and System.Uri[] that the framework constructor takes.
        /// </summary>
        public DataServiceHost(Type serviceType , UriArray baseAddresses )
        {
            _DataServiceHost = new System.Data.Services.DataServiceHost((System.Type)serviceType , (System.Uri[])baseAddresses);
        }

        /// <summary>
        /// Unwraps the host held by a WebServiceHost wrapper and chains to the wrapping
        /// constructor, so the result of AsWebServiceHost can be turned back into this type.
        /// </summary>
        public DataServiceHost( VallaRel.ServiceModel.Web.WebServiceHost webservicehost )
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.DataServiceHost>(webservicehost))
        {
        }
        #endregion

        #region implicit operators
        /// <summary>
        /// A null host converts to null rather than to a wrapper around null; any other value gets
        /// a new wrapper each time, so two conversions of one host give two distinct wrapper
        /// objects.
        /// </summary>
        public static implicit operator DataServiceHost (System.Data.Services.DataServiceHost dataServiceHost)
        {
            if (dataServiceHost != null)
                return new DataServiceHost(dataServiceHost);
            return null;
        }

        /// <summary>
        /// Hands back the very inner instance, not a copy, so changes made through the result are
        /// seen through this wrapper too.
        /// </summary>
        public static implicit operator System.Data.Services.DataServiceHost(DataServiceHost dataServiceHost)
        {
            if (dataServiceHost != null)
                return dataServiceHost._DataServiceHost;
            return null;
        }

        /// <summary>
        /// The null is cast to ClrObject so that both sides of the comparison are ClrObject. The
        /// cast of the unwrapped value throws InvalidCastException when the ClrObject holds
        /// anything other than a DataServiceHost.
        /// </summary>
        public static implicit operator DataServiceHost (ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new DataServiceHost((System.Data.Services.DataServiceHost)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The inverse of the ClrObject conversion above: a null wrapper yields null, otherwise the
        /// inner host is passed to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(DataServiceHost dataServiceHost)
        {
            if (dataServiceHost != null)
                return VallaRel.Common.ClrUtils.AsClrObject(dataServiceHost._DataServiceHost);
            return null;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Hidden from COM and marshalled with NotSupportedMarshaler, because a plain object return
        /// cannot be handed to COM here; COM callers use SingletonInstance_ instead.
        /// </summary>
        [DispId(0)]
        [ComVisible(false)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef = typeof(COMAttributes.NotSupportedMarshaler))]
        public object SingletonInstance
        {
            get { return _DataServiceHost.SingletonInstance; }
        }

        /// <summary>
        /// Reads the same ServiceHost.SingletonInstance value as SingletonInstance, but returns it
        /// as a ClrObject so that COM callers can receive it.
        /// </summary>
        [DispId(1)]
        public ClrObject SingletonInstance_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(((System.ServiceModel.ServiceHost)_DataServiceHost).SingletonInstance); }
        }

        /// <summary>
        /// DataServiceHost derives from ServiceHostBase, so this cast and the others like it are
        /// upcasts that cannot fail; they only pick the base-class member.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior Authorization
        {
            get { return (VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior)((System.ServiceModel.ServiceHostBase)_DataServiceHost).Authorization; }
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior Authentication
        {
            get { return (VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior)((System.ServiceModel.ServiceHostBase)_DataServiceHost).Authentication; }
        }

        /// <summary>
        /// Wraps the host's read-only base address collection in a GenericReadOnlyCollection.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection BaseAddresses
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((System.ServiceModel.ServiceHostBase)_DataServiceHost).BaseAddresses); }
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection ChannelDispatchers
        {
            get { return (VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection)((System.ServiceModel.ServiceHostBase)_DataServiceHost).ChannelDispatchers; }
        }

        /// <summary>
        /// MarshalAs Struct passes the TimeSpan to COM as a value; the setter converts the incoming
        /// value to System.TimeSpan before storing it on the host.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public TimeSpan CloseTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.ServiceHostBase)_DataServiceHost).CloseTimeout; }
            set { ((System.ServiceModel.ServiceHostBase)_DataServiceHost).CloseTimeout = (System.TimeSpan)value; }
        }

        [DispId(7)]
        public VallaRel.ServiceModel.Description.ServiceCredentials Credentials
        {
            get { return (VallaRel.ServiceModel.Description.ServiceCredentials)((System.ServiceModel.ServiceHostBase)_DataServiceHost).Credentials; }
        }

        [DispId(8)]
        public VallaRel.ServiceModel.Description.ServiceDescription Description
        {
            get { return (VallaRel.ServiceModel.Description.ServiceDescription)((System.ServiceModel.ServiceHostBase)_DataServiceHost).Description; }
        }

        [DispId(9)]
        public VallaRel.ServiceModel.GenericIExtensionCollection Extensions
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.GenericIExtensionCollection>(((System.ServiceModel.ServiceHostBase)_DataServiceHost).Extensions); }
        }

        /// <summary>
        /// Both accessors go straight to ServiceHostBase.ManualFlowControlLimit; no range check is
        /// made here, so any value the inner host rejects raises its exception through this
        /// wrapper.
        /// </summary>
        [DispId(10)]
        public int ManualFlowControlLimit
        {
            get { return ((System.ServiceModel.ServiceHostBase)_DataServiceHost).ManualFlowControlLimit; }
            set { ((System.ServiceModel.ServiceHostBase)_DataServiceHost).ManualFlowControlLimit = value; }
        }

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.ServiceHostBase)_DataServiceHost).OpenTimeout; }
            set { ((System.ServiceModel.ServiceHostBase)_DataServiceHost).OpenTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Returned as the framework CommunicationState enum itself, so callers can see whether the
        /// host is Created, Opening, Opened, Closing, Closed or Faulted before calling Open or
        /// Close.
        /// </summary>
        [DispId(12)]
        public System.ServiceModel.CommunicationState State
        {
            get { return _DataServiceHost.State; }
        }

        /// <summary>
        /// UnknownMessageReceived is offered only in pointer and delegate forms; there is no
        /// EventHandler overload for it. The event is identified to ClrEventCallbacks by its name
        /// string, so the string must match the inner host's event name.
        /// </summary>
        [DispId(13)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        /// <summary>
        /// Removal is keyed by the event name, the inner host and the same FunctionPointer given to
        /// the Add_ call.
        /// </summary>
        [DispId(14)]
        public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived" , _DataServiceHost , FunctionPointer );
        }

        /// <summary>
        /// Hidden from COM because a Delegate cannot be passed across it; managed callers use this
        /// form instead of the pointer pair.
        /// </summary>
        [DispId(15)]
        [ComVisible(false)]
        public void Add_UnknownMessageReceived(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(16)]
        [ComVisible(false)]
        public void Remove_UnknownMessageReceived(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived" , _DataServiceHost , ADelegate );
        }

        /// <summary>
        /// A null handler is ignored. Otherwise KeepHandler receives the event name, host and
        /// handler together with a lambda that forwards sender and args to Event; the delegate it
        /// returns is the one subscribed to Closed.
        /// </summary>
        [DispId(17)]
        public void Add_Closed(EventHandler Event)
        {
            if (Event != null)
                _DataServiceHost.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        [DispId(18)]
        public void Remove_Closed(EventHandler Event)
        {
           // ClrEventCallbacks hands back the delegate that Add_Closed subscribed for this handler,
           // so this detaches it.
           if (Event != null)
                _DataServiceHost.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        /// <summary>
        /// Same registration path as the UnknownMessageReceived pointer form, only with the
        /// "Closed" name, and Remove_Closed(IntPtr) undoes it with the same pointer.
        /// </summary>
        [DispId(19)]
        public void Add_Closed(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Closed" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        [DispId(20)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed" , _DataServiceHost , FunctionPointer );
        }

        [DispId(21)]
        [ComVisible(false)]
        public void Add_Closed(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Closed" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(22)]
        [ComVisible(false)]
        public void Remove_Closed(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed" , _DataServiceHost , ADelegate );
        }

        /// <summary>
        /// Works like Add_Closed: the returned delegate is what is subscribed, and Remove_Closing
        /// depends on getting that same delegate back.
        /// </summary>
        [DispId(23)]
        public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
                _DataServiceHost.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        [DispId(24)]
        public void Remove_Closing(EventHandler Event)
        {
           // A new lambda is built here only as an argument; because a fresh closure never equals
           // the one subscribed, the -= works only with the delegate TakeHandler returns.
           if (Event != null)
                _DataServiceHost.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        /// <summary>
        /// Registers under the name "Closing"; remove with Remove_Closing(IntPtr) and the same
        /// FunctionPointer.
        /// </summary>
        [DispId(25)]
        public void Add_Closing(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Closing" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        [DispId(26)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing" , _DataServiceHost , FunctionPointer );
        }

        [DispId(27)]
        [ComVisible(false)]
        public void Add_Closing(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Closing" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(28)]
        [ComVisible(false)]
        public void Remove_Closing(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing" , _DataServiceHost , ADelegate );
        }

        /// <summary>
        /// Faulted is raised when the inner host fails, and after that the host can only be
        /// aborted, so this is where a caller learns that Open or Close is no longer usable.
        /// </summary>
        [DispId(29)]
        public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
                _DataServiceHost.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        [DispId(30)]
        public void Remove_Faulted(EventHandler Event)
        {
           // A null handler is ignored here just as in Add_Faulted, so nothing is looked up or
           // removed.
           if (Event != null)
                _DataServiceHost.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        /// <summary>
        /// Registers under the name "Faulted"; remove with Remove_Faulted(IntPtr) and the same
        /// FunctionPointer.
        /// </summary>
        [DispId(31)]
        public void Add_Faulted(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        [DispId(32)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted" , _DataServiceHost , FunctionPointer );
        }

        [DispId(33)]
        [ComVisible(false)]
        public void Add_Faulted(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(34)]
        [ComVisible(false)]
        public void Remove_Faulted(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted" , _DataServiceHost , ADelegate );
        }

        /// <summary>
        /// Subscribes to Opened, which fires after Open or EndOpen completes; the pattern matches
        /// Add_Closed.
        /// </summary>
        [DispId(35)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
                _DataServiceHost.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        [DispId(36)]
        public void Remove_Opened(EventHandler Event)
        {
           // As with the other Remove_ handlers, detaching relies on TakeHandler returning the
           // delegate that Add_Opened subscribed.
           if (Event != null)
                _DataServiceHost.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        /// <summary>
        /// Registers under the name "Opened"; remove with Remove_Opened(IntPtr) and the same
        /// FunctionPointer.
        /// </summary>
        [DispId(37)]
        public void Add_Opened(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Opened" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        [DispId(38)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened" , _DataServiceHost , FunctionPointer );
        }

        [DispId(39)]
        [ComVisible(false)]
        public void Add_Opened(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Opened" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(40)]
        [ComVisible(false)]
        public void Remove_Opened(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened" , _DataServiceHost , ADelegate );
        }

        /// <summary>
        /// Subscribes to Opening, which fires before the host starts listening; the pattern matches
        /// Add_Closed.
        /// </summary>
        [DispId(41)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
                _DataServiceHost.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        [DispId(42)]
        public void Remove_Opening(EventHandler Event)
        {
           // Without the null check a null handler would still be passed to TakeHandler; the check
           // makes a null removal do nothing.
           if (Event != null)
                _DataServiceHost.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _DataServiceHost, Event, (object sender, System.EventArgs e) => {
                    Event(sender , (EventArgs)e);
                });
        }

        /// <summary>
        /// Registers under the name "Opening"; remove with Remove_Opening(IntPtr) and the same
        /// FunctionPointer.
        /// </summary>
        [DispId(43)]
        public void Add_Opening(IntPtr DelphiObject , IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Opening" , _DataServiceHost , DelphiObject , FunctionPointer );
        }

        [DispId(44)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening" , _DataServiceHost , FunctionPointer );
        }

        [DispId(45)]
        [ComVisible(false)]
        public void Add_Opening(IntPtr DelphiObject , Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.RegisterEventCallBack("Opening" , _DataServiceHost , DelphiObject , ADelegate );
        }

        [DispId(46)]
        [ComVisible(false)]
        public void Remove_Opening(Delegate ADelegate)
        {
	        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening" , _DataServiceHost , ADelegate );
        }

        #endregion

        #region public methods    	
        /// <summary>
        /// The Type-contract overloads of AddServiceEndpoint are declared on ServiceHost, which is
        /// why these four cast to ServiceHost; endpoints must be added before the host is opened.
        /// </summary>
        [DispId(47)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHost)_DataServiceHost).AddServiceEndpoint((System.Type)implementedContract, (System.ServiceModel.Channels.Binding)binding, address);
        }

        [DispId(48)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address, Uri listenUri)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHost)_DataServiceHost).AddServiceEndpoint((System.Type)implementedContract, (System.ServiceModel.Channels.Binding)binding, address, (System.Uri)listenUri);
        }

        [DispId(49)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHost)_DataServiceHost).AddServiceEndpoint((System.Type)implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address);
        }

        [DispId(50)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHost)_DataServiceHost).AddServiceEndpoint((System.Type)implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address, (System.Uri)listenUri);
        }

        /// <summary>
        /// The string-contract overloads live on ServiceHostBase and are hidden from COM, so COM
        /// callers use the Type-based overloads above.
        /// </summary>
        [DispId(51)]
        [ComVisible(false)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, address);
        }

        [DispId(52)]
        [ComVisible(false)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, string address, Uri listenUri)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, address, (System.Uri)listenUri);
        }

        [DispId(53)]
        [ComVisible(false)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address);
        }

        [DispId(54)]
        [ComVisible(false)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
        {
            return (VallaRel.ServiceModel.Description.ServiceEndpoint)((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address, (System.Uri)listenUri);
        }

        /// <summary>
        /// Adds an endpoint object that has already been built; unlike the overloads above it
        /// returns nothing, because the caller already holds the endpoint.
        /// </summary>
        [DispId(55)]
        public void AddServiceEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
         {
            ((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddServiceEndpoint((System.ServiceModel.Description.ServiceEndpoint)endpoint);
        }

        /// <summary>
        /// Forwards the endpoint and relative address to ServiceHostBase.SetEndpointAddress after
        /// converting the endpoint wrapper to the framework ServiceEndpoint.
        /// </summary>
        [DispId(56)]
        public void SetEndpointAddress(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, string relativeAddress)
         {
            ((System.ServiceModel.ServiceHostBase)_DataServiceHost).SetEndpointAddress((System.ServiceModel.Description.ServiceEndpoint)endpoint, relativeAddress);
        }

        /// <summary>
        /// The framework creates default endpoints for the host's base addresses and returns them;
        /// that collection is wrapped in a GenericReadOnlyCollection.
        /// </summary>
        [DispId(57)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AddDefaultEndpoints()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((System.ServiceModel.ServiceHostBase)_DataServiceHost).AddDefaultEndpoints());
        }

        /// <summary>
        /// Returns the limit after the increment, as ServiceHostBase does; for example a limit of 5
        /// incremented by 3 returns 8.
        /// </summary>
        [DispId(58)]
        public int IncrementManualFlowControlLimit(int incrementBy)
        {
            return ((System.ServiceModel.ServiceHostBase)_DataServiceHost).IncrementManualFlowControlLimit(incrementBy);
        }

        /// <summary>
        /// Stops the host at once without waiting for work in progress; unlike Close it also works
        /// on a host in the Faulted state.
        /// </summary>
        [DispId(59)]
        public void Abort()
        {
            _DataServiceHost.Abort();
        }

        [DispId(60)]
        [ComVisible(false)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The callback receives a fresh wrapper around the inner IAsyncResult, and a null
            // callback is skipped when the operation completes. EndClose and EndOpen unwrap
            // whatever they receive, so either the returned wrapper or the one handed to the
            // callback can be passed back.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginClose((System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Same as the object-state overload but visible to COM, with the state given as a
        /// ClrObject and unwrapped before it reaches the inner host.
        /// </summary>
        [DispId(61)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginClose((System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The timeout is converted to System.TimeSpan and bounds the asynchronous close; the
        /// callback and state are handled as in the overloads without a timeout.
        /// </summary>
        [DispId(62)]
        [ComVisible(false)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginClose((System.TimeSpan)timeout, (System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(63)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginClose((System.TimeSpan)timeout, (System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The callback and state are handled as in BeginClose, and the result is finished with
        /// EndOpen.
        /// </summary>
        [DispId(64)]
        [ComVisible(false)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginOpen((System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(65)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginOpen((System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(66)]
        [ComVisible(false)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginOpen((System.TimeSpan)timeout, (System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// COM-visible open with a timeout; the state is unwrapped from ClrObject and the callback
        /// wrapped as in the other Begin methods.
        /// </summary>
        [DispId(67)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_DataServiceHost.BeginOpen((System.TimeSpan)timeout, (System.IAsyncResult ar) 
                => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Blocks until the host has closed, using the host's CloseTimeout.
        /// </summary>
        [DispId(68)]
        public void Close()
        {
            _DataServiceHost.Close();
        }

        [DispId(69)]
        public void Close(TimeSpan timeout)
        {
            _DataServiceHost.Close((System.TimeSpan)timeout);
        }

        /// <summary>
        /// Unwraps the IAsyncResult before handing it to the inner host, which needs the object
        /// produced by its own BeginClose.
        /// </summary>
        [DispId(70)]
        public void EndClose(IAsyncResult result)
        {
            _DataServiceHost.EndClose(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Must receive a result that came from BeginOpen on this wrapper or its callback, because
        /// the inner host needs its own BeginOpen result.
        /// </summary>
        [DispId(71)]
        public void EndOpen(IAsyncResult result)
        {
            _DataServiceHost.EndOpen(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Blocks until the host is listening, using the host's OpenTimeout; Opening and Opened
        /// fire during this call.
        /// </summary>
        [DispId(72)]
        public void Open()
        {
            _DataServiceHost.Open();
        }

        [DispId(73)]
        public void Open(TimeSpan timeout)
        {
            _DataServiceHost.Open((System.TimeSpan)timeout);
        }

        [DispId(74)]
        public override string ToString()
        {
            return _DataServiceHost.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject first, so a wrapper is compared by the object it
        /// holds; the result is whatever the inner host's Equals returns.
        /// </summary>
        [DispId(75)]
        public override bool Equals(object obj)
        {
            return _DataServiceHost.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(76)]
        public bool Equals(ClrObject obj)
        {
            return _DataServiceHost.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the inner host's hash code so it matches Equals, which also compares against the
        /// inner host.
        /// </summary>
        [DispId(77)]
        public override int GetHashCode()
        {
            return _DataServiceHost.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner host as a WebServiceHost wrapper, which the WebServiceHost
        /// constructor of this class turns back.
        /// </summary>
        [DispId(78)]
        public VallaRel.ServiceModel.Web.WebServiceHost AsWebServiceHost()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Web.WebServiceHost>(_DataServiceHost);
        }

        [DispId(79)]
        public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_DataServiceHost);
        }

        [DispId(80)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataServiceHost);
        }

        /// <summary>
        /// Reports the inner host's type; GetWrappedType below reports the type of this wrapper
        /// instead.
        /// </summary>
        [DispId(81)]
        public Type GetType()
        {
            return (Type)_DataServiceHost.GetType();
        }

        [DispId(82)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this gives the type of the wrapper class, not
            // that of the inner host.
            return (Type)base.GetType();
        }

        /// <summary>
        /// PreserveSig keeps the signature as declared in the type library, and TypeLibFunc 192
        /// combines FHidden (64) and FUsesGetLastError (128), so type library browsers hide this
        /// member.
        /// </summary>
        [DispId(83)]
        [PreserveSig, TypeLibFunc(1 << 7 | 1 << 6)]
        public object Unwrap()
        {
            return _DataServiceHost;
        }

        /// <summary>
        /// Passes the inner host, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(84)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataServiceHost);
        }
        /// <summary>
        /// Same conversion as the implicit ClrObject operator, except that the receiver here is
        /// never null.
        /// </summary>
        [DispId(85)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceHost);
        }
        #endregion
    }
}
