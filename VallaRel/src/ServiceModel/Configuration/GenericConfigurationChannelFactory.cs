/*
 * Wraps a `ConfigurationChannelFactory<T>` object held as a `ClrObject` and forwards every
 * property read, event subscription and method call to it by name. Instances come either from an
 * existing object, which is unwrapped and checked to be a constructed
 * `ConfigurationChannelFactory<>`, or from a type argument plus constructor arguments that are
 * built by reflection. Events are not attached directly: they are registered with the shared
 * `ClrEventCallbacks.Instance` under the event's name string and the unwrapped target. Method
 * calls pass an explicit parameter-type array where an overload must be chosen, and most calls
 * come in pairs that return either a plain object or a `ClrObject` (names with a trailing
 * underscore). `_instance` is the only link to the wrapped factory, so every member depends on a
 * constructor having set it first.
 */
using VallaRel.Common;
using VallaRel;
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Description;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Each public member carries a fixed `DispId`, so callers can address members by number;
    /// reordering or renumbering them changes that contract.
    /// </summary>
    public class GenericConfigurationChannelFactory : IClrObject
    {
        /// <summary>
        /// The wrapped factory; every property, event and method below reads or invokes through
        /// this field.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// The closed type argument of the wrapped factory. It is read from the object's generic
        /// arguments, or taken as given when a new factory is built.
        /// </summary>
        Type _t;

        /// <summary>
        /// Checks run in a fixed order: a null object raises `ArgumentNullException`, then a
        /// non-generic type and then a generic type other than
        /// `ConfigurationChannelFactory&lt;&gt;` each raise `ApplicationException`. `paramName` is
        /// used only to name the culprit in these errors.
        /// </summary>
        internal GenericConfigurationChannelFactory(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            // The runtime type of the already unwrapped object is tested, not the type of any
            // wrapper the caller passed.
            Type objType = genericObject.GetType();
            if (!objType.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");
            // The comparison itself is delegated to `ClrUtils.ValidateGenericType` with the open
            // generic definition as the reference.
            if (!ClrUtils.ValidateGenericType(objType, typeof(ConfigurationChannelFactory<>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.ConfigurationChannelFactory<>'");
            _instance = ClrUtils.AsClrObject(genericObject);
            // `ConfigurationChannelFactory<>` has one type parameter, so index 0 is its channel
            // type; for example, a `ConfigurationChannelFactory<IFoo>` gives `_t = IFoo`.
            _t = objType.GetGenericArguments()[0];
        }

        /// <summary>
        /// The argument is unwrapped before validation, so a wrapper around any other kind of
        /// object fails here with `ApplicationException` rather than later on first use.
        /// </summary>
        public GenericConfigurationChannelFactory(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Succeeds only when the object behind the channel-factory wrapper is itself a
        /// `ConfigurationChannelFactory&lt;&gt;`; otherwise the internal constructor throws with
        /// `channelfactory` in the message.
        /// </summary>
        public GenericConfigurationChannelFactory(GenericIChannelFactory channelfactory)
            : this(ClrUtils.UnwrapObject(channelfactory), "channelfactory")
        {
        }

        /// <summary>
        /// Same path as the other wrapper overload: unwrap, then validate, then share the
        /// underlying object rather than create a new factory.
        /// </summary>
        public GenericConfigurationChannelFactory(GenericChannelFactory channelfactory)
            : this(ClrUtils.UnwrapObject(channelfactory), "channelfactory")
        {
        }

        /// <summary>
        /// Builds a new `ConfigurationChannelFactory&lt;t&gt;`. The argument array order (name,
        /// configuration, address) decides which target constructor `Activator.CreateInstance`
        /// matches.
        /// </summary>
        public GenericConfigurationChannelFactory(Type t,
                                    string endpointConfigurationName,
                                    VallaRel.Configuration.Configuration configuration,
                                    EndpointAddress remoteAddress
                                    )
        {
            // `configuration` and `remoteAddress` are unwrapped so the reflected constructor
            // receives the underlying objects; the configuration name string is passed unchanged.
            object[] args = { endpointConfigurationName, ClrUtils.UnwrapObject(configuration), ClrUtils.UnwrapObject(remoteAddress) };
            CreateGenericConfigurationChannelFactory(t, args);
        }

        /// <summary>
        /// A null `ClrObject` converts to null without validation. Anything else is unwrapped and
        /// validated, and failures report the name `CorObject`.
        /// </summary>
        public static implicit operator GenericConfigurationChannelFactory(ClrObject rObject)
        {
            if (rObject != null)
                return new GenericConfigurationChannelFactory(ClrUtils.UnwrapObject(rObject), "CorObject");
            else
                return null;
        }
        /// <summary>
        /// Returns the very `ClrObject` held in `_instance`, so the conversion and the wrapper
        /// refer to the same target.
        /// </summary>
        public static implicit operator ClrObject(GenericConfigurationChannelFactory genericObj)
        {
            if (genericObj != null)
                return genericObj._instance;
            else return null;
        }


        /// <summary>
        /// Answered from `_t` stored at construction, without querying the wrapped object.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        /// <summary>
        /// Read by name on every access through `GetPropertyValue`, so each read reflects the
        /// wrapped factory's current credentials.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Description.ClientCredentials Credentials
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.ServiceModel.Description.ClientCredentials>("Credentials");
            }
        }

        /// <summary>
        /// Fetched by property name each time, with no caching, so changes made on the wrapped
        /// factory are visible here.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint
        {
            get
            {
                return _instance.GetPropertyValue<VallaRel.ServiceModel.Description.ServiceEndpoint>("Endpoint");
            }
        }

        /// <summary>
        /// The current state is read from the wrapped factory on every call; no copy is held here.
        /// </summary>
        [DispId(3)]
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State");
            }
        }

        /// <summary>
        /// Each event has three add/remove pairs: a managed `EventHandler`, an object pointer plus
        /// function pointer, and an object pointer plus `Delegate`. This `EventHandler` form
        /// registers with `IntPtr.Zero` as the object pointer.
        /// </summary>
        [DispId(4)]
        public void Add_Closed(EventHandler Event)
        {
            // The event name string must match the wrapped object's event exactly, since
            // registration is by name against the unwrapped target.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [DispId(5)]
        public void Remove_Closed(EventHandler Event)
        {
            // Removal passes only the event name, the target and the handler, so the same handler
            // instance used to add must be supplied.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), Event);
        }

        /// <summary>
        /// The object pointer and function pointer go to the callback registry together; the
        /// matching remove takes only the function pointer.
        /// </summary>
        [DispId(6)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(7)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        /// <summary>
        /// This variant pairs the object pointer with a managed delegate; removal is keyed by that
        /// delegate alone.
        /// </summary>
        [DispId(8)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(9)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), ADelegate);
        }


        /// <summary>
        /// Same three-way add/remove scheme as `Closed`, registered under the name `"Closing"`.
        /// </summary>
        [DispId(10)]
        public void Add_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [DispId(11)]
        public void Remove_Closing(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(12)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(13)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(14)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(15)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), ADelegate);
        }


        /// <summary>
        /// Same scheme again, registered under `"Faulted"`; a handler added through one signature
        /// must be removed through the matching remove signature.
        /// </summary>
        [DispId(16)]
        public void Add_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [DispId(17)]
        public void Remove_Faulted(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(18)]
        public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(19)]
        public void Remove_Faulted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(20)]
        public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(21)]
        public void Remove_Faulted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), ADelegate);
        }


        /// <summary>
        /// Registered under `"Opened"`, using the same three handler forms as the events above.
        /// </summary>
        [DispId(22)]
        public void Add_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [DispId(23)]
        public void Remove_Opened(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(24)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(25)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(26)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(27)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), ADelegate);
        }


        /// <summary>
        /// Registered under `"Opening"`, the last of the forwarded events, with the same three
        /// handler forms.
        /// </summary>
        [DispId(28)]
        public void Add_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [DispId(29)]
        public void Remove_Opening(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), Event);
        }

        [DispId(30)]
        public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(31)]
        public void Remove_Opening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(32)]
        public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(33)]
        public void Remove_Opening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), ADelegate);
        }





        /// <summary>
        /// Closes the open generic type over `t` and instantiates it by reflection; for example, `t
        /// = IFoo` yields `ConfigurationChannelFactory&lt;IFoo&gt;`. `_t` is assigned only after
        /// construction succeeds, so a throwing constructor leaves both fields unset.
        /// </summary>
        private void CreateGenericConfigurationChannelFactory(Type t, params object[] args)
        {
            System.Type genericType = typeof(ConfigurationChannelFactory<>);
            System.Type actualType = genericType.MakeGenericType(t);

            // With arguments, `Activator` picks the constructor matching their runtime types; with
            // none, the parameterless constructor is used.
            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(actualType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(actualType));
            }
            _t = t;
        }

        /// <summary>
        /// The type array pins the overload taking one `System.ServiceModel.EndpointAddress`, so a
        /// null address still resolves to this overload.
        /// </summary>
        [DispId(34)]
        public object CreateChannel(EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
        }
        /// <summary>
        /// Same call as the previous method, but the result comes back as a `ClrObject` instead of
        /// a plain object.
        /// </summary>
        [DispId(35)]
        public ClrObject CreateChannel_(EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
        }

        /// <summary>
        /// Two-entry type array, `EndpointAddress` then `Uri`, in the same order as the arguments
        /// that follow.
        /// </summary>
        [DispId(36)]
        public object CreateChannel(EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
        }
        [DispId(37)]
        public ClrObject CreateChannel_(EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
        }

        /// <summary>
        /// Called with no type array or arguments, so the parameterless `CreateChannel` on the
        /// wrapped factory is used.
        /// </summary>
        [DispId(38)]
        public object CreateChannel()
        {
            return _instance.InvokeMethod<object>("CreateChannel");
        }
        [DispId(39)]
        public ClrObject CreateChannel_()
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannel");
        }

        [DispId(40)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken)
        {
            // The parameter type is the System.IdentityModel SecurityToken, although the argument
            // is declared with the VallaRel token type. The overload is resolved by the System
            // type.
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), issuedToken);
        }
        /// <summary>
        /// `ClrObject`-returning twin of the call above, resolved through the same
        /// `System.IdentityModel` token type.
        /// </summary>
        [DispId(41)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), issuedToken);
        }

        /// <summary>
        /// Token first, then address; the type array lists the types in that same order so the
        /// matching overload is chosen.
        /// </summary>
        [DispId(42)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
        }
        [DispId(43)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
        }

        /// <summary>
        /// Three-argument form; the type array and the argument list must stay aligned entry for
        /// entry.
        /// </summary>
        [DispId(44)]
        public object CreateChannelWithIssuedToken(SecurityToken issuedToken, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
        }
        [DispId(45)]
        public ClrObject CreateChannelWithIssuedToken_(SecurityToken issuedToken, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
        }

        /// <summary>
        /// Same overload pattern as the issued-token calls, forwarded to
        /// `CreateChannelWithActAsToken`.
        /// </summary>
        [DispId(46)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), actAsToken);
        }
        [DispId(47)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), actAsToken);
        }

        /// <summary>
        /// Adds the endpoint address as a second argument, with its type declared in the type
        /// array.
        /// </summary>
        [DispId(48)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
        }
        [DispId(49)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
        }

        /// <summary>
        /// Token, address and `via` are declared in that order to select the three-parameter
        /// target.
        /// </summary>
        [DispId(50)]
        public object CreateChannelWithActAsToken(SecurityToken actAsToken, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
        }
        [DispId(51)]
        public ClrObject CreateChannelWithActAsToken_(SecurityToken actAsToken, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
        }

        /// <summary>
        /// On-behalf-of variant, resolved through the same `System.IdentityModel` token type in the
        /// type array.
        /// </summary>
        [DispId(52)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), onBehalfOf);
        }
        [DispId(53)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken)), onBehalfOf);
        }

        /// <summary>
        /// Two-argument form: token then address, declared in the same order.
        /// </summary>
        [DispId(54)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
        }
        [DispId(55)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
        }

        /// <summary>
        /// Three-argument form ending with the `via` `Uri`.
        /// </summary>
        [DispId(56)]
        public object CreateChannelWithOnBehalfOfToken(SecurityToken onBehalfOf, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
        }
        [DispId(57)]
        public ClrObject CreateChannelWithOnBehalfOfToken_(SecurityToken onBehalfOf, EndpointAddress address, Uri via)
        {
            return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(System.IdentityModel.Tokens.SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
        }



        // System.ServiceModel.Channels.IChannelFactory<System.Object> methods
        [DispId(58)]
        public object GetProperty()
        {
            // Invoked by name with no arguments or parameter types.
            return _instance.InvokeMethod<object>("GetProperty");
        }
        [DispId(59)]
        public ClrObject GetProperty_()
        {
            return _instance.InvokeMethod<ClrObject>("GetProperty");
        }

        // System.ServiceModel.ICommunicationObject methods
        [DispId(60)]
        public void Abort()
        {
            // Forwarded with no arguments to the wrapped factory.
            _instance.InvokeMethod("Abort");
        }

        /// <summary>
        /// The caller's callback is wrapped in a new `AsyncCallback` that wraps the raw
        /// `IAsyncResult` via `ClrUtils.Wrap` before passing it on. A null callback is tolerated by
        /// `?.`, but a non-null delegate is still passed to the target.
        /// </summary>
        [DispId(61)]
        public IAsyncResult BeginClose(AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }
        /// <summary>
        /// The type array declares `state` as `object`, so this `ClrObject` overload reaches the
        /// same target method as the object overload.
        /// </summary>
        [DispId(62)]
        public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

        /// <summary>
        /// Timeout is listed first in both the type array and the arguments, selecting the
        /// three-parameter `BeginClose`.
        /// </summary>
        [DispId(63)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }
        [DispId(64)]
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

        /// <summary>
        /// Same callback wrapping as `BeginClose`; the returned result is what `EndOpen` expects
        /// later.
        /// </summary>
        [DispId(65)]
        public IAsyncResult BeginOpen(AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }
        /// <summary>
        /// `ClrObject` state is declared as `object` for overload resolution, as with `BeginClose`.
        /// </summary>
        [DispId(66)]
        public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

        /// <summary>
        /// Timeout variant; the order of the type array must match the order of the arguments.
        /// </summary>
        [DispId(67)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }
        [DispId(68)]
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), state);
        }

        /// <summary>
        /// Parameterless close, forwarded by name.
        /// </summary>
        [DispId(69)]
        public void Close()
        {
            _instance.InvokeMethod("Close");
        }

        /// <summary>
        /// The `TimeSpan` type entry selects the timeout overload instead of the parameterless one.
        /// </summary>
        [DispId(70)]
        public void Close(TimeSpan timeout)
        {
            _instance.InvokeMethod("Close", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
        }

        /// <summary>
        /// Takes the `IAsyncResult` handed back by `BeginClose` and forwards it by declared type
        /// `IAsyncResult`.
        /// </summary>
        [DispId(71)]
        public void EndClose(IAsyncResult result)
        {
            _instance.InvokeMethod("EndClose", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        /// <summary>
        /// Completes a `BeginOpen` call by forwarding its result.
        /// </summary>
        [DispId(72)]
        public void EndOpen(IAsyncResult result)
        {
            _instance.InvokeMethod("EndOpen", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
        }

        [DispId(73)]
        public void Open()
        {
            _instance.InvokeMethod("Open");
        }

        /// <summary>
        /// The `TimeSpan` entry distinguishes this call from the parameterless `Open`.
        /// </summary>
        [DispId(74)]
        public void Open(TimeSpan timeout)
        {
            _instance.InvokeMethod("Open", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
        }

        // Class object methods

        [DispId(75)]
        public override string ToString()
        {
            // Returns the wrapped factory's text, not a description of this wrapper.
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(76)]
        public override bool Equals(object obj)
        {
            // `obj` is passed to the wrapped object's `Equals` as is, without unwrapping it here.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(77)]
        public bool Equals(ClrObject obj)
        {
            // The `ClrObject` overload still declares the parameter as `object`, so it reaches the
            // same target `Equals`.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(78)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, which keeps it consistent with the forwarded
            // `Equals`.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(79)]
        public new Type GetType()
        {
            // Hides `object.GetType` with `new` and returns whatever the held `ClrObject` reports.
            return _instance.GetType();
        }

        // Additional Class Helper Methods
        [DispId(80)]
        public GenericChannelFactory AsGenericChannelFactory()
        {
            // Wraps `_instance` itself, while the helpers below wrap the object returned by
            // `Unwrap()`.
            return ClrUtils.Wrap<GenericChannelFactory>(_instance);
        }
        [DispId(81)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Re-wraps the underlying factory as a communication-object view; the same target is
            // shared, not copied.
            return ClrUtils.Wrap<ICommunicationObject>(Unwrap());
        }
        [DispId(82)]
        public IChannelFactory AsIChannelFactory()
        {
            // View of the same underlying object as a channel factory.
            return ClrUtils.Wrap<IChannelFactory>(Unwrap());
        }
        [DispId(83)]
        public IDisposable AsIDisposable()
        {
            // View of the same underlying object as `IDisposable`.
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }
        [DispId(84)]
        public GenericIChannelFactory AsGenericIChannelFactory()
        {
            // View as a generic channel-factory wrapper over the same unwrapped object.
            return ClrUtils.Wrap<GenericIChannelFactory>(Unwrap());
        }
        [DispId(85)]
        public Type GetWrappedType()
        {
            // `base.GetType()` is `object.GetType` on this wrapper, so it returns
            // `GenericConfigurationChannelFactory` (or a subclass), unlike the hiding `GetType`
            // above.
            return base.GetType();
        }

        [DispId(86)]
        public Object Unwrap()
        {
            // Gives back the underlying .NET object held by `_instance`.
            return _instance.Unwrap();
        }

        [DispId(87)]
        public IntPtr AsPointer()
        {
            // The pointer is whatever the held `ClrObject` provides for its target.
            return _instance.AsPointer();
        }

        [DispId(88)]
        public ClrObject AsClrObject()
        {
            // Forwarded to the held `ClrObject`'s own conversion.
            return _instance.AsClrObject();
        }

    }
}
