using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Security;


using VallaRel.Common;
using VallaRel.ServiceModel;

namespace  VallaRel.ServiceModel.Security
{
	/// <summary>
	/// Provides a ServiceHost that is specific to WSTrust services. 
	/// </summary>
	/// <inheritdoc /> 
	public class WSTrustServiceHost : IClrObject
	{
		/// <summary>
		/// The one wrapped framework host; every member below forwards to it, and only the
		/// constructors assign it, so a null passed to the first constructor leaves every later
		/// call failing with a NullReferenceException.
		/// </summary>
		private System.ServiceModel.Security.WSTrustServiceHost _WSTrustServiceHost;
		/// <summary>
		/// Keys pair the event name with the caller's handler, so the same handler can sit on
		/// Closed and Opened at once without the two wrappers overwriting each other.
		/// </summary>
		private readonly Dictionary<System.Tuple<string, EventHandler>, System.EventHandler> _eventWrappers = new Dictionary<System.Tuple<string, EventHandler>, System.EventHandler>();

		public WSTrustServiceHost(System.ServiceModel.Security.WSTrustServiceHost wSTrustServiceHost)
		{
			_WSTrustServiceHost = wSTrustServiceHost;
		}
		public WSTrustServiceHost(VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration securityTokenServiceConfiguration, UriArray baseAddresses)
		{
		   _WSTrustServiceHost = new System.ServiceModel.Security.WSTrustServiceHost((System.IdentityModel.Configuration.SecurityTokenServiceConfiguration)securityTokenServiceConfiguration, (System.Uri[])baseAddresses);
		}
		public WSTrustServiceHost(WSTrustServiceContract serviceContract, UriArray baseAddresses)
		{
		   _WSTrustServiceHost = new System.ServiceModel.Security.WSTrustServiceHost((System.ServiceModel.Security.WSTrustServiceContract)serviceContract, (System.Uri[])baseAddresses);
		}
		/// <summary>
		/// Takes the framework host out of a generic service-host wrapper, for callers that hold
		/// the host under its base type.
		/// </summary>
		public WSTrustServiceHost(ServiceHost servicehost) : this(ClrUtils.UnWrap<System.ServiceModel.Security.WSTrustServiceHost>(servicehost))
		{
		}
		public static implicit operator WSTrustServiceHost(System.ServiceModel.Security.WSTrustServiceHost wSTrustServiceHost)
		{
			// A null framework host maps to a null wrapper instead of a wrapper around null.
			return wSTrustServiceHost == null ? null : new WSTrustServiceHost(wSTrustServiceHost);
		}

		public static implicit operator System.ServiceModel.Security.WSTrustServiceHost(WSTrustServiceHost wSTrustServiceHost)
		{
		    return wSTrustServiceHost == null ? null : wSTrustServiceHost._WSTrustServiceHost;
		}

		public static implicit operator WSTrustServiceHost(ClrObject rObject)
		{
		   // The unwrapped object is cast to the framework host type, so a ClrObject around
		   // anything else throws InvalidCastException here.
		   return rObject == null ? null : new WSTrustServiceHost((System.ServiceModel.Security.WSTrustServiceHost)ClrUtils.UnwrapObject(rObject));
		}
	    public static implicit operator ClrObject(WSTrustServiceHost wSTrustServiceHost)
		{
		   // Each conversion yields a new ClrObject around the same host, so identity checks on
		   // the result are not stable across calls.
		   return wSTrustServiceHost == null ? null : ClrUtils.AsClrObject(wSTrustServiceHost._WSTrustServiceHost);
		}

		private System.EventHandler AddEventWrapper(string eventName, EventHandler Event)
		{
			// Each subscription gets a fresh lambda, and a lambda is never equal to another by
			// reference, so removal can only work by looking up the stored instance here, not by
			// building a new one.
			System.EventHandler handler = (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); };
			// The indexer overwrites an existing key. If the same handler is added twice for one
			// event, the framework event holds two wrappers but only the last is remembered, so
			// one remove leaves the first wrapper attached for good.
			_eventWrappers[System.Tuple.Create(eventName, Event)] = handler;
			return handler;
		}

		private System.EventHandler RemoveEventWrapper(string eventName, EventHandler Event)
		{
			var key = System.Tuple.Create(eventName, Event);
			System.EventHandler handler;
			// Returning null for an unknown pair makes the matching "-=" a no-op, since removing a
			// null delegate from an event does nothing.
			if (!_eventWrappers.TryGetValue(key, out handler)) return null;
			// The entry is dropped before the caller detaches it, so a second remove of the same
			// pair finds nothing and does nothing.
			_eventWrappers.Remove(key);
			return handler;
		}

		/// <summary>
		/// Gets the WSTrustServiceContract that represents the configurable options for the STS WCF service.
		/// This property exposes the WSTrustServiceContract settings.
		/// </summary>
		[DispId(0)]
		public WSTrustServiceContract ServiceContract { get { return (WSTrustServiceContract)_WSTrustServiceHost.ServiceContract; } }
		/// <summary>
		/// Gets the SecurityTokenServiceConfiguration that is used to configure the security token service.
		/// </summary>
		[DispId(1)]
		public VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration SecurityTokenServiceConfiguration { get { return (VallaRel.IdentityModel.Configuration.SecurityTokenServiceConfiguration)_WSTrustServiceHost.SecurityTokenServiceConfiguration; } }
		/// <summary>
		/// Gets the singleton service instance that the ServiceHostBase uses to dispatch messages.
		/// </summary>
		[DispId(2)]
		 public System.Object SingletonInstance { get { return _WSTrustServiceHost.SingletonInstance;}}
		/// <summary>
		/// Same instance as SingletonInstance, handed out as a ClrObject for callers that cannot
		/// take a raw object across the interop boundary.
		/// </summary>
		[DispId(3)]
		 public ClrObject SingletonInstance_ { get { return ClrUtils.AsClrObject(_WSTrustServiceHost.SingletonInstance);}}
		/// <summary>
		/// Gets the ServiceAuthorizationBehavior that is currently attached to the ServiceHostBase.
		/// </summary>
		[DispId(4)]
		 public VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior Authorization { get { return (VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior)_WSTrustServiceHost.Authorization;}}
		/// <summary>
		/// Gets the ServiceAuthenticationBehavior instance for this ServiceHostBase
		/// </summary>
		[DispId(5)]
		 public VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior Authentication { get { return (VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior)_WSTrustServiceHost.Authentication;}}
		/// <summary>
		/// Gets the base addresses used by the hosted service.
		/// </summary>
		[DispId(6)]
		 public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection BaseAddresses { get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WSTrustServiceHost.BaseAddresses);}}
		/// <summary>
		/// Gets the collection of channel dispatchers used by the service host.
		/// </summary>
		[DispId(7)]
		 public VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection ChannelDispatchers { get { return (VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection)_WSTrustServiceHost.ChannelDispatchers;}}
		/// <summary>
		/// Gets or sets the timeout that is applied when closing.
		/// </summary>
		[DispId(8)]
		 public TimeSpan CloseTimeout { 
		    
		    // Values pass straight through; any range check on the timeout is left to the
		    // framework host.
		    get { return (TimeSpan)_WSTrustServiceHost.CloseTimeout;}
		    set { _WSTrustServiceHost.CloseTimeout = (System.TimeSpan)value;}
		    
		}
		/// <summary>
		/// Gets the ServiceCredentials instance this ServiceHostBase is currently configured to use in authenticating service callers.
		/// </summary>
		[DispId(9)]
		 public VallaRel.ServiceModel.Description.ServiceCredentials Credentials { get { return (VallaRel.ServiceModel.Description.ServiceCredentials)_WSTrustServiceHost.Credentials;}}
		/// <summary>
		/// Gets the ServiceDescription that is currently attached to the ServiceHostBase.
		/// </summary>
		[DispId(10)]
		 public VallaRel.ServiceModel.Description.ServiceDescription Description { get { return (VallaRel.ServiceModel.Description.ServiceDescription)_WSTrustServiceHost.Description;}}
		/// <summary>
		/// Gets the extensions that are attached to this WSTrustServiceHost class instance.
		/// </summary>
		[DispId(11)]
		 public GenericIExtensionCollection Extensions { get { return ClrUtils.Wrap<GenericIExtensionCollection>(_WSTrustServiceHost.Extensions);}}
		/// <summary>
		/// Gets or sets the manual flow control limit for the dispatcher.
		/// </summary>
		[DispId(12)]
		 public int ManualFlowControlLimit { 
		    
		    get { return (int)_WSTrustServiceHost.ManualFlowControlLimit;}
		    // Passed through unchanged; the framework host, not this wrapper, rejects values it
		    // does not accept.
		    set { _WSTrustServiceHost.ManualFlowControlLimit = value;}
		    
		}
		/// <summary>
		/// Gets or sets a TimeSpan value that specifies the amount of time that is allowed for the CommunicationObject to open.
		/// </summary>
		[DispId(13)]
		 public TimeSpan OpenTimeout { 
		    
		    get { return (TimeSpan)_WSTrustServiceHost.OpenTimeout;}
		    set { _WSTrustServiceHost.OpenTimeout = (System.TimeSpan)value;}
		    
		}
		/// <summary>
		/// Gets the current state of the communication-oriented object.
		/// </summary>
		[DispId(14)]
		 public System.ServiceModel.CommunicationState State { get { return _WSTrustServiceHost.State;}}
		/// <summary>
		/// Occurs when the ServiceHostBase is unable to predict the action header for a given message.
		/// </summary>
		 [DispId(15)]   
		 public void Add_UnknownMessageReceived(IntPtr DelphiObject, IntPtr FunctionPointer)
		 { 
		   // This overload and the ones below it hand the native object and function pointer to
		   // the shared callback registry, keyed by event name and wrapped host. They do not touch
		   // the local wrapper map, so a handler added here must be removed through the matching
		   // Remove overload, not through the EventHandler one.
		   ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WSTrustServiceHost, DelphiObject, FunctionPointer);
		 }




		 [DispId(16)]   
		 public void Remove_UnknownMessageReceived(IntPtr FunctionPointer)
		 { 
		     // Removal is keyed only by the function pointer, so the native object given at
		     // registration is not needed to undo it.
		     ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WSTrustServiceHost, FunctionPointer);
		 }






		 [DispId(17)]
		 public void Add_UnknownMessageReceived(IntPtr DelphiObject, Delegate ADelegate) {
		      // The delegate-based registration goes through the same registry under the same
		      // event name as the pointer form, but each form is removed by its own key kind.
		      ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WSTrustServiceHost, DelphiObject, ADelegate);
		 }




		 [DispId(18)]
		 public void Remove_UnknownMessageReceived(Delegate ADelegate) {
		      ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WSTrustServiceHost, ADelegate);
		 }



		/// <summary>
		/// Occurs when the communication object completes its transition from the Closing state into the Closed state.
		/// </summary>
			[DispId(19)]
	  public void Add_Closed(EventHandler Event)
		{
	  	// Null handlers are ignored rather than stored, so nothing is added to the map that a
	  	// later remove would need to find.
	  	if (Event != null) _WSTrustServiceHost.Closed += AddEventWrapper("Closed", Event);
		}
			[DispId(20)]
	  public void Remove_Closed(EventHandler Event)
		{
	  	// Must detach the very wrapper that Add_Closed stored; a newly built lambda would not
	  	// match and the subscription would stay.
	  	if (Event != null) _WSTrustServiceHost.Closed -= RemoveEventWrapper("Closed", Event);
		}





				[DispId(21)]   
				public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
				{ 
					ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WSTrustServiceHost, DelphiObject, FunctionPointer);
				}




				[DispId(22)]   
				public void Remove_Closed(IntPtr FunctionPointer)
				{ 
					 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WSTrustServiceHost, FunctionPointer);
				}







					[DispId(23)]
					public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate) {
						 ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WSTrustServiceHost, DelphiObject, ADelegate);
					}




					[DispId(24)]
					public void Remove_Closed(Delegate ADelegate) {
						 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WSTrustServiceHost, ADelegate);
					}



		/// <summary>
		/// Occurs when the communication object first enters the Closing state.
		/// </summary>
			[DispId(25)]
	  public void Add_Closing(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Closing += AddEventWrapper("Closing", Event);
		}
			[DispId(26)]
	  public void Remove_Closing(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Closing -= RemoveEventWrapper("Closing", Event);
		}





				[DispId(27)]   
				public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
				{ 
					ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WSTrustServiceHost, DelphiObject, FunctionPointer);
				}




				[DispId(28)]   
				public void Remove_Closing(IntPtr FunctionPointer)
				{ 
					 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WSTrustServiceHost, FunctionPointer);
				}







					[DispId(29)]
					public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate) {
						 ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WSTrustServiceHost, DelphiObject, ADelegate);
					}




					[DispId(30)]
					public void Remove_Closing(Delegate ADelegate) {
						 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WSTrustServiceHost, ADelegate);
					}



		/// <summary>
		/// Occurs when the communication object first enters the Faulted state.
		/// </summary>
			[DispId(31)]
	  public void Add_Faulted(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Faulted += AddEventWrapper("Faulted", Event);
		}
			[DispId(32)]
	  public void Remove_Faulted(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Faulted -= RemoveEventWrapper("Faulted", Event);
		}





				[DispId(33)]   
				public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
				{ 
					ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WSTrustServiceHost, DelphiObject, FunctionPointer);
				}




				[DispId(34)]   
				public void Remove_Faulted(IntPtr FunctionPointer)
				{ 
					 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WSTrustServiceHost, FunctionPointer);
				}







					[DispId(35)]
					public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate) {
						 ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WSTrustServiceHost, DelphiObject, ADelegate);
					}




					[DispId(36)]
					public void Remove_Faulted(Delegate ADelegate) {
						 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WSTrustServiceHost, ADelegate);
					}



		/// <summary>
		/// Occurs when the communication object completes its transition from the Opening to Opened states.
		/// </summary>
			[DispId(37)]
	  public void Add_Opened(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Opened += AddEventWrapper("Opened", Event);
		}
			[DispId(38)]
	  public void Remove_Opened(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Opened -= RemoveEventWrapper("Opened", Event);
		}





				[DispId(39)]   
				public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
				{ 
					ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WSTrustServiceHost, DelphiObject, FunctionPointer);
				}




				[DispId(40)]   
				public void Remove_Opened(IntPtr FunctionPointer)
				{ 
					 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WSTrustServiceHost, FunctionPointer);
				}







					[DispId(41)]
					public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate) {
						 ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WSTrustServiceHost, DelphiObject, ADelegate);
					}




					[DispId(42)]
					public void Remove_Opened(Delegate ADelegate) {
						 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WSTrustServiceHost, ADelegate);
					}



		/// <summary>
		/// Occurs before the communication object enters the Opening state.
		/// </summary>
			[DispId(43)]
	  public void Add_Opening(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Opening += AddEventWrapper("Opening", Event);
		}
			[DispId(44)]
	  public void Remove_Opening(EventHandler Event)
		{
	  	if (Event != null) _WSTrustServiceHost.Opening -= RemoveEventWrapper("Opening", Event);
		}





				[DispId(45)]   
				public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
				{ 
					ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WSTrustServiceHost, DelphiObject, FunctionPointer);
				}




				[DispId(46)]   
				public void Remove_Opening(IntPtr FunctionPointer)
				{ 
					 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WSTrustServiceHost, FunctionPointer);
				}







					[DispId(47)]
					public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate) {
						 ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WSTrustServiceHost, DelphiObject, ADelegate);
					}




					[DispId(48)]
					public void Remove_Opening(Delegate ADelegate) {
						 ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WSTrustServiceHost, ADelegate);
					}



		/// <summary>
		/// Adds a service endpoint to the Service Model runtime with specific contract, binding and address information.
		/// </summary>
		/// <param name="implementedContract">Type of implemented contract.</param>
		/// <param name="binding">The Binding to associate with the service endpoint. </param>
		/// <param name="address">The address of the service endpoint, a string the specifies a valid URI. </param>
		/// <returns>Returns ServiceEndpoint.
		/// A service endpoint for the specified contract.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// the <see cref="VallaRel.ServiceModel.ServiceHost.State"/> was other than Created or Opening</exception>
		 [DispId(49)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract,VallaRel.ServiceModel.Channels.Binding binding,string address)
		 {
		   // The contract type and binding are cast to their framework types before the call, and
		   // the created endpoint is wrapped again for the caller.
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint((System.Type)implementedContract,(System.ServiceModel.Channels.Binding)binding,address);
		 }

		/// <summary>
		/// Adds a service endpoint to the Service Model runtime with specific contract, binding, address, and listening URI information.
		/// </summary>
		/// <param name="implementedContract">Type of implemented contract.</param>
		/// <param name="binding">The Binding to associate with the service endpoint. </param>
		/// <param name="address">The address of the endpoint, a string that specifies a valid URI. </param>
		/// <param name="listenUri">The listen URI of the service endpoint, a string that specifies a valid URI. </param>
		/// <returns>Returns ServiceEndpoint.
		/// A service endpoint for the specified contract.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// the <see cref="VallaRel.ServiceModel.ServiceHost.State"/> was other than 
		///<see cref="System.ServiceModel.CommunicationState"/>.Created or <see cref="System.ServiceModel.CommunicationState.Opening"/></exception>
		 [DispId(50)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract,VallaRel.ServiceModel.Channels.Binding binding,string address,Uri listenUri)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint((System.Type)implementedContract,(System.ServiceModel.Channels.Binding)binding,address,(System.Uri)listenUri);
		 }

		/// <summary>
		/// Adds a service endpoint to the Service Model runtime with specific contract, binding, and address information.
		/// </summary>
		/// <param name="implementedContract">Type of implemented contract.</param>
		/// <param name="binding">The Binding to associate with the service endpoint. </param>
		/// <param name="address">The address of the endpoint, a string that specifies a valid URI. </param>
		/// <returns>Returns ServiceEndpoint.
		/// A service endpoint for the specified contract.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// the <see cref="VallaRel.ServiceModel.ServiceHost.State"/> was other than 
		///<see cref="System.ServiceModel.CommunicationState"/>.Created or <see cref="System.ServiceModel.CommunicationState.Opening"/></exception>
		 [DispId(51)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract,VallaRel.ServiceModel.Channels.Binding binding,Uri address)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint((System.Type)implementedContract,(System.ServiceModel.Channels.Binding)binding,(System.Uri)address);
		 }

		/// <summary>
		/// Adds a service endpoint to the Service Model runtime with specific contract, binding, address, and listening URI information.
		/// </summary>
		/// <param name="implementedContract">Type of implemented contract.</param>
		/// <param name="binding">The Binding to associate with the service endpoint. </param>
		/// <param name="address">The address of the endpoint, a string that specifies a valid URI. </param>
		/// <param name="listenUri">The listen URI of the service endpoint, a string that specifies a valid URI. </param>
		/// <returns>Returns ServiceEndpoint.
		/// A service endpoint for the specified contract.</returns>
		/// <exception cref="System.InvalidOperationException">
		/// the <see cref="VallaRel.ServiceModel.ServiceHost.State"/> was other than 
		///<see cref="System.ServiceModel.CommunicationState"/>.Created or <see cref="System.ServiceModel.CommunicationState.Opening"/></exception>
		 [DispId(52)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(Type implementedContract,VallaRel.ServiceModel.Channels.Binding binding,Uri address,Uri listenUri)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint((System.Type)implementedContract,(System.ServiceModel.Channels.Binding)binding,(System.Uri)address,(System.Uri)listenUri);
		 }
		 [DispId(53)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract,VallaRel.ServiceModel.Channels.Binding binding,string address)
		 {
		   // Here the contract is named by a string rather than a Type and is passed through as
		   // given.
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint(implementedContract,(System.ServiceModel.Channels.Binding)binding,address);
		 }
		 [DispId(54)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract,VallaRel.ServiceModel.Channels.Binding binding,string address,Uri listenUri)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint(implementedContract,(System.ServiceModel.Channels.Binding)binding,address,(System.Uri)listenUri);
		 }
		 [DispId(55)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract,VallaRel.ServiceModel.Channels.Binding binding,Uri address)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint(implementedContract,(System.ServiceModel.Channels.Binding)binding,(System.Uri)address);
		 }
		 [DispId(56)]
		 public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(string implementedContract,VallaRel.ServiceModel.Channels.Binding binding,Uri address,Uri listenUri)
		 {
		   return (VallaRel.ServiceModel.Description.ServiceEndpoint)_WSTrustServiceHost.AddServiceEndpoint(implementedContract,(System.ServiceModel.Channels.Binding)binding,(System.Uri)address,(System.Uri)listenUri);
		 }



		/// <summary>
		/// Adds an endpoint to a service host.
		/// </summary>
		/// <param name="endpoint">The endpoint to add.</param>
		/// <exception cref="System.InvalidOperationException">the specified endpoint is null.</exception>
		
		/// <exception cref="System.InvalidOperationException">The host has already been opened and does not allow the metadata exchange endpoint</exception>
		 [DispId(57)]
		 public void AddServiceEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
		 {
		  // The endpoint is cast to the framework type before it is added, so the host receives
		  // the inner endpoint, not this library's wrapper.
		  _WSTrustServiceHost.AddServiceEndpoint((System.ServiceModel.Description.ServiceEndpoint)endpoint);
		 }

		/// <summary>
		/// Associates a custom endpoint with an address other than the base address.
		/// </summary>
		/// <param name="endpoint">The endpoint to configure. It must have been created by using this <see cref="VallaRel.ServiceModel.ServiceHostBase"/>.</param>
		/// <param name="relativeAddress">The relative address to use to configure the endpoint. </param>
		 [DispId(58)]
		 public void SetEndpointAddress(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint,string relativeAddress)
		 {
		  // The endpoint is cast to the framework type; a relative address is resolved by the host
		  // against its base addresses.
		  _WSTrustServiceHost.SetEndpointAddress((System.ServiceModel.Description.ServiceEndpoint)endpoint,relativeAddress);
		 }

		/// <summary>
		/// Adds default endpoints to the service model service host for each baseAddress specified in service host BaseAddresses collection
		/// </summary>
		/// <returns>Returns ReadOnlyCollection(Of ServiceEndpoint).
		/// A read-only collection containing the endpoints that were created.</returns>
		/// <exception cref="System.ServiceModel.ServiceActivationException">The metadata exchange holder does not support metadata behavior.</exception>
		 [DispId(59)]
		 public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AddDefaultEndpoints()
		 {
		   // The framework returns a read-only collection of endpoints, which is wrapped here as a
		   // generic read-only collection for native callers.
		   return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_WSTrustServiceHost.AddDefaultEndpoints());
		 }

		/// <summary>
		/// Increments the number of sessions to process.
		/// </summary>
		/// <returns>Returns Integer.
		/// The number of incremented sessions.</returns>
		 [DispId(60)]
		 public int IncrementManualFlowControlLimit(int incrementBy)
		 {
		   // The framework's return value passes through unchanged.
		   return _WSTrustServiceHost.IncrementManualFlowControlLimit(incrementBy);
		 }

		/// <summary>
		/// Immediately places the service host in the Faulted state.
		/// </summary>
		 [DispId(61)]
		 public void Abort()
		 {
		  _WSTrustServiceHost.Abort();
		 }

		/// <summary>
		/// Begins an asynchronous operation to transition the ServiceHostBase object to the closing state.
		/// </summary>
		/// <param name="callback">The delegate that receives notification when the asynchronous operation completes.</param>
		/// <param name="state">The state information relevant to the asynchronous operation. </param>
		/// <returns>Returns IAsyncResult.
		/// The IAsyncResult that references the asynchronous operation.</returns>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Closed"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the closed state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		
		 [DispId(62)]
		 public IAsyncResult BeginClose(AsyncCallback callback,System.Object state)
		 {
		   // The callback is wrapped so the native side receives a wrapped IAsyncResult. The
		   // lambda skips a null callback when the operation completes.
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginClose((System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }
		 [DispId(63)]
		 public IAsyncResult BeginClose(AsyncCallback callback,ClrObject state)
		 {
		   // The ClrObject state is unwrapped before the call, so the framework carries the plain
		   // object and the caller gets it back in AsyncState of the result.
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginClose((System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }

		/// <summary>
		/// Begins an asynchronous operation to transition the ServiceHostBase object to the closed state with a specified timeout.
		/// </summary>
		/// <param name="timeout">The TimeSpan that specifies how long the send operation has to complete before timing out.</param>
		/// <param name="callback">The delegate that receives notification when the asynchronous operation completes.</param>
		/// <param name="state">The state information relevant to the asynchronous operation. </param>
		/// <returns>Returns IAsyncResult.
		/// The IAsyncResult that references the asynchronous operation.</returns>
		/// <exception cref="System.InvalidOperationException">The communication object was in the closed state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Closed"/> state.</exception>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		
		 [DispId(64)]
		 public IAsyncResult BeginClose(TimeSpan timeout,AsyncCallback callback,System.Object state)
		 {
		   // Same wrapping as the timeout-free overload; the timeout goes through unchanged.
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginClose((System.TimeSpan)timeout,(System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }
		 [DispId(65)]
		 public IAsyncResult BeginClose(TimeSpan timeout,AsyncCallback callback,ClrObject state)
		 {
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginClose((System.TimeSpan)timeout,(System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }



		/// <summary>
		/// Begins an asynchronous operation to transition the CommunicationObject to the opened state.
		/// </summary>
		/// <param name="callback">The delegate that receives notification when the asynchronous operation completes.</param>
		/// <param name="state">The state information relevant to the asynchronous operation. </param>
		/// <returns>Returns IAsyncResult.
		/// The IAsyncResult that references the asynchronous operation.</returns>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Opened"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the opened state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		
		 [DispId(66)]
		 public IAsyncResult BeginOpen(AsyncCallback callback,System.Object state)
		 {
		   // Open uses the same callback and state wrapping as BeginClose, including skipping a
		   // null callback.
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginOpen((System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }
		 [DispId(67)]
		 public IAsyncResult BeginOpen(AsyncCallback callback,ClrObject state)
		 {
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginOpen((System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }

		/// <summary>
		/// Begins an asynchronous operation to transition the CommunicationObject to the opened state with a specified timeout.
		/// </summary>
		/// <param name="timeout">The TimeSpan that specifies how long the send operation has to complete before timing out.</param>
		/// <param name="callback">The delegate that receives notification when the asynchronous operation completes.</param>
		/// <param name="state">The state information relevant to the asynchronous operation. </param>
		/// <returns>Returns IAsyncResult.
		/// The IAsyncResult that references the asynchronous operation.</returns>
		/// <exception cref="System.InvalidOperationException">The communication object was in the opened state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Opened"/> state.</exception>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		
		 [DispId(68)]
		 public IAsyncResult BeginOpen(TimeSpan timeout,AsyncCallback callback,System.Object state)
		 {
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginOpen((System.TimeSpan)timeout,(System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }
		 [DispId(69)]
		 public IAsyncResult BeginOpen(TimeSpan timeout,AsyncCallback callback,ClrObject state)
		 {
		   return ClrUtils.Wrap<IAsyncResult>(_WSTrustServiceHost.BeginOpen((System.TimeSpan)timeout,(System.IAsyncResult a)=>{callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(a));},ClrUtils.UnwrapObject(state)));
		 }

		/// <summary>
		/// Transitions the ServiceHostBase object to the closed state.
		/// </summary>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Closed"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the closed state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
			 [DispId(70)]
			 public void Close()
			 {
			  _WSTrustServiceHost.Close();
			 }

		/// <summary>
		/// Transitions the ServiceHostBase object to the closed state.
		/// </summary>
		/// <param name="timeout">The TimeSpan that specifies how long the send operation has to complete before timing out.</param>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Closed"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the closed state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		
		 [DispId(71)]
		 public void Close(TimeSpan timeout)
		 {
		  _WSTrustServiceHost.Close((System.TimeSpan)timeout);
		 }

		/// <summary>
		/// Finishes asynchronously processing the transition of a CommunicationObject object to the Closed state.
		/// </summary>
		/// <param name="result">The reference to the pending asynchronous operation.</param>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Closed"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the closed state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		
		 [DispId(72)]
		 public void EndClose(IAsyncResult result)
		 {
		  // The result must be the wrapped value that BeginClose or its callback produced;
		  // unwrapping gives back the framework result the host expects.
		  _WSTrustServiceHost.EndClose(ClrUtils.UnWrap<System.IAsyncResult>(result));
		 }

		/// <summary>
		/// Completes an asynchronous operation to transition a CommunicationObject object to the Opened state.
		/// </summary>
		/// <param name="result">The reference to the pending asynchronous operation.</param>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Opened"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the opened state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		
		 [DispId(73)]
		 public void EndOpen(IAsyncResult result)
		 {
		  // As with EndClose, pass the result returned by BeginOpen or its callback, not one built
		  // anew.
		  _WSTrustServiceHost.EndOpen(ClrUtils.UnWrap<System.IAsyncResult>(result));
		 }

		/// <summary>
		/// Causes a communication object to transition from the created state into the opened state.
		/// </summary>
			 [DispId(74)]
			 public void Open()
			 {
			  _WSTrustServiceHost.Open();
			 }

		/// <summary>
		/// Causes a communication object to transition from the created state into the opened state  within a specified interval of time.
		/// </summary>
		/// <param name="timeout">The TimeSpan that specifies how long the open operation has to complete before timing out.</param>
		/// <exception cref="System.ObjectDisposedException">The communication object has been closed and disposed.</exception>
		/// <exception cref="System.TimeoutException">The default close interval elapsed before the <see cref="VallaRel.ServiceModel.Channels.CommunicationObject"/>
		///             was able to enter the <see cref="System.ServiceModel.CommunicationState.Opened"/> state.</exception>
		/// <exception cref="System.InvalidOperationException">The communication object was in the opened state when Close was called.</exception>
		/// <exception cref="VallaRel.ServiceModel.CommunicationObjectFaultedException">The communication object was in the faulted state when Close was called.</exception>
		/// <exception cref="System.Net.WebException">An error at the Web protocol level.</exception>
		 [DispId(75)]
		 public void Open(TimeSpan timeout)
		 {
		  _WSTrustServiceHost.Open((System.TimeSpan)timeout);
		 }
		 [DispId(76)] public override string ToString()
		 {
		  return _WSTrustServiceHost.ToString();
		 }
		 [DispId(77)] public override bool Equals(object obj)
		 {
		  // The argument is unwrapped first, so a wrapper and the framework host it holds compare
		  // equal either way round.
		  return _WSTrustServiceHost.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [DispId(78)] public bool Equals(ClrObject obj)
		 {
		  return _WSTrustServiceHost.Equals(ClrUtils.UnwrapObject(obj));
		 }
		 [DispId(79)] public override int GetHashCode()
		 {
		  // The hash is the inner host's, so it matches Equals, which also compares the inner
		  // host.
		  return _WSTrustServiceHost.GetHashCode();
		 }
		 [DispId(80)]
		 public ServiceHost AsServiceHost() => ClrUtils.Wrap<ServiceHost>(_WSTrustServiceHost);
		 [DispId(81)]
		 public ICommunicationObject AsICommunicationObject() => ClrUtils.Wrap<ICommunicationObject>(_WSTrustServiceHost);
		 [DispId(82)]
		 public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_WSTrustServiceHost);
		 [DispId(83)]
		 public Type GetType()
		 {
		  return (Type)_WSTrustServiceHost.GetType();
		 }
		 [DispId(84)]
		 public Type GetWrappedType()
		 {
		  // base.GetType is object.GetType, so this returns the wrapper class itself despite the
		  // method's name.
		  return (Type)base.GetType();
		 }
		 [DispId(85)]
		 public object Unwrap()
		 {
		  // Hands out the live inner host; changes made through it show up through this wrapper as
		  // well.
		  return _WSTrustServiceHost;
		 }
		 [DispId(86)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_WSTrustServiceHost);
		 [DispId(87)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WSTrustServiceHost);

	   // end of class
	}
   // end of namespace
}
