/*
 * Wraps a WCF IssuedSecurityTokenProvider so that a host calling through dispatch ids can
 * configure and drive it, including Delphi code that passes object and function pointers. Most
 * members forward to the one native instance held in _IssuedSecurityTokenProvider. Arguments and
 * results are converted between wrapper and native types along the way, through ClrUtils calls and
 * implicit conversions. Events can be hooked with a managed handler, a native function pointer or
 * a delegate, and ClrEventCallbacks records each one under the event name and the native instance.
 * Asynchronous Begin methods return wrapped IAsyncResult objects, which the matching End method
 * unwraps before handing them to the native provider.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security.Tokens
{
    /// <summary>
    /// Each wrapper owns no state of its own beyond the native reference, so two wrappers built
    /// over the same native provider see and change the same settings, lifecycle and event
    /// subscriptions.
    /// </summary>
    public class IssuedSecurityTokenProvider : IClrObject
    {

        #region Constructors

        /// <summary>
        /// Set once by a constructor and never reassigned afterwards. Members dereference it
        /// without a null check, so it must be non-null for any property or method to work.
        /// </summary>
        private global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider _IssuedSecurityTokenProvider;

        /// <summary>
        /// Stores the given reference as is, so the wrapper and the caller share one native
        /// provider, and later changes through either are seen by both.
        /// </summary>
        public IssuedSecurityTokenProvider(global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider issuedSecurityTokenProvider)
        {
            _IssuedSecurityTokenProvider = issuedSecurityTokenProvider;
        }

        /// <summary>
        /// Creates a fresh native provider with its default settings. It needs an issuer address,
        /// binding and the other properties set, and must be opened, before it can issue tokens.
        /// </summary>
        public IssuedSecurityTokenProvider()
        {
            _IssuedSecurityTokenProvider = new global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider();
        }

        /// <summary>
        /// Accepts the general token provider wrapper and unwraps it to the native issued provider
        /// before chaining to the storing constructor, so both views end up on the same native
        /// object.
        /// </summary>
        public IssuedSecurityTokenProvider(VallaRel.IdentityModel.Selectors.SecurityTokenProvider securitytokenprovider) :
            this(ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider>(securitytokenprovider))
        {

        }

        #endregion Constructors
        #region castOerators

        /// <summary>
        /// Null maps to null rather than to a wrapper over null. Each non-null conversion builds a
        /// new wrapper, so converting the same native object twice gives two distinct wrappers that
        /// share one instance.
        /// </summary>
        public static implicit operator IssuedSecurityTokenProvider(global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider issuedSecurityTokenProvider)
        {
            if (issuedSecurityTokenProvider != null)
                return new IssuedSecurityTokenProvider(issuedSecurityTokenProvider);
            return null;
        }

        /// <summary>
        /// Hands back the held native instance itself, not a copy, so the caller can change the
        /// provider behind the wrapper.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider(IssuedSecurityTokenProvider issuedSecurityTokenProvider)
        {
            if (issuedSecurityTokenProvider != null)
                return issuedSecurityTokenProvider._IssuedSecurityTokenProvider;
            return null;
        }

        /// <summary>
        /// The cast of null to ClrObject makes the comparison go through ClrObject's own equality
        /// operator. The unwrapped value is cast to the native type, which throws
        /// InvalidCastException when it is some other type.
        /// </summary>
        public static implicit operator IssuedSecurityTokenProvider(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new IssuedSecurityTokenProvider((global::System.ServiceModel.Security.Tokens.IssuedSecurityTokenProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts through the native instance, so the resulting ClrObject refers to the native
        /// provider rather than to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IssuedSecurityTokenProvider issuedSecurityTokenProvider)
        {
            if (issuedSecurityTokenProvider != null)
                return ClrUtils.AsClrObject(issuedSecurityTokenProvider._IssuedSecurityTokenProvider);
            return null;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Dispatch ids run in one sequence from 0 across every member of the class. Reusing or
        /// shifting an id changes which member an id-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Channels.Binding IssuerBinding
        {
            // Both directions rely on implicit conversions between the native Binding and the
            // wrapper Binding type; the setter passes the converted value to the native provider.
            get { return _IssuedSecurityTokenProvider.IssuerBinding; }
            set { _IssuedSecurityTokenProvider.IssuerBinding = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericKeyedByTypeCollection IssuerChannelBehaviors
        {
            // Getter only. The provider's behavior collection is exposed to the host through
            // ClrUtils.Wrap rather than through an implicit conversion.
            get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>(_IssuedSecurityTokenProvider.IssuerChannelBehaviors); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Collections.ObjectModel.GenericCollection TokenRequestParameters
        {
            // Getter only, like IssuerChannelBehaviors. The request parameter collection reaches
            // the host through ClrUtils.Wrap.
            get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_IssuedSecurityTokenProvider.TokenRequestParameters); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public EndpointAddress IssuerAddress
        {
            get { return _IssuedSecurityTokenProvider.IssuerAddress; }
            set { _IssuedSecurityTokenProvider.IssuerAddress = value; }
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public EndpointAddress TargetAddress
        {
            get { return _IssuedSecurityTokenProvider.TargetAddress; }
            set { _IssuedSecurityTokenProvider.TargetAddress = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode
        {
            get { return _IssuedSecurityTokenProvider.KeyEntropyMode; }
            set { _IssuedSecurityTokenProvider.KeyEntropyMode = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public IdentityVerifier IdentityVerifier
        {
            get { return _IssuedSecurityTokenProvider.IdentityVerifier; }
            set { _IssuedSecurityTokenProvider.IdentityVerifier = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CacheIssuedTokens
        {
            // Pass-through flag. Together with MaxIssuedTokenCachingTime below, it governs whether
            // the native provider reuses a token it has already obtained.
            get { return _IssuedSecurityTokenProvider.CacheIssuedTokens; }
            set { _IssuedSecurityTokenProvider.CacheIssuedTokens = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public TimeSpan MaxIssuedTokenCachingTime
        {
            get { return _IssuedSecurityTokenProvider.MaxIssuedTokenCachingTime; }
            set { _IssuedSecurityTokenProvider.MaxIssuedTokenCachingTime = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public MessageSecurityVersion MessageSecurityVersion
        {
            get { return _IssuedSecurityTokenProvider.MessageSecurityVersion; }
            set { _IssuedSecurityTokenProvider.MessageSecurityVersion = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenSerializer SecurityTokenSerializer
        {
            get { return _IssuedSecurityTokenProvider.SecurityTokenSerializer; }
            set { _IssuedSecurityTokenProvider.SecurityTokenSerializer = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public SecurityAlgorithmSuite SecurityAlgorithmSuite
        {
            get { return _IssuedSecurityTokenProvider.SecurityAlgorithmSuite; }
            set { _IssuedSecurityTokenProvider.SecurityAlgorithmSuite = value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int IssuedTokenRenewalThresholdPercentage
        {
            get { return _IssuedSecurityTokenProvider.IssuedTokenRenewalThresholdPercentage; }
            // The value goes to the native provider unchecked here, so any range validation is the
            // native setter's.
            set { _IssuedSecurityTokenProvider.IssuedTokenRenewalThresholdPercentage = value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.ServiceModel.CommunicationState State
        {
            // Read-only. It reflects the native lifecycle that Open, Close and Abort drive, and
            // the Opening, Opened, Closing, Closed and Faulted events below fire on its
            // transitions.
            get { return _IssuedSecurityTokenProvider.State; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public TimeSpan DefaultOpenTimeout
        {
            // Read-only. These defaults are the timeouts used by the Open and Close overloads that
            // take no TimeSpan.
            get { return _IssuedSecurityTokenProvider.DefaultOpenTimeout; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public TimeSpan DefaultCloseTimeout
        {
            get { return _IssuedSecurityTokenProvider.DefaultCloseTimeout; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool SupportsTokenCancellation
        {
            get { return _IssuedSecurityTokenProvider.SupportsTokenCancellation; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool SupportsTokenRenewal
        {
            get { return _IssuedSecurityTokenProvider.SupportsTokenRenewal; }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// A null handler is ignored. KeepHandler records the forwarding lambda under the event
        /// name, the native instance and the host handler, so a later Remove_Closed call can find
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_Closed(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// A freshly built lambda would not equal the one subscribed in Add_Closed. Unsubscription
        /// therefore relies on TakeHandler returning the delegate kept for the same event name,
        /// source and handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// Native-pointer form. The pair of object and function pointer is registered with
        /// ClrEventCallbacks for the Closed event of this native instance, without going through a
        /// managed handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _IssuedSecurityTokenProvider, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by the event name, the native instance and the function pointer only,
        /// not by the object pointer given at registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _IssuedSecurityTokenProvider, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, registered together with the host object pointer, like the pointer form
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _IssuedSecurityTokenProvider, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _IssuedSecurityTokenProvider, ADelegate);
        }

        /// <summary>
        /// Uses the same scheme as the Closed methods. The event name string is the key shared by
        /// the add and remove calls, so it must match exactly in both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// Pointer registration for Closing, undone by Remove_Closing with the same function
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _IssuedSecurityTokenProvider, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _IssuedSecurityTokenProvider, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _IssuedSecurityTokenProvider, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _IssuedSecurityTokenProvider, ADelegate);
        }

        /// <summary>
        /// Faulted follows the same three subscription forms; the managed one ignores a null
        /// handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// Pointer registration for Faulted, keyed by the name "Faulted" and this native instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _IssuedSecurityTokenProvider, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _IssuedSecurityTokenProvider, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _IssuedSecurityTokenProvider, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _IssuedSecurityTokenProvider, ADelegate);
        }

        /// <summary>
        /// Opened uses the same KeepHandler and TakeHandler pairing as Closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _IssuedSecurityTokenProvider, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _IssuedSecurityTokenProvider, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _IssuedSecurityTokenProvider, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _IssuedSecurityTokenProvider, ADelegate);
        }

        /// <summary>
        /// Opening uses the same scheme; the add and remove for each form must use the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
                _IssuedSecurityTokenProvider.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _IssuedSecurityTokenProvider, Event, (sender, e) => { Event(sender, e); });
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _IssuedSecurityTokenProvider, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _IssuedSecurityTokenProvider, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _IssuedSecurityTokenProvider, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _IssuedSecurityTokenProvider, ADelegate);
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Moves the native provider straight to the closed state without the graceful close steps
        /// that Close takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void Abort()
        {
            _IssuedSecurityTokenProvider.Abort();
        }

        /// <summary>
        /// Uses the native DefaultCloseTimeout, which is exposed read-only above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void Close()
        {
            _IssuedSecurityTokenProvider.Close();
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void Close(TimeSpan timeout)
        {
            _IssuedSecurityTokenProvider.Close(timeout);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The host callback may be null, because a null one is skipped rather than invoked on
            // completion. It receives a wrapped IAsyncResult, and state is unwrapped so the native
            // result carries the plain object.
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginClose(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Same as the object-state overload. The ClrObject state is unwrapped too, so the native
        /// call always receives a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginClose(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The timeout goes straight to the native BeginClose; the callback and state are handled
        /// as in the overloads above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginClose(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginClose(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Expects the IAsyncResult returned by a BeginClose call on this wrapper. It is unwrapped
        /// back to the native result before completing the operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void EndClose(IAsyncResult result)
        {
            _IssuedSecurityTokenProvider.EndClose(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Uses the native DefaultOpenTimeout. Opening raises Opening and then Opened through any
        /// handlers registered above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Open()
        {
            _IssuedSecurityTokenProvider.Open();
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Open(TimeSpan timeout)
        {
            _IssuedSecurityTokenProvider.Open(timeout);
        }

        /// <summary>
        /// The callback sees a wrapped IAsyncResult, and a null callback is skipped, the same
        /// handling as BeginClose.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginOpen(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginOpen(ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(60)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginOpen(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(61)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginOpen(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Must receive the result returned by a BeginOpen overload; it is unwrapped the same way
        /// as in EndClose.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public void EndOpen(IAsyncResult result)
        {
            _IssuedSecurityTokenProvider.EndOpen(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Disposes the native provider. The wrapper keeps its reference, so later calls reach a
        /// disposed object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public void Dispose()
        {
            _IssuedSecurityTokenProvider.Dispose();
        }

        /// <summary>
        /// The native token is converted implicitly to the wrapper SecurityToken type on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IdentityModel.Tokens.SecurityToken GetToken(TimeSpan timeout)
        {
            return _IssuedSecurityTokenProvider.GetToken(timeout);
        }

        /// <summary>
        /// Both state overloads unwrap the state and wrap the result. The token itself is obtained
        /// later from EndGetToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginGetToken(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(66)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginGetToken(timeout, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Unwraps the Begin result, then converts the native token to the wrapper type, mirroring
        /// GetToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.IdentityModel.Tokens.SecurityToken EndGetToken(IAsyncResult result)
        {
            return _IssuedSecurityTokenProvider.EndGetToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// The wrapper token argument is converted implicitly to the native type before the call,
        /// and the renewed token is converted back on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public VallaRel.IdentityModel.Tokens.SecurityToken RenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed)
        {
            return _IssuedSecurityTokenProvider.RenewToken(timeout, tokenToBeRenewed);
        }

        /// <summary>
        /// The token to renew is converted as in RenewToken, and the asynchronous result is wrapped
        /// as in BeginGetToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(70)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public VallaRel.IdentityModel.Tokens.SecurityToken EndRenewToken(IAsyncResult result)
        {
            return _IssuedSecurityTokenProvider.EndRenewToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Converts the wrapper token to the native type and asks the native provider to cancel it;
        /// nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public void CancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            _IssuedSecurityTokenProvider.CancelToken(timeout, token);
        }

        /// <summary>
        /// Begin and End for cancelling follow the same wrap and unwrap pairing as the other
        /// asynchronous operations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginCancelToken(timeout, token, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IssuedSecurityTokenProvider.BeginCancelToken(timeout, token, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public void EndCancelToken(IAsyncResult result)
        {
            _IssuedSecurityTokenProvider.EndCancelToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public override String ToString()
        {
            return _IssuedSecurityTokenProvider.ToString();
        }

        /// <summary>
        /// Equality and hashing are delegated to the native instance, with the argument passed
        /// through ClrUtils.UnwrapObject. The result is whatever the native Equals reports for that
        /// unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public override Boolean Equals(object obj)
        {
            return _IssuedSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public Boolean Equals(ClrObject obj)
        {
            return _IssuedSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public override Int32 GetHashCode()
        {
            return _IssuedSecurityTokenProvider.GetHashCode();
        }

        /// <summary>
        /// Gives a base-class wrapper over the same native instance, so changes made through either
        /// view reach one provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenProvider AsSecurityTokenProvider()
        {
            return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenProvider>(_IssuedSecurityTokenProvider);
        }

        /// <summary>
        /// Same idea for the communication-object view, which exposes the lifecycle members through
        /// the ICommunicationObject type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public ICommunicationObject AsICommunicationObject()
        {
            return ClrUtils.Wrap<ICommunicationObject>(_IssuedSecurityTokenProvider);
        }

        /// <summary>
        /// Hides object.GetType and returns the native provider's type. A call through a variable
        /// typed as object still reaches object.GetType, which gives the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public Type GetType()
        {
            return _IssuedSecurityTokenProvider.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's own type, through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held native instance itself, the same reference that the implicit conversion
        /// to the native type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public Object Unwrap()
        {
            return _IssuedSecurityTokenProvider;
        }

        /// <summary>
        /// The pointer is taken from the native instance, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IssuedSecurityTokenProvider);
        }

        /// <summary>
        /// Same as the implicit ClrObject conversion, but never returns null, because this instance
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IssuedSecurityTokenProvider);
        }

        #endregion Methods
    }
}
