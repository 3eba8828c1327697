/*
 * Wraps a System.ServiceModel ChannelFactory<T> inside a ClrObject and exposes its properties,
 * events and methods as plain members with fixed dispatch IDs. A constructor either adopts an
 * existing factory object or builds a new ChannelFactory<t> by reflection from a contract type and
 * constructor arguments. Adopting checks that the object is generic and passes the
 * ChannelFactory<> validation, and records its first generic argument. After that, each member
 * forwards by name through the stored ClrObject, passing an explicit parameter type array wherever
 * the managed method is overloaded. Event members add and remove callbacks on the shared
 * ClrEventCallbacks instance, keyed by event name and the unwrapped factory, and the helpers at
 * the end re-wrap the same factory under other interface types.
 */
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using IdentityT = System.IdentityModel;
using MT = System.Runtime;
using MTC = System.Runtime.CompilerServices;
using STC = VallaRel.ServiceModel.Channels;

#pragma warning disable CS1591
namespace VallaRel.ServiceModel {
    /// <summary>
    /// Every public member carries a DispId numbered consecutively from 0 to 88 in declaration
    /// order; these are COM dispatch identifiers, so inserting or renumbering a member changes the
    /// IDs that late-bound callers resolve, and a new member should take the next free number.
    /// </summary>
    public class GenericChannelFactory : IClrObject {
        /// <summary>
        /// Only the constructors assign this, directly or through CreateGenericChannelFactory, and
        /// every forwarding member dereferences it without a null check.
        /// </summary>
        private ClrObject _instance = null;
        /// <summary>
        /// The contract type argument of the wrapped factory, returned by T; for a
        /// ChannelFactory&lt;IFoo&gt; it holds typeof(IFoo).
        /// </summary>
        private Type _t = null;

        /// <summary>
        /// Shared by the adopting constructors and the implicit conversion; paramName only supplies
        /// exception text, so each caller passes the name of its own argument, for example
        /// "channelfactory", and all checks run before any field is set.
        /// </summary>
        internal GenericChannelFactory(object genericObject, string paramName) {
            // A null object is reported as ArgumentNullException naming paramName, before GetType
            // could fail on it.
            if (genericObject == null)
                throw new ArgumentNullException(paramName);

            // The runtime type is tested, not the declared one, so a class deriving from
            // ChannelFactory<IFoo> with no type parameters of its own has IsGenericType false and
            // is rejected here.
            Type t = genericObject.GetType();
            if (!t.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            // Being generic is not enough; a false result from ValidateGenericType against the
            // open ChannelFactory<> definition throws ApplicationException with text naming the
            // expected type.
            if (!ClrUtils.ValidateGenericType(t, typeof(ChannelFactory<>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.ChannelFactory<>'");
            // The object is stored as a ClrObject only once every check has passed.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Index 0 is read because ChannelFactory<> has exactly one type argument; for an
            // object whose runtime type is ChannelFactory<IFoo> this sets _t to typeof(IFoo).
            _t = t.GetGenericArguments()[0];
        }

        //childClass_new 
        public GenericChannelFactory(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        //childClass_new 
        public GenericChannelFactory(GenericIChannelFactory channelfactory) : this(ClrUtils.UnwrapObject(channelfactory), "channelfactory") { }

        //childClass_new 
        public GenericChannelFactory(ChannelFactory channelfactory) : this(ClrUtils.UnwrapObject(channelfactory), "channelfactory") { }

//childClass_new 
        public GenericChannelFactory(Type t) {
            // The Type-based constructors build a new factory rather than adopting one; with no
            // extra arguments Activator uses the public parameterless constructor, so t =
            // typeof(IFoo) creates a ChannelFactory<IFoo>.
            CreateGenericChannelFactory(t);
        }

//childClass_new
        public GenericChannelFactory(Type t, string endpointConfigurationName) {
            // One string argument, so Activator looks for a ChannelFactory<t> constructor taking a
            // single string, here the endpoint configuration name.
            CreateGenericChannelFactory(t, endpointConfigurationName);
        }

//childClass_new
        public GenericChannelFactory(Type t, string endpointConfigurationName, EndpointAddress remoteAddress) {
            // The address goes through ClrUtils.UnwrapObject before reaching Activator, which
            // matches constructors against the runtime types of the objects it receives, not the
            // types in this signature.
            CreateGenericChannelFactory(t, endpointConfigurationName, ClrUtils.UnwrapObject(remoteAddress));
        }

//childClass_new
        public GenericChannelFactory(Type t, Binding binding) {
            // Only the binding is passed, so Activator chooses a constructor from this one
            // argument's runtime type.
            CreateGenericChannelFactory(t, ClrUtils.UnwrapObject(binding));
        }

//childClass_new
        public GenericChannelFactory(Type t, Binding binding, string remoteAddress) {
            // The remote address here is a plain string, so it is passed as is and only the
            // binding is unwrapped.
            CreateGenericChannelFactory(t, ClrUtils.UnwrapObject(binding), remoteAddress);
        }

//childClass_new
        public GenericChannelFactory(Type t, Binding binding, EndpointAddress remoteAddress) {
            // Both binding and address are unwrapped, giving a two-argument constructor match.
            CreateGenericChannelFactory(t, ClrUtils.UnwrapObject(binding), ClrUtils.UnwrapObject(remoteAddress));
        }

//childClass_new
        public GenericChannelFactory(Type t, ServiceEndpoint endpoint) {
            // The service endpoint is unwrapped and becomes the only constructor argument.
            CreateGenericChannelFactory(t, ClrUtils.UnwrapObject(endpoint));
        }

//childClass_implicit 
        public static implicit operator GenericChannelFactory(ClrObject rObject) {
            // A null handle yields a null wrapper instead of reaching the constructor's
            // ArgumentNullException; otherwise the adopting constructor validates the object and
            // names "CorObject" in its exceptions.
            if ((ClrObject)rObject == null)
                return null;
            return new GenericChannelFactory(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

//childClass_implicit 
        public static implicit operator ClrObject(GenericChannelFactory genericObj) {
            // Returns the stored _instance itself, so the resulting ClrObject and this wrapper
            // refer to the same factory; a null wrapper converts to null.
            if (genericObj == null)
                return null;
            return genericObj._instance;
        }

        /// <summary>
        /// The generic type argument of the channel factory
        /// </summary>
//childClass_property_readonly 
[DispId(0)]
public Type T {
            // Set once during construction and never recomputed.
            get { return _t; }
        }
#pragma warning disable CA1416
//childClass_property_readonly
[DispId(1)]
public ClientCredentials Credentials {
            // Read by property name through _instance on every access; nothing is cached, so each
            // call sees the factory's current credentials.
            get { return _instance.GetPropertyValue<ClientCredentials>("Credentials"); }
        }

//childClass_property_readonly
[DispId(2)]
public ServiceEndpoint Endpoint {
            // Same per-access lookup as Credentials, typed as the ServiceEndpoint wrapper.
            get { return _instance.GetPropertyValue<ServiceEndpoint>("Endpoint"); }
        }

//childClass_property_readonly
[DispId(3)]
public System.ServiceModel.CommunicationState State {
            // Read fresh on each call, so the value follows Open, Close and Abort as they run on
            // the factory.
            get { return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State"); }
        }

        //childClass_event_readonly
        [DispId(4)]
        public void Add_Closed(EventHandler Event) {
            // The EventHandler form passes IntPtr.Zero in the native-object slot that the pointer
            // and delegate forms fill; registration is keyed by the event name string and the
            // unwrapped factory.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        //childClass_event_readonly
        [DispId(5)]
        public void Remove_Closed(EventHandler Event) {
            // Removal takes the event name, the factory and the handler but no native object, so
            // the handler passed must be the one given to the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), Event);
        }

        //childClass_event_readonly
        [DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The pointer form pairs a native object pointer with a function pointer, both handed
            // on unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        //childClass_event_readonly
        [DispId(7)]
        public void Remove_Closed(IntPtr FunctionPointer) {
            // Removal is by function pointer alone, so the same pointer given to the matching
            // Add_Closed is needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

//childClass_event_readonly
[DispId(8)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate) {
            // The delegate form still carries the native object pointer alongside the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

//childClass_event_readonly
[DispId(9)]
        public void Remove_Closed(Delegate ADelegate) {
            // Removal is by delegate alone, matching the delegate from the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        //childClass_event_readonly
        [DispId(10)]
        public void Add_Closing(EventHandler Event) {
            // Closing repeats the three add/remove pairs of Closed; only the event name string
            // differs.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        //childClass_event_readonly
        [DispId(11)]
        public void Remove_Closing(EventHandler Event) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), Event);
        }

        //childClass_event_readonly
        [DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // As with Closed, the native object and function pointers are passed through
            // unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        //childClass_event_readonly
        [DispId(13)]
        public void Remove_Closing(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

//childClass_event_readonly
[DispId(14)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

//childClass_event_readonly
[DispId(15)]
        public void Remove_Closing(Delegate ADelegate) {
            // Removal by delegate only, as for the other events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        //childClass_event_readonly
        [DispId(16)]
        public void Add_Faulted(EventHandler Event) {
            // Faulted follows the same three-form pattern, keyed by the string "Faulted".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        //childClass_event_readonly
        [DispId(17)]
        public void Remove_Faulted(EventHandler Event) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), Event);
        }

        //childClass_event_readonly
        [DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        //childClass_event_readonly
        [DispId(19)]
        public void Remove_Faulted(IntPtr FunctionPointer) {
            // The function pointer alone identifies the registration to remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

//childClass_event_readonly
[DispId(20)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

//childClass_event_readonly
[DispId(21)]
        public void Remove_Faulted(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        //childClass_event_readonly
        [DispId(22)]
        public void Add_Opened(EventHandler Event) {
            // Opened follows the same pattern, keyed by the string "Opened".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        //childClass_event_readonly
        [DispId(23)]
        public void Remove_Opened(EventHandler Event) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), Event);
        }

        //childClass_event_readonly
        [DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        //childClass_event_readonly
        [DispId(25)]
        public void Remove_Opened(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

//childClass_event_readonly
[DispId(26)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate) {
            // Delegate registration with the native object pointer, as for the other events.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

//childClass_event_readonly
[DispId(27)]
        public void Remove_Opened(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        //childClass_event_readonly
        [DispId(28)]
        public void Add_Opening(EventHandler Event) {
            // Opening follows the same pattern, keyed by the string "Opening".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        //childClass_event_readonly
        [DispId(29)]
        public void Remove_Opening(EventHandler Event) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), Event);
        }

        //childClass_event_readonly
        [DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        //childClass_event_readonly
        [DispId(31)]
        public void Remove_Opening(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

//childClass_event_readonly
[DispId(32)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

//childClass_event_readonly
[DispId(33)]
        public void Remove_Opening(Delegate ADelegate) {
            // The last event member; the dispatch IDs continue with CreateChannel.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

//childClass_constructor_private 
private void CreateGenericChannelFactory(Type t, params object[] args) {
            // Closes the open ChannelFactory<> over t, so t = typeof(IFoo) yields
            // ChannelFactory<IFoo>; every Type-based constructor funnels through here.
            Type genericChannelFactory = typeof(ChannelFactory<>).MakeGenericType(t);
            // When a caller supplies no extra arguments, params yields an empty array, so the
            // length test sends the single-argument Type constructor to the parameterless
            // Activator overload.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genericChannelFactory, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genericChannelFactory));
            // Recorded from t directly rather than read back from the created object; after t =
            // typeof(IFoo), T returns typeof(IFoo).
            _t = t;
        }

//childClass_method 
[DispId(34)]
public object CreateChannel(EndpointAddress address) {
            // The type array pins the CreateChannel(EndpointAddress) overload among several of
            // that name; this variant returns object while CreateChannel_ returns the same call as
            // ClrObject, because C# cannot overload on return type alone.
            return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
        }

//childClass_method
[DispId(35)]
public ClrObject CreateChannel_(EndpointAddress address) {
            // Identical call to the previous member; only the requested result type differs.
            return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
        }

//childClass_method
[DispId(36)]
public object CreateChannel(EndpointAddress address, Uri via) {
            // Adding Uri to the type array selects the two-parameter overload.
            return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
        }

//childClass_method
[DispId(37)]
public ClrObject CreateChannel_(EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
        }

//childClass_method
[DispId(38)]
public object CreateChannel() {
            // Called with the method name only and no arguments.
            return _instance.InvokeMethod<object>("CreateChannel");
        }

//childClass_method
[DispId(39)]
public ClrObject CreateChannel_() {
            return _instance.InvokeMethod<ClrObject>("CreateChannel");
        }

//childClass_method
[DispId(40)]
public object CreateChannelWithIssuedToken(SecurityToken issuedToken) {
            // The type array names System.IdentityModel.Tokens.SecurityToken through the IdentityT
            // alias, while the parameter type comes from this library's imports, so the overload
            // is selected by the managed signature.
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), issuedToken);
        }

//childClass_method
[DispId(41)]
public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), issuedToken);
        }

//childClass_method
[DispId(42)]
public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address) {
            // Two entries in the type array select the token-plus-address overload.
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
        }

//childClass_method
[DispId(43)]
public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
        }

//childClass_method
[DispId(44)]
public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address, Uri via) {
            // Three entries select the overload that also takes the via Uri.
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
        }

//childClass_method
[DispId(45)]
public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
        }

//childClass_method
[DispId(46)]
public object CreateChannelWithActAsToken(SecurityToken actAsToken) {
            // The ActAs members mirror the issued-token ones, with the same type arrays; only the
            // managed method name differs.
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), actAsToken);
        }

//childClass_method
[DispId(47)]
public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), actAsToken);
        }

//childClass_method
[DispId(48)]
public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address) {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
        }

//childClass_method
[DispId(49)]
public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
        }

//childClass_method
[DispId(50)]
public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
        }

//childClass_method
[DispId(51)]
public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
        }

//childClass_method
[DispId(52)]
public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf) {
            // The OnBehalfOf members follow the same pattern under their own method name.
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), onBehalfOf);
        }

//childClass_method
[DispId(53)]
public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken)), onBehalfOf);
        }

//childClass_method
[DispId(54)]
public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address) {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
        }

//childClass_method
[DispId(55)]
public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
        }

//childClass_method
[DispId(56)]
public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
        }

//childClass_method
[DispId(57)]
public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address, Uri via) {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(IdentityT.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
        }

//childClass_method
[DispId(58)]
public object GetProperty() {
            // Invoked by name with no arguments and no type array.
            return _instance.InvokeMethod<object>("GetProperty");
        }

//childClass_method
[DispId(59)]
public ClrObject GetProperty_() {
            return _instance.InvokeMethod<ClrObject>("GetProperty");
        }

//childClass_method 
[DispId(60)]
public void Abort() {
            // Forwarded with no arguments or type array.
            _instance.InvokeMethod("Abort");
        }

//childClass_method
[DispId(61)]
public IAsyncResult BeginClose(AsyncCallback callback, object state) {
            // The managed completion is wrapped so the client callback receives a wrapped
            // IAsyncResult. callback may be null; the completion then skips it.
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(62)]
public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state) {
            // The state is a ClrObject here, but the type array still declares object, so this
            // reaches the same managed BeginClose(AsyncCallback, object) as the object overload,
            // with the same wrapped completion.
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(63)]
public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state) {
            // The timeout comes first, matching the TimeSpan-first order of both the type array
            // and the argument list.
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(64)]
public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state) {
            // ClrObject state with a timeout; the type array still declares object for the state.
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(65)]
public IAsyncResult BeginOpen(AsyncCallback callback, object state) {
            // BeginOpen wraps its completion exactly like BeginClose, and a null callback is
            // skipped inside the lambda.
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(66)]
public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state) {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(67)]
public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state) {
            // Timeout-first overload of BeginOpen, with the same completion wrapping.
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(68)]
public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state) {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

//childClass_method
[DispId(69)]
public void Close() {
            // Closes with no timeout argument.
            _instance.InvokeMethod("Close");
        }

//childClass_method
[DispId(70)]
public void Close(TimeSpan timeout) {
            // The single TimeSpan entry selects the timeout overload of Close.
            _instance.InvokeMethod("Close", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
        }

//childClass_method
[DispId(71)]
public void EndClose(IAsyncResult result) {
            // The result is passed through as given to the managed EndClose.
            _instance.InvokeMethod("EndClose", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

//childClass_method
[DispId(72)]
public void EndOpen(IAsyncResult result) {
            // The result is passed through as given to the managed EndOpen.
            _instance.InvokeMethod("EndOpen", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

//childClass_method
[DispId(73)]
public void Open() {
            // Opens with no timeout argument.
            _instance.InvokeMethod("Open");
        }

//childClass_method
[DispId(74)]
public void Open(TimeSpan timeout) {
            // The TimeSpan entry selects the timeout overload of Open.
            _instance.InvokeMethod("Open", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
        }

//childClass_method
[DispId(75)]
public override string ToString() {
            // Forwarded to the wrapped factory, so the text describes the factory rather than this
            // wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

//childClass_method
[DispId(76)]
public override bool Equals(object obj) {
            // Equality is decided by the wrapped factory's Equals, with obj passed as given and
            // declared as object in the type array.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

//childClass_method
[DispId(77)]
public bool Equals(ClrObject obj) {
            // Same managed call as Equals(object); only the parameter type here differs.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

//childClass_method
[DispId(78)]
public override int GetHashCode() {
            // Taken from the wrapped factory, so it stays consistent with Equals, which is also
            // delegated there.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
//childClass_method 
[DispId(79)]
public new Type GetType() {
            // `new` hides object.GetType for callers typed as this class; the answer comes from
            // _instance, whereas GetWrappedType reports the wrapper's own class.
            return _instance.GetType();
        }

#pragma warning restore CA1416
        #region [ HELPER METHODS ]
        /// <summary>
        /// Create an interface reference to the ChannelFactory class instance.
        /// </summary>
        /// <returns></returns>
        [DispId(80)]
        public ChannelFactory AsChannelFactory() {
            // Wraps _instance itself, whereas the interface helpers below wrap the object returned
            // by Unwrap().
            return ClrUtils.Wrap<ChannelFactory>(_instance);
        }

        /// <summary>
        /// Each interface helper re-wraps the same underlying factory under another interface type;
        /// no new factory is created.
        /// </summary>
        [DispId(81)]
        public ICommunicationObject AsICommunicationObject() {
            return ClrUtils.Wrap<ICommunicationObject>(Unwrap());
        }

        /// <summary>
        /// The STC alias resolves IChannelFactory to the VallaRel.ServiceModel.Channels interface.
        /// </summary>
        [DispId(82)]
        public STC.IChannelFactory AsIChannelFactory() {
            return ClrUtils.Wrap<STC.IChannelFactory>(Unwrap());
        }

        /// <summary>
        /// Same re-wrapping of the unwrapped factory, here as IDisposable.
        /// </summary>
        [DispId(83)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        /// <summary>
        /// Same re-wrapping, here as the generic channel factory interface wrapper.
        /// </summary>
        [DispId(84)]
        public GenericIChannelFactory AsGenericIChannelFactory() {
            return ClrUtils.Wrap<GenericIChannelFactory>(Unwrap());
        }

        /// <summary>
        /// Returns the type of the wrapper class
        /// </summary>
        /// <returns></returns>
        [DispId(85)]
        public Type GetWrappedType() {
            // base.GetType() reaches object.GetType and bypasses the hiding GetType above, so this
            // returns the wrapper's runtime type, GenericChannelFactory or a subclass.
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying object
        /// </summary>
        /// <returns></returns>
        [DispId(86)]
        public object Unwrap() {
            // Returns whatever _instance.Unwrap yields; the interface helpers wrap this same
            // value.
            return _instance.Unwrap();
        }

        /// <summary>
        /// Returns the (outer) pointer to the underyling ClrObject.  Useful for interop calls when needing
        /// to call into Delphi 32 code (or other native code).
        /// </summary>
        /// <returns>IDispatch: Outer pointer to the underlying ClrObject</returns>
        [DispId(87)]
        public IntPtr AsPointer() {
            // Forwarded to _instance; the wrapper adds nothing to the pointer.
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the underlying wrapper instance.
        /// </summary>
        /// <returns></returns>
        [DispId(88)]
        public ClrObject AsClrObject() {
            // Calls AsClrObject on _instance rather than returning the field, unlike the implicit
            // conversion to ClrObject, which hands back _instance directly.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
#pragma warning restore CS1591
