/*
 * Exposes a WSTrustChannelFactory from System.ServiceModel.Security to a host that calls members
 * by dispatch ID, so the host can configure it, open and close it, watch its state events and
 * create WS-Trust channels. Every member forwards to the one framework factory held in
 * _WSTrustChannelFactory. Arguments are converted into framework types on the way in, and results
 * are wrapped on the way out. Implicit operators let the wrapper, the framework factory and a
 * ClrObject stand in for one another, each mapping null to null. The asynchronous Begin calls hand
 * back wrapped IAsyncResult objects, which must come back through the matching End call so they
 * can be unwrapped.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using VallaRel.Common;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Holds no state of its own beyond the inner factory and a lazily built ClrObject handle. The
    /// DispId values run in sequence from 0 to 80, and late-bound callers find members by these
    /// numbers. Renumbering or inserting a member therefore shifts the IDs existing callers use.
    /// </summary>
    public class WSTrustChannelFactory : IClrObject
    {
        /// <summary>
        /// Wraps an existing framework factory as is, without a null check. If null is stored,
        /// every later member that dereferences the field throws a NullReferenceException. The
        /// implicit operators avoid this by returning null instead of calling here with null.
        /// </summary>
        public WSTrustChannelFactory(System.ServiceModel.Security.WSTrustChannelFactory wSTrustChannelFactory) { _WSTrustChannelFactory = wSTrustChannelFactory; }

        /// <summary>
        /// Builds a framework factory with no binding or endpoint given here, so the endpoint has
        /// to be supplied before channels can be created.
        /// </summary>
        public WSTrustChannelFactory() { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory(); }

        /// <summary>
        /// The framework factory reads its binding and address from the client endpoint
        /// configuration entry with this name.
        /// </summary>
        public WSTrustChannelFactory(string endpointConfigurationName) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory(endpointConfigurationName); }

        /// <summary>
        /// The cast converts the host-side binding wrapper into the framework binding the factory
        /// needs; the remote address is left to be given later, for example to
        /// CreateChannel(address).
        /// </summary>
        public WSTrustChannelFactory(VallaRel.ServiceModel.Channels.Binding binding) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory((System.ServiceModel.Channels.Binding)binding); }

        public WSTrustChannelFactory(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory((System.ServiceModel.Description.ServiceEndpoint)endpoint); }

        /// <summary>
        /// Takes the binding from the named configuration entry, but uses remoteAddress in place of
        /// any address that entry gives.
        /// </summary>
        public WSTrustChannelFactory(string endpointConfigurationName, EndpointAddress remoteAddress) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory(endpointConfigurationName, (System.ServiceModel.EndpointAddress)remoteAddress); }

        public WSTrustChannelFactory(VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory((System.ServiceModel.Channels.Binding)binding, (System.ServiceModel.EndpointAddress)remoteAddress); }

        /// <summary>
        /// Same as the EndpointAddress overload, except that the address is passed as a string for
        /// the framework factory to parse.
        /// </summary>
        public WSTrustChannelFactory(VallaRel.ServiceModel.Channels.Binding binding, string remoteAddress) { _WSTrustChannelFactory = new System.ServiceModel.Security.WSTrustChannelFactory((System.ServiceModel.Channels.Binding)binding, remoteAddress); }

        /// <summary>
        /// Lets a factory already seen through the generic channel-factory view be re-typed. UnWrap
        /// pulls out the framework WSTrustChannelFactory, and the wrapping constructor then stores
        /// it.
        /// </summary>
        public WSTrustChannelFactory(VallaRel.ServiceModel.GenericChannelFactory channelfactory) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.WSTrustChannelFactory>(channelfactory))
        {
        }

        /// <summary>
        /// Null maps to null so that a missing framework factory never becomes a wrapper holding a
        /// null field.
        /// </summary>
        public static implicit operator WSTrustChannelFactory (System.ServiceModel.Security.WSTrustChannelFactory wSTrustChannelFactory) { if (wSTrustChannelFactory != null) return new WSTrustChannelFactory(wSTrustChannelFactory); return null; }

        /// <summary>
        /// Returns the stored framework instance itself, not a new one, so callers share state with
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.WSTrustChannelFactory (WSTrustChannelFactory wSTrustChannelFactory) { if (wSTrustChannelFactory != null) return wSTrustChannelFactory._WSTrustChannelFactory; return null; }

        /// <summary>
        /// Unwraps the ClrObject handle and casts the result; an object of another type fails at
        /// that cast with an InvalidCastException.
        /// </summary>
        public static implicit operator WSTrustChannelFactory (ClrObject rObject) { if (rObject != null) return new WSTrustChannelFactory((System.ServiceModel.Security.WSTrustChannelFactory)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }

        /// <summary>
        /// Builds a fresh ClrObject for each conversion; the cached _instance handle is not used
        /// here.
        /// </summary>
        public static implicit operator ClrObject (WSTrustChannelFactory wSTrustChannelFactory) { if (wSTrustChannelFactory != null) return VallaRel.Common.ClrUtils.AsClrObject(wSTrustChannelFactory._WSTrustChannelFactory); return null; }

        /// <summary>
        /// The one framework factory that every property, event and method in this class reads or
        /// changes.
        /// </summary>
        private System.ServiceModel.Security.WSTrustChannelFactory _WSTrustChannelFactory;

        /// <summary>
        /// Starts as null and is filled on first use of _instance; GetProperty and GetProperty_ are
        /// the only readers.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // The first call builds the handle through AsClrObject, and later calls reuse that
                // same handle.
                if (_Instance == null) _Instance = AsClrObject();
                return _Instance;
            }
        }
        [DispId(0)]
        public TrustVersion TrustVersion
        {
            // Both directions convert between the host TrustVersion wrapper and the framework
            // value, so reading after a set returns what the framework factory now holds.
            get { return (TrustVersion)_WSTrustChannelFactory.TrustVersion;}
            set { _WSTrustChannelFactory.TrustVersion = (System.ServiceModel.Security.TrustVersion)value; }
        }

        [DispId(1)]
        public VallaRel.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager SecurityTokenHandlerCollectionManager
        {
            // Reads and writes go straight to the framework factory, which then uses this
            // manager's token handlers when it builds channels.
            get { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)_WSTrustChannelFactory.SecurityTokenHandlerCollectionManager;}
            set { _WSTrustChannelFactory.SecurityTokenHandlerCollectionManager = (System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)value; }
        }

        [DispId(2)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenResolver SecurityTokenResolver
        {
            // Forwarded to the framework factory in both directions; nothing is held in this class
            // between calls.
            get { return (VallaRel.IdentityModel.Selectors.SecurityTokenResolver)_WSTrustChannelFactory.SecurityTokenResolver;}
            set { _WSTrustChannelFactory.SecurityTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value; }
        }

        [DispId(3)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenResolver UseKeyTokenResolver
        {
            get { return (VallaRel.IdentityModel.Selectors.SecurityTokenResolver)_WSTrustChannelFactory.UseKeyTokenResolver;}
            set { _WSTrustChannelFactory.UseKeyTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value; }
        }

        [DispId(4)]
        public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer WSTrustRequestSerializer
        {
            // Swapping the request serializer here changes how every channel created afterwards
            // writes its token requests.
            get { return (VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)_WSTrustChannelFactory.WSTrustRequestSerializer;}
            set { _WSTrustChannelFactory.WSTrustRequestSerializer = (System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)value; }
        }

        [DispId(5)]
        public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer WSTrustResponseSerializer
        {
            // Swapping the response serializer here changes how channels created afterwards read
            // token responses.
            get { return (VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)_WSTrustChannelFactory.WSTrustResponseSerializer;}
            set { _WSTrustChannelFactory.WSTrustResponseSerializer = (System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)value; }
        }

        [DispId(6)]
        public VallaRel.ServiceModel.Description.ClientCredentials Credentials
        {
            // Read-only here. Credentials are changed through the returned object, not by
            // replacing it.
            get { return (VallaRel.ServiceModel.Description.ClientCredentials)_WSTrustChannelFactory.Credentials;}
        }

        [DispId(7)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint
        {
            get { return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustChannelFactory.Endpoint;}
        }

        [DispId(8)]
        public System.ServiceModel.CommunicationState State
        {
            // Returned as the framework enum itself, with no conversion, because
            // CommunicationState is used directly in this API.
            get { return _WSTrustChannelFactory.State;}
        }

        [DispId(9)]
        public void Add_Closed(EventHandler Event)
        {
            // Does nothing for a null Event. KeepHandler is keyed by the event name, the framework
            // factory and Event, and the delegate it returns is what gets attached.
            if (Event != null) _WSTrustChannelFactory.Closed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(10)]
        public void Remove_Closed(EventHandler Event)
        {
            // A -= only detaches a handler that equals one already attached. So TakeHandler, given
            // the same name, factory and Event, must return the delegate KeepHandler produced; a
            // new lambda alone would not match.
            if (Event != null) _WSTrustChannelFactory.Closed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(11)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // For callers that pass a raw callback: the DelphiObject handle and FunctionPointer
            // are registered against the Closed event of the framework factory.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WSTrustChannelFactory, DelphiObject, FunctionPointer);
        }

        [DispId(12)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            // Unregistering uses only the event name, the factory and the FunctionPointer; the
            // DelphiObject value given at registration is not needed to remove it.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WSTrustChannelFactory, FunctionPointer);
        }

        [DispId(13)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same as the pointer overload, but the callback comes as a managed Delegate together
            // with the DelphiObject handle.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WSTrustChannelFactory, DelphiObject, ADelegate);
        }

        [DispId(14)]
        public void Remove_Closed(Delegate ADelegate)
        {
            // Removes by delegate, so pass the same Delegate that was registered for Closed.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WSTrustChannelFactory, ADelegate);
        }

        [DispId(15)]
        public void Add_Closing(EventHandler Event)
        {
            // Closing follows the same three add/remove pairs as Closed; only the event name
            // string and the event attached change.
            if (Event != null) _WSTrustChannelFactory.Closing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(16)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null) _WSTrustChannelFactory.Closing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(17)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The "Closing" string is the key that Add_Closing and Remove_Closing share, so both
            // must use the same spelling.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WSTrustChannelFactory, DelphiObject, FunctionPointer);
        }

        [DispId(18)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WSTrustChannelFactory, FunctionPointer);
        }

        [DispId(19)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WSTrustChannelFactory, DelphiObject, ADelegate);
        }

        [DispId(20)]
        public void Remove_Closing(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WSTrustChannelFactory, ADelegate);
        }

        [DispId(21)]
        public void Add_Faulted(EventHandler Event)
        {
            // Faulted uses the same pattern. A null Event is ignored, and the delegate from
            // KeepHandler is the one attached.
            if (Event != null) _WSTrustChannelFactory.Faulted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(22)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null) _WSTrustChannelFactory.Faulted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(23)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the raw callback under "Faulted" for the framework factory, just as the
            // Closed and Closing pointer forms do.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WSTrustChannelFactory, DelphiObject, FunctionPointer);
        }

        [DispId(24)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WSTrustChannelFactory, FunctionPointer);
        }

        [DispId(25)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WSTrustChannelFactory, DelphiObject, ADelegate);
        }

        [DispId(26)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WSTrustChannelFactory, ADelegate);
        }

        [DispId(27)]
        public void Add_Opened(EventHandler Event)
        {
            // Opened uses the same pattern, keyed by the "Opened" string.
            if (Event != null) _WSTrustChannelFactory.Opened += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(28)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null) _WSTrustChannelFactory.Opened -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(29)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form for Opened; remove it with the same FunctionPointer through
            // Remove_Opened.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WSTrustChannelFactory, DelphiObject, FunctionPointer);
        }

        [DispId(30)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WSTrustChannelFactory, FunctionPointer);
        }

        [DispId(31)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WSTrustChannelFactory, DelphiObject, ADelegate);
        }

        [DispId(32)]
        public void Remove_Opened(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WSTrustChannelFactory, ADelegate);
        }

        [DispId(33)]
        public void Add_Opening(EventHandler Event)
        {
            // Opening uses the same pattern, keyed by the "Opening" string.
            if (Event != null) _WSTrustChannelFactory.Opening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(34)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null) _WSTrustChannelFactory.Opening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _WSTrustChannelFactory, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(35)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer form for Opening; remove it with the same FunctionPointer through
            // Remove_Opening.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WSTrustChannelFactory, DelphiObject, FunctionPointer);
        }

        [DispId(36)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WSTrustChannelFactory, FunctionPointer);
        }

        [DispId(37)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WSTrustChannelFactory, DelphiObject, ADelegate);
        }

        [DispId(38)]
        public void Remove_Opening(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WSTrustChannelFactory, ADelegate);
        }

        [DispId(39)]
        public IWSTrustChannelContract CreateChannel(EndpointAddress address, Uri via)
        {
            // In WCF, address is the logical endpoint of the token service, and via is the
            // transport address the messages are actually sent to. The new framework channel is
            // wrapped as IWSTrustChannelContract before it is returned.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannel((System.ServiceModel.EndpointAddress)address, (System.Uri)via));
        }

        [DispId(40)]
        public IWSTrustChannelContract CreateChannel(EndpointAddress address)
        {
            // Sends to the given address, with no separate via address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannel((System.ServiceModel.EndpointAddress)address));
        }

        [DispId(41)]
        public IWSTrustChannelContract CreateChannel()
        {
            // Uses the address already set on the factory endpoint, from a constructor or from
            // configuration.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannel());
        }

        [DispId(42)]
        public IWSTrustChannelContract CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken)
        {
            // Creates a channel that authenticates to the token service with the given issued
            // token, rather than with the factory's own Credentials.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithIssuedToken((System.IdentityModel.Tokens.SecurityToken)issuedToken));
        }

        [DispId(43)]
        public IWSTrustChannelContract CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address)
        {
            // Same as the one-argument form, but sends to the given address instead of the factory
            // endpoint address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithIssuedToken((System.IdentityModel.Tokens.SecurityToken)issuedToken, (System.ServiceModel.EndpointAddress)address));
        }

        [DispId(44)]
        public IWSTrustChannelContract CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address, Uri via)
        {
            // Issued-token channel with both a logical address and a separate transport via
            // address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithIssuedToken((System.IdentityModel.Tokens.SecurityToken)issuedToken, (System.ServiceModel.EndpointAddress)address, (System.Uri)via));
        }

        [DispId(45)]
        public IWSTrustChannelContract CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken)
        {
            // The actAsToken is attached to requests on this channel so the token service can
            // issue a token for the identity in it.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithActAsToken((System.IdentityModel.Tokens.SecurityToken)actAsToken));
        }

        [DispId(46)]
        public IWSTrustChannelContract CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address)
        {
            // ActAs channel sent to the given address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithActAsToken((System.IdentityModel.Tokens.SecurityToken)actAsToken, (System.ServiceModel.EndpointAddress)address));
        }

        [DispId(47)]
        public IWSTrustChannelContract CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address, Uri via)
        {
            // ActAs channel with a logical address and a transport via address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithActAsToken((System.IdentityModel.Tokens.SecurityToken)actAsToken, (System.ServiceModel.EndpointAddress)address, (System.Uri)via));
        }

        [DispId(48)]
        public IWSTrustChannelContract CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf)
        {
            // The onBehalfOf token is attached to requests on this channel, so the token service
            // issues a token on behalf of the identity in it.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithOnBehalfOfToken((System.IdentityModel.Tokens.SecurityToken)onBehalfOf));
        }

        [DispId(49)]
        public IWSTrustChannelContract CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address)
        {
            // OnBehalfOf channel sent to the given address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithOnBehalfOfToken((System.IdentityModel.Tokens.SecurityToken)onBehalfOf, (System.ServiceModel.EndpointAddress)address));
        }

        [DispId(50)]
        public IWSTrustChannelContract CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address, Uri via)
        {
            // OnBehalfOf channel with a logical address and a transport via address.
            return VallaRel.Common.ClrUtils.Wrap<IWSTrustChannelContract>(_WSTrustChannelFactory.CreateChannelWithOnBehalfOfToken((System.IdentityModel.Tokens.SecurityToken)onBehalfOf, (System.ServiceModel.EndpointAddress)address, (System.Uri)via));
        }

        [DispId(51)]
        public object GetProperty(Type T)
        {
            // Calls the generic GetProperty by name through the cached _instance handle, with the
            // one-element type array built from T as its type argument, and returns the result as
            // object.
            return _instance.InvokeGenericMethod<object>("GetProperty", Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(52)]
        public ClrObject GetProperty_(Type T)
        {
            // Makes the same call as GetProperty, but asks InvokeGenericMethod for a ClrObject, so
            // a host that needs a wrapped handle gets one instead of a raw object.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(53)]
        public void Abort()
        {
            // Ends the framework factory without the graceful shutdown Close performs; it can be
            // used in any state, including Faulted, where Close would throw.
            _WSTrustChannelFactory.Abort();
        }

        [DispId(54)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The state is unwrapped before it reaches the framework, and the completion result is
            // wrapped again before the host callback sees it. The callback may be null; it is
            // then skipped on completion.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginClose((ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(55)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Same as the object-state overload. The ClrObject state is unwrapped before the
            // framework sees it, and the callback receives a newly wrapped result.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginClose((ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(56)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Adds a timeout for the close. Finish it through EndClose, passing the wrapped result
            // returned here or the one the callback receives.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginClose((System.TimeSpan)timeout, (ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(57)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            // Timeout form of BeginClose that takes its state as a ClrObject.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginClose((System.TimeSpan)timeout, (ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(58)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // Opens asynchronously with the framework default timeout. The callback is wrapped in
            // the same way as in BeginClose, and EndOpen must receive the wrapped result so it can
            // unwrap it.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginOpen((ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(59)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            // Same as the object-state BeginOpen, but the state arrives as a ClrObject handle.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginOpen((ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(60)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Opens asynchronously within timeout; an open that runs past it ends with an error
            // raised from EndOpen.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginOpen((System.TimeSpan)timeout, (ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(61)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            // Timeout form of BeginOpen that takes its state as a ClrObject.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WSTrustChannelFactory.BeginOpen((System.TimeSpan)timeout, (ar) =>
            {
                callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(62)]
        public void Close()
        {
            // Graceful, blocking close with the framework default timeout; Abort is the way out of
            // the Faulted state.
            _WSTrustChannelFactory.Close();
        }

        [DispId(63)]
        public void Close(TimeSpan timeout)
        {
            // Blocking close that fails with a timeout error if shutdown runs past timeout.
            _WSTrustChannelFactory.Close((System.TimeSpan)timeout);
        }

        [DispId(64)]
        public void EndClose(IAsyncResult result)
        {
            // Expects a result that came from one of the BeginClose overloads or their callback;
            // UnWrap recovers the framework IAsyncResult that the framework EndClose checks.
            _WSTrustChannelFactory.EndClose(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(65)]
        public void EndOpen(IAsyncResult result)
        {
            // Counterpart of BeginOpen. Exceptions from the asynchronous open surface here.
            _WSTrustChannelFactory.EndOpen(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(66)]
        public void Open()
        {
            // Blocking open with the default timeout; properties are best set before this call.
            _WSTrustChannelFactory.Open();
        }

        [DispId(67)]
        public void Open(TimeSpan timeout)
        {
            // Blocking open that fails with a timeout error if it runs past timeout.
            _WSTrustChannelFactory.Open((System.TimeSpan)timeout);
        }

        #region IClrObject implementation

        [DispId(68)]
        public override string ToString()
        {
            // Reports the framework factory text, not the wrapper type name.
            return _WSTrustChannelFactory.ToString();
        }

        [DispId(69)]
        public override bool Equals(object obj)
        {
            // Compares the inner factory with whatever UnwrapObject yields for obj, so equality is
            // decided by the framework object rather than by wrapper identity.
            return _WSTrustChannelFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(70)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of Equals; it unwraps in the same way before comparing.
            return _WSTrustChannelFactory.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(71)]
        public override int GetHashCode()
        {
            // Taken from the inner factory, so the hash codes stay consistent with Equals, which
            // also defers to the inner factory.
            return _WSTrustChannelFactory.GetHashCode();
        }

        [DispId(72)]
        public GenericChannelFactory AsGenericChannelFactory()
        {
            // Rewraps the same inner factory under the generic channel-factory view; the
            // constructor taking GenericChannelFactory turns that view back into this type.
            return VallaRel.Common.ClrUtils.Wrap<GenericChannelFactory>(_WSTrustChannelFactory);
        }

        [DispId(73)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Same inner object, exposed through the communication-object view.
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(_WSTrustChannelFactory);
        }

        [DispId(74)]
        public VallaRel.ServiceModel.Channels.IChannelFactory AsIChannelFactory()
        {
            // Same inner object, exposed through the channel-factory interface view.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannelFactory>(_WSTrustChannelFactory);
        }

        [DispId(75)]
        public IDisposable AsIDisposable()
        {
            // Same inner object, exposed through the disposable view.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WSTrustChannelFactory);
        }

        [DispId(76)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the framework factory, cast to Type.
            return (Type)_WSTrustChannelFactory.GetType();
        }

        [DispId(77)]
        public Type GetWrappedType()
        {
               // Reports the runtime type of this wrapper class itself, taken from base.GetType.
               return (Type)base.GetType();
        }

        [DispId(78)]
        public object Unwrap()
        {
               // Hands out the framework factory itself, so changes made through it also show
               // through this wrapper.
               return _WSTrustChannelFactory;
        }

        [DispId(79)]
        public IntPtr AsPointer()
        {
            // Returns the pointer that ClrUtils produces for the inner factory.
            return VallaRel.Common.ClrUtils.AsPointer(_WSTrustChannelFactory);
        }

        [DispId(80)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on every call; _instance is where a single handle is cached for
            // reuse.
            return VallaRel.Common.ClrUtils.AsClrObject(_WSTrustChannelFactory);
        }

        #endregion
    }
}
