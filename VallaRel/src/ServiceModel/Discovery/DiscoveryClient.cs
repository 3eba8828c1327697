/*
 * Wraps three framework discovery types so each can be reached through IClrObject and numbered
 * members: a client that finds and resolves services, an endpoint that carries discovery protocol
 * settings, and the response a find returns. Each wrapper keeps one framework instance in a
 * private field, forwards member calls to it, and turns returned framework objects into VallaRel
 * wrappers, either through a cast that invokes the target wrapper's conversion operator or through
 * Common.ClrUtils.Wrap. Arguments flow the other way: wrapper parameters become framework objects
 * by implicit conversion, and object or ClrObject parameters go through
 * Common.ClrUtils.UnwrapObject. Four implicit operators per class map between wrapper, framework
 * instance and ClrObject, and each turns null into null rather than into an empty wrapper.
 * DiscoveryClient events are not exposed as C# events; callers attach and detach handlers by event
 * name through the shared ClrEventCallbacks.Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    namespace ServiceModel
    {
        namespace Discovery
        {
            // ********************************************* DiscoveryClient *********************************************
            public class DiscoveryClient : IClrObject 
            {
                /// <summary>
                /// Inside namespace VallaRel, a name that starts with ServiceModel. resolves to the
                /// VallaRel wrapper types. Members that mean the framework type spell out
                /// System.ServiceModel. Wrapper arguments, such as the criteria passed below, reach
                /// the framework client through those wrappers' implicit conversions.
                /// </summary>
                private System.ServiceModel.Discovery.DiscoveryClient _DiscoveryClient;
                /// <summary>
                /// Stores the framework client as given, with no null check; the implicit operators
                /// below are where a null framework client becomes a null wrapper instead of a
                /// wrapper around nothing.
                /// </summary>
                public DiscoveryClient(System.ServiceModel.Discovery.DiscoveryClient discoveryClient)
                {
                    _DiscoveryClient = discoveryClient;
                }

                /// <summary>
                /// Each of the next three constructors builds a new framework client with the
                /// matching framework constructor, and this wrapper holds it from then on.
                /// </summary>
                public DiscoveryClient() 
                {
                    _DiscoveryClient = new System.ServiceModel.Discovery.DiscoveryClient();
                }

                /// <summary>
                /// The name is passed unchanged to the framework constructor, which looks up the
                /// endpoint configuration by that name.
                /// </summary>
                public DiscoveryClient(string endpointConfigurationName) 
                {
                    _DiscoveryClient = new System.ServiceModel.Discovery.DiscoveryClient(endpointConfigurationName);
                }

                /// <summary>
                /// The wrapper endpoint converts to the framework DiscoveryEndpoint through that
                /// class's implicit operator further down this file, and a null wrapper converts to
                /// null.
                /// </summary>
                public DiscoveryClient(ServiceModel.Discovery.DiscoveryEndpoint discoveryEndpoint) 
                {
                    _DiscoveryClient = new System.ServiceModel.Discovery.DiscoveryClient(discoveryEndpoint);
                }

                // *********************************** Cast Operators Methods ***********************************
                public static implicit operator DiscoveryClient(System.ServiceModel.Discovery.DiscoveryClient discoveryClient)
                {
                    // Null in gives null out, so a missing framework client never becomes a
                    // wrapper whose members would all act on an empty field.
                    if (discoveryClient != null)
                    {
                        return new DiscoveryClient(discoveryClient);
                    }
                    return null;
                }

                public static implicit operator System.ServiceModel.Discovery.DiscoveryClient(DiscoveryClient discoveryClient)
                {
                    if (discoveryClient != null)
                    {
                        // Returns the framework instance the wrapper holds, the same reference, so
                        // changes made through either side are seen by the other.
                        return discoveryClient._DiscoveryClient;
                    }
                    return null;
                }

                public static implicit operator DiscoveryClient(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        // The unwrapped object is cast to the framework client type, so a
                        // ClrObject holding an object of another type throws InvalidCastException
                        // here.
                        return new DiscoveryClient((System.ServiceModel.Discovery.DiscoveryClient)Common.ClrUtils.UnwrapObject(rObject));
                    }
                    return null;
                }

                public static implicit operator ClrObject(DiscoveryClient discoveryClient)
                {
                    if (discoveryClient != null)
                    {
                        // The ClrObject is built from the wrapped framework client, not from this
                        // wrapper, so the ClrObject path carries the framework instance itself.
                        return Common.ClrUtils.AsClrObject(discoveryClient._DiscoveryClient);
                    }
                    return null;
                }
    
                // *********************************** Properties ***********************************
                [DispId(0)]
                public ServiceModel.ChannelFactory ChannelFactory
                {
                    // DispId values number the members for late-bound callers, starting at 0 in
                    // each class; renumbering or reordering changes which member a caller bound to
                    // a number reaches. The cast invokes the ChannelFactory wrapper's conversion
                    // from the framework factory.
                    get { return (ServiceModel.ChannelFactory)_DiscoveryClient.ChannelFactory; }
                }

                [DispId(1)]
                public ServiceModel.Description.ClientCredentials ClientCredentials
                {
                    get { return (ServiceModel.Description.ClientCredentials)_DiscoveryClient.ClientCredentials; }
                }

                [DispId(2)]
                public ServiceModel.Description.ServiceEndpoint Endpoint
                {
                    get { return (ServiceModel.Description.ServiceEndpoint)_DiscoveryClient.Endpoint; }
                }

                [DispId(3)]
                public ServiceModel.IClientChannel InnerChannel
                {
                    // InnerChannel is an interface value, so it goes through Common.ClrUtils.Wrap
                    // with the IClientChannel wrapper type rather than through a cast as the other
                    // properties do.
                    get { return Common.ClrUtils.Wrap<ServiceModel.IClientChannel>(_DiscoveryClient.InnerChannel); }
                }

    
                // *********************************** Methods ***********************************
                [DispId(4)]
                public void Add_FindCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
                {
                    // The event name string is the only link to the framework event, so it must
                    // spell the DiscoveryClient event exactly; the registration is tied to the
                    // framework client passed here, not to this wrapper.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("FindCompleted", _DiscoveryClient, DelphiObject, FunctionPointer);
                }

                [DispId(5)]
                public void Remove_FindCompleted(IntPtr FunctionPointer)
                {
                    // Removal passes only the event name, the framework client and the function
                    // pointer; the DelphiObject given when adding is not part of this call.
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("FindCompleted", _DiscoveryClient, FunctionPointer);
                }

                [DispId(6)]
                public void Add_FindCompleted(IntPtr DelphiObject, Delegate ADelegate)
                {
                    // Same registration as the pointer form but with a managed delegate as the
                    // handler; it is detached with the Delegate overload of Remove_FindCompleted,
                    // because the pointer and delegate forms are separate registry calls.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("FindCompleted", _DiscoveryClient, DelphiObject, ADelegate);
                }

                [DispId(7)]
                public void Remove_FindCompleted(Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("FindCompleted", _DiscoveryClient, ADelegate);
                }

                [DispId(8)]
                public void Add_FindProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
                {
                    // FindProgressChanged is raised by the framework client while an asynchronous
                    // find is running; it is registered with the same name-keyed pattern as
                    // FindCompleted.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("FindProgressChanged", _DiscoveryClient, DelphiObject, FunctionPointer);
                }

                [DispId(9)]
                public void Remove_FindProgressChanged(IntPtr FunctionPointer)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("FindProgressChanged", _DiscoveryClient, FunctionPointer);
                }

                [DispId(10)]
                public void Add_FindProgressChanged(IntPtr DelphiObject, Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.RegisterEventCallBack("FindProgressChanged", _DiscoveryClient, DelphiObject, ADelegate);
                }

                [DispId(11)]
                public void Remove_FindProgressChanged(Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("FindProgressChanged", _DiscoveryClient, ADelegate);
                }

                [DispId(12)]
                public void Add_ProxyAvailable(IntPtr DelphiObject, IntPtr FunctionPointer)
                {
                    // Registered the same way as the find events; the string must match the
                    // framework's ProxyAvailable event name.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("ProxyAvailable", _DiscoveryClient, DelphiObject, FunctionPointer);
                }

                [DispId(13)]
                public void Remove_ProxyAvailable(IntPtr FunctionPointer)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProxyAvailable", _DiscoveryClient, FunctionPointer);
                }

                [DispId(14)]
                public void Add_ProxyAvailable(IntPtr DelphiObject, Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.RegisterEventCallBack("ProxyAvailable", _DiscoveryClient, DelphiObject, ADelegate);
                }

                [DispId(15)]
                public void Remove_ProxyAvailable(Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ProxyAvailable", _DiscoveryClient, ADelegate);
                }

                [DispId(16)]
                public void Add_ResolveCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
                {
                    // ResolveCompleted carries the outcome of ResolveAsync, as FindCompleted does
                    // for FindAsync; both async methods return nothing, so these handlers are the
                    // only way their results come back.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveCompleted", _DiscoveryClient, DelphiObject, FunctionPointer);
                }

                [DispId(17)]
                public void Remove_ResolveCompleted(IntPtr FunctionPointer)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveCompleted", _DiscoveryClient, FunctionPointer);
                }

                [DispId(18)]
                public void Add_ResolveCompleted(IntPtr DelphiObject, Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveCompleted", _DiscoveryClient, DelphiObject, ADelegate);
                }

                [DispId(19)]
                public void Remove_ResolveCompleted(Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveCompleted", _DiscoveryClient, ADelegate);
                }

                [DispId(20)]
                public void Open() 
                {
                    // Forwards to the framework client, which moves its underlying communication
                    // object to the opened state; Close further down forwards the matching call.
                    _DiscoveryClient.Open();
                }

                [DispId(21)]
                public ServiceModel.Discovery.FindResponse Find(ServiceModel.Discovery.FindCriteria criteria) 
                {
                    // Blocks until the framework find finishes; the explicit cast invokes the
                    // FindResponse wrapper's implicit operator at the end of this file, so a null
                    // framework response comes back as null.
                    return (ServiceModel.Discovery.FindResponse)_DiscoveryClient.Find(criteria);
                }

                [DispId(22)]
                public void FindAsync(ServiceModel.Discovery.FindCriteria criteria) 
                {
                    // Starts a find and returns at once; the outcome is delivered through
                    // FindCompleted, so a handler registered after this call can miss it.
                    _DiscoveryClient.FindAsync(criteria);
                }

                [DispId(23)]
                public void FindAsync(ServiceModel.Discovery.FindCriteria criteria, object userState) 
                {
                    // The user state is unwrapped first so the framework stores the underlying
                    // object; to cancel this operation, CancelAsync must later be given a state
                    // that unwraps to that same object.
                    _DiscoveryClient.FindAsync(criteria, Common.ClrUtils.UnwrapObject(userState));
                }

                [DispId(24)]
                public void FindAsync(ServiceModel.Discovery.FindCriteria criteria, ClrObject userState) 
                {
                    // Differs from the object overload only in parameter type; both hand the
                    // framework the result of UnwrapObject.
                    _DiscoveryClient.FindAsync(criteria, Common.ClrUtils.UnwrapObject(userState));
                }

                [DispId(25)]
                public VallaRel.Threading.Tasks.GenericTask FindTaskAsync(ServiceModel.Discovery.FindCriteria criteria) 
                {
                    // The framework returns a generic Task of the find response, and
                    // Common.ClrUtils.Wrap presents it as the GenericTask wrapper.
                    return Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_DiscoveryClient.FindTaskAsync(criteria));
                }

                [DispId(26)]
                public VallaRel.Threading.Tasks.GenericTask FindTaskAsync(ServiceModel.Discovery.FindCriteria criteria, VallaRel.Threading.CancellationToken cancellationToken) 
                {
                    // The cancellationToken is the VallaRel wrapper, and it reaches the framework
                    // through its implicit conversion.
                    return Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(_DiscoveryClient.FindTaskAsync(criteria, cancellationToken));
                }

                [DispId(27)]
                public VallaRel.Threading.Tasks.GenericTask ResolveTaskAsync(ServiceModel.Discovery.ResolveCriteria criteria) 
                {
                    // Resolve has the same three shapes as find: blocking Resolve, event-based
                    // ResolveAsync, and this task form, which Wrap presents as the GenericTask
                    // wrapper.
                    return Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(_DiscoveryClient.ResolveTaskAsync(criteria));
                }

                [DispId(28)]
                public VallaRel.Threading.Tasks.GenericTask ResolveTaskAsync(ServiceModel.Discovery.ResolveCriteria criteria, VallaRel.Threading.CancellationToken cancellationToken) 
                {
                    // As in the find overload that takes a token, the wrapper token reaches the
                    // framework by implicit conversion.
                    return Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(_DiscoveryClient.ResolveTaskAsync(criteria, cancellationToken));
                }

                [DispId(29)]
                public ServiceModel.Discovery.ResolveResponse Resolve(ServiceModel.Discovery.ResolveCriteria criteria) 
                {
                    // Blocks until resolving finishes; the cast goes through the ResolveResponse
                    // wrapper's conversion from the framework type.
                    return (ServiceModel.Discovery.ResolveResponse)_DiscoveryClient.Resolve(criteria);
                }

                [DispId(30)]
                public void ResolveAsync(ServiceModel.Discovery.ResolveCriteria criteria) 
                {
                    // Returns at once; the result arrives through ResolveCompleted.
                    _DiscoveryClient.ResolveAsync(criteria);
                }

                [DispId(31)]
                public void ResolveAsync(ServiceModel.Discovery.ResolveCriteria criteria, object userState) 
                {
                    // The unwrapped state is what the framework stores with the operation and what
                    // CancelAsync has to match.
                    _DiscoveryClient.ResolveAsync(criteria, Common.ClrUtils.UnwrapObject(userState));
                }

                [DispId(32)]
                public void ResolveAsync(ServiceModel.Discovery.ResolveCriteria criteria, ClrObject userState) 
                {
                    _DiscoveryClient.ResolveAsync(criteria, Common.ClrUtils.UnwrapObject(userState));
                }

                [DispId(33)]
                public void CancelAsync(object userState) 
                {
                    // Cancels a pending find or resolve whose user state unwraps to the same
                    // object as the one passed here.
                    _DiscoveryClient.CancelAsync((Common.ClrUtils.UnwrapObject(userState)));
                }

                [DispId(34)]
                public void CancelAsync(ClrObject userState) 
                {
                    _DiscoveryClient.CancelAsync(Common.ClrUtils.UnwrapObject(userState));
                }

                [DispId(35)]
                public void Close() 
                {
                    // Forwards the close to the framework client, ending the lifetime begun by
                    // Open.
                    _DiscoveryClient.Close();
                }

                [DispId(36)]
                public override string ToString()
                {
                    return _DiscoveryClient.ToString();
                }

                [DispId(37)]
                public override bool Equals(object obj)
                {
                    // Equality is decided by the framework client's Equals after the argument
                    // passes through UnwrapObject, so the result depends on what UnwrapObject
                    // gives for obj.
                    return _DiscoveryClient.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(38)]
                public bool Equals(ClrObject obj)
                {
                    return _DiscoveryClient.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(39)]
                public override int GetHashCode()
                {
                    // Forwarding the hash code keeps it consistent with Equals above, which also
                    // compares against the framework instance.
                    return _DiscoveryClient.GetHashCode();
                }

                [DispId(40)]
                public ServiceModel.ICommunicationObject AsICommunicationObject()
                {
                    // Exposes the framework client through its ICommunicationObject wrapper, which
                    // is the route to its State and Abort; this class does not forward either of
                    // them.
                    return Common.ClrUtils.Wrap<ServiceModel.ICommunicationObject>(_DiscoveryClient);
                }

                [DispId(41)]
                public IDisposable AsIDisposable()
                {
                    // Wraps the same framework client as IDisposable, so disposing through that
                    // wrapper acts on the instance this class holds.
                    return Common.ClrUtils.Wrap<IDisposable>(_DiscoveryClient);
                }
                // *** Clr Wrapper Object Methods ***
                [DispId(42)]
                public Type GetType()
                {
                    // Hides object.GetType and reports the framework client's type, so late-bound
                    // callers see the wrapped type here and the wrapper's own class from
                    // GetWrappedType.
                    return _DiscoveryClient.GetType();
                }

                [DispId(43)]
                public Type GetWrappedType()
                {
                    // base.GetType is object.GetType on this object, which gives the wrapper
                    // class, not the framework type returned by GetType above.
                    return base.GetType(); ;
                }

                [DispId(44)]
                public object Unwrap()
                {
                    // Returns the held framework client itself, the same reference the implicit
                    // conversion to the framework type gives.
                    return _DiscoveryClient;
                }

                [DispId(45)]
                public IntPtr AsPointer()
                {
                    // Asks Common.ClrUtils for a pointer to the framework client rather than to
                    // this wrapper.
                    return Common.ClrUtils.AsPointer(_DiscoveryClient);
                }
                [DispId(46)]
                public ClrObject AsClrObject()
                {
                    // Same result as the ClrObject conversion operator, without its null branch,
                    // because here the wrapper exists.
                    return Common.ClrUtils.AsClrObject(_DiscoveryClient);
                }
            }


            // ********************************************* DiscoveryEndpoint *********************************************
            public class DiscoveryEndpoint : IClrObject 
            {
                /// <summary>
                /// The wrapped framework endpoint; every property and method below reads or writes
                /// this one instance, so settings made through the wrapper land on the framework
                /// object seen by any code that holds it.
                /// </summary>
                private System.ServiceModel.Discovery.DiscoveryEndpoint _DiscoveryEndpoint;
                /// <summary>
                /// Stores the instance as given; the implicit operators below are where null maps
                /// to null.
                /// </summary>
                public DiscoveryEndpoint(System.ServiceModel.Discovery.DiscoveryEndpoint discoveryEndpoint)
                {
                    _DiscoveryEndpoint = discoveryEndpoint;
                }

                public DiscoveryEndpoint() 
                {
                    // Each constructor up to the ServiceEndpoint one creates a new framework
                    // endpoint from the same arguments, converting wrapper arguments implicitly.
                    _DiscoveryEndpoint = new System.ServiceModel.Discovery.DiscoveryEndpoint();
                }

                public DiscoveryEndpoint(ServiceModel.Channels.Binding binding, ServiceModel.EndpointAddress endpointAddress) 
                {
                    // Binding and address are VallaRel wrappers, converted to the framework types
                    // by their implicit operators.
                    _DiscoveryEndpoint = new System.ServiceModel.Discovery.DiscoveryEndpoint(binding, endpointAddress);
                }

                public DiscoveryEndpoint(ServiceModel.Discovery.DiscoveryVersion discoveryVersion, System.ServiceModel.Discovery.ServiceDiscoveryMode discoveryMode) 
                {
                    // The version is a wrapper converted implicitly, while discoveryMode is
                    // already the framework enum and passes straight through.
                    _DiscoveryEndpoint = new System.ServiceModel.Discovery.DiscoveryEndpoint(discoveryVersion, discoveryMode);
                }

                public DiscoveryEndpoint(ServiceModel.Discovery.DiscoveryVersion discoveryVersion, System.ServiceModel.Discovery.ServiceDiscoveryMode discoveryMode, ServiceModel.Channels.Binding binding, ServiceModel.EndpointAddress endpointAddress) 
                {
                    // Combines the two forms above, version and mode followed by binding and
                    // address, in the framework constructor's order.
                    _DiscoveryEndpoint = new System.ServiceModel.Discovery.DiscoveryEndpoint(discoveryVersion, discoveryMode, binding, endpointAddress);
                }

                /// <summary>
                /// Creates no framework endpoint of its own; it chains to the wrapping constructor
                /// with what Common.ClrUtils.UnWrap gives for the framework DiscoveryEndpoint type.
                /// </summary>
                public DiscoveryEndpoint(ServiceModel.Description.ServiceEndpoint serviceendpoint) :
                    this(Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.DiscoveryEndpoint>(serviceendpoint))
                    {
                    }

                // *********************************** Cast Operators Methods ***********************************
                public static implicit operator DiscoveryEndpoint(System.ServiceModel.Discovery.DiscoveryEndpoint discoveryEndpoint)
                {
                    // Null maps to null in this operator and in the three that follow, as in
                    // DiscoveryClient.
                    if (discoveryEndpoint != null)
                    {
                        return new DiscoveryEndpoint(discoveryEndpoint);
                    }
                    return null;
                }

                public static implicit operator System.ServiceModel.Discovery.DiscoveryEndpoint(DiscoveryEndpoint discoveryEndpoint)
                {
                    if (discoveryEndpoint != null)
                    {
                        return discoveryEndpoint._DiscoveryEndpoint;
                    }
                    return null;
                }

                public static implicit operator DiscoveryEndpoint(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        // A ClrObject whose unwrapped value is not a framework DiscoveryEndpoint
                        // fails this cast with InvalidCastException.
                        return new DiscoveryEndpoint((System.ServiceModel.Discovery.DiscoveryEndpoint)Common.ClrUtils.UnwrapObject(rObject));
                    }
                    return null;
                }

                public static implicit operator ClrObject(DiscoveryEndpoint discoveryEndpoint)
                {
                    if (discoveryEndpoint != null)
                    {
                        return Common.ClrUtils.AsClrObject(discoveryEndpoint._DiscoveryEndpoint);
                    }
                    return null;
                }
    
                // *********************************** Properties ***********************************
                [DispId(0)]
                public TimeSpan MaxResponseDelay
                {
                    // MaxResponseDelay is read and written straight through; the cast to TimeSpan
                    // leaves the value unchanged.
                    get { return (TimeSpan)_DiscoveryEndpoint.MaxResponseDelay; } 
                    set { _DiscoveryEndpoint.MaxResponseDelay = value; } 
                }

                [DispId(1)]
                public ServiceModel.Discovery.DiscoveryVersion DiscoveryVersion
                {
                    // Read-only here, as is DiscoveryMode; both are set when the framework
                    // endpoint is constructed.
                    get { return (ServiceModel.Discovery.DiscoveryVersion)_DiscoveryEndpoint.DiscoveryVersion; }
                }

                [DispId(2)]
                public System.ServiceModel.Discovery.ServiceDiscoveryMode DiscoveryMode
                {
                    // Returned as the framework enum without a wrapper, the same type the
                    // constructors take.
                    get { return _DiscoveryEndpoint.DiscoveryMode; }
                }

                [DispId(3)]
                public EndpointAddress Address
                {
                    // Inside VallaRel, the unqualified EndpointAddress resolves to the
                    // VallaRel.ServiceModel wrapper, as ServiceModel names do, so get casts to it
                    // and set converts back implicitly.
                    get { return (EndpointAddress)_DiscoveryEndpoint.Address; }
                    set { _DiscoveryEndpoint.Address = value; }

                }

                [DispId(4)]
                public VallaRel.Collections.ObjectModel.GenericKeyedCollection EndpointBehaviors
                {
                    // EndpointBehaviors and Behaviors are framework collections; each read wraps
                    // the collection again through Common.ClrUtils.Wrap as a generic collection
                    // wrapper.
                    get { return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(_DiscoveryEndpoint.EndpointBehaviors); }
                }

                [DispId(5)]
                public VallaRel.Collections.Generic.GenericKeyedByTypeCollection Behaviors
                {
                    get { return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>(_DiscoveryEndpoint.Behaviors); }
                }

                [DispId(6)]
                public ServiceModel.Channels.Binding Binding
                {
                    get { return (ServiceModel.Channels.Binding)_DiscoveryEndpoint.Binding; }
                    // A wrapper binding assigned here converts implicitly to the framework type;
                    // reading casts the framework binding back to the wrapper.
                    set { _DiscoveryEndpoint.Binding = value; }
                }

                [DispId(7)]
                public ServiceModel.Description.ContractDescription Contract
                {
                    get { return (ServiceModel.Description.ContractDescription)_DiscoveryEndpoint.Contract; }
                    // Contract follows the same pattern as Binding: a cast out to the
                    // ContractDescription wrapper and an implicit conversion in.
                    set { _DiscoveryEndpoint.Contract = value; }
                }

                [DispId(8)]
                public bool IsSystemEndpoint
                {
                    get { return _DiscoveryEndpoint.IsSystemEndpoint; }
                    set { _DiscoveryEndpoint.IsSystemEndpoint = value; }
                }

                [DispId(9)]
                public string Name
                {
                    get { return _DiscoveryEndpoint.Name; }
                    set { _DiscoveryEndpoint.Name = value; }
                }

                [DispId(10)]
                public Uri ListenUri
                {
                    get { return (Uri)_DiscoveryEndpoint.ListenUri; }
                    // Uri and ListenUriMode are framework types used directly, so these two
                    // properties pass values through without any wrapper.
                    set { _DiscoveryEndpoint.ListenUri = value; }
                }

                [DispId(11)]
                public System.ServiceModel.Description.ListenUriMode ListenUriMode
                {
                    get { return _DiscoveryEndpoint.ListenUriMode; }
                    set { _DiscoveryEndpoint.ListenUriMode = value; }
                }

                [DispId(12)]
                public override string ToString() 
                {
                    return _DiscoveryEndpoint.ToString();
                }

                [DispId(13)]
                public override bool Equals(object obj)
                {
                    // As in DiscoveryClient, equality and hash code come from the framework
                    // endpoint, and the argument is unwrapped first.
                    return _DiscoveryEndpoint.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(14)]
                public bool Equals(ClrObject obj)
                {
                    return _DiscoveryEndpoint.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(15)]
                public override int GetHashCode()
                {
                    return _DiscoveryEndpoint.GetHashCode();
                }

                [DispId(16)]
                public ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
                {
                    // Presents the same framework endpoint under its ServiceEndpoint base type;
                    // the constructor that takes a ServiceEndpoint wrapper goes the other way
                    // through Common.ClrUtils.UnWrap.
                    return Common.ClrUtils.Wrap<ServiceModel.Description.ServiceEndpoint>(_DiscoveryEndpoint);
                }
                // *** Clr Wrapper Object Methods ***
                [DispId(17)]
                public Type GetType()
                {
                    // Reports the framework endpoint's type; GetWrappedType below gives this
                    // wrapper's class.
                    return _DiscoveryEndpoint.GetType();
                }

                [DispId(18)]
                public Type GetWrappedType()
                {
                    return base.GetType(); ;
                }

                [DispId(19)]
                public object Unwrap()
                {
                    // Returns the held framework endpoint itself, not a copy.
                    return _DiscoveryEndpoint;
                }

                [DispId(20)]
                public IntPtr AsPointer()
                {
                    // The pointer and the ClrObject below are both made from the framework
                    // endpoint, not from this wrapper.
                    return Common.ClrUtils.AsPointer(_DiscoveryEndpoint);
                }
                
                [DispId(21)]
                public ClrObject AsClrObject()
                {
                    return Common.ClrUtils.AsClrObject(_DiscoveryEndpoint);
                }
            }

            // ********************************************* ServiceModel::Discovery::FindResponse ********************************************
            public class FindResponse : IClrObject 
            {
                /// <summary>
                /// Set only by the single constructor; FindResponse has no constructor that creates
                /// a framework response, so instances come from Find, from the conversion operators
                /// or from a ClrObject.
                /// </summary>
                private System.ServiceModel.Discovery.FindResponse _FindResponse;
                public FindResponse(System.ServiceModel.Discovery.FindResponse findResponse)
                {
                    _FindResponse = findResponse;
                }

                // *********************************** Cast Operators Methods ***********************************
                public static implicit operator FindResponse(System.ServiceModel.Discovery.FindResponse findResponse)
                {
                    // Null stays null, so the cast in DiscoveryClient.Find carries a null
                    // framework response through as a null wrapper.
                    if (findResponse != null)
                    {
                        return new FindResponse(findResponse);
                    }
                    return null;
                }

                public static implicit operator System.ServiceModel.Discovery.FindResponse(FindResponse findResponse)
                {
                    if (findResponse != null)
                    {
                        return findResponse._FindResponse;
                    }
                    return null;
                }

                public static implicit operator FindResponse(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        // A ClrObject whose unwrapped value is not a framework FindResponse fails
                        // this cast with InvalidCastException.
                        return new FindResponse((System.ServiceModel.Discovery.FindResponse)Common.ClrUtils.UnwrapObject(rObject));
                    }
                    return null;
                }

                public static implicit operator ClrObject(FindResponse findResponse)
                {
                    if (findResponse != null)
                    {
                        // The ClrObject carries the framework response, not this wrapper.
                        return Common.ClrUtils.AsClrObject(findResponse._FindResponse);
                    }
                    return null;
                }
    
                // *********************************** Properties ***********************************
                [DispId(0)]
                public VallaRel.Collections.ObjectModel.GenericCollection Endpoints
                {
                    // Endpoints holds the metadata of each endpoint found; the collection is
                    // wrapped as a whole, and its items are not converted to wrappers here.
                    get { return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_FindResponse.Endpoints); }
                }

                // *********************************** Methods ***********************************
                [DispId(1)]
                public ServiceModel.Discovery.DiscoveryMessageSequence GetMessageSequence(ServiceModel.Discovery.EndpointDiscoveryMetadata endpointDiscoveryMetadata) 
                {
                    // Looks up the message sequence the framework recorded for the given endpoint
                    // metadata; the argument converts to the framework type implicitly, and the
                    // result is cast to the DiscoveryMessageSequence wrapper.
                    return (ServiceModel.Discovery.DiscoveryMessageSequence)_FindResponse.GetMessageSequence(endpointDiscoveryMetadata);
                }

                [DispId(2)]
                public override string ToString()
                {
                    return _FindResponse.ToString();
                }

                [DispId(3)]
                public override bool Equals(object obj)
                {
                    // Equality and hashing follow the framework response, as in the other two
                    // classes.
                    return _FindResponse.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(4)]
                public bool Equals(ClrObject obj)
                {
                    return _FindResponse.Equals(Common.ClrUtils.UnwrapObject(obj));
                }

                [DispId(5)]
                public override int GetHashCode()
                {
                    return _FindResponse.GetHashCode();
                }

                // *** Clr Wrapper Object Methods ***
                [DispId(6)]
                public Type GetType()
                {
                    // Gives the framework response type, while GetWrappedType gives the wrapper
                    // class.
                    return _FindResponse.GetType();
                }

                [DispId(7)]
                public Type GetWrappedType()
                {
                    return base.GetType(); ;
                }

                [DispId(8)]
                public object Unwrap()
                {
                    // Returns the held framework response itself, the same reference the
                    // conversion to the framework type yields.
                    return _FindResponse;
                }

                [DispId(9)]
                public IntPtr AsPointer()
                {
                    // The pointer and the ClrObject below are both made from the framework
                    // response, not from this wrapper.
                    return Common.ClrUtils.AsPointer(_FindResponse);
                }
                [DispId(10)]
                public ClrObject AsClrObject()
                {
                    return Common.ClrUtils.AsClrObject(_FindResponse);
                }
            }
        }
    }
}
