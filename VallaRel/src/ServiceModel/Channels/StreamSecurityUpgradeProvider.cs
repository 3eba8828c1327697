/*
 * Wraps a WCF System.ServiceModel.Channels.StreamSecurityUpgradeProvider in a class whose members
 * carry fixed DispIds, and every call forwards to the one instance held in
 * _StreamSecurityUpgradeProvider. Implicit conversions move between the wrapper, the raw WCF
 * object and ClrObject, and each maps null to null. Each of the five communication events (Closed,
 * Closing, Faulted, Opened, Opening) can be subscribed in three ways: a managed EventHandler, a
 * function pointer with a DelphiObject, or a Delegate with a DelphiObject. All three are recorded
 * through ClrEventCallbacks.Instance. Begin methods hand back a wrapped IAsyncResult that the
 * matching End method unwraps again, and only GetProperty goes through a lazily cached ClrObject
 * view of the same instance.
 */
namespace VallaRel.ServiceModel.Channels
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VallaRel.Common;
    using System.ServiceModel.Channels;

    public class StreamSecurityUpgradeProvider : IClrObject
    {
        /// <summary>
        /// The single WCF provider every member forwards to; only the constructors assign it, so a
        /// wrapper built directly from null keeps null here and each forwarding member then throws
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.Channels.StreamSecurityUpgradeProvider _StreamSecurityUpgradeProvider;

        /// <summary>
        /// Cached ClrObject view of the wrapped provider; it stays null until the _instance
        /// property first builds it, and only the GetProperty methods read it.
        /// </summary>
        ClrObject _Instance;

        public StreamSecurityUpgradeProvider(System.ServiceModel.Channels.StreamSecurityUpgradeProvider streamSecurityUpgradeProvider)
        {
            _StreamSecurityUpgradeProvider = streamSecurityUpgradeProvider;
        }

        /// <summary>
        /// Takes the wrapper of the base StreamUpgradeProvider type and unwraps it to the WCF
        /// StreamSecurityUpgradeProvider before chaining, so both constructors end up holding the
        /// same kind of object.
        /// </summary>
        public StreamSecurityUpgradeProvider(StreamUpgradeProvider streamupgradeprovider)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.StreamSecurityUpgradeProvider>(streamupgradeprovider)) { }


        /// <summary>
        /// Builds a new wrapper on every conversion, so converting one provider twice gives two
        /// distinct wrappers; they still compare equal and hash alike because Equals and
        /// GetHashCode forward to the wrapped provider.
        /// </summary>
        public static implicit operator StreamSecurityUpgradeProvider(System.ServiceModel.Channels.StreamSecurityUpgradeProvider streamSecurityUpgradeProvider)
        {
            return (streamSecurityUpgradeProvider == null) ? null : new StreamSecurityUpgradeProvider(streamSecurityUpgradeProvider);
        }

        /// <summary>
        /// Hands back the held instance itself rather than a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.StreamSecurityUpgradeProvider(StreamSecurityUpgradeProvider streamSecurityUpgradeProvider)
        {
            return (streamSecurityUpgradeProvider == null) ? null : streamSecurityUpgradeProvider._StreamSecurityUpgradeProvider;
        }
        
        public static implicit operator StreamSecurityUpgradeProvider(ClrObject rObject)
        {
            // The object taken out of the ClrObject is cast explicitly, so a ClrObject holding
            // anything other than a StreamSecurityUpgradeProvider throws InvalidCastException here
            // instead of yielding a wrapper.
            return (rObject == null) ? null : new StreamSecurityUpgradeProvider((System.ServiceModel.Channels.StreamSecurityUpgradeProvider)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StreamSecurityUpgradeProvider streamSecurityUpgradeProvider)
        {
            // Builds a fresh ClrObject from the wrapped provider each time; it neither reads nor
            // fills the cached _Instance.
            return (streamSecurityUpgradeProvider == null) ? null : ClrUtils.AsClrObject(streamSecurityUpgradeProvider._StreamSecurityUpgradeProvider);
        }

        internal ClrObject _instance
        {
            get
            {
                // Built on first read and reused afterwards, so repeated GetProperty calls share
                // one ClrObject view.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public EndpointIdentity Identity
        {
            get { return _StreamSecurityUpgradeProvider.Identity; }
        }

        [DispId(1)]
        public System.ServiceModel.CommunicationState State
        {
            get { return _StreamSecurityUpgradeProvider.State; }
        }

        [DispId(2)]
        public void Add_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda adapts the caller's handler to System.EventHandler. KeepHandler
                // records it under the event name, the wrapped provider and Event, and the
                // delegate it returns is what gets attached. A null Event is ignored rather than
                // subscribed.
                _StreamSecurityUpgradeProvider.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(3)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                // This new lambda is never equal to the one attached in Add_Closed, so detaching
                // works only through the delegate TakeHandler returns for the same name, provider
                // and Event; removing a delegate that is not attached leaves the event unchanged.
                _StreamSecurityUpgradeProvider.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(4)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers an unmanaged callback for Closed under DelphiObject; Remove_Closed(IntPtr)
            // looks it up by FunctionPointer alone, so the same pointer value must be passed
            // there.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _StreamSecurityUpgradeProvider, DelphiObject, FunctionPointer);
        }

        [DispId(5)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _StreamSecurityUpgradeProvider, FunctionPointer);
        }

        [DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form of the same registration; removal in Remove_Closed(Delegate) is keyed
            // by the delegate instance, so the caller must keep and pass that same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _StreamSecurityUpgradeProvider, DelphiObject, ADelegate);
        }

        [DispId(7)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _StreamSecurityUpgradeProvider, ADelegate);
        }

        [DispId(8)]
        public void Add_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                // Closing uses the same three subscription forms as Closed; only the event name
                // string passed to ClrEventCallbacks differs, and it must match the string used in
                // the matching Remove call.
                _StreamSecurityUpgradeProvider.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(9)]
        public void Remove_Closing(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(10)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _StreamSecurityUpgradeProvider, DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _StreamSecurityUpgradeProvider, FunctionPointer);
        }

        [DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _StreamSecurityUpgradeProvider, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _StreamSecurityUpgradeProvider, ADelegate);
        }

        [DispId(14)]
        public void Add_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(15)]
        public void Remove_Faulted(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(16)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _StreamSecurityUpgradeProvider, DelphiObject, FunctionPointer);
        }

        [DispId(17)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _StreamSecurityUpgradeProvider, FunctionPointer);
        }

        [DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _StreamSecurityUpgradeProvider, DelphiObject, ADelegate);
        }

        [DispId(19)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _StreamSecurityUpgradeProvider, ADelegate);
        }

        [DispId(20)]
        public void Add_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(21)]
        public void Remove_Opened(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(22)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _StreamSecurityUpgradeProvider, DelphiObject, FunctionPointer);
        }

        [DispId(23)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _StreamSecurityUpgradeProvider, FunctionPointer);
        }

        [DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _StreamSecurityUpgradeProvider, DelphiObject, ADelegate);
        }

        [DispId(25)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _StreamSecurityUpgradeProvider, ADelegate);
        }

        [DispId(26)]
        public void Add_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(27)]
        public void Remove_Opening(EventHandler Event)
        {
            if (Event != null)
            {
                _StreamSecurityUpgradeProvider.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _StreamSecurityUpgradeProvider, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(28)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _StreamSecurityUpgradeProvider, DelphiObject, FunctionPointer);
        }

        [DispId(29)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _StreamSecurityUpgradeProvider, FunctionPointer);
        }

        [DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _StreamSecurityUpgradeProvider, DelphiObject, ADelegate);
        }

        [DispId(31)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _StreamSecurityUpgradeProvider, ADelegate);
        }

        [DispId(32)]
        public object GetProperty(Type T)
        {
            // Calls the generic GetProperty<T> by name through the ClrObject view, because T
            // arrives as a runtime Type value and cannot be written as a compile-time type
            // argument; the one-element array supplies T.
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        [DispId(33)]
        public ClrObject GetProperty_(Type T)
        {
            // Same generic call, but it returns the result as a ClrObject and passes the remaining
            // arguments explicitly: a null TypeArray and an empty argument array, since
            // GetProperty<T> takes no parameters.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), (TypeArray)null, System.Array.Empty<object>());
        }

        [DispId(34)]
        public StreamUpgradeInitiator CreateUpgradeInitiator(EndpointAddress remoteAddress, Uri via)
        {
            return _StreamSecurityUpgradeProvider.CreateUpgradeInitiator(remoteAddress, via);
        }

        [DispId(35)]
        public StreamUpgradeAcceptor CreateUpgradeAcceptor()
        {
            return _StreamSecurityUpgradeProvider.CreateUpgradeAcceptor();
        }

        [DispId(36)]
        public void Abort()
        {
            // Unlike Close, Abort moves the provider straight to the closed state without a
            // graceful shutdown.
            _StreamSecurityUpgradeProvider.Abort();
        }

        [DispId(37)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The WCF callback receives the raw IAsyncResult, which is wrapped before it reaches
            // the caller's callback; a null callback turns completion into a no-op. State is
            // unwrapped on the way in, and the wrapped result returned here is what EndClose
            // expects.
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginClose(ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(38)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // Differs from the object overload only in the static type of state; both unwrap it
            // through ClrUtils.UnwrapObject.
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginClose(ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(39)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The close is bounded by timeout; the overloads without one leave the provider's
            // default close timeout in force.
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginClose(timeout, ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(40)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginClose(timeout, ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(41)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            // Mirrors BeginClose with the same callback wrapping and state unwrapping; the
            // returned wrapper is meant for EndOpen.
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginOpen(ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(42)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginOpen(ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(43)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginOpen(timeout, ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(44)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_StreamSecurityUpgradeProvider.BeginOpen(timeout, ar =>
            {
                if (callback != null)
                    callback(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(45)]
        public void Close()
        {
            _StreamSecurityUpgradeProvider.Close();
        }

        [DispId(46)]
        public void Close(TimeSpan timeout)
        {
            _StreamSecurityUpgradeProvider.Close(timeout);
        }

        [DispId(47)]
        public void EndClose(IAsyncResult result)
        {
            // Unwraps the IAsyncResult wrapper back to the System.IAsyncResult the wrapped
            // provider issued, which must come from a BeginClose on this same provider.
            _StreamSecurityUpgradeProvider.EndClose(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(48)]
        public void EndOpen(IAsyncResult result)
        {
            _StreamSecurityUpgradeProvider.EndOpen(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(49)]
        public void Open()
        {
            _StreamSecurityUpgradeProvider.Open();
        }

        [DispId(50)]
        public void Open(TimeSpan timeout)
        {
            _StreamSecurityUpgradeProvider.Open(timeout);
        }

        [DispId(51)]
        public override string ToString()
        {
            return _StreamSecurityUpgradeProvider.ToString();
        }

        [DispId(52)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so equality is decided by
            // the wrapped provider's Equals against the unwrapped argument, not by wrapper
            // identity.
            return _StreamSecurityUpgradeProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(53)]
        public bool Equals(ClrObject obj)
        {
            return _StreamSecurityUpgradeProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(54)]
        public override int GetHashCode()
        {
            // Forwarding keeps hash codes consistent with Equals: two wrappers around one provider
            // hash alike.
            return _StreamSecurityUpgradeProvider.GetHashCode();
        }

        [DispId(55)]
        public StreamUpgradeProvider AsStreamUpgradeProvider()
        {
            // The same underlying instance, rewrapped as the base StreamUpgradeProvider view; no
            // new provider is created.
            return ClrUtils.Wrap<StreamUpgradeProvider>(_StreamSecurityUpgradeProvider);
        }

        [DispId(56)]
        public ICommunicationObject AsICommunicationObject()
        {
            // The same instance seen through ICommunicationObject, the interface that carries
            // Open, Close and the state events.
            return ClrUtils.Wrap<ICommunicationObject>(_StreamSecurityUpgradeProvider);
        }

        [DispId(57)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped provider, converted
            // to VallaRel.Type, not the type of this wrapper.
            return _StreamSecurityUpgradeProvider.GetType();
        }

        [DispId(58)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the wrapper class's own runtime
            // type, the reverse of what GetType above reports.
            return base.GetType();
        }

        [DispId(59)]
        public object Unwrap()
        {
            // Hands out the held WCF instance itself, so changes made through it are seen by this
            // wrapper too.
            return _StreamSecurityUpgradeProvider;
        }

        [DispId(60)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StreamSecurityUpgradeProvider);
        }

        [DispId(61)]
        public ClrObject AsClrObject()
        {
            // Each call builds a new ClrObject and leaves the one cached in _Instance untouched.
            return ClrUtils.AsClrObject(_StreamSecurityUpgradeProvider);
        }
    }
}
