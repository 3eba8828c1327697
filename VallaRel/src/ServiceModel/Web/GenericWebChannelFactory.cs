using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Linq;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Web;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Web
{
	/// <summary>
	/// Generic object for System 'WebChannelFactory&lt;T&gt;' Object
	/// <para />
	/// Represents a factory that channels service operations to <see langword="WebHttpBinding" /> (<see langword="webHttpBinding" />) or <see langword="WebHttpBinding" /> (<see langword="webHttpBinding" />)-compatible endpoints.</summary>
	/// <typeparam name="T">The type of service contract.</typeparam>
	/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
	/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
	/// <related type="Article" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
	/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
	/// <related type="Article" href="1ca5971f-ee19-41b0-be72-79b71a9eb720">WCF Clients</related>
	/// <related type="Article" href="470c41e6-ca22-489a-b2f6-9d05f53a3133">How to: Reuse a Proxy</related>
	public class GenericWebChannelFactory: IClrObject
	{
		private ClrObject _instance;
		private Type _t;
		
		/// <summary>
		/// Shared path for every constructor that wraps an existing object. paramName only shapes
		/// the exception messages, so each public entry point reports its own parameter name.
		/// </summary>
		internal GenericWebChannelFactory(object genericObject, string paramName)
		{
			// A null here means the unwrapped argument was null. It is reported against the
			// caller's parameter name.
			if (genericObject == null)
				throw new ArgumentNullException(paramName);
			
			var type = genericObject.GetType();
			
			// Non-generic types are rejected before the generic-definition check. This ensures
			// GetGenericArguments below has at least one element.
			if (!type.IsGenericType)
				throw new ApplicationException((paramName + " is not a generic type"));
			
			// Only a constructed WebChannelFactory<> type passes. Any other generic type, such as
			// a ChannelFactory<> that is not a web factory, raises ApplicationException.
			if (!ClrUtils.ValidateGenericType(type, typeof(WebChannelFactory<>)))
				throw new ApplicationException((paramName + " object is not of generic type 'System.ServiceModel.Web.WebChannelFactory<>'"));
			
			// The wrapped object is held as a ClrObject. Every member below reaches the real
			// factory through this field by name-based invocation.
			_instance = ClrUtils.AsClrObject(genericObject);
			// WebChannelFactory<> has exactly one type argument, so index 0 is the service
			// contract type exposed through T.
			_t = (Type)type.GetGenericArguments()[0];
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="genericObject">Object reference to existing 'System.ServiceModel.Web.WebChannelFactory<>' CLR object</param>
		public GenericWebChannelFactory(object genericObject): this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="channelfactory">VallaRel.ServiceModel.Channels.GenericIChannelFactory which can be cast as System.ServiceModel.Web.WebChannelFactory&lt;T&gt; instance.</param>
		/// <returns>New instance of 'GenericWebChannelFactory'.</returns>
		/// <exception cref="ApplicationException">"channel factory reference is not of generic type 'System.ServiceModel.Web.WebChannelFactory<>'</exception>
		public GenericWebChannelFactory(VallaRel.ServiceModel.Channels.GenericIChannelFactory channelfactory): this(ClrUtils.UnwrapObject(channelfactory), "channelfactory")
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="channelfactory">VallaRel.ServiceModel.GenericChannelFactory which can be cast as System.ServiceModel.Web.WebChannelFactory&lt;T&gt; instance.</param>
		/// <returns>New instance of 'GenericWebChannelFactory'.</returns>
		/// <exception cref="ApplicationException">"channel factory reference is not of generic type 'System.ServiceModel.Web.WebChannelFactory<>'</exception>
		public GenericWebChannelFactory(GenericChannelFactory channelfactory): this(ClrUtils.UnwrapObject(channelfactory), "channelfactory")
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		public GenericWebChannelFactory(Type t)
		{
			// With no extra arguments, the factory is built with the parameterless constructor of
			// WebChannelFactory<t>.
			CreateGenericWebChannelFactory(t);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="binding">VallaRel.ServiceModel.Channels.Binding type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, VallaRel.ServiceModel.Channels.Binding binding)
		{
			// Each argument is unwrapped to its CLR object first. Activator.CreateInstance picks
			// the constructor from the runtime types of the arguments, so a wrapper passed in
			// unchanged would match no constructor.
			CreateGenericWebChannelFactory(t, ClrUtils.UnwrapObject(binding));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="endpoint">VallaRel.ServiceModel.Description.ServiceEndpoint type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
		{
			// Overload resolution inside Activator.CreateInstance selects the ServiceEndpoint
			// constructor from the runtime type of the unwrapped endpoint.
			CreateGenericWebChannelFactory(t, ClrUtils.UnwrapObject(endpoint));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="endpointConfigurationName">String type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, string endpointConfigurationName)
		{
			// The string is passed unchanged and selects the constructor that takes an endpoint
			// configuration name.
			CreateGenericWebChannelFactory(t, endpointConfigurationName);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="channelType">.Net System.Type type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, Type channelType)
		{
			// channelType is unwrapped and passed as a System.Type argument. This selects the
			// WebChannelFactory<> constructor that takes a Type.
			CreateGenericWebChannelFactory(t, ClrUtils.UnwrapObject(channelType));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="remoteAddress">System.Uri type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, Uri remoteAddress)
		{
			// The Uri selects the constructor that takes a remote address.
			CreateGenericWebChannelFactory(t, ClrUtils.UnwrapObject(remoteAddress));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="binding">VallaRel.ServiceModel.Channels.Binding type of constructor parameter.</param>
		/// <param name="remoteAddress">System.Uri type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, VallaRel.ServiceModel.Channels.Binding binding, Uri remoteAddress)
		{
			// The argument order binding, then address, must match the target constructor.
			// Swapping them finds no match.
			CreateGenericWebChannelFactory(t, ClrUtils.UnwrapObject(binding), ClrUtils.UnwrapObject(remoteAddress));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebChannelFactory" /> instance.
		/// </summary>
		/// <param name="t">Type of generic object to instantiate. For instance, typeof('Generic.Type')</param>
		/// <param name="endpointConfigurationName">String type of constructor parameter.</param>
		/// <param name="remoteAddress">System.Uri type of constructor parameter.</param>
		public GenericWebChannelFactory(Type t, string endpointConfigurationName, Uri remoteAddress)
		{
			// The configuration name comes first and the address second, matching the target
			// constructor's parameter order.
			CreateGenericWebChannelFactory(t, endpointConfigurationName, ClrUtils.UnwrapObject(remoteAddress));
		}

		/// <summary>
		/// Implicitly cast ClrObject as GenericWebChannelFactory
		/// </summary>
		/// <param name="rObject">CLR object reference of type 'System.ServiceModel.Web.WebChannelFactory<>'</param>
		/// <returns>GenericWebChannelFactory equivalent</returns>
		public static implicit operator GenericWebChannelFactory(ClrObject rObject)
		{
			// A null ClrObject converts to null instead of throwing ArgumentNullException from the
			// shared constructor.
			if (rObject != null)
				return new GenericWebChannelFactory(ClrUtils.UnwrapObject(rObject), "CorObject");
			
			return null;
		}

		/// <summary>
		/// Implicitly cast GenericWebChannelFactory to ClrObject
		/// </summary>
		/// <param name="genericObj">GenericWebChannelFactory instance</param>
		/// <returns>ClrObject equivalent</returns>
		public static implicit operator ClrObject(GenericWebChannelFactory genericObj)
		{
			// This returns the held instance itself, not a copy, so both references drive the same
			// factory.
			if (genericObj != null)
				return genericObj._instance;
			
			return null;
		}
	
		/// <summary>
		/// <para />
		/// Gets the generic argument type.</summary>
		[DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}
		
		/// <summary>
		/// <para />
		/// Gets the object used to specify the token credentials to use when authenticating access.</summary>
		[DispId(1)]
		public VallaRel.ServiceModel.Description.ClientCredentials Credentials
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.ServiceModel.Description.ClientCredentials>("Credentials");
			}
		}
		
		/// <summary>
		/// <para />
		/// A <see langword="ServiceEndpoint" /> < xref:System.ServiceModel.Description.ServiceEndpoint?qualifyHint=False&amp;autoupgrade=False > that was created with <see langword="ServiceEndpoint" /> < xref:System.ServiceModel.Description.ServiceEndpoint?qualifyHint=False&amp;autoupgrade=False > 's <see cref="M:System.ServiceModel.ServiceEndpoint.#ctor(System.ServiceModel.Description.ContractDescription)" /> < xref:System.ServiceModel.Description.ServiceEndpoint.%23ctor%2A?qualifyHint=False&amp;autoupgrade=False > constructor and that has the binding and address set on it.</summary>
		/// <exception cref="T:System.ObjectDisposedException">The <see langword="WebChannelFactory&lt;T&gt;" />  &lt;<xref:System.ServiceModel.Web.WebChannelFactory`1?qualifyHint=False&amp;autoupgrade=False>&gt; has been disposed.</exception>
		[DispId(2)]
		public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.ServiceModel.Description.ServiceEndpoint>("Endpoint");
			}
		}
		
		/// <summary>
		/// <para />
		/// Gets the communication state of the current channel.</summary>
		/// <exception cref="T:System.ObjectDisposedException">The <see langword="WebChannelFactory&lt;T&gt;" />  &lt;<xref:System.ServiceModel.Web.WebChannelFactory`1?qualifyHint=False&amp;autoupgrade=False>&gt; has been disposed.</exception>
		[DispId(3)]
		public System.ServiceModel.CommunicationState State
		{
			get
			{
				return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State");
			}
		}
		
		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(4)]
		public void Add_Closed(EventHandler Event)
		{
			// Handlers are kept in the shared ClrEventCallbacks registry against the unwrapped
			// factory. The pointer is zero because a managed EventHandler has no native owner
			// object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(5)]
		public void Remove_Closed(EventHandler Event)
		{
			// Removal uses the same event name and unwrapped factory as registration. The handler
			// must be the same delegate that was added.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(6)]
		public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This overload is for native callers. DelphiObject and FunctionPointer together
			// identify the native target that the registry calls back.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(7)]
		public void Remove_Closed(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone, with no owner object.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(8)]
		public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This pairs a native owner object with a managed delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closed" />  &lt;<xref:System.ServiceModel.CommunicationState.Closed?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(9)]
		public void Remove_Closed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(10)]
		public void Add_Closing(EventHandler Event)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(11)]
		public void Remove_Closing(EventHandler Event)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(12)]
		public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(13)]
		public void Remove_Closing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(14)]
		public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Closing" />  &lt;<xref:System.ServiceModel.CommunicationState.Closing?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(15)]
		public void Remove_Closing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(16)]
		public void Add_Faulted(EventHandler Event)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(17)]
		public void Remove_Faulted(EventHandler Event)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(18)]
		public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(19)]
		public void Remove_Faulted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(20)]
		public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Faulted" />  &lt;<xref:System.ServiceModel.CommunicationState.Faulted?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(21)]
		public void Remove_Faulted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(22)]
		public void Add_Opened(EventHandler Event)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(23)]
		public void Remove_Opened(EventHandler Event)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(24)]
		public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(25)]
		public void Remove_Opened(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(26)]
		public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opened" />  &lt;<xref:System.ServiceModel.CommunicationState.Opened?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(27)]
		public void Remove_Opened(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(28)]
		public void Add_Opening(EventHandler Event)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), (IntPtr)null, Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(29)]
		public void Remove_Opening(EventHandler Event)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), Event);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(30)]
		public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(31)]
		public void Remove_Opening(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), FunctionPointer);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(32)]
		public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
		}

		/// <summary>
		/// <para />
		/// Occurs when the channel factory enters the <see cref="F:System.ServiceModel.CommunicationState.Opening" />  &lt;<xref:System.ServiceModel.CommunicationState.Opening?qualifyHint=False&amp;autoupgrade=False>&gt; state.</summary>
		[DispId(33)]
		public void Remove_Opening(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), ADelegate);
		}
		/// <summary>
		/// This builds WebChannelFactory&lt;t&gt; by reflection. Any failure in
		/// Activator.CreateInstance, such as no matching constructor or an exception from the
		/// factory's own constructor, propagates to the caller, and _instance stays unset.
		/// </summary>
		private void CreateGenericWebChannelFactory(Type t, params object[] args)
		{
			// t must be a type that WebChannelFactory<> accepts as its type argument.
			// MakeGenericType throws otherwise.
			var dt = typeof(WebChannelFactory<>).MakeGenericType(t);
			
			// A params array is never null when called through the constructors, so an empty array
			// means the parameterless factory constructor is used.
			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(dt, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(dt));
			
			// _t is assigned only after construction succeeds.
			_t = t;
		}
		
		
		/// <summary>
		/// <para />
		/// Creates the channel to the specified endpoint for communicating with the specified service contract.</summary>
		/// <param name="address">An < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The newly created <see langword="IChannel" /> object </returns>
		[DispId(34)]
		public object CreateChannel(EndpointAddress address)
		{
			// Explicit parameter types pin the CreateChannel overload, since a null address would
			// leave its runtime type unknown. The result is returned as a plain object.
			return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
		}
		
		
		/// <summary>
		/// <para />
		/// Creates the channel to the specified endpoint for communicating with the specified service contract.</summary>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The newly created <see langword="IChannel" /> object </returns>
		[DispId(35)]
		public ClrObject CreateChannel_(EndpointAddress address)
		{
			// This performs the same call as CreateChannel(EndpointAddress), but the channel comes
			// back wrapped as a ClrObject.
			return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress)), address);
		}
		
		
		/// <summary>
		/// <para />
		/// Creates the channel to the specified endpoint for communicating with the specified service contract.</summary>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The newly created <see langword="IChannel" /> object </returns>
		/// <related type="Topic" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(36)]
		public object CreateChannel(EndpointAddress address, Uri via)
		{
			// The types are pinned as EndpointAddress and Uri so that null arguments still resolve
			// the two-parameter overload.
			return _instance.InvokeMethod<object>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Creates the channel to the specified endpoint for communicating with the specified service contract.</summary>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The newly created <see langword="IChannel" /> object </returns>
		[DispId(37)]
		public ClrObject CreateChannel_(EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannel", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified type that is initialized from the configured endpoint.</summary>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object that is returned.</returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		/// <related type="Article" href="c8e840b3-a779-45e5-9bcf-502ca8af6abb">How to: Move an Existing ChannelFactory Implementation to Use IClientChannel</related>
		/// <related type="Article" href="1ca5971f-ee19-41b0-be72-79b71a9eb720">WCF Clients</related>
		/// <related type="Article" href="470c41e6-ca22-489a-b2f6-9d05f53a3133">How to: Reuse a Proxy</related>
		/// <related type="Article" href="b4c4016b-1f9e-4b69-a5f4-5da9c10769f1">How to: Register a Contract on the Service with the Proxy</related>
		[DispId(38)]
		public object CreateChannel()
		{
			// With no type array, the parameterless CreateChannel is used, which relies on the
			// endpoint the factory was built with.
			return _instance.InvokeMethod<object>("CreateChannel");
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified type that is initialized from the configured endpoint.</summary>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object that is returned.</returns>
		[DispId(39)]
		public ClrObject CreateChannel_()
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannel");
		}
		
		
		/// <summary>
		/// <para />
		/// Returns channel of the specified generic type that is initialized from the endpoint associated with the binding and remote address used when the factory was constructed using the specified issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		/// <related type="Article" href="c8e840b3-a779-45e5-9bcf-502ca8af6abb">How to: Move an Existing ChannelFactory Implementation to Use IClientChannel</related>
		/// <related type="Article" href="1ca5971f-ee19-41b0-be72-79b71a9eb720">WCF Clients</related>
		/// <related type="Article" href="470c41e6-ca22-489a-b2f6-9d05f53a3133">How to: Reuse a Proxy</related>
		/// <related type="Article" href="b4c4016b-1f9e-4b69-a5f4-5da9c10769f1">How to: Register a Contract on the Service with the Proxy</related>
		[DispId(40)]
		public object CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken)
		{
			// The type array names System.IdentityModel.Tokens.SecurityToken, while the parameter
			// is the VallaRel wrapper. The wrapper passed in must be accepted by InvokeMethod as a
			// value of that type.
			return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), issuedToken);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns channel of the specified generic type that is initialized from the endpoint associated with the binding and remote address used when the factory was constructed using the specified issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		[DispId(41)]
		public ClrObject CreateChannelWithIssuedToken_(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), issuedToken);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified security token service (STS) token and the issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact at the specified service endpoint.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(42)]
		public object CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address)
		{
			// The types are pinned in the order token, then address, to match the argument order.
			return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified security token service (STS) token and the issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact at the specified service endpoint.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(43)]
		public ClrObject CreateChannelWithIssuedToken_(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), issuedToken, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified security token service (STS) token and the issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact at the specified service endpoint.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(44)]
		public object CreateChannelWithIssuedToken(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address, Uri via)
		{
			// The order of the three pinned types must match the arguments: token, address, via.
			return _instance.InvokeMethod<object>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified security token service (STS) token and the issued token to establish a security context with the service.</summary>
		/// <param name="issuedToken">A <see langword="SecurityToken" />--created from a security token service (STS), such as a Windows Live ID token, to use when establishing a security context with the service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact at the specified service endpoint.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(45)]
		public ClrObject CreateChannelWithIssuedToken_(VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithIssuedToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), issuedToken, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		/// <related type="Article" href="c8e840b3-a779-45e5-9bcf-502ca8af6abb">How to: Move an Existing ChannelFactory Implementation to Use IClientChannel</related>
		/// <related type="Article" href="1ca5971f-ee19-41b0-be72-79b71a9eb720">WCF Clients</related>
		/// <related type="Article" href="470c41e6-ca22-489a-b2f6-9d05f53a3133">How to: Reuse a Proxy</related>
		/// <related type="Article" href="b4c4016b-1f9e-4b69-a5f4-5da9c10769f1">How to: Register a Contract on the Service with the Proxy</related>
		[DispId(46)]
		public object CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken)
		{
			// This uses the same pinning pattern as the issued-token overloads, with the actAs
			// token in the SecurityToken slot.
			return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), actAsToken);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		[DispId(47)]
		public ClrObject CreateChannelWithActAsToken_(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), actAsToken);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(48)]
		public object CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address)
		{
			return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(49)]
		public ClrObject CreateChannelWithActAsToken_(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), actAsToken, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(50)]
		public object CreateChannelWithActAsToken(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<object>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified actAs token.</summary>
		/// <param name="actAsToken">A <see langword="SecurityToken" /> that was obtained from a security token service.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(51)]
		public ClrObject CreateChannelWithActAsToken_(VallaRel.IdentityModel.Tokens.SecurityToken actAsToken, EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithActAsToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), actAsToken, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		/// <related type="Article" href="184f1b2a-8832-4167-936c-9caae30c22ea">How to: Create a Channel Factory</related>
		[DispId(52)]
		public object CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf)
		{
			// The on-behalf-of token fills the SecurityToken slot. The order of types and
			// arguments must stay aligned.
			return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), onBehalfOf);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		[DispId(53)]
		public ClrObject CreateChannelWithOnBehalfOfToken_(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken)), onBehalfOf);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		[DispId(54)]
		public object CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address)
		{
			return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		[DispId(55)]
		public ClrObject CreateChannelWithOnBehalfOfToken_(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress)), onBehalfOf, address);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		[DispId(56)]
		public object CreateChannelWithOnBehalfOfToken(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<object>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a channel of the specified generic type that is initialized from the configured endpoint and established via the specified on-behalf-of token.</summary>
		/// <param name="onBehalfOf">A <see langword="SecurityToken" />--created from a security token service--that is passed to the service when using a client certificate for authentication.</param>
		/// <param name="address">An <see cref="T:System.ServiceModel.EndpointAddress" /> < xref:System.ServiceModel.EndpointAddress?qualifyHint=False&amp;autoupgrade=False > that identifies the endpoint to contact.</param>
		/// <param name="via">A < xref:System.Uri?qualifyHint=False&amp;autoupgrade=False > that contains the Internet address to direct all requests to.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IChannel" /> object created by the channel factory. </returns>
		/// <related type="Topic" href="00245d0d-1e70-41e9-9534-2f36ab527714">Networking Glossary</related>
		/// <related type="Topic" href="66dfd691-a33b-41d2-b44a-6fc07bfbd9ec">Programming Considerations for Sessions</related>
		/// <related type="Topic" href="ceefdc9b-7aa0-46b9-a546-b87ddbef855f">WCF Sessions</related>
		/// <related type="Topic" href="0504b617-34a0-4138-acac-7ca8345bf11d">Using Sessions</related>
		[DispId(57)]
		public ClrObject CreateChannelWithOnBehalfOfToken_(VallaRel.IdentityModel.Tokens.SecurityToken onBehalfOf, EndpointAddress address, Uri via)
		{
			return _instance.InvokeMethod<ClrObject>("CreateChannelWithOnBehalfOfToken", ClrUtils.CreateTypeArray(typeof(SecurityToken), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)), onBehalfOf, address, via);
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a reference to the service endpoint.</summary>
		/// <returns>
		/// <para />
		/// The reference to the service endpoint.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The <see langword="WebChannelFactory&lt;T&gt;" />  &lt;<xref:System.ServiceModel.Web.WebChannelFactory`1?qualifyHint=False&amp;autoupgrade=False>&gt; has been disposed.</exception>
		[DispId(58)]
		public object GetProperty()
		{
			// The method is invoked by name with no type array. It therefore depends on the
			// wrapped factory exposing a parameterless GetProperty.
			return _instance.InvokeMethod<object>("GetProperty");
		}
		
		
		/// <summary>
		/// <para />
		/// Returns a reference to the service endpoint.</summary>
		/// <returns>
		/// <para />
		/// The reference to the service endpoint.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The <see langword="WebChannelFactory&lt;T&gt;" />  &lt;<xref:System.ServiceModel.Web.WebChannelFactory`1?qualifyHint=False&amp;autoupgrade=False>&gt; has been disposed.</exception>
		[DispId(59)]
		public ClrObject GetProperty_()
		{
			return _instance.InvokeMethod<ClrObject>("GetProperty");
		}
		
		/// <summary>
		/// <para />
		/// Causes a communication object to transition immediately from its current state into the closed state.</summary>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		/// <related type="Article" href="1d894ffe-4fb6-4fa7-8fe8-d75d74515bf7">Channel Factories</related>
		[DispId(60)]
		public void Abort()
		{
			_instance.InvokeMethod("Abort");
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to close a communication object.</summary>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">An state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(61)]
		public IAsyncResult BeginClose(AsyncCallback callback, object state)
		{
			// The callback is wrapped in a new AsyncCallback so the IAsyncResult handed back by
			// the wrapped factory reaches the caller through Wrap<IAsyncResult>(), not as the raw
			// object. The wrapped callback invokes the caller's delegate only when it is not null,
			// so a null callback is skipped when the operation completes.
			return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to close a communication object.</summary>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">An state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(62)]
		public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
		{
			// Same as the object-state overload. The type array still names object for the state
			// slot, so the ClrObject overload resolves to the same BeginClose signature on the
			// wrapped factory.
			return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to close a communication object while specifying the specified timespan before timing out.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> that specifies the amount of time to wait until the operation times out.</param>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">A state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(63)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
		{
			// The type array lists TimeSpan first to match the argument order timeout, callback,
			// state. Reordering either the types or the arguments would select no overload or the
			// wrong one.
			return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to close a communication object while specifying the specified timespan before timing out.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> that specifies the amount of time to wait until the operation times out.</param>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">A state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(64)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			// This mirrors the timed BeginClose above. The ClrObject state is passed under the
			// object slot of the type array.
			return _instance.InvokeMethod<IAsyncResult>("BeginClose", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to open a communication object.</summary>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">An state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(65)]
		public IAsyncResult BeginOpen(AsyncCallback callback, object state)
		{
			// The callback is wrapped so that the caller receives the result through
			// Wrap<IAsyncResult>(). If the caller's callback is null, it is skipped when the open
			// completes.
			return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to open a communication object.</summary>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">An state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(66)]
		public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
		{
			// The ClrObject state shares the object slot in the type array, so both BeginOpen
			// overloads reach the same target method.
			return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object)), new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to open a communication object, specifying a <see langword="TimeSpan" />  &lt;<xref:System.TimeSpan?qualifyHint=False&amp;autoupgrade=False>&gt; before timing out as well as a <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt; and a state for the <see langword="IAsyncResult" /> that holds information about the operation.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> that specifies the amount of time to wait until the operation times out.</param>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">A state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(67)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
		{
			// The order of the type array must match the argument order timeout, callback, state.
			return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Begins an asynchronous operation to open a communication object, specifying a <see langword="TimeSpan" />  &lt;<xref:System.TimeSpan?qualifyHint=False&amp;autoupgrade=False>&gt; before timing out as well as a <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt; and a state for the <see langword="IAsyncResult" /> that holds information about the operation.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> that specifies the amount of time to wait until the operation times out.</param>
		/// <param name="callback">The <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;.</param>
		/// <param name="state">A state of the <see langword="IAsyncResult" /> that holds information about the operation.</param>
		/// <returns>
		/// <para />
		/// The <see langword="IAsyncResult" /> instance that is passed to the <see langword="AsyncCallback" />  &lt;<xref:System.AsyncCallback?qualifyHint=False&amp;autoupgrade=False>&gt;delegate when the operation completes.</returns>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(68)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{
			// This mirrors the timed BeginOpen above, with the state typed as ClrObject.
			return _instance.InvokeMethod<IAsyncResult>("BeginOpen", ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object)), timeout, new AsyncCallback(ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), state);
		}
		
		
		/// <summary>
		/// <para />
		/// Marks the channel factory as being in the closed state and gracefully releases any resources.</summary>
		/// <exception cref="T:System.TimeoutException">The timeout elapsed before the operation completed.</exception>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(69)]
		public void Close()
		{
			// These calls are passed straight through to the wrapped factory. Its state changes
			// raise the events registered above.
			_instance.InvokeMethod("Close");
		}
		
		
		/// <summary>
		/// <para />
		/// Marks the channel factory as being in the closed state and gracefully releases any resources, using the specified time interval to complete the close operation before timing out.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> that specifies the amount of time to wait until the operation times out.</param>
		/// <exception cref="T:System.TimeoutException">The timeout elapsed before the operation has completed.</exception>
		[DispId(70)]
		public void Close(TimeSpan timeout)
		{
			// The timeout is passed as a pinned TimeSpan to select the timed Close overload.
			_instance.InvokeMethod("Close", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
		}
		
		
		/// <summary>
		/// <para />
		/// Ends an asynchronous operation to close a communication object.</summary>
		/// <param name="result">An <see langword="IAsyncResult" /> instance that is returned from the <see langword="BeginClose" /> method.</param>
		/// <exception cref="T:System.TimeoutException">The timeout elapses before the object can successfully close.</exception>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(71)]
		public void EndClose(IAsyncResult result)
		{
			// The result passed here must be the one returned by BeginClose.
			_instance.InvokeMethod("EndClose", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}
		
		
		/// <summary>
		/// <para />
		/// Ends an asynchronous operation to open a communication object.</summary>
		/// <param name="result">The <see langword="IAsyncResult" /> instance returned from the <see langword="BeginOpen" /> method.</param>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		/// <exception cref="T:System.TimeoutException">The timeout elapses before the object can successfully open.</exception>
		[DispId(72)]
		public void EndOpen(IAsyncResult result)
		{
			// The result passed here must be the one returned by BeginOpen.
			_instance.InvokeMethod("EndOpen", ClrUtils.CreateTypeArray(typeof(System.IAsyncResult)), result);
		}
		
		/// <summary>
		/// <para />
		/// Opens the current channel factory.</summary>
		/// <exception cref="T:System.TimeoutException">The timeout elapsed before the operation completed.</exception>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(73)]
		public void Open()
		{
			_instance.InvokeMethod("Open");
		}
		
		
		/// <summary>
		/// <para />
		/// Transitions the current channel factory to the open state within a specified time period.</summary>
		/// <param name="timeout">A <see cref="T:System.TimeSpan" /> parameter specifying the interval of time to wait before the service response times out.</param>
		/// <exception cref="T:System.TimeoutException">The timeout elapsed before the operation completed.</exception>
		/// <exception cref="T:System.ObjectDisposedException">The object has been disposed.</exception>
		[DispId(74)]
		public void Open(TimeSpan timeout)
		{
			// The timeout is pinned to TimeSpan to select the timed Open overload.
			_instance.InvokeMethod("Open", ClrUtils.CreateTypeArray(typeof(System.TimeSpan)), timeout);
		}
		
		[DispId(75)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		
		[DispId(76)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped factory's own Equals with the argument passed
			// unchanged. Equality between two wrappers therefore follows the wrapped objects, not
			// these wrapper instances.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(77)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		
		[DispId(78)]
		public override int GetHashCode()
		{
			// The hash code comes from the wrapped object, keeping it consistent with Equals
			// above.
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(79)]
		public new Type GetType()
		{
			// This returns the Type reported by the held ClrObject. It hides object.GetType for
			// COM callers.
			return _instance.GetType();
		}
		
		[DispId(80)]
		public GenericChannelFactory AsGenericChannelFactory()
		{
			// This reinterprets the same underlying factory as a GenericChannelFactory wrapper,
			// without creating a new factory.
			return _instance.Wrap<GenericChannelFactory>();
		}

		[DispId(81)]
		public ICommunicationObject AsICommunicationObject()
		{
			// These As* members rewrap the same unwrapped factory under another interface view.
			return Unwrap().Wrap<ICommunicationObject>();
		}

		[DispId(82)]
		public VallaRel.ServiceModel.Channels.IChannelFactory AsIChannelFactory()
		{
			return Unwrap().Wrap<VallaRel.ServiceModel.Channels.IChannelFactory>();
		}

		[DispId(83)]
		public IDisposable AsIDisposable()
		{
			return Unwrap().Wrap<IDisposable>();
		}

		[DispId(84)]
		public VallaRel.ServiceModel.Channels.GenericIChannelFactory AsGenericIChannelFactory()
		{
			return Unwrap().Wrap<VallaRel.ServiceModel.Channels.GenericIChannelFactory>();
		}

		[DispId(85)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(86)]
		public object Unwrap()
		{
			// This hands out the underlying CLR factory object itself.
			return _instance.Unwrap();
		}

		[DispId(87)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(88)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
