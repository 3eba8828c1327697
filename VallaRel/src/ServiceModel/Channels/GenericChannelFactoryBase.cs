/*
 * Wraps a WCF ChannelFactoryBase<> object behind a non-generic class whose members carry fixed
 * DispId numbers, so late-bound callers can reach it. A constructor checks that the given object
 * is generic and matches ChannelFactoryBase<>, then stores it as a ClrObject in _instance together
 * with its first type argument. Every member after that forwards to _instance by name: properties
 * through GetPropertyValue, methods through InvokeMethod with an explicit parameter-type array,
 * and events through the shared ClrEventCallbacks.Instance registry. Several As* methods rewrap
 * the same target under other WCF interface views.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class GenericChannelFactoryBase : IClrObject
    {
        
        /// <summary>
        /// The wrapped target, set once by the internal constructor. Every forwarding member reads
        /// it and none reassigns it, so one wrapper always stands for the same object.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic type argument of the target's own runtime type, read once at construction
        /// and exposed through T.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared validation path for all public constructors, which unwrap their argument first
        /// and pass a parameter name for the error messages. The IsGenericType check must run
        /// before GetGenericArguments()[0]: a non-generic type returns an empty array, and indexing
        /// it would throw IndexOutOfRangeException instead of the intended message.
        /// </summary>
        internal GenericChannelFactoryBase(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            // A generic object that does not match ChannelFactoryBase<> is rejected here, so
            // _instance never holds a different generic type.
            if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(ChannelFactoryBase<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Channels.ChannelFactoryBase<>'");
            }
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // The argument comes from the object's own type, not from its ChannelFactoryBase<>
            // base. If a derived generic type declares its parameters in a different order, T
            // reports that type's first argument.
            _t = type.GetGenericArguments()[0];
        }
        
        /// <summary>
        /// Accepts any object. A null or non-generic value, or one of the wrong generic type,
        /// throws from the internal constructor, with "genericObject" as the reported name.
        /// </summary>
        public GenericChannelFactoryBase(object genericObject) :
            this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Rewraps an object already exposed through the GenericIChannelFactory wrapper. It still
        /// passes the full ChannelFactoryBase&lt;&gt; check, so a channel factory that is not of
        /// that type throws ApplicationException.
        /// </summary>
        public GenericChannelFactoryBase(GenericIChannelFactory channelfactory) :
            this(VallaRel.Common.ClrUtils.UnwrapObject(channelfactory), "channelfactory")
        {           
        }

        public GenericChannelFactoryBase(ChannelFactoryBase channelfactorybase) :
            this(VallaRel.Common.ClrUtils.UnwrapObject(channelfactorybase), "channelfactorybase")
        {
        }

        /// <summary>
        /// This conversion builds a new wrapper on each use and revalidates the target, so an
        /// implicit conversion can throw ApplicationException. A null ClrObject converts to null
        /// without validation.
        /// </summary>
        public static implicit operator GenericChannelFactoryBase(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericChannelFactoryBase(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }

        /// <summary>
        /// Returns the stored ClrObject itself, not a copy made by this class, and maps a null
        /// wrapper to null.
        /// </summary>
        public static implicit operator ClrObject(GenericChannelFactoryBase genericObj){
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }
        
        
        /// <summary>
        /// DispId values give each member a fixed dispatch number from 0 to 66. Renumbering or
        /// inserting members changes the numbers that late-bound callers depend on.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }            
        }
   
        [DispId(1)]
        public CommunicationState State
        {
            get
            {
                // Reads the target's "State" property by name on each call, so the value reflects
                // the live object rather than a cached copy.
                return (CommunicationState)_instance.GetPropertyValue<CommunicationState>("State");
            }
        }

        /// <summary>
        /// Each of the four events has six members. Three Add forms take a managed EventHandler, an
        /// IntPtr object with an IntPtr function pointer, or an IntPtr object with a Delegate. Each
        /// Remove form takes only the handler, pointer or delegate as its key. The string must
        /// match the target's event name exactly.
        /// </summary>
        [DispId(2)]
        public void Add_Closed(EventHandler Event)
        {
            // The managed form passes null as the object argument, which is how it differs from
            // the two IntPtr-based Add forms.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [DispId(3)]
        public void Remove_Closed(EventHandler Event)
        {
            // Removal passes the same event name and the same unwrapped target as registration.
            // The handler must be the same one used in Add_Closed(EventHandler) for the registry
            // to match it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(4)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The function pointer given here is also the only key Remove_Closed(IntPtr) receives,
            // so removal goes by pointer alone, without the object argument.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(5)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(7)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// The Closing, Faulted, Opened and Opening groups repeat the Closed pattern with only the
        /// event name string changed.
        /// </summary>
        [DispId(8)]
        public void Add_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [DispId(9)]
        public void Remove_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(10)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [DispId(14)]
        public void Add_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [DispId(15)]
        public void Remove_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(16)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(17)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(19)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [DispId(20)]
        public void Add_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [DispId(21)]
        public void Remove_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(22)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(23)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(25)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [DispId(26)]
        public void Add_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [DispId(27)]
        public void Remove_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(28)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(29)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(31)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", VallaRel.Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }
        
        [DispId(32)]
        public Object CreateChannel(EndpointAddress address)
        {
            // The type array picks the CreateChannel(EndpointAddress) overload by parameter types,
            // so one null argument still resolves to a single overload.
            return (Object)_instance.InvokeMethod<Object>("CreateChannel", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), (object)(address));
        }

        /// <summary>
        /// Calls the same target method as CreateChannel(EndpointAddress) and asks InvokeMethod for
        /// a ClrObject result. The trailing underscore is needed because C# cannot overload on
        /// return type alone.
        /// </summary>
        [DispId(33)]
        public ClrObject CreateChannel_(EndpointAddress address)
        {
            return (ClrObject)_instance.InvokeMethod<ClrObject>("CreateChannel", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), (object)(address));
        }

        [DispId(34)]
        public Object CreateChannel(EndpointAddress address, Uri via)
        {
            // The two-entry type array (EndpointAddress, Uri) selects the overload that takes a
            // separate via address.
            return (Object)_instance.InvokeMethod<Object>("CreateChannel", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), (object)(address), (object)(via));
        }

        [DispId(35)]
        public ClrObject CreateChannel_(EndpointAddress address, Uri via)
        {
            return (ClrObject)_instance.InvokeMethod<ClrObject>("CreateChannel", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), (object)(address), (object)(via));
        }

        [DispId(36)]
        public Object GetProperty()
        {
            // Calls the target's GetProperty by name with no argument types. The ClrObject variant
            // below differs only in the requested result type.
            return (Object)_instance.InvokeMethod<Object>("GetProperty");
        }

        [DispId(37)]
        public ClrObject GetProperty_()
        {
            return (ClrObject)_instance.InvokeMethod<ClrObject>("GetProperty");
        }
   
        [DispId(38)]
        public void Abort()
        {
            _instance.InvokeMethod("Abort");
        }

        [DispId(39)]
        public IAsyncResult BeginClose(AsyncCallback callback, Object state)
        {
            // The caller's callback is not handed to the target directly. A new AsyncCallback
            // wraps the raw IAsyncResult through ClrUtils.Wrap<IAsyncResult> before passing it on,
            // and ?. turns a null callback into a no-op, so the target always receives a non-null
            // callback.
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginClose", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(Object)),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(40)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            // The type array still names Object for the state, so this selects the same target
            // overload as the Object form. The ClrObject is passed through only cast to object.
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginClose", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(Object)),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(41)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, Object state)
        {
            // Adds a leading TimeSpan entry to the type array, which selects the timeout overload.
            // The timeout is passed boxed and unchanged.
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginClose", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(Object)),
                              (object)(timeout),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(42)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginClose", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(Object)),
                              (object)(timeout),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(43)]
        public IAsyncResult BeginOpen(AsyncCallback callback, Object state)
        {
            // BeginOpen follows the same callback wrapping and overload selection as BeginClose,
            // with only the target method name changed.
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginOpen", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(Object)),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(44)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginOpen", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(Object)),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(45)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, Object state)
        {
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginOpen", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(Object)),
                              (object)(timeout),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(46)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            // As with BeginClose, the ClrObject state form resolves to the (TimeSpan,
            // AsyncCallback, Object) overload.
            return (IAsyncResult)_instance.InvokeMethod<IAsyncResult>("BeginOpen", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(Object)),
                              (object)(timeout),
                              (object)(new AsyncCallback((ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)))), 
                              (object)(state));
        }

        [DispId(47)]
        public void Close()
        {
            _instance.InvokeMethod("Close");
        }

        [DispId(48)]
        public void Close(TimeSpan timeout)
        {
            // Selects Close(TimeSpan) by its single TimeSpan entry. Without the type array, the
            // call would be ambiguous with the no-argument Close.
            _instance.InvokeMethod("Close", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), (object)(timeout));
        }

        [DispId(49)]
        public void EndClose(IAsyncResult result)
        {
            // Pairs with the BeginClose overloads and passes the result object back to the target
            // unchanged.
            _instance.InvokeMethod("EndClose", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), (object)(result));
        }

        [DispId(50)]
        public void EndOpen(IAsyncResult result)
        {
            // Pairs with the BeginOpen overloads in the same way.
            _instance.InvokeMethod("EndOpen", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), (object)(result));
        }

        [DispId(51)]
        public void Open()
        {
            _instance.InvokeMethod("Open");
        }

        [DispId(52)]
        public void Open(TimeSpan timeout)
        {
            _instance.InvokeMethod("Open", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), (object)(timeout));
        }
        
        [DispId(53)]
        public override string ToString()
        {
            // The text comes from the target's own ToString, not from this wrapper's type name.
            return (string)_instance.InvokeMethod<string>("ToString");
        }

        [DispId(54)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the target's Equals on the given argument, not by reference
            // equality of wrappers. This makes equality depend on the wrapped object rather than
            // on which wrapper instance is compared.
            return (bool)_instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), (object)(obj));
        }

        [DispId(55)]
        public bool Equals(ClrObject obj)
        {
            // Uses the same Object type array as the override above, so both forms reach the same
            // target Equals overload.
            return (bool)_instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), (object)(obj));
        }

        [DispId(56)]
        public override int GetHashCode()
        {
            // Hashing is forwarded to the target so that it stays consistent with the forwarded
            // Equals. Two wrappers around one target then hash alike.
            return (int)_instance.InvokeMethod<int>("GetHashCode");
        }   

        [DispId(57)]
        new public Type GetType()
        {
            // The new modifier hides object.GetType, so the result depends on the static type used
            // at the call site. This call is made on the stored ClrObject, not on the wrapper.
            return _instance.GetType();
        }

        [DispId(58)]
        public ChannelFactoryBase AsChannelFactoryBase()
        {
            // Unlike the interface views below, this passes the stored ClrObject to Wrap rather
            // than the result of Unwrap().
            return VallaRel.Common.ClrUtils.Wrap<ChannelFactoryBase>(_instance);
        }

        [DispId(59)]
        public ICommunicationObject AsICommunicationObject()
        {
            // The interface views unwrap first and rewrap the raw object under the requested
            // interface type.
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(this.Unwrap());
        }

        [DispId(60)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(this.Unwrap());
        }

        [DispId(61)]
        public IChannelFactory AsIChannelFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<IChannelFactory>(this.Unwrap());
        }

        [DispId(62)]
        public GenericIChannelFactory AsGenericIChannelFactory()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericIChannelFactory>(this.Unwrap());
        }

        [DispId(63)]
        public Type GetWrappedType()
        {
            // base.GetType() is the non-virtual object.GetType, so this returns the runtime type
            // of the wrapper itself, such as GenericChannelFactoryBase, not the type of the
            // target.
            return (Type)base.GetType();
        }

        [DispId(64)]
        public Object Unwrap()
        {
            // Returns whatever the stored ClrObject yields from its own Unwrap. The As* views
            // above depend on this result.
            return _instance.Unwrap();
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // Forwards to the stored ClrObject's AsPointer and does not compute a pointer here.
            return _instance.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Forwards to the stored ClrObject instead of returning _instance directly, unlike the
            // implicit conversion operator.
            return _instance.AsClrObject();
        }
    }
}
