/*
 * Wraps a framework ChannelDispatcher for a host that calls through IClrObject and fixed dispatch
 * ids. Its settings, lifecycle calls and events all forward to the single inner dispatcher. Values
 * that cross the boundary are converted on the way: arguments the host passes in are unwrapped
 * with ClrUtils, framework results are wrapped, and async callbacks are adapted so the host only
 * sees wrapped IAsyncResult objects. Each event can be subscribed in three ways: with a managed
 * EventHandler, with a DelphiObject and a function pointer, or with a DelphiObject and a Delegate.
 * ClrEventCallbacks.Instance keeps the bookkeeping for all three, so each remove call must use the
 * same event name and key as its matching add.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class ChannelDispatcher : IClrObject
    {
        /// <summary>
        /// The only state. A constructor sets it and nothing reassigns it, and no constructor
        /// checks it for null, so a null here surfaces as a NullReferenceException on first use.
        /// </summary>
        private System.ServiceModel.Dispatcher.ChannelDispatcher _ChannelDispatcher;

        public ChannelDispatcher(System.ServiceModel.Dispatcher.ChannelDispatcher channelDispatcher)
        {
            _ChannelDispatcher = channelDispatcher;
        }
        /// <summary>
        /// The listener arrives as a wrapper and is unwrapped to the framework IChannelListener.
        /// The framework dispatcher is then built around that listener.
        /// </summary>
        public ChannelDispatcher(ServiceModel.Channels.IChannelListener listener)
        {
            _ChannelDispatcher = new System.ServiceModel.Dispatcher.ChannelDispatcher(
             VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.IChannelListener>(listener));
        }
        /// <summary>
        /// Same as the listener-only constructor, with the binding name passed through as given.
        /// BindingName later reads it back from the framework.
        /// </summary>
        public ChannelDispatcher(ServiceModel.Channels.IChannelListener listener, string bindingName)
        {
            _ChannelDispatcher = new System.ServiceModel.Dispatcher.ChannelDispatcher(
             VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.IChannelListener>(listener), bindingName);
        }
        /// <summary>
        /// Both the listener and the timeouts are unwrapped to their framework types before the
        /// framework constructor runs.
        /// </summary>
        public ChannelDispatcher(ServiceModel.Channels.IChannelListener listener, string bindingName, IDefaultCommunicationTimeouts timeouts)
        {
            _ChannelDispatcher = new System.ServiceModel.Dispatcher.ChannelDispatcher(
             VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.IChannelListener>(listener),
             bindingName, VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.IDefaultCommunicationTimeouts>(timeouts));
        }
        /// <summary>
        /// Accepts the dispatcher in its ChannelDispatcherBase wrapper form and unwraps it to the
        /// concrete framework ChannelDispatcher. AsChannelDispatcherBase reverses this.
        /// </summary>
        public ChannelDispatcher(ServiceModel.Dispatcher.ChannelDispatcherBase channeldispatcherbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.ChannelDispatcher>(channeldispatcherbase))
        { }

        public static implicit operator ChannelDispatcher(System.ServiceModel.Dispatcher.ChannelDispatcher channelDispatcher)
        {
            return (channelDispatcher != null) ? new ChannelDispatcher(channelDispatcher) : (ChannelDispatcher)null;
        }
        public static implicit operator System.ServiceModel.Dispatcher.ChannelDispatcher(ChannelDispatcher channelDispatcher)
        {
            return (channelDispatcher != null) ? channelDispatcher._ChannelDispatcher : (System.ServiceModel.Dispatcher.ChannelDispatcher)null;
        }
        public static implicit operator ChannelDispatcher(ClrObject rObject)
        {
            // A direct cast: a ClrObject that does not unwrap to a framework ChannelDispatcher
            // throws InvalidCastException here.
            return (rObject != null) ? new ChannelDispatcher((System.ServiceModel.Dispatcher.ChannelDispatcher)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (ChannelDispatcher)null;
        }
        public static implicit operator ClrObject(ChannelDispatcher channelDispatcher)
        {
            return (channelDispatcher != null) ? VallaRel.Common.ClrUtils.AsClrObject(channelDispatcher._ChannelDispatcher) : (ClrObject)null;
        }

        #region Properties

        [DispId(0)]
        public string BindingName
        {
            get
            {
                return _ChannelDispatcher.BindingName;
            }
        }
        [DispId(1)]
        public Collections.Generic.GenericSynchronizedCollection ChannelInitializers
        {
            get
            {
                // The framework's ChannelInitializers collection is handed to the host through
                // Wrap. Endpoints and ErrorHandlers below follow the same pattern with their own
                // collection wrapper types.
                return VallaRel.Common.ClrUtils.Wrap<Collections.Generic.GenericSynchronizedCollection>(_ChannelDispatcher.ChannelInitializers);
            }
        }
        [DispId(2)]
        public Collections.Generic.GenericSynchronizedCollection Endpoints
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<Collections.Generic.GenericSynchronizedCollection>(_ChannelDispatcher.Endpoints);
            }
        }
        [DispId(3)]
        public Collections.ObjectModel.GenericCollection ErrorHandlers
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<Collections.ObjectModel.GenericCollection>(_ChannelDispatcher.ErrorHandlers);
            }
        }
        [DispId(4)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            get
            {
                // Both directions rely on implicit conversions between the framework
                // MessageVersion and the wrapper type.
                return _ChannelDispatcher.MessageVersion;
            }
            set
            {
                _ChannelDispatcher.MessageVersion = value;
            }
        }
        [DispId(5)]
        public ServiceHostBase Host
        {
            get
            {
                // Casts the framework Host value to the ServiceHostBase type this file resolves.
                return (ServiceHostBase)_ChannelDispatcher.Host;
            }
        }
        [DispId(6)]
        public bool IsTransactedAccept
        {
            get
            {
                return _ChannelDispatcher.IsTransactedAccept;
            }
        }
        [DispId(7)]
        public bool IsTransactedReceive
        {
            get
            {
                return _ChannelDispatcher.IsTransactedReceive;
            }
            set
            {
                _ChannelDispatcher.IsTransactedReceive = value;
            }
        }

        [DispId(8)]
        public bool AsynchronousTransactedAcceptEnabled
        {
            get
            {
                return _ChannelDispatcher.AsynchronousTransactedAcceptEnabled;
            }
            set
            {
                _ChannelDispatcher.AsynchronousTransactedAcceptEnabled = value;
            }
        }
        [DispId(9)]
        public bool ReceiveContextEnabled
        {
            get
            {
                return _ChannelDispatcher.ReceiveContextEnabled;
            }
            set
            {
                _ChannelDispatcher.ReceiveContextEnabled = value;
            }
        }
        [DispId(10)]
        public ServiceModel.Channels.IChannelListener Listener
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<ServiceModel.Channels.IChannelListener>(_ChannelDispatcher.Listener);
            }
        }
        [DispId(11)]
        public int MaxTransactedBatchSize
        {
            get
            {
                // A plain pass-through: any range checks on the value are the framework's, and the
                // setter adds none of its own.
                return _ChannelDispatcher.MaxTransactedBatchSize;
            }
            set
            {
                _ChannelDispatcher.MaxTransactedBatchSize = value;
            }
        }
        [DispId(12)]
        public ServiceThrottle ServiceThrottle
        {
            get
            {
                // Relies on conversion between the framework ServiceThrottle and the
                // ServiceThrottle type named here, in both the getter and the setter.
                return _ChannelDispatcher.ServiceThrottle;
            }
            set
            {
                _ChannelDispatcher.ServiceThrottle = value;
            }
        }
        [DispId(13)]
        public bool ManualAddressing
        {
            get
            {
                return _ChannelDispatcher.ManualAddressing;
            }
            set
            {
                _ChannelDispatcher.ManualAddressing = value;
            }
        }
        [DispId(14)]
        public bool ReceiveSynchronously
        {
            get
            {
                return _ChannelDispatcher.ReceiveSynchronously;
            }
            set
            {
                _ChannelDispatcher.ReceiveSynchronously = value;
            }
        }

        [DispId(15)]
        public bool SendAsynchronously
        {
            get
            {
                return _ChannelDispatcher.SendAsynchronously;
            }
            set
            {
                _ChannelDispatcher.SendAsynchronously = value;
            }
        }
        [DispId(16)]
        public int MaxPendingReceives
        {
            get
            {
                return _ChannelDispatcher.MaxPendingReceives;
            }
            set
            {
                _ChannelDispatcher.MaxPendingReceives = value;
            }
        }
        [DispId(17)]
        public bool IncludeExceptionDetailInFaults
        {
            get
            {
                return _ChannelDispatcher.IncludeExceptionDetailInFaults;
            }
            set
            {
                _ChannelDispatcher.IncludeExceptionDetailInFaults = value;
            }
        }

        [DispId(18)]
        public System.Transactions.IsolationLevel TransactionIsolationLevel
        {
            get
            {
                return _ChannelDispatcher.TransactionIsolationLevel;
            }
            set
            {
                _ChannelDispatcher.TransactionIsolationLevel = value;
            }
        }

        [DispId(19)]
        public TimeSpan TransactionTimeout
        {
            get
            {
                return _ChannelDispatcher.TransactionTimeout;
            }
            set
            {
                _ChannelDispatcher.TransactionTimeout = value;
            }
        }

        [DispId(20)]
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                // Read-only. It changes only through Open, Close, Abort and their async forms
                // below.
                return _ChannelDispatcher.State;
            }
        }

        #endregion

        #region Events

        [DispId(21)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed, so Remove_Closed with null is
            // likewise a no-op.
            if (Event != null)
            {
                // The framework gets a new lambda, not the caller's handler. Because the lambda is
                // a different delegate each time, it is passed to KeepHandler keyed by the event
                // name, the inner dispatcher and the caller's handler, so that Remove_Closed can
                // get back the exact delegate that was subscribed.
                _ChannelDispatcher.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_Closed subscribed for this handler,
        /// so this detaches it.
        /// </summary>
        [DispId(22)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                _ChannelDispatcher.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(23)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback by the event name "Closed" against the inner dispatcher.
            // Unlike the managed overload, this subscribes nothing on the framework event here and
            // does no null check.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelDispatcher, DelphiObject, FunctionPointer);
        }

        [DispId(24)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            // Unregisters by function pointer alone, without the DelphiObject, under the same
            // "Closed" name that Add_Closed used.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelDispatcher, FunctionPointer);
        }

        [DispId(25)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer form, but the callback is given as a Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelDispatcher, DelphiObject, ADelegate);
        }

        [DispId(26)]
        public void Remove_Closed(Delegate ADelegate)
        {
            // Must receive the same Delegate that was registered. The event name string must match
            // the one in Add_Closed, or the lookup uses a different key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelDispatcher, ADelegate);
        }



        [DispId(27)]
        public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                // Same pattern as Add_Closed but keyed by "Closing". Add and remove for each event
                // must use identical name strings.
                _ChannelDispatcher.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(28)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new delegate. What is detached is whatever
                // TakeHandler returns for the "Closing" key, not this lambda.
                _ChannelDispatcher.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(29)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer and Delegate overloads for Closing mirror those for Closed, with only
            // the event name changed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelDispatcher, DelphiObject, FunctionPointer);
        }

        [DispId(30)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelDispatcher, FunctionPointer);
        }

        [DispId(31)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelDispatcher, DelphiObject, ADelegate);
        }

        [DispId(32)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelDispatcher, ADelegate);
        }


        [DispId(33)]
        public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                // Faulted uses the same three subscription forms as Closed, keyed by "Faulted".
                _ChannelDispatcher.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(34)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                // The caller's handler is the lookup key, so passing a different delegate instance
                // than the one given to Add_Faulted finds a different entry.
                _ChannelDispatcher.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(35)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelDispatcher, DelphiObject, FunctionPointer);
        }

        [DispId(36)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelDispatcher, FunctionPointer);
        }

        [DispId(37)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelDispatcher, DelphiObject, ADelegate);
        }

        [DispId(38)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelDispatcher, ADelegate);
        }


        [DispId(39)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                // Opened uses the same three subscription forms, keyed by "Opened".
                _ChannelDispatcher.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(40)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler hands back for the "Opened" key.
                _ChannelDispatcher.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(41)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelDispatcher, DelphiObject, FunctionPointer);
        }

        [DispId(42)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelDispatcher, FunctionPointer);
        }

        [DispId(43)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelDispatcher, DelphiObject, ADelegate);
        }

        [DispId(44)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelDispatcher, ADelegate);
        }


        [DispId(45)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                // Opening uses the same three subscription forms, keyed by "Opening".
                _ChannelDispatcher.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(46)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler hands back for the "Opening" key.
                _ChannelDispatcher.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ChannelDispatcher, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(47)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelDispatcher, DelphiObject, FunctionPointer);
        }

        [DispId(48)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelDispatcher, FunctionPointer);
        }

        [DispId(49)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelDispatcher, DelphiObject, ADelegate);
        }

        [DispId(50)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelDispatcher, ADelegate);
        }

        #endregion

        #region Methods

        [DispId(51)]
        public void CloseInput()
        {
            // Forwards directly to the framework call. The wrapper adds no state check.
            _ChannelDispatcher.CloseInput();
        }

        [DispId(52)]
        public void Abort()
        {
            // Forwards directly. Unlike Close, it takes no timeout and has no async form here.
            _ChannelDispatcher.Abort();
        }

        [DispId(53)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The callback may be null. If the host passes null and the framework invokes the
            // completion callback, the null callback is skipped.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginClose(
               (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(54)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Differs from the object overload only in the type of the state parameter. Both send
            // the state through UnwrapObject, so the framework receives the unwrapped value.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginClose(
               (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(55)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The timeout goes to the framework unchanged. The host's callback receives the
            // IAsyncResult only after ClrUtils.Wrap has wrapped it, and the returned IAsyncResult
            // is wrapped as well.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginClose(
                timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(56)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginClose(
                timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(57)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // Same adaptation as BeginClose: the callback is null-tolerant, the state is
            // unwrapped, and the result is wrapped. Pass the returned object, or the one the
            // callback receives, to EndOpen.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginOpen(
                (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(58)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginOpen(
                (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));

        }

        [DispId(59)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The timeout overloads of BeginOpen differ from the plain ones only in forwarding the
            // timeout first.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginOpen(
                timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(60)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelDispatcher.BeginOpen(
                timeout, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)),
                VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(61)]
        public void Close()
        {
            // The synchronous Close and Open forms forward directly, with the framework's default
            // timeout or the one supplied.
            _ChannelDispatcher.Close();
        }

        [DispId(62)]
        public void Close(TimeSpan timeout)
        {
            _ChannelDispatcher.Close(timeout);
        }

        [DispId(63)]
        public void EndClose(IAsyncResult result)
        {
            // Unwraps the host's IAsyncResult back to the framework one before completing. It
            // expects the object that came from BeginClose or its callback.
            _ChannelDispatcher.EndClose(
              VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(64)]
        public void EndOpen(IAsyncResult result)
        {
            // Like EndClose: the result is unwrapped before the framework EndOpen runs, so a
            // result from BeginClose does not belong here.
            _ChannelDispatcher.EndOpen(
              VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(65)]
        public void Open()
        {
            _ChannelDispatcher.Open();
        }

        [DispId(66)]
        public void Open(TimeSpan timeout)
        {
            _ChannelDispatcher.Open(timeout);
        }

        [DispId(67)]
        public override string ToString()
        {
            return _ChannelDispatcher.ToString();
        }

        [DispId(68)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so the inner dispatcher decides equality
            // rather than the identity of this wrapper.
            return _ChannelDispatcher.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(69)]
        public bool Equals(ClrObject obj)
        {
            return _ChannelDispatcher.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(70)]
        public override int GetHashCode()
        {
            // Taken from the inner dispatcher so that it agrees with both Equals overloads.
            return _ChannelDispatcher.GetHashCode();
        }

        #endregion

        #region Children methods

        [DispId(71)]
        public Dispatcher.ChannelDispatcherBase AsChannelDispatcherBase()
        {
            // Re-wraps the same inner dispatcher under the ChannelDispatcherBase wrapper type for
            // host code that expects that type.
            return VallaRel.Common.ClrUtils.Wrap<Dispatcher.ChannelDispatcherBase>(_ChannelDispatcher);
        }

        [DispId(72)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Re-wraps the same inner dispatcher as an ICommunicationObject. That interface covers
            // the open and close lifecycle and the events above.
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(_ChannelDispatcher);
        }

        #endregion

        #region Interface IClrObject

        [System.Runtime.InteropServices.DispId(73)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework dispatcher's type.
            return _ChannelDispatcher.GetType();
        }

        [System.Runtime.InteropServices.DispId(74)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, the opposite of GetType above.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(75)]
        public object Unwrap()
        {
            // Returns the inner framework dispatcher itself, which the implicit conversion to the
            // framework type also returns.
            return _ChannelDispatcher;
        }

        [System.Runtime.InteropServices.DispId(76)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ChannelDispatcher);
        }

        [System.Runtime.InteropServices.DispId(77)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, except that this is called on
            // an instance, so it never meets the null case.
            return VallaRel.Common.ClrUtils.AsClrObject(_ChannelDispatcher);
        }

        #endregion

    }
}
