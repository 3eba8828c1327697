/*
 * Exposes a closed ConfigurationDuplexChannelFactory<T> from System.ServiceModel to late-bound
 * callers. It holds the factory in a ClrObject and forwards property reads, method calls and event
 * subscriptions to it by name. An instance either adopts an existing factory object, after
 * checking that its runtime type is a closed form of that generic, or builds a new one for a given
 * contract type through Activator. Both paths fill the same two fields, the ClrObject holding the
 * factory and the contract type, and nearly every other member works only through them. Event
 * handlers go through the shared ClrEventCallbacks singleton, and the As... methods rewrap the
 * same underlying factory under another wrapper or interface.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using EndpointAddress = System.ServiceModel.EndpointAddress;

namespace VallaRel.ServiceModel.Configuration {
    /// <summary>
    /// Each DispId below fixes the dispatch identifier a late-bound caller uses, numbered from 0
    /// upward; renumbering or inserting a member in the middle would shift the ids that existing
    /// callers can have bound to.
    /// </summary>
    public class GenericConfigurationDuplexChannelFactory : IClrObject {
        /// <summary>
        /// Holds the wrapped factory; assigned only by the constructors and never reassigned
        /// afterwards in this class, and the forwarding members dereference it without a null
        /// check.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Contract type argument of the wrapped factory, e.g. for a
        /// ConfigurationDuplexChannelFactory&lt;IFoo&gt; it holds typeof(IFoo); T returns it
        /// unchanged.
        /// </summary>
        private Type _t;
        /// <summary>
        /// Shared validation path for the adopting constructors and the implicit conversion;
        /// paramName is used only to name the offending argument in the exceptions, so each caller
        /// passes its own parameter name.
        /// </summary>
        internal GenericConfigurationDuplexChannelFactory(Object genericObject, string paramName) {
            if (genericObject == null) {
                throw new ArgumentNullException(paramName);
            }
            //Validate    
            System.Type type = genericObject.GetType();
            // A non-generic object is rejected before ValidateGenericType runs, so a plain string,
            // for example, yields "<paramName> is not a generic type" rather than the
            // type-mismatch message.
            if (!type.IsGenericType) {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            // Compares the closed runtime type with the open definition
            // ConfigurationDuplexChannelFactory<>; a closed form of any other generic type fails
            // here.
            if (!ClrUtils.ValidateGenericType(type, typeof(ConfigurationDuplexChannelFactory<>))) {
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.ConfigurationDuplexChannelFactory<>'");
            }
            // The object is wrapped only after both checks pass, so a rejected argument leaves no
            // wrapper state assigned.
            _instance = ClrUtils.AsClrObject(genericObject);
            // ConfigurationDuplexChannelFactory<> has a single type parameter, so index 0 is the
            // contract type; a factory typed on IFoo stores typeof(IFoo) here.
            _t = (Type) type.GetGenericArguments()[0];
        }

        /// <summary>
        /// UnwrapObject runs before the delegated constructor, so the checks above inspect the raw
        /// object rather than the wrapper the caller holds.
        /// </summary>
        public GenericConfigurationDuplexChannelFactory(Object genericObject) : this(genericObject.UnwrapObject(), "genericObject") {}

        /// <summary>
        /// Accepts an existing channel-factory wrapper, but the shared constructor still requires
        /// the underlying object to be a ConfigurationDuplexChannelFactory&lt;&gt;, so any other
        /// kind of channel factory throws ApplicationException.
        /// </summary>
        public GenericConfigurationDuplexChannelFactory(GenericIChannelFactory channelfactory) : this(channelfactory.UnwrapObject(), "channelfactory") {}

        /// <summary>
        /// Same adoption path for a duplex channel factory wrapper; one whose underlying type is
        /// not the configuration variant fails the generic-definition check.
        /// </summary>
        public GenericConfigurationDuplexChannelFactory(GenericDuplexChannelFactory duplexchannelfactory) : this(duplexchannelfactory.UnwrapObject(), "duplexchannelfactory") { }

        /// <summary>
        /// Builds a new factory for contract type t instead of adopting one; each wrapper argument
        /// is unwrapped so that Activator receives the raw callback, endpoint address and
        /// configuration objects.
        /// </summary>
        public GenericConfigurationDuplexChannelFactory(Type t, object callbackObject, string endpointConfigurationName, EndpointAddress remoteAddress, VallaRel.Configuration.Configuration configuration) {
            CreateGenericConfigurationDuplexChannelFactory(t, callbackObject.UnwrapObject(), endpointConfigurationName, remoteAddress.UnwrapObject(), configuration.UnwrapObject());
        }

        /// <summary>
        /// Differs from the previous constructor only in taking the callback already as a
        /// ClrObject; both hand the same four raw values, in the same order, to
        /// CreateGenericConfigurationDuplexChannelFactory.
        /// </summary>
        public GenericConfigurationDuplexChannelFactory(Type t, ClrObject callbackObject, string endpointConfigurationName, EndpointAddress remoteAddress, VallaRel.Configuration.Configuration configuration) {
            CreateGenericConfigurationDuplexChannelFactory(t, callbackObject.UnwrapObject() , endpointConfigurationName, remoteAddress.UnwrapObject(), configuration.UnwrapObject());
        }

        /// <summary>
        /// Conversion from ClrObject runs through the validating constructor, so an implicit
        /// conversion can throw ApplicationException when the wrapped object is not a
        /// ConfigurationDuplexChannelFactory&lt;&gt;.
        /// </summary>
        public static implicit operator GenericConfigurationDuplexChannelFactory(ClrObject rObject) {
            if (rObject != null)
                return new GenericConfigurationDuplexChannelFactory(rObject.UnwrapObject(), "CorObject");

            // A null ClrObject converts to a null wrapper instead of throwing.
            return null;
        }

        /// <summary>
        /// Hands back the held ClrObject itself rather than building a new one; a null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator ClrObject(GenericConfigurationDuplexChannelFactory genericObj) {
            if (genericObj != null)
                return genericObj._instance;

            return null;
        }

        [DispId(0)]
        public Type T {
            // Reports the contract type captured at construction, not a value read from the
            // factory.
            get { return _t; }
        }

        [DispId(1)]
        public ClientCredentials Credentials {
            // Read by property name on each access, so the result is whatever credentials object
            // the factory holds at the time of the call.
            get { return _instance.GetPropertyValue<ClientCredentials>("Credentials"); }
        }

        [DispId(2)]
        public ServiceEndpoint Endpoint {
            get { return _instance.GetPropertyValue<ServiceEndpoint>("Endpoint"); }
        }

        [DispId(3)]
        public System.ServiceModel.CommunicationState State {
            // Fetched by name on each read, so successive reads can differ as the factory opens,
            // closes or faults.
            get { return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State"); }
        }
        /// <summary>
        /// Each event has three Add/Remove pairs; this EventHandler form registers with IntPtr.Zero
        /// in the owner slot because no separate owner object accompanies a managed handler.
        /// </summary>
        [DispId(4)]
        public void Add_Closed(EventHandler Event)
        {
          // Registration is keyed by the event-name string and the raw factory from UnwrapObject,
          // so the name must match the wrapped factory's event name exactly.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _instance.UnwrapObject(), System.IntPtr.Zero, Event);
        }

        [DispId(5)]
        public void Remove_Closed(EventHandler Event)
        {
          // Passes the same event name and raw factory as Add_Closed together with the handler to
          // remove, so the caller must supply the handler it registered.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _instance.UnwrapObject(), Event);
        }

        /// <summary>
        /// Pointer form: an owner object pointer and a function pointer are registered together,
        /// while the matching Remove_Closed takes only the function pointer.
        /// </summary>
        [DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }

        [DispId(7)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _instance.UnwrapObject(), FunctionPointer);
        }

        /// <summary>
        /// Delegate form pairs an owner pointer with an arbitrary Delegate instead of an
        /// EventHandler; Remove_Closed for this form takes only the delegate.
        /// </summary>
        [DispId(8)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }

        [DispId(9)]
        public void Remove_Closed(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _instance.UnwrapObject(), ADelegate);
        }

        /// <summary>
        /// Closing, Faulted, Opened and Opening repeat the three registration forms of Closed,
        /// differing only in the event-name string and their dispatch ids.
        /// </summary>
        [DispId(10)]
        public void Add_Closing(EventHandler Event)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _instance.UnwrapObject(), System.IntPtr.Zero, Event);
        }

        [DispId(11)]
        public void Remove_Closing(EventHandler Event)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _instance.UnwrapObject(), Event);
        }

        [DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }

        [DispId(13)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _instance.UnwrapObject(), FunctionPointer);
        }

        [DispId(14)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }

        [DispId(15)]
        public void Remove_Closing(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _instance.UnwrapObject(), ADelegate);
        }

        /// <summary>
        /// Faulted handlers go through the same singleton registry as the other events, keyed by
        /// the name "Faulted".
        /// </summary>
        [DispId(16)]
        public void Add_Faulted(EventHandler Event)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _instance.UnwrapObject(), System.IntPtr.Zero, Event);
        }

        [DispId(17)]
        public void Remove_Faulted(EventHandler Event)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _instance.UnwrapObject(), Event);
        }

        [DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }

        [DispId(19)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _instance.UnwrapObject(), FunctionPointer);
        }

        [DispId(20)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }

        [DispId(21)]
        public void Remove_Faulted(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _instance.UnwrapObject(), ADelegate);
        }

        [DispId(22)]
        public void Add_Opened(EventHandler Event)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _instance.UnwrapObject(), System.IntPtr.Zero, Event);
        }

        [DispId(23)]
        public void Remove_Opened(EventHandler Event)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _instance.UnwrapObject(), Event);
        }

        [DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }

        [DispId(25)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _instance.UnwrapObject(), FunctionPointer);
        }

        [DispId(26)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }

        [DispId(27)]
        public void Remove_Opened(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _instance.UnwrapObject(), ADelegate);
        }

        /// <summary>
        /// Opening is the last of the events; its six members close the event block at DispId 33.
        /// </summary>
        [DispId(28)]
        public void Add_Opening(EventHandler Event)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _instance.UnwrapObject(), System.IntPtr.Zero, Event);
        }

        [DispId(29)]
        public void Remove_Opening(EventHandler Event)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _instance.UnwrapObject(), Event);
        }

        [DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _instance.UnwrapObject(), DelphiObject, FunctionPointer);
        }

        [DispId(31)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _instance.UnwrapObject(), FunctionPointer);
        }

        [DispId(32)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _instance.UnwrapObject(), DelphiObject, ADelegate);
        }

        [DispId(33)]
        public void Remove_Opening(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _instance.UnwrapObject(), ADelegate);
        }
        /// <summary>
        /// Shared builder for the constructors that take a Type: it closes
        /// ConfigurationDuplexChannelFactory&lt;&gt; over t and instantiates that type by
        /// reflection.
        /// </summary>
        private void CreateGenericConfigurationDuplexChannelFactory(Type t, params Object[] args)
        {
            // For t = typeof(IFoo) this yields the type ConfigurationDuplexChannelFactory<IFoo>.
            System.Type factoryType = typeof(ConfigurationDuplexChannelFactory<>).MakeGenericType((System.Type) t);
            // Activator chooses the constructor from the runtime types of the values in args, so
            // the values passed by the Type constructors must line up in order with a constructor
            // of the closed type.
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(factoryType, args));
            }
            else
            {
                // An empty args array takes the parameterless constructor of the closed type.
                _instance = new ClrObject(System.Activator.CreateInstance(factoryType));
            }
            // _t comes from the argument rather than being read back from the created type; it
            // holds the same value the adopting path gets from GetGenericArguments()[0].
            _t = t;
        }
        /// <summary>
        /// Channel creation is forwarded by name with an explicit parameter-type array because
        /// several overloads take one argument: CreateChannel(InstanceContext) and
        /// CreateChannel(EndpointAddress) would be indistinguishable from a null argument alone.
        /// </summary>
        [DispId(34)]
        public object CreateChannel(InstanceContext callbackInstance)
        {
        return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext)), new object[]{callbackInstance});
        }

        /// <summary>
        /// Each underscore variant makes the same call but asks InvokeMethod for a ClrObject, so
        /// the caller receives the channel wrapped instead of as a bare object.
        /// </summary>
        [DispId(35)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext)), new object[]{callbackInstance});
        }

        /// <summary>
        /// The type array and the argument array must list their entries in the same order, here
        /// InstanceContext then EndpointAddress.
        /// </summary>
        [DispId(36)]
        public object CreateChannel(InstanceContext callbackInstance, EndpointAddress address)
        {
        return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress)), new object[]{callbackInstance, address});
        }

        [DispId(37)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, EndpointAddress address)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress)), new object[]{callbackInstance, address});
        }

        /// <summary>
        /// No InstanceContext is passed here, so the factory relies on the callback object it was
        /// created with.
        /// </summary>
        [DispId(38)]
        public object CreateChannel(EndpointAddress address, Uri via)
        {
        return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{address, via});
        }

        [DispId(39)]
        public ClrObject CreateChannel_(EndpointAddress address, Uri via)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{address, via});
        }

        /// <summary>
        /// The three-argument form combines an explicit callback context, a target address and a
        /// via Uri.
        /// </summary>
        [DispId(40)]
        public object CreateChannel(InstanceContext callbackInstance, EndpointAddress address, Uri via)
        {
        return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{callbackInstance, address, via});
        }

        [DispId(41)]
        public ClrObject CreateChannel_(InstanceContext callbackInstance, EndpointAddress address, Uri via)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.InstanceContext), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{callbackInstance, address, via});
        }

        [DispId(42)]
        public object CreateChannel(EndpointAddress address)
        {
        return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), new object[]{address});
        }

        [DispId(43)]
        public ClrObject CreateChannel_(EndpointAddress address)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), new object[]{address});
        }

        /// <summary>
        /// Called by method name alone, with no type array and no arguments.
        /// </summary>
        [DispId(44)]
        public object CreateChannel()
        {
          return _instance.InvokeMethod<object>("CreateChannel");
        }

        [DispId(45)]
        public ClrObject CreateChannel_()
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannel");
        }

        /// <summary>
        /// Token-based creation follows the same pattern; the type array names
        /// System.IdentityModel.Tokens.SecurityToken explicitly to fix which overload of the
        /// wrapped method is invoked.
        /// </summary>
        [DispId(46)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{issuedToken});
        }

        [DispId(47)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{issuedToken});
        }

        [DispId(48)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{issuedToken, address});
        }

        [DispId(49)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{issuedToken, address});
        }

        [DispId(50)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address, Uri via)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{issuedToken, address, via});
        }

        [DispId(51)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address, Uri via)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{issuedToken, address, via});
        }

        /// <summary>
        /// The act-as overloads mirror the issued-token ones: one, two or three arguments, each
        /// with a matching type array.
        /// </summary>
        [DispId(52)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{actAsToken});
        }

        [DispId(53)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{actAsToken});
        }

        [DispId(54)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{actAsToken, address});
        }

        [DispId(55)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{actAsToken, address});
        }

        [DispId(56)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address, Uri via)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{actAsToken, address, via});
        }

        [DispId(57)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address, Uri via)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{actAsToken, address, via});
        }

        /// <summary>
        /// The on-behalf-of overloads use the same one-, two- and three-argument shapes as the
        /// token overloads above.
        /// </summary>
        [DispId(58)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{onBehalfOf});
        }

        [DispId(59)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), new object[]{onBehalfOf});
        }

        [DispId(60)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{onBehalfOf, address});
        }

        [DispId(61)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), new object[]{onBehalfOf, address});
        }

        [DispId(62)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address, Uri via)
        {
        return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{onBehalfOf, address, via});
        }

        [DispId(63)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address, Uri via)
        {
          return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), new object[]{onBehalfOf, address, via});
        }
        /// <summary>
        /// Forwards a GetProperty call by name with no arguments and returns the result unconverted
        /// as object.
        /// </summary>
        [DispId(64)]
        public object GetProperty()
        {
          return _instance.InvokeMethod<object>("GetProperty");
        }

        [DispId(65)]
        public ClrObject GetProperty_()
        {
          return _instance.InvokeMethod<ClrObject>("GetProperty");
        }

        [DispId(66)]
        public void Abort()
        {
          _instance.InvokeMethod("Abort");
        }
        /// <summary>
        /// The caller's callback is not passed directly: a new AsyncCallback wraps it so the
        /// IAsyncResult the factory produces is rewrapped with Wrap&lt;IAsyncResult&gt;() before
        /// the caller sees it, and ?.Invoke skips the call when the callback is null.
        /// </summary>
        [DispId(67)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(System.Object)), new object[]{new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        /// <summary>
        /// A ClrObject state is passed as given, but the type array still declares System.Object,
        /// so the same underlying BeginClose(AsyncCallback, object) overload is selected.
        /// </summary>
        [DispId(68)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(System.Object)), new object[]{new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        /// <summary>
        /// Timeout comes first in both the type array and the argument array, matching
        /// BeginClose(TimeSpan, AsyncCallback, object).
        /// </summary>
        [DispId(69)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object)), new object[]{timeout, new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        [DispId(70)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object)), new object[]{timeout, new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        /// <summary>
        /// BeginOpen mirrors BeginClose, including the rewrapping of the IAsyncResult handed to the
        /// caller's callback.
        /// </summary>
        [DispId(71)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(System.Object)), new object[]{new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        [DispId(72)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(System.Object)), new object[]{new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        [DispId(73)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object)), new object[]{timeout, new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        [DispId(74)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
        return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(System.Object)), new object[]{timeout, new System.AsyncCallback(ar => callback?.Invoke(ar.Wrap<IAsyncResult>())), state});
        }

        /// <summary>
        /// Close and Close(TimeSpan) are the synchronous counterparts of BeginClose/EndClose.
        /// </summary>
        [DispId(75)]
        public void Close()
        {
          _instance.InvokeMethod("Close");
        }

        [DispId(76)]
        public void Close(TimeSpan timeout)
        {
        _instance.InvokeMethod("Close", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), new object[]{timeout});
        }

        /// <summary>
        /// EndClose receives the IAsyncResult the caller got back from BeginClose and forwards it
        /// with its declared type fixed to IAsyncResult.
        /// </summary>
        [DispId(77)]
        public void EndClose(IAsyncResult result)
        {
        _instance.InvokeMethod("EndClose", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[]{result});
        }

        [DispId(78)]
        public void EndOpen(IAsyncResult result)
        {
        _instance.InvokeMethod("EndOpen", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), new object[]{result});
        }

        /// <summary>
        /// Open and Open(TimeSpan) are the synchronous counterparts of BeginOpen/EndOpen.
        /// </summary>
        [DispId(79)]
        public void Open()
        {
          _instance.InvokeMethod("Open");
        }

        [DispId(80)]
        public void Open(TimeSpan timeout)
        {
        _instance.InvokeMethod("Open", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), new object[]{timeout});
        }
        /// <summary>
        /// ToString, Equals and GetHashCode answer for the wrapped factory, not for this wrapper,
        /// so comparisons go through the factory's own Equals.
        /// </summary>
        [DispId(81)]
        public override string ToString()
        {
          return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(82)]
        public override bool Equals(Object obj)
        {
        return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new object[]{obj});
        }

        /// <summary>
        /// Routed to the same Equals(object) overload as above, with the ClrObject argument passed
        /// in the object slot.
        /// </summary>
        [DispId(83)]
        public bool Equals(ClrObject obj)
        {
        return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new object[]{obj});
        }

        [DispId(84)]
        public override int GetHashCode()
        {
          return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType and returns whatever _instance.GetType() yields; GetWrappedType
        /// further down reaches the inherited method through base.
        /// </summary>
        [DispId(85)]
        public Type GetType()
        {
          return _instance.GetType();
        }

        /// <summary>
        /// Rewraps _instance directly, whereas the interface views below first Unwrap to the raw
        /// factory and wrap that.
        /// </summary>
        [DispId(86)]
        public GenericDuplexChannelFactory AsGenericDuplexChannelFactory()
        {
          return _instance.Wrap<GenericDuplexChannelFactory>();
        }

        /// <summary>
        /// ICommunicationObject covers the open, close and abort lifecycle and the Opening to
        /// Faulted events forwarded above.
        /// </summary>
        [DispId(87)]
        public ICommunicationObject AsICommunicationObject()
        {
          return Unwrap().Wrap<ICommunicationObject>();
        }

        [DispId(88)]
        public VallaRel.ServiceModel.Channels.IChannelFactory AsIChannelFactory()
        {
          return Unwrap().Wrap<VallaRel.ServiceModel.Channels.IChannelFactory>();
        }

        [DispId(89)]
        public IDisposable AsIDisposable()
        {
          return Unwrap().Wrap<IDisposable>();
        }
                
        [DispId(90)]
        public GenericIChannelFactory AsGenericIChannelFactory()
        {
          return Unwrap().Wrap<GenericIChannelFactory>();
        }

        /// <summary>
        /// base.GetType() is the non-virtual object.GetType, which returns this wrapper class's own
        /// runtime type and is unaffected by the hiding GetType above.
        /// </summary>
        [DispId(91)]
        public Type GetWrappedType()
        {
          return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the raw factory held by _instance; the As... interface views are built from this
        /// value.
        /// </summary>
        [DispId(92)]
        public object Unwrap()
        {
          return _instance.Unwrap();
        }

        /// <summary>
        /// Forwarded to the held ClrObject.
        /// </summary>
        [DispId(93)]
        public IntPtr AsPointer()
        {
          return _instance.AsPointer();
        }

        /// <summary>
        /// Returns what the held ClrObject gives for AsClrObject, not this wrapper.
        /// </summary>
        [DispId(94)]
        public ClrObject AsClrObject()
        {
          return _instance.AsClrObject();
        }
    }
}
