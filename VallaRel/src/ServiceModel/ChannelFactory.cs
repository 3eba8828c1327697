using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel
{
	public class ChannelFactory : IClrObject
	{
		//===========================================================================================================
	
		private System.ServiceModel.ChannelFactory _ChannelFactory;

		private ClrObject _Instance = null;

		public ChannelFactory(System.ServiceModel.ChannelFactory channelFactory)
		{
			// The reference is stored, not copied, so several wrappers can share one factory and
			// see each other's state changes and handlers.
			_ChannelFactory = channelFactory;
		}

		/// <summary>
		/// The communication object is unwrapped to its underlying factory, so the new wrapper
		/// shares that factory instead of holding the outer wrapper.
		/// </summary>
		public ChannelFactory(CommunicationObject communicationobject): this(ClrUtils.UnWrap<System.ServiceModel.ChannelFactory>(communicationobject))
		{
		}

		//===========================================================================================================

		public static implicit operator ChannelFactory(System.ServiceModel.ChannelFactory channelFactory)
		{
			// A null factory converts to a null wrapper instead of a wrapper around null.
			if(channelFactory != null)
			{
				return new ChannelFactory(channelFactory);
			}

			return null;
		}

		//-----------------------------------------------------------------------------------------------------------

		public static implicit operator System.ServiceModel.ChannelFactory(ChannelFactory channelFactory)
		{
			// A null wrapper converts back to a null factory.
			if(channelFactory != null)
			{
				return channelFactory._ChannelFactory;
			}

			return null;
		}

		//-----------------------------------------------------------------------------------------------------------

		public static implicit operator ChannelFactory(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The cast throws InvalidCastException if the wrapped object is not a
				// ChannelFactory; a null ClrObject gives null.
				return new ChannelFactory((System.ServiceModel.ChannelFactory)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		//-----------------------------------------------------------------------------------------------------------

		public static implicit operator ClrObject(ChannelFactory channelFactory)
		{
			if(channelFactory != null)
			{
				// The result wraps the underlying factory, not this wrapper, so the ClrObject is
				// interchangeable with one made from the raw factory.
				return ClrUtils.AsClrObject(channelFactory._ChannelFactory);
			}

			return null;
		}


		//-----------------------------------------------------------------------------------------------------------
		internal ClrObject _instance
		{
			get
			{
				if(_Instance == null)
				{
					// The wrapper is built on first use and then cached, so every later generic
					// call from this instance goes through the same ClrObject.
					_Instance = AsClrObject();
				}

				return _Instance;
			}
		}


		//PROPERTIES
		/// <summary>
		/// Gets the client credentials used for a client endpoint.
		/// </summary>
		[DispId(0)]
		public ClientCredentials Credentials { get { return _ChannelFactory.Credentials; } }  

		/// <summary>
		/// Gets the endpoint for which the WCF client was configured
		/// </summary>
		[DispId(1)]
		public ServiceEndpoint Endpoint { get { return _ChannelFactory.Endpoint; } }  

		/// <summary>
		/// Returns the current state of the communication object.
		/// </summary>
		[DispId(2)]
		public System.ServiceModel.CommunicationState State { get { return _ChannelFactory.State; } }  

		//METHODS
				
		/// <summary>
		/// Add a defined Delphi event to the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(3)]
		public void Add_Closed(EventHandler Event)
		{                                                                                                                                                                  
			// A null handler is ignored without any error.
			if(Event != null)
			{                                                                                                                                                             
				// The caller's handler is wrapped in a forwarding delegate that passes the sender
				// and arguments through unchanged. The sender is the underlying factory, not this
				// wrapper.
				_ChannelFactory.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Remove a defined Delphi event from the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(4)]
		public void Remove_Closed(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				_ChannelFactory.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(5)]
		public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registration is keyed by the event name and the underlying factory, not by this
			// wrapper. The name must match the factory's event name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelFactory, DelphiObject, FunctionPointer);		
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(6)]
		public void Remove_Closed(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies which callback to remove; the owner address is
			// not needed here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelFactory, FunctionPointer);		
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(7)]
		public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate overload registers the managed delegate, not a raw address, against the
			// same event name and factory.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelFactory, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(8)]
		public void Remove_Closed(Delegate ADelegate)
		{
			// The delegate passed here identifies which registration to remove for this event and
			// factory.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelFactory, ADelegate);
		}
		/// <summary>
		/// Add a defined Delphi event to the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(9)]
		public void Add_Closing(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				// The Closing handler is forwarded the same way as Closed; a null handler is
				// skipped.
				_ChannelFactory.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Remove a defined Delphi event from the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(10)]
		public void Remove_Closing(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				_ChannelFactory.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(11)]
		public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelFactory, DelphiObject, FunctionPointer);		
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(12)]
		public void Remove_Closing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelFactory, FunctionPointer);		
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(13)]
		public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelFactory, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(14)]
		public void Remove_Closing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelFactory, ADelegate);
		}
		/// <summary>
		/// Add a defined Delphi event to the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(15)]
		public void Add_Faulted(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				// The Faulted handler is forwarded the same way; the factory raises this event
				// when it enters the faulted state.
				_ChannelFactory.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Remove a defined Delphi event from the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(16)]
		public void Remove_Faulted(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				_ChannelFactory.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(17)]
		public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelFactory, DelphiObject, FunctionPointer);		
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(18)]
		public void Remove_Faulted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelFactory, FunctionPointer);		
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(19)]
		public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelFactory, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(20)]
		public void Remove_Faulted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelFactory, ADelegate);
		}
		/// <summary>
		/// Add a defined Delphi event to the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(21)]
		public void Add_Opened(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				// The Opened handler is forwarded the same way as the other lifecycle events.
				_ChannelFactory.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Remove a defined Delphi event from the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(22)]
		public void Remove_Opened(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				_ChannelFactory.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(23)]
		public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelFactory, DelphiObject, FunctionPointer);		
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(24)]
		public void Remove_Opened(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelFactory, FunctionPointer);		
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(25)]
		public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelFactory, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(26)]
		public void Remove_Opened(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelFactory, ADelegate);
		}
		/// <summary>
		/// Add a defined Delphi event to the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(27)]
		public void Add_Opening(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				// The Opening handler is forwarded the same way as the other lifecycle events.
				_ChannelFactory.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Remove a defined Delphi event from the CommunicationObject
		/// </summary>
		/// <param name="Event">EventHandler</param>
		[DispId(28)]
		public void Remove_Opening(EventHandler Event)
		{                                                                                                                                                                  
			if(Event != null)
			{                                                                                                                                                             
				_ChannelFactory.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ChannelFactory, Event, delegate(System.Object sender, System.EventArgs e)
				{ 
					Event(sender, e);
				});                                                                                                                                                         
			}                                                                                                                                                              
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(29)]
		public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelFactory, DelphiObject, FunctionPointer);		
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="FunctionPointer">Address pointing to the callback method.</param>
		[DispId(30)]
		public void Remove_Opening(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelFactory, FunctionPointer);		
		}
		
		/// <summary>
		/// Register a Delphi callback for the specified Event
		/// </summary>
		/// <param name="DelphiObject">The Delphi owner's address.</param>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(31)]
		public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelFactory, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Unregister a Delphi callback from the specified Event
		/// </summary>
		/// <param name="ADelegate">The Delegate object that points to the callback method.</param>
		[DispId(32)]
		public void Remove_Opening(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelFactory, ADelegate);
		}
		/// <summary>
		/// Returns a typed object requested from the channel factory.
		/// </summary>
		/// <param name="T">The type of the requested property.</param>
		/// <returns>object</returns>
		[DispId(33)]
		public object GetProperty(Type T)
		{
			// GetProperty on the factory is generic, so it is reached by name through the cached
			// wrapper, with T as its only type argument; the result is returned as a plain object.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T));
		}		
		 
		/// <summary>
		/// Returns a typed object requested from the channel factory as a ClrObject.
		/// </summary>
		/// <param name="T">The type of the requested property.</param>
		[DispId(34)]
		public ClrObject GetProperty_(Type T)
		{
			// Same lookup as GetProperty, but the result stays a ClrObject so the Delphi side can
			// keep calling into it without converting it again.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), null);
		}		

		//-----------------------------------------------------------------------------------------------------------------

		/// <summary>
		/// Causes a communication object to transition immediately from its current state into the closed state
		/// </summary>
		[DispId(35)]
		public void Abort()
		{			
			// Abort moves the factory to Closed immediately without waiting for pending work,
			// which makes it usable after a fault where Close would throw.
			_ChannelFactory.Abort();	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to close a communication object with the default timeout
		/// </summary>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(36)]
		public IAsyncResult BeginClose(AsyncCallback callback, object state)
		{			
			// The framework passes its raw IAsyncResult to this delegate, and it is wrapped before
			// reaching the caller's callback, so the caller only ever sees wrapper types.
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			// The state is unwrapped so the factory stores the underlying object. The returned
			// result is wrapped, and EndClose unwraps it again, so EndClose must be given the
			// value returned here or the one passed to the callback.
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginClose(callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to close a communication object with the default timeout
		/// </summary>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(37)]
		public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			// This overload takes the state as a ClrObject. It is unwrapped the same way as the
			// object overload, so both overloads hand the factory the same kind of value.
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginClose(callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to close a communication object with the specified timeout
		/// </summary>
		/// <param name="timeout">The amount of time in which to complete the closing of the communication object.</param>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(38)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			// The timeout goes to the factory unchanged; the callback and state are handled as in
			// the default-timeout overloads.
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginClose(timeout, callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to close a communication object with the specified timeout
		/// </summary>
		/// <param name="timeout">The amount of time in which to complete the closing of the communication object.</param>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(39)]
		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginClose(timeout, callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to open a communication object with the default timeout.
		/// </summary>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(40)]
		public IAsyncResult BeginOpen(AsyncCallback callback, object state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			// The open path mirrors BeginClose: the state is unwrapped going in, and the result is
			// wrapped coming out so it can be handed back to EndOpen.
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginOpen(callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to open a communication object with the default timeout.
		/// </summary>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(41)]
		public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginOpen(callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to open a communication object with the specified timeout
		/// </summary>
		/// <param name="timeout">The amount of time that the initialization is allowed to take before it transitions to the opened state.</param>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(42)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginOpen(timeout, callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Begins an asynchronous operation to open a communication object with the specified timeout
		/// </summary>
		/// <param name="timeout">The amount of time that the initialization is allowed to take before it transitions to the opened state.</param>
		/// <param name="callback">An System.AsyncCallback delegate that receives notification of the completion of the asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		/// <param name="state">A user-defined object that qualifies or contains information about an asynchronous operation. Can be null reference (Nothing in Visual Basic).</param>
		[DispId(43)]
		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
		{			
			System.AsyncCallback callbackwrapper_24 = delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			};
			
			return ClrUtils.Wrap<IAsyncResult>(_ChannelFactory.BeginOpen(timeout, callbackwrapper_24, ClrUtils.UnwrapObject(state)));	
			
		}	
		
		/// <summary>
		/// Causes a communication object to transition from its current state into the closed state
		/// </summary>
		[DispId(44)]
		public void Close()
		{			
			// Close waits for an orderly shutdown using the default timeout and throws if the
			// factory is faulted.
			_ChannelFactory.Close();	
			
		}	
		
		/// <summary>
		/// Causes a communication object to transition from its current state into the closed state
		/// </summary>
		/// <param name="timeout">The amount of time within which an attempt must be made by the communication object to close.</param>
		[DispId(45)]
		public void Close(TimeSpan timeout)
		{			
			// A timeout that expires before the close finishes raises a TimeoutException.
			_ChannelFactory.Close(timeout);	
			
		}	
		
		/// <summary>
		/// Completes the asynchronous operation to close the communication object.
		/// </summary>
		/// <param name="result">The System.IAsyncResult that was returned by the call to the System.ServiceModel.Channels.CommunicationObject.BeginClose(System.AsyncCallback,System.Object) method.</param>
		[DispId(46)]
		public void EndClose(IAsyncResult result)
		{			
			// Unwrapping restores the IAsyncResult the factory produced. The factory only accepts
			// a result from its own BeginClose, so a result from any other wrapper call will not
			// match.
			System.IAsyncResult result_T = ClrUtils.UnWrap<System.IAsyncResult>(result);
			
			_ChannelFactory.EndClose(result_T);	
			
		}	
		
		/// <summary>
		/// Completes the asynchronous operation to open the communication object
		/// </summary>
		/// <param name="result">The System.IAsyncResult that was returned by the call to the System.ServiceModel.Channels.CommunicationObject.BeginOpen(System.AsyncCallback,System.Object) method.</param>
		[DispId(47)]
		public void EndOpen(IAsyncResult result)
		{			
			// Unwrapping restores the result from BeginOpen before it goes back to the factory
			// that created it.
			System.IAsyncResult result_T = ClrUtils.UnWrap<System.IAsyncResult>(result);
			
			_ChannelFactory.EndOpen(result_T);	
			
		}	
		
		/// <summary>
		/// Causes a communication object to transition from the created state into the opened state
		/// </summary>
		[DispId(48)]
		public void Open()
		{			
			// The factory must be in the Created state; opening it from any other state throws
			// InvalidOperationException.
			_ChannelFactory.Open();	
			
		}	
		
		/// <summary>
		/// Causes a communication object to transition from the created state into the opened state within the specified interval of time
		/// </summary>
		/// <param name="timeout">The amount of time within which an attempt must be made by the communication object to open.</param>
		[DispId(49)]
		public void Open(TimeSpan timeout)
		{			
			// A timeout that expires before the open finishes raises a TimeoutException.
			_ChannelFactory.Open(timeout);	
			
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>string</returns>
		[DispId(50)]
		public override string ToString()
		{			
			return _ChannelFactory.ToString();	
			
		}
		 
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>bool</returns>
		[DispId(51)]
		public override bool Equals(object obj)
		{			
			// The argument is unwrapped first, so a wrapper and the raw factory, or two wrappers
			// around the same factory, compare by the underlying factory's equality.
			return _ChannelFactory.Equals(ClrUtils.UnwrapObject(obj));	
			
		}
		 
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>bool</returns>
		[DispId(52)]
		public bool Equals(ClrObject obj)
		{			
			// The ClrObject overload unwraps the same way, so both Equals overloads give the same
			// answer for the same factory.
			return _ChannelFactory.Equals(ClrUtils.UnwrapObject(obj));	
			
		}
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		[DispId(53)]
		public override int GetHashCode()
		{			
			// The hash comes from the underlying factory so that it stays consistent with Equals.
			return _ChannelFactory.GetHashCode();	
			
		}
		
		/// <summary>
		/// Retreives the System.ServiceModel.Channels.CommunicationObject implemented by the object.
		/// </summary>
		[DispId(54)]
		public CommunicationObject AsCommunicationObject()
		{
			// Each As method wraps the same underlying factory under a different interface
			// wrapper; no new factory is created.
			return ClrUtils.Wrap<CommunicationObject>(_ChannelFactory);
		}
		
		/// <summary>
		/// Retreives the System.ServiceModel.ICommunicationObject implemented by the object.
		/// </summary>
		[DispId(55)]
		public ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<ICommunicationObject>(_ChannelFactory);
		}

		/// <summary>
		/// Retreives the System.ServiceModel.Channels.IChannelFactory implemented by the object.
		/// </summary>
		[DispId(56)]
		public IChannelFactory AsIChannelFactory()
		{
			return ClrUtils.Wrap<IChannelFactory>(_ChannelFactory);
		}

		/// <summary>
		/// Retreives the System.IDisposable implemented by the object.
		/// </summary>
		[DispId(57)]
		public IDisposable AsIDisposable()
		{
			// Disposing through this view acts on the shared factory and affects every wrapper
			// around it.
			return ClrUtils.Wrap<IDisposable>(_ChannelFactory);
		}

		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[DispId(58)]
		public Type GetType()
		{			
			// This hides Object.GetType for COM callers and reports the type of the wrapped
			// factory rather than the wrapper.
			return _ChannelFactory.GetType();
		}	       
        
		/// <summary>
		/// Gets the type of the wrapper of the current instance.
		/// </summary>
		[DispId(59)]
		public Type GetWrappedType() 
		{	
			// base.GetType bypasses the hiding method above and returns this wrapper's own class.
			return base.GetType();
		}
		
		/// <summary>
		/// Returns internal object reference.
		/// </summary>
		[DispId(60)]
		public object Unwrap()
		{
			// Returns the live factory itself, so changes made through it are seen by this
			// wrapper.
			return _ChannelFactory;
		}
		
		/// <summary>
		/// Returns Pointer to object's VMT.
		/// </summary>
		[DispId(61)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the underlying factory, not this wrapper.
			return ClrUtils.AsPointer(_ChannelFactory);
		}
		
		/// <summary>
		/// Returns Pointer to object's VMT as a VallaRel.ClrObject.
		/// </summary>
		[DispId(62)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ChannelFactory);
		}
    
	}
}
