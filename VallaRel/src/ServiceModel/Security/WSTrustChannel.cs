/*
 * Wraps a framework WS-Trust channel so that callers using the project's wrapper types and
 * COM-style dispatch ids can drive it. Each member converts its arguments to framework types,
 * calls the one framework channel held in _ClrClass, and converts the result back. Managed event
 * handlers are adapted through a per-wrapper map so that every add can be matched by a remove,
 * while pointer and delegate subscriptions go to the shared ClrEventCallbacks registry instead.
 * Asynchronous Begin methods wrap the caller's callback and return a wrapped IAsyncResult, which
 * goes back to the matching End method to be unwrapped. Conversions in both directions map null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// The channel's own state lives in the framework object; the wrapper holds only that
    /// reference, the adapter map and a cached ClrObject.
    /// </summary>
    public class WSTrustChannel : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and read by every member, so one wrapper always speaks for
        /// one framework channel.
        /// </summary>
        private System.ServiceModel.Security.WSTrustChannel _ClrClass;

        /// <summary>
        /// Keyed by event name and the caller's handler, valued by the adapters currently
        /// subscribed for that pair. The name in the key keeps subscriptions apart when one handler
        /// is added to both Closed and Opened, since each framework event needs its own adapter.
        /// The map belongs to this wrapper only, so a handler added through one wrapper instance
        /// cannot be removed through another wrapper of the same channel.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler> _EventHandlers = new System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler>();

        /// <summary>
        /// Stores the framework channel as given; the implicit conversions below test for null
        /// first, so they never build a wrapper around null.
        /// </summary>
        public WSTrustChannel(System.ServiceModel.Security.WSTrustChannel wSTrustChannel)
        {
            _ClrClass = wSTrustChannel;
        }

        /// <summary>
        /// Builds a new framework channel from wrapper arguments. The inner contract goes through
        /// ClrUtils.UnWrap, while every other argument uses a cast from its wrapper type, and each
        /// must yield the framework object the framework constructor expects.
        /// </summary>
        public WSTrustChannel(WSTrustChannelFactory factory, IWSTrustChannelContract inner, TrustVersion trustVersion, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext context, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer requestSerializer, VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer responseSerializer)
        {
            // The TrustVersion cast turns the wrapper value into
            // System.ServiceModel.Security.TrustVersion before the framework sees it.
            _ClrClass = new System.ServiceModel.Security.WSTrustChannel((System.ServiceModel.Security.WSTrustChannelFactory)factory, ClrUtils.UnWrap<System.ServiceModel.Security.IWSTrustChannelContract>(inner), (System.ServiceModel.Security.TrustVersion)trustVersion, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context, (System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)requestSerializer, (System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)responseSerializer);
        }

        /// <summary>
        /// Each conversion creates a fresh wrapper, so converting the same channel twice gives two
        /// wrappers with separate handler maps.
        /// </summary>
        public static implicit operator WSTrustChannel(System.ServiceModel.Security.WSTrustChannel wSTrustChannel)
        {
            // Casting to object makes this a plain reference check, so no user-defined equality
            // operator takes part.
            if ((object)wSTrustChannel != null)
                return new WSTrustChannel(wSTrustChannel);
            return null;
        }

        /// <summary>
        /// Returns the stored framework reference itself, so anything done through it acts on the
        /// channel this wrapper uses.
        /// </summary>
        public static implicit operator System.ServiceModel.Security.WSTrustChannel(WSTrustChannel wSTrustChannel)
        {
            if ((object)wSTrustChannel != null)
                return wSTrustChannel._ClrClass;
            return null;
        }

        /// <summary>
        /// Unwraps a generic ClrObject and casts the result to the framework channel; the cast
        /// throws InvalidCastException when the unwrapped object is of another type.
        /// </summary>
        public static implicit operator WSTrustChannel(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new WSTrustChannel((System.ServiceModel.Security.WSTrustChannel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on the framework object, as AsClrObject below does, so both
        /// routes wrap the channel rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(WSTrustChannel wSTrustChannel)
        {
            if ((object)wSTrustChannel != null)
                return ClrUtils.AsClrObject(wSTrustChannel._ClrClass);
            return null;
        }

        #region _instance
        /// <summary>
        /// Backing field for _instance; it stays null until the first read.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Built on first read and reused afterwards, so the generic GetProperty calls do not wrap
        /// the channel again on every call.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // A null result from AsClrObject would leave the field null, and the next read
                // would call it again.
                if(_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }
        #endregion _instance

        /// <summary>
        /// Builds an adapter that forwards a framework event to the caller's handler with the event
        /// args converted, and records it under (eventName, Event). A second add with the same name
        /// and handler is combined with the recorded adapter, so each add can be removed once.
        /// </summary>
        private System.EventHandler AddEventHandler(string eventName, EventHandler Event)
        {
            // Each call builds a new closure, even for the same handler. A freshly built adapter
            // would not equal the one already subscribed, so -= would remove nothing; this is why
            // the map keeps the exact instances.
            System.EventHandler handler = delegate (object sender, System.EventArgs e)
            {
                // The sender passes through untouched; only the event args are cast to the
                // caller-facing EventArgs type.
                Event.Invoke(sender, (EventArgs)e);
            };
            System.Tuple<string, EventHandler> key = System.Tuple.Create(eventName, Event);
            System.EventHandler existing;
            // Worked case: the first add of handler H to Closed stores adapter A1. A second add
            // stores the combined A1+A2 and returns only A2, which is what gets subscribed the
            // second time. The framework event then invokes H twice, once per add.
            _EventHandlers[key] = _EventHandlers.TryGetValue(key, out existing) ? existing + handler : handler;
            // Returns only the new adapter, never the combined value, so the framework event gains
            // exactly one entry per call.
            return handler;
        }

        /// <summary>
        /// Returns the last recorded adapter and forgets it, keeping any earlier ones. When none is
        /// recorded, it returns null, and removing a null delegate from an event is a no-op in C#.
        /// </summary>
        private System.EventHandler RemoveEventHandler(string eventName, EventHandler Event)
        {
            // Tuple equality compares the name by value and the handler by delegate equality, so a
            // handler delegate rebuilt from the same method and target finds the entry made by the
            // add.
            System.Tuple<string, EventHandler> key = System.Tuple.Create(eventName, Event);
            System.EventHandler handler;
            if (_EventHandlers.TryGetValue(key, out handler))
            {
                // Continuing the example, the stored A1+A2 has the invocation list [A1, A2], so A2
                // is returned and unsubscribed.
                System.Delegate[] list = handler.GetInvocationList();
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                // With two entries, the map keeps A1 for the next removal; with one entry, the key
                // is dropped so the map holds no empty pairs. Taking the last adapter matches how
                // -= on a multicast delegate removes the last matching occurrence.
                if (list.Length > 1) _EventHandlers[key] = handler - last; else _EventHandlers.Remove(key);
                return last;
            }
            // Reached only when the key is missing, where TryGetValue has left handler null.
            return handler;
        }

        /// <summary>
        /// DispId gives each public member a fixed dispatch number for late-bound callers. Every
        /// overload carries its own id, so renumbering changes which member an existing caller
        /// reaches.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.IChannel Channel
        {
            get
            {
                // Wrapped through the IChannel wrapper interface by ClrUtils.Wrap instead of a
                // cast, because the framework property is typed as an interface.
                return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_ClrClass.Channel);
            }
        }

        [DispId(1)]
        public WSTrustChannelFactory ChannelFactory
        {
            get
            {
                // A plain conversion from the framework factory to its wrapper type. Nothing is
                // cached, so each read converts again.
                return (WSTrustChannelFactory)_ClrClass.ChannelFactory;
            }
        }

        [DispId(2)]
        public IWSTrustChannelContract Contract
        {
            get
            {
                // Wrapped through an interface like Channel, while the context and serializers
                // below use casts to concrete wrapper types.
                return ClrUtils.Wrap<IWSTrustChannelContract>(_ClrClass.Contract);
            }
        }

        [DispId(3)]
        public TrustVersion TrustVersion
        {
            get
            {
                return (TrustVersion)_ClrClass.TrustVersion;
            }
        }

        [DispId(4)]
        public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext WSTrustSerializationContext
        {
            get
            {
                return (VallaRel.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)_ClrClass.WSTrustSerializationContext;
            }
        }

        [DispId(5)]
        public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer WSTrustRequestSerializer
        {
            get
            {
                return (VallaRel.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)_ClrClass.WSTrustRequestSerializer;
            }
        }

        [DispId(6)]
        public VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer WSTrustResponseSerializer
        {
            get
            {
                return (VallaRel.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)_ClrClass.WSTrustResponseSerializer;
            }
        }

        [DispId(7)]
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                // The only property here that returns a framework type without conversion:
                // CommunicationState comes back as is.
                return _ClrClass.State;
            }
        }

        /// <summary>
        /// Null handlers are ignored, so no adapter is recorded and nothing is subscribed;
        /// Remove_Closed skips null in the same way.
        /// </summary>
        [DispId(8)]
        public void Add_Closed(EventHandler Event)
        {
            if(Event != null)
            {
                // The adapter added here is the exact delegate the framework event holds, and the
                // map keeps it so that Remove_Closed can hand the same instance back.
                _ClrClass.Closed += AddEventHandler("Closed", Event);
            }
        }

        [DispId(9)]
        public void Remove_Closed(EventHandler Event)
        {
            if(Event != null)
            {
                // When no adapter is recorded, RemoveEventHandler returns null and this removal
                // does nothing.
                _ClrClass.Closed -= RemoveEventHandler("Closed", Event);
            }
        }

        /// <summary>
        /// Registers the two pointers with the shared ClrEventCallbacks registry under the event
        /// name and this framework channel. This path never touches _EventHandlers, so it is undone
        /// through Remove_Closed with the same function pointer, not with an EventHandler.
        /// </summary>
        [DispId(10)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ClrClass, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer, the event name and the channel are passed for removal; the
        /// first IntPtr given at registration is not needed here.
        /// </summary>
        [DispId(11)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ClrClass, FunctionPointer);
        }

        /// <summary>
        /// Same registry path as the pointer overload, but identified by a delegate, which
        /// Remove_Closed(Delegate) uses to undo it. Unlike the EventHandler overloads, neither this
        /// overload nor the pointer overloads check for null before passing arguments on.
        /// </summary>
        [DispId(12)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ClrClass, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ClrClass, ADelegate);
        }

        /// <summary>
        /// Closing, Faulted, Opened and Opening repeat the Closed pattern member for member and
        /// differ only in the event name string, which must match between each add and its remove.
        /// </summary>
        [DispId(14)]
        public void Add_Closing(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Closing += AddEventHandler("Closing", Event);
            }
        }

        [DispId(15)]
        public void Remove_Closing(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Closing -= RemoveEventHandler("Closing", Event);
            }
        }

        [DispId(16)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ClrClass, DelphiObject, FunctionPointer);
        }

        [DispId(17)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ClrClass, FunctionPointer);
        }

        [DispId(18)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ClrClass, DelphiObject, ADelegate);
        }

        [DispId(19)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ClrClass, ADelegate);
        }

        [DispId(20)]
        public void Add_Faulted(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Faulted += AddEventHandler("Faulted", Event);
            }
        }

        [DispId(21)]
        public void Remove_Faulted(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Faulted -= RemoveEventHandler("Faulted", Event);
            }
        }

        [DispId(22)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ClrClass, DelphiObject, FunctionPointer);
        }

        [DispId(23)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ClrClass, FunctionPointer);
        }

        [DispId(24)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ClrClass, DelphiObject, ADelegate);
        }

        [DispId(25)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ClrClass, ADelegate);
        }

        [DispId(26)]
        public void Add_Opened(EventHandler Event)
        {
            if(Event != null)
            {
                // Recorded under the name Opened, so a handler also added to Opening keeps a
                // separate adapter list.
                _ClrClass.Opened += AddEventHandler("Opened", Event);
            }
        }

        [DispId(27)]
        public void Remove_Opened(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Opened -= RemoveEventHandler("Opened", Event);
            }
        }

        [DispId(28)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ClrClass, DelphiObject, FunctionPointer);
        }

        [DispId(29)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ClrClass, FunctionPointer);
        }

        [DispId(30)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ClrClass, DelphiObject, ADelegate);
        }

        [DispId(31)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ClrClass, ADelegate);
        }

        [DispId(32)]
        public void Add_Opening(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Opening += AddEventHandler("Opening", Event);
            }
        }

        [DispId(33)]
        public void Remove_Opening(EventHandler Event)
        {
            if(Event != null)
            {
                _ClrClass.Opening -= RemoveEventHandler("Opening", Event);
            }
        }

        [DispId(34)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ClrClass, DelphiObject, FunctionPointer);
        }

        [DispId(35)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ClrClass, FunctionPointer);
        }

        [DispId(36)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ClrClass, DelphiObject, ADelegate);
        }

        [DispId(37)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ClrClass, ADelegate);
        }

        [DispId(38)]
        public VallaRel.IdentityModel.Tokens.SecurityToken GetTokenFromResponse(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken request, VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response)
        {
            // Converts the request and the response to framework types, then converts the token
            // the framework derives from them back to the wrapper token type.
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_ClrClass.GetTokenFromResponse((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)response);
        }

        [DispId(39)]
        public object GetProperty(Type T)
        {
            // The framework's GetProperty is generic, and a type known only at run time cannot be
            // given as a C# type argument. The call therefore goes by name through _instance, with
            // T converted into a type array.
            return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(40)]
        public ClrObject GetProperty_(Type T)
        {
            // Same call, but the result is typed as ClrObject, and an explicit null TypeArray and
            // an empty argument array are passed because GetProperty takes no arguments.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), (TypeArray)null, new object[0]);
        }

        [DispId(41)]
        public void Abort()
        {
            // Forwarded directly; unlike Close, it takes no timeout.
            _ClrClass.Abort();
        }

        /// <summary>
        /// The caller's callback is wrapped in a closure that rewraps the framework IAsyncResult
        /// before invoking it. The closure skips a null callback when the operation completes.
        /// </summary>
        [DispId(42)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The state object is unwrapped before the framework sees it, and the framework result
            // is wrapped on the way out. On completion, the closure wraps the framework
            // IAsyncResult again before calling back. Pass one of these wrapped results to
            // EndClose, which unwraps it.
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginClose((System.TimeSpan)timeout, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Differs from the object overload only in the static type of state; both send it through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(43)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginClose((System.TimeSpan)timeout, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Same wrapping scheme as above, without a timeout argument.
        /// </summary>
        [DispId(44)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginClose(delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(45)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginClose(delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// BeginOpen mirrors BeginClose overload for overload, and its result goes to EndOpen.
        /// </summary>
        [DispId(46)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginOpen((System.TimeSpan)timeout, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(47)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginOpen((System.TimeSpan)timeout, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(48)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginOpen(delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(49)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginOpen(delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(50)]
        public void Close(TimeSpan timeout)
        {
            // The wrapper TimeSpan is converted explicitly to System.TimeSpan before the call, as
            // in every timeout overload here.
            _ClrClass.Close((System.TimeSpan)timeout);
        }

        [DispId(51)]
        public void Close()
        {
            _ClrClass.Close();
        }

        [DispId(52)]
        public void EndClose(IAsyncResult result)
        {
            // The result should come from BeginClose or its callback, because it is unwrapped back
            // to the framework IAsyncResult the framework's EndClose receives.
            _ClrClass.EndClose(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(53)]
        public void EndOpen(IAsyncResult result)
        {
            _ClrClass.EndOpen(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(54)]
        public void Open(TimeSpan timeout)
        {
            _ClrClass.Open((System.TimeSpan)timeout);
        }

        [DispId(55)]
        public void Open()
        {
            // The parameterless Open and Close forward to the framework's parameterless versions,
            // with no timeout chosen here.
            _ClrClass.Open();
        }

        [DispId(56)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Cancel(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst)
        {
            // The request-based Cancel, Renew and Validate send a converted request token and
            // convert the framework's response back; Issue converts back the issued token instead.
            return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_ClrClass.Cancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst);
        }

        [DispId(57)]
        public VallaRel.IdentityModel.Tokens.SecurityToken Issue(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst)
        {
            // Returns only the token; the overload with an out parameter also yields the
            // framework's response.
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_ClrClass.Issue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst);
        }

        [DispId(58)]
        public VallaRel.IdentityModel.Tokens.SecurityToken Issue(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, out VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse rstr)
        {
            // The out parameter gets a default up front because C# requires it to be assigned; the
            // separate framework variable receives the real response.
            rstr = ClrUtils.GetDefault<VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _Out_rstr = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Tokens.SecurityToken _result = _ClrClass.Issue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, out _Out_rstr);
            // Converted only after the framework call returns, so an exception from Issue leaves
            // rstr at the default set above.
            rstr = (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_Out_rstr;
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_result;
        }

        [DispId(59)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Renew(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst)
        {
            return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_ClrClass.Renew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst);
        }

        [DispId(60)]
        public VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse Validate(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst)
        {
            return (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_ClrClass.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst);
        }

        [DispId(61)]
        public IAsyncResult BeginCancel(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, object state)
        {
            // Cancel, Issue, Renew and Validate each get the same Begin overload pair as Close,
            // with the request passed first; the response is available only from the matching End
            // method.
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginCancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(62)]
        public IAsyncResult BeginCancel(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginCancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(63)]
        public void EndCancel(IAsyncResult result, out VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse rstr)
        {
            rstr = ClrUtils.GetDefault<VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _Out_rstr = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            // The wrapped result is unwrapped first, then the response the framework writes to
            // _Out_rstr is converted into rstr.
            _ClrClass.EndCancel(ClrUtils.UnWrap<System.IAsyncResult>(result), out _Out_rstr);
            rstr = (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_Out_rstr;
        }

        [DispId(64)]
        public IAsyncResult BeginIssue(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginIssue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(65)]
        public IAsyncResult BeginIssue(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginIssue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(66)]
        public VallaRel.IdentityModel.Tokens.SecurityToken EndIssue(IAsyncResult result, out VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse rstr)
        {
            rstr = ClrUtils.GetDefault<VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _Out_rstr = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            // Returns the issued token and sets rstr to the response, both converted from
            // framework types.
            System.IdentityModel.Tokens.SecurityToken _result = _ClrClass.EndIssue(ClrUtils.UnWrap<System.IAsyncResult>(result), out _Out_rstr);
            rstr = (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_Out_rstr;
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_result;
        }

        [DispId(67)]
        public IAsyncResult BeginRenew(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginRenew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(68)]
        public IAsyncResult BeginRenew(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginRenew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(69)]
        public void EndRenew(IAsyncResult result, out VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse rstr)
        {
            rstr = ClrUtils.GetDefault<VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _Out_rstr = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            _ClrClass.EndRenew(ClrUtils.UnWrap<System.IAsyncResult>(result), out _Out_rstr);
            rstr = (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_Out_rstr;
        }

        [DispId(70)]
        public IAsyncResult BeginValidate(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginValidate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(71)]
        public IAsyncResult BeginValidate(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityToken rst, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginValidate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)rst, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(72)]
        public void EndValidate(IAsyncResult result, out VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse rstr)
        {
            rstr = ClrUtils.GetDefault<VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse _Out_rstr = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            _ClrClass.EndValidate(ClrUtils.UnWrap<System.IAsyncResult>(result), out _Out_rstr);
            rstr = (VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)_Out_rstr;
        }

        /// <summary>
        /// The Message overloads work on raw messages instead of request objects: the message is
        /// converted in and the reply message converted out, with no parsing here.
        /// </summary>
        [DispId(73)]
        public VallaRel.ServiceModel.Channels.Message Cancel(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.Cancel((System.ServiceModel.Channels.Message)message);
        }

        [DispId(74)]
        public IAsyncResult BeginCancel(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginCancel((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(75)]
        public IAsyncResult BeginCancel(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginCancel((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(76)]
        public VallaRel.ServiceModel.Channels.Message EndCancel(IAsyncResult asyncResult)
        {
            // Shares its name with the EndCancel that has an out parameter; C# picks between them
            // by parameter list, and this one returns the reply message.
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.EndCancel(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(77)]
        public VallaRel.ServiceModel.Channels.Message Issue(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.Issue((System.ServiceModel.Channels.Message)message);
        }

        [DispId(78)]
        public IAsyncResult BeginIssue(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginIssue((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(79)]
        public IAsyncResult BeginIssue(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginIssue((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(80)]
        public VallaRel.ServiceModel.Channels.Message EndIssue(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.EndIssue(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(81)]
        public VallaRel.ServiceModel.Channels.Message Renew(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.Renew((System.ServiceModel.Channels.Message)message);
        }

        [DispId(82)]
        public IAsyncResult BeginRenew(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginRenew((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(83)]
        public IAsyncResult BeginRenew(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginRenew((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(84)]
        public VallaRel.ServiceModel.Channels.Message EndRenew(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.EndRenew(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(85)]
        public VallaRel.ServiceModel.Channels.Message Validate(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.Validate((System.ServiceModel.Channels.Message)message);
        }

        [DispId(86)]
        public IAsyncResult BeginValidate(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginValidate((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(87)]
        public IAsyncResult BeginValidate(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ClrClass.BeginValidate((System.ServiceModel.Channels.Message)message, delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar));
            }, ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(88)]
        public VallaRel.ServiceModel.Channels.Message EndValidate(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_ClrClass.EndValidate(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(89)]
        public override string ToString()
        {
            // Text comes straight from the framework object, not from the wrapper.
            return _ClrClass.ToString();
        }

        [DispId(90)]
        public override bool Equals(object obj)
        {
            // Equality compares the framework object against the argument after
            // ClrUtils.UnwrapObject has processed it.
            return _ClrClass.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(91)]
        public bool Equals(ClrObject obj)
        {
            return _ClrClass.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(92)]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash code in line with Equals, which also compares through the
            // framework object.
            return _ClrClass.GetHashCode();
        }

        [DispId(93)]
        public IWSTrustChannelContract AsIWSTrustChannelContract()
        {
            // Each As method wraps the same framework channel under another interface; nothing new
            // is created on the framework side.
            return ClrUtils.Wrap<IWSTrustChannelContract>(_ClrClass);
        }

        [DispId(94)]
        public IWSTrustContract AsIWSTrustContract()
        {
            return ClrUtils.Wrap<IWSTrustContract>(_ClrClass);
        }

        [DispId(95)]
        public VallaRel.ServiceModel.Channels.IChannel AsIChannel()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_ClrClass);
        }

        [DispId(96)]
        public ICommunicationObject AsICommunicationObject()
        {
            return ClrUtils.Wrap<ICommunicationObject>(_ClrClass);
        }

        [DispId(97)]
        public Type GetType()
        {
            // Hides object.GetType instead of overriding it, so only calls made through the
            // WSTrustChannel type reach it; it reports the framework object's type converted to
            // the wrapper Type.
            return (Type)(_ClrClass).GetType();
        }

        [DispId(98)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it reports the runtime type of
            // the wrapper itself, while GetType above reports the framework object's type.
            return (Type)base.GetType();
        }

        [DispId(99)]
        public object Unwrap()
        {
            // Returns the framework channel itself, the same reference the implicit conversion
            // returns.
            return (object)_ClrClass;
        }

        [DispId(100)]
        public IntPtr AsPointer()
        {
            // Passes the framework object, not the wrapper, to ClrUtils.AsPointer.
            return (IntPtr)ClrUtils.AsPointer((object)_ClrClass);
        }

        [DispId(101)]
        public ClrObject AsClrObject()
        {
            // Used by _instance on its first read, which caches the result; direct calls here go
            // through ClrUtils.AsClrObject again each time.
            return (ClrObject)ClrUtils.AsClrObject((object)_ClrClass);
        }
    }
}
