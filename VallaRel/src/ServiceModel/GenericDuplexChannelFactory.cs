/*
 * Wraps a WCF DuplexChannelFactory<TChannel> for a COM-style dispatch client, through a held
 * ClrObject and the contract type recorded beside it. An instance comes from one of two paths:
 * wrapping and validating an existing factory object, or building a new closed
 * DuplexChannelFactory<TChannel> by reflection from a contract type plus constructor arguments.
 * After construction every property, event and method forwards to the held factory by member name,
 * using an explicit parameter type array wherever the target name is overloaded. Event
 * subscriptions go to the shared ClrEventCallbacks registry, keyed by event name and the raw
 * factory, so an add and its remove must pass the same handler.
 */
namespace VallaRel.ServiceModel
{
    /// <summary>
    /// The DispId attributes number the members 0 through 94 in order, so a dispatch caller binds
    /// to fixed ids; a new member needs an id not used here, and renumbering would break callers
    /// compiled against the current ids.
    /// </summary>
    public class GenericDuplexChannelFactory : IClrObject
    {
        #region Private members declaration

        /// <summary>
        /// The wrapped factory. Every constructor sets it, either in the validating constructor or
        /// in CreateGenericDuplexChannelFactory, and every member after construction reads it
        /// without a null check.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The TChannel contract type of the wrapped factory, stored at construction rather than
        /// read back from the factory on each access.
        /// </summary>
        private Type _t;

        #endregion

        #region Constructor

        /// <summary>
        /// Validates and adopts an already built factory; paramName only names the offending
        /// argument in the exceptions. The checks run in order: null, then a non-generic type, then
        /// a generic type whose definition does not match. For example, a plain ChannelFactory
        /// (non-generic) fails the second check with "&lt;paramName&gt; is not a generic type".
        /// </summary>
        internal GenericDuplexChannelFactory(object genericObject, string paramName)
        {
            // A null object is rejected before GetType is called on it, since GetType would throw
            // a NullReferenceException on null.
            if (genericObject == null) throw new System.ArgumentNullException(paramName);
            var type = genericObject.GetType();
            if (type.IsGenericType == false) throw new System.ApplicationException(paramName + " is not a generic type");
            // A generic object of another definition, such as a List<int>, passes the
            // IsGenericType check but is rejected here, with the second message.
            if (Common.ClrUtils.ValidateGenericType(type, typeof (System.ServiceModel.DuplexChannelFactory<>)) == false)
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.DuplexChannelFactory<>'");

            // The object is kept as a ClrObject so that every later member can call into it by
            // name.
            _instance = Common.ClrUtils.AsClrObject(genericObject);
            // DuplexChannelFactory<TChannel> has one type argument, so index 0 is the contract
            // type that T returns.
            _t = type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Unwraps whatever the caller passed before validating, so wrapper objects and raw
        /// factories are both accepted; the literal names the argument in any exception message.
        /// </summary>
        public GenericDuplexChannelFactory(object genericObject) :
            this(Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Accepts a factory that is held behind the IChannelFactory wrapper; it succeeds only if
        /// the unwrapped object is really a DuplexChannelFactory&lt;&gt;.
        /// </summary>
        public GenericDuplexChannelFactory(ServiceModel.Channels.GenericIChannelFactory channelfactory) :
            this(Common.ClrUtils.UnwrapObject(channelfactory), "channelfactory")
        {
        }

        /// <summary>
        /// Same as the previous constructor for a factory typed as the non-duplex channel factory
        /// wrapper; the generic-definition check rejects a plain ChannelFactory&lt;&gt; object.
        /// </summary>
        public GenericDuplexChannelFactory(GenericChannelFactory channelfactory) :
            this(Common.ClrUtils.UnwrapObject(channelfactory), "channelfactory")
        {
        }

        /// <summary>
        /// The constructors from here down build a new factory for contract type t. Each unwraps
        /// its wrapper arguments and passes them on in declared order, and the matching
        /// DuplexChannelFactory&lt;TChannel&gt; constructor is then chosen from the runtime types
        /// of those values.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType));
        }

        /// <summary>
        /// The address is passed as a raw string, so the reflected call picks the (callback,
        /// Binding, string remoteAddress) constructor. The same string in the two-argument form
        /// would instead select the configuration-name constructor.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, ServiceModel.Channels.Binding binding,
            string remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                Common.ClrUtils.UnwrapObject(binding), remoteAddress);
        }

        /// <summary>
        /// Here the remote address is an unwrapped EndpointAddress, which selects the constructor
        /// overload taking an EndpointAddress instead of a string.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, ServiceModel.Channels.Binding binding,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                Common.ClrUtils.UnwrapObject(binding), Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, ServiceModel.Channels.Binding binding)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                Common.ClrUtils.UnwrapObject(binding));
        }

        /// <summary>
        /// The configuration name stays a raw string while the address is unwrapped. The
        /// three-argument shape (callback, string, EndpointAddress) is what tells this overload
        /// apart from (callback, Binding, string).
        /// </summary>
        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, string endpointConfigurationName,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                endpointConfigurationName, Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, string endpointConfigurationName)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                endpointConfigurationName);
        }

        public GenericDuplexChannelFactory(Type t, Type callbackInstanceType, ServiceModel.Description.ServiceEndpoint endpoint)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstanceType),
                Common.ClrUtils.UnwrapObject(endpoint));
        }

        /// <summary>
        /// Overloads taking an InstanceContext pass the unwrapped context. Its runtime type lets
        /// the reflected constructor choice prefer the InstanceContext parameter over the object
        /// callback parameter.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance));
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance,
            ServiceModel.Channels.Binding binding, string remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                Common.ClrUtils.UnwrapObject(binding), remoteAddress);
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance,
            ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                Common.ClrUtils.UnwrapObject(binding), Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance, ServiceModel.Channels.Binding binding)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                Common.ClrUtils.UnwrapObject(binding));
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance, string endpointConfigurationName,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                endpointConfigurationName, Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance, string endpointConfigurationName)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                endpointConfigurationName);
        }

        public GenericDuplexChannelFactory(Type t, InstanceContext callbackInstance, ServiceModel.Description.ServiceEndpoint endpoint)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackInstance),
                Common.ClrUtils.UnwrapObject(endpoint));
        }

        /// <summary>
        /// Overloads taking a plain callback object bind to the DuplexChannelFactory constructors
        /// whose first parameter is object. If the unwrapped value is itself an InstanceContext or
        /// a Type, the more specific constructor is chosen instead.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, object callbackObject)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject));
        }

        /// <summary>
        /// Same as the object overload; it exists so a caller holding a ClrObject can pass it
        /// directly, and UnwrapObject hands the underlying callback object to the factory.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject));
        }

        /// <summary>
        /// A raw string after the callback is taken as an endpoint configuration name, because no
        /// other two-argument constructor shape with a string follows the callback.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, object callbackObject, string endpointConfigurationName)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                endpointConfigurationName);
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, string endpointConfigurationName)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                endpointConfigurationName);
        }

        public GenericDuplexChannelFactory(Type t, object callbackObject, string endpointConfigurationName,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                endpointConfigurationName, Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, string endpointConfigurationName,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                endpointConfigurationName, Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, object callbackObject, ServiceModel.Channels.Binding binding)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding));
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, ServiceModel.Channels.Binding binding)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding));
        }

        /// <summary>
        /// With a Binding between the callback and the string, the string is taken as a remote
        /// address URI string, not as a configuration name.
        /// </summary>
        public GenericDuplexChannelFactory(Type t, object callbackObject, ServiceModel.Channels.Binding binding,
            string remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding), remoteAddress);
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, ServiceModel.Channels.Binding binding,
            string remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding), remoteAddress);
        }

        public GenericDuplexChannelFactory(Type t, object callbackObject, ServiceModel.Channels.Binding binding,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding), Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, ServiceModel.Channels.Binding binding,
            EndpointAddress remoteAddress)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(binding), Common.ClrUtils.UnwrapObject(remoteAddress));
        }

        public GenericDuplexChannelFactory(Type t, object callbackObject, ServiceModel.Description.ServiceEndpoint endpoint)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(endpoint));
        }

        public GenericDuplexChannelFactory(Type t, ClrObject callbackObject, ServiceModel.Description.ServiceEndpoint endpoint)
        {
            CreateGenericDuplexChannelFactory(t, Common.ClrUtils.UnwrapObject(callbackObject),
                Common.ClrUtils.UnwrapObject(endpoint));
        }

        #endregion

        #region Implicit operators

        /// <summary>
        /// Lets a ClrObject be used where this wrapper is expected. A null ClrObject yields null
        /// instead of throwing, and a non-null one still runs the full generic-type validation, so
        /// a wrong object throws at the point of conversion.
        /// </summary>
        public static implicit operator GenericDuplexChannelFactory(ClrObject rObject)
        {
            // The literal only labels the argument in the validation messages, for example
            // "CorObject is not a generic type".
            return rObject == null ? null : new GenericDuplexChannelFactory(Common.ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        /// <summary>
        /// Hands back the held ClrObject itself, not a copy or a new wrapper; a null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator ClrObject(GenericDuplexChannelFactory genericObj)
        {
            return genericObj?._instance;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch id 0 marks this member as the default member for a dispatch caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            // Returns the contract type stored at construction; no call goes to the wrapped
            // factory.
            get { return _t; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ServiceModel.Description.ClientCredentials Credentials
        {
            // Read by name from the wrapped factory on every access, so each read reflects its
            // current state and nothing is cached here.
            get { return _instance.GetPropertyValue<ServiceModel.Description.ClientCredentials>("Credentials"); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ServiceModel.Description.ServiceEndpoint Endpoint
        {
            get { return _instance.GetPropertyValue<ServiceModel.Description.ServiceEndpoint>("Endpoint"); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.ServiceModel.CommunicationState State
        {
            // Values follow System.ServiceModel.CommunicationState, such as Created before Open,
            // Opened after it, and Closed or Faulted at the end.
            get { return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State"); }
        }

        #endregion

        #region Event Delegate

        /// <summary>
        /// Each of the four factory events (Closed, Closing, Faulted, Opened, Opening with Closed
        /// first) gets three add/remove pairs. The pairs take a managed EventHandler, a native
        /// object with a function pointer, or a native object with a delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_Closed(EventHandler Event)
        {
            // The managed form passes null as the owner object. The event name string is not
            // checked by the compiler, so it must match the CLR event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_Closed(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        /// <summary>
        /// Native-callback form: the pointer argument identifies the caller-side object and
        /// FunctionPointer is the routine to call. Removal takes only the function pointer, so the
        /// same pointer value must be passed to Remove_Closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer form but with a delegate as the callback; Remove_Closed(Delegate)
        /// must get the same delegate that was added here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Closing follows the same three registration shapes as Closed, keyed by the "Closing"
        /// event name against the raw factory.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Faulted uses the same three registration shapes; it is the event raised when the wrapped
        /// factory enters the Faulted state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Opened uses the same three registration shapes, keyed by the "Opened" event name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Opening uses the same three registration shapes, keyed by the "Opening" event name.
        /// Handlers must be added before Open or BeginOpen is called to see the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void Add_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), null, Event);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), Event);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", Common.ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        #endregion

        #region Generic methods

        /// <summary>
        /// Builds the closed generic type DuplexChannelFactory&lt;t&gt; at run time and
        /// instantiates it with the given constructor arguments. It then records t, so it serves as
        /// the shared body of every constructor that takes a contract type.
        /// </summary>
        private void CreateGenericDuplexChannelFactory(Type t, params object[] args)
        {
            // For example, t = an IChat contract gives DuplexChannelFactory<IChat>. An open
            // generic or otherwise invalid t throws here before anything is assigned.
            var type = typeof(System.ServiceModel.DuplexChannelFactory<>).MakeGenericType(t);
            // With no arguments the parameterless constructor is used. Otherwise Activator matches
            // a constructor to the runtime types of args, and a null argument matches any
            // reference-type parameter, so it can make the choice ambiguous.
            _instance = args.Length == 0
                ? new ClrObject(System.Activator.CreateInstance(type))
                : new ClrObject(System.Activator.CreateInstance(type, args));
            // _t is set only after the factory is created, so a constructor that throws leaves
            // neither field assigned.
            _t = t;
        }

        /// <summary>
        /// Each channel-creating method comes in two forms: one returns the proxy as object, and
        /// its underscore twin returns it as a ClrObject. Both make the same call and differ only
        /// in the requested return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateChannel(InstanceContext callbackInstance)
        {
            // The explicit type array is needed because CreateChannel has several one-argument
            // overloads (InstanceContext or EndpointAddress). Name and argument count alone cannot
            // choose among them, and a null argument carries no runtime type.
            return _instance.InvokeMethod<object>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext)}),
                callbackInstance);
        }

        /// <summary>
        /// Underscore twin of the InstanceContext form; the returned proxy comes back as a
        /// ClrObject for callers that keep calling through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext)}),
                callbackInstance);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public object CreateChannel(InstanceContext callbackInstance, EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress)}),
                callbackInstance, address);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress)}),
                callbackInstance, address);
        }

        /// <summary>
        /// This overload takes no callback instance, so it relies on the callback supplied when the
        /// factory was constructed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public object CreateChannel(EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                address, via);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject CreateChannel_(EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                address, via);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public object CreateChannel(InstanceContext callbackInstance, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                callbackInstance, address, via);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                callbackInstance, address, via);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public object CreateChannel(EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.EndpointAddress)}),
                address);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject CreateChannel_(EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.ServiceModel.EndpointAddress)}),
                address);
        }

        /// <summary>
        /// With no argument list the call targets the parameterless CreateChannel, which uses the
        /// endpoint and callback set at construction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public object CreateChannel()
        {
            return _instance.InvokeMethod<object>("CreateChannel");
        }

        [System.Runtime.InteropServices.DispId(45)]
        public ClrObject CreateChannel_()
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel");
        }

        /// <summary>
        /// The issued-token forms come in one-, two- and three-argument versions, each with a
        /// matching type array and an underscore twin. The same pattern holds for the act-as and
        /// on-behalf-of groups below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public object CreateChannelWithIssuedToken(IdentityModel.Tokens.SecurityToken issuedToken)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                issuedToken);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject CreateChannelWithIssuedToken_(IdentityModel.Tokens.SecurityToken issuedToken)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                issuedToken);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public object CreateChannelWithIssuedToken(IdentityModel.Tokens.SecurityToken issuedToken,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                issuedToken, address);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public ClrObject CreateChannelWithIssuedToken_(IdentityModel.Tokens.SecurityToken issuedToken,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                issuedToken, address);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public object CreateChannelWithIssuedToken(IdentityModel.Tokens.SecurityToken issuedToken,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                issuedToken, address, via);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public ClrObject CreateChannelWithIssuedToken_(IdentityModel.Tokens.SecurityToken issuedToken,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                issuedToken, address, via);
        }

        /// <summary>
        /// Act-as group: the same three shapes as the issued-token group, forwarded to
        /// CreateChannelWithActAsToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public object CreateChannelWithActAsToken(IdentityModel.Tokens.SecurityToken actAsToken)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                actAsToken);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public ClrObject CreateChannelWithActAsToken_(IdentityModel.Tokens.SecurityToken actAsToken)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                actAsToken);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public object CreateChannelWithActAsToken(IdentityModel.Tokens.SecurityToken actAsToken,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                actAsToken, address);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public ClrObject CreateChannelWithActAsToken_(IdentityModel.Tokens.SecurityToken actAsToken,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                actAsToken, address);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public object CreateChannelWithActAsToken(IdentityModel.Tokens.SecurityToken actAsToken,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                actAsToken, address, via);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject CreateChannelWithActAsToken_(IdentityModel.Tokens.SecurityToken actAsToken,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                actAsToken, address, via);
        }

        /// <summary>
        /// On-behalf-of group: the same three shapes, forwarded to
        /// CreateChannelWithOnBehalfOfToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public object CreateChannelWithOnBehalfOfToken(IdentityModel.Tokens.SecurityToken onBehalfOf)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                onBehalfOf);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(IdentityModel.Tokens.SecurityToken onBehalfOf)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken)}),
                onBehalfOf);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public object CreateChannelWithOnBehalfOfToken(IdentityModel.Tokens.SecurityToken onBehalfOf,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                onBehalfOf, address);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(IdentityModel.Tokens.SecurityToken onBehalfOf,
            EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)}),
                onBehalfOf, address);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public object CreateChannelWithOnBehalfOfToken(IdentityModel.Tokens.SecurityToken onBehalfOf,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                onBehalfOf, address, via);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(IdentityModel.Tokens.SecurityToken onBehalfOf,
            EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)}),
                onBehalfOf, address, via);
        }

        /// <summary>
        /// Forwarded by name with no type array and no arguments, so the wrapped factory resolves
        /// which GetProperty member runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object GetProperty()
        {
            return _instance.InvokeMethod<object>("GetProperty");
        }

        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject GetProperty_()
        {
            return _instance.InvokeMethod<ClrObject>("GetProperty");
        }

        /// <summary>
        /// Forwarded by name to the wrapped factory's Abort; no argument list is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void Abort()
        {
            _instance.InvokeMethod("Abort");
        }

        /// <summary>
        /// The caller's callback is not handed to the factory directly. A System.AsyncCallback
        /// lambda receives the raw result, wraps it, and then invokes the caller's callback. A null
        /// callback is allowed: the lambda is still passed and simply does nothing on completion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            // The type array (AsyncCallback, object) picks the BeginClose overload without a
            // timeout.
            return _instance.InvokeMethod<IAsyncResult>("BeginClose",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.AsyncCallback), typeof(object)}),
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        /// <summary>
        /// Same as the object-state overload; the ClrObject state is passed through as the object
        /// parameter, so the async result's state is the ClrObject itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.AsyncCallback), typeof(object)}),
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        /// <summary>
        /// Timeout form: the TimeSpan comes first in both the type array and the argument list,
        /// matching the (TimeSpan, AsyncCallback, object) overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)}),
                timeout,
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        [System.Runtime.InteropServices.DispId(70)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)}),
                timeout,
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        /// <summary>
        /// BeginOpen follows the same callback-wrapping scheme as BeginClose. The result it returns
        /// must later go to EndOpen.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.AsyncCallback), typeof(object)}),
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        [System.Runtime.InteropServices.DispId(72)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.AsyncCallback), typeof(object)}),
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }


        [System.Runtime.InteropServices.DispId(73)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)}),
                timeout,
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        [System.Runtime.InteropServices.DispId(74)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen",
                Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)}),
                timeout,
                new System.AsyncCallback(ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar))), state);
        }

        /// <summary>
        /// Synchronous close forwarded by name; the no-argument overload uses the factory's default
        /// timeout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public void Close()
        {
            _instance.InvokeMethod("Close");
        }

        [System.Runtime.InteropServices.DispId(76)]
        public void Close(TimeSpan timeout)
        {
            _instance.InvokeMethod("Close", Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan)}), timeout);
        }


        /// <summary>
        /// The result must be the one returned by a BeginClose call on this wrapper. It is passed
        /// with the IAsyncResult type array to select EndClose(IAsyncResult).
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public void EndClose(IAsyncResult result)
        {
            _instance.InvokeMethod("EndClose", Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IAsyncResult)}), result);
        }

        /// <summary>
        /// Completes an operation started by BeginOpen, forwarded by name with the IAsyncResult
        /// type array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public void EndOpen(IAsyncResult result)
        {
            _instance.InvokeMethod("EndOpen", Common.ClrUtils.CreateTypeArray(new[] {typeof(System.IAsyncResult)}), result);
        }

        /// <summary>
        /// Forwarded by name to the wrapped factory's parameterless Open.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public void Open()
        {
            _instance.InvokeMethod("Open");
        }

        [System.Runtime.InteropServices.DispId(80)]
        public void Open(TimeSpan timeout)
        {
            _instance.InvokeMethod("Open", Common.ClrUtils.CreateTypeArray(new[] {typeof(System.TimeSpan)}), timeout);
        }

        #endregion

        #region IClrObject methods

        /// <summary>
        /// Overrides below forward to the wrapped factory, so string form, equality and hash code
        /// all come from that object, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(82)]
        public override bool Equals(object obj)
        {
            // obj is passed as given and compared by the wrapped factory's own Equals.
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(new[] {typeof (object)}), obj);
        }

        [System.Runtime.InteropServices.DispId(83)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", Common.ClrUtils.CreateTypeArray(new[] { typeof(object) }), obj);
        }

        [System.Runtime.InteropServices.DispId(84)]
        public override int GetHashCode()
        {
            // Hash code comes from the wrapped factory, in line with Equals, which also forwards.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType with new, so a call through this class's type returns what the held
        /// ClrObject reports; a call through an object reference still gets the runtime type of
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        /// <summary>
        /// Wraps the held ClrObject, not the raw factory, and returns it as the non-duplex channel
        /// factory wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public ServiceModel.GenericChannelFactory AsGenericChannelFactory()
        {
            return Common.ClrUtils.Wrap<ServiceModel.GenericChannelFactory>(_instance);
        }

        /// <summary>
        /// The As... conversions below wrap the raw factory from Unwrap in the requested interface
        /// wrapper; no new factory is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public ICommunicationObject AsICommunicationObject()
        {
            return Common.ClrUtils.Wrap<ICommunicationObject>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(88)]
        public ServiceModel.Channels.IChannelFactory AsIChannelFactory()
        {
            return Common.ClrUtils.Wrap<ServiceModel.Channels.IChannelFactory>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(89)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(90)]
        public ServiceModel.Channels.GenericIChannelFactory AsGenericIChannelFactory()
        {
            return Common.ClrUtils.Wrap<ServiceModel.Channels.GenericIChannelFactory>(Unwrap());
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns this wrapper class's own
        /// runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw underlying factory object, the value the event registrations and the
        /// As... conversions work with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Forwarded to the held ClrObject, so the pointer describes the wrapped factory rather
        /// than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(94)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
