 namespace VallaRel.ServiceModel.Channels {

 	using System;
 	using VallaRel;
 	using VallaRel.Common;
 	using AsyncCallback = VallaRel.AsyncCallback;
 	using Delegate = VallaRel.Delegate;
 	using EventArgs = VallaRel.EventArgs;
 	using EventHandler = VallaRel.EventHandler;
 	using IAsyncResult = VallaRel.IAsyncResult;
 	using Type = VallaRel.Type;

 				
 	/// <summary>
 	/// Encapsulated version of Class ChannelBase
 	/// MS Documentation
 	///
 	/// </summary>
 	///

 	public class ChannelBase : VallaRel.IClrObject {

 		private System.ServiceModel.Channels.ChannelBase _ChannelBase;
 		private VallaRel.ClrObject _Instance;

 		/// <summary>
 		/// Constructor. wraps target channelBase object
 		/// </summary>
 		
 		public ChannelBase(System.ServiceModel.Channels.ChannelBase channelBase) {
 			
 			// The constructor stores the argument as given. Every member after this dereferences
 			// _ChannelBase, so a wrapper built around null throws NullReferenceException on first
 			// use.
 			_ChannelBase = channelBase;
 		}

 		/// <summary>
 		/// Constructor. Wraps target communicationobject object
 		/// </summary>
 		
 		public ChannelBase(VallaRel.ServiceModel.Channels.CommunicationObject communicationobject) : 
 			this (VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Channels.ChannelBase>(communicationobject)) {
 		}

 		/// <summary>
 		/// Wrap operator. Converts .Net Object into ChannelBase
 		/// </summary>
 		public static implicit operator ChannelBase(System.ServiceModel.Channels.ChannelBase channelBase) {
 			// Wrapping a null channel gives null, not a wrapper around null, so every non-null
 			// wrapper made through this operator holds a channel.
 			if (channelBase != null) return new ChannelBase(channelBase);
 			
 			return null;
 		}

 		/// <summary>
 		/// Unwrap operator. Converts ChannelBase into inner .Net object.
 		/// </summary>
 		public static implicit operator System.ServiceModel.Channels.ChannelBase(ChannelBase channelBase){
 			// Unwrapping a null wrapper gives null rather than throwing.
 			if (channelBase != null) return channelBase._ChannelBase;
 			
 			return null;
 		}

 		/// <summary>
 		/// Wrap operator. Converts ClrObject to a MS.NET Object ,and then wraps it into ChannelBase. 
 		/// ClrObject is a transparent isolated wrapper around the actual MS.NET object.
 		/// </summary>
 		public static implicit operator ChannelBase(VallaRel.ClrObject rObject){
 			// The unwrapped object is cast to ChannelBase, so a ClrObject holding any other type
 			// throws InvalidCastException here. A null ClrObject yields a null wrapper instead.
 			if (rObject != null) return new ChannelBase((System.ServiceModel.Channels.ChannelBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
 			
 			return null;
 		}

 		/// <summary>
 		/// Unwrap operator. Converts ChannelBase Into a ClrObject. 
 		/// ClrObject is a transparent isolated wrapper around the actual MS.NET object.
 		/// </summary>
 		public static implicit operator ClrObject(ChannelBase channelBase){
 			// A null wrapper maps to a null ClrObject. Otherwise a new ClrObject is built around
 			// the inner channel on every conversion.
 			if (channelBase != null) return VallaRel.Common.ClrUtils.AsClrObject(channelBase._ChannelBase);
 			
 			return null;
 		}

 		/// <summary>
 		/// Only the members that need reflection-style invocation read this property. Everything
 		/// else calls _ChannelBase directly.
 		/// </summary>
 		internal ClrObject _instance{
 			get{
 				// The ClrObject is built on first use and then reused, so only the
 				// generic-invocation paths that go through _instance pay for creating it.
 				// AsClrObject itself still builds a new one on every call.
 				if (_Instance == null) _Instance = AsClrObject();
 				return _Instance;
 			}
 		}
 		//
 		// Public Properties
 		//

 			//
 			// 		Getter Property for:
 			//     / <summary>
 			/// Gets a value that indicates whether the communication object is in a closed state, typically due to a call to the Close() method, a time-out, or some other exception.
 			/// </summary>
 			///
 			/// <returns>
 			/// A value of type  that indicates whether the communication object is in a closed state. A value of true indicates that the communication object is in the closed state; otherwise, false.
 			///
 			/// </returns>
 			///

 		[System.Runtime.InteropServices.DispIdAttribute(0)]
 		public System.ServiceModel.CommunicationState State {
 			get {
 				
 				// State is read live from the inner channel on each call, never cached, so it
 				// reflects transitions made by Open, Close, Abort or faults.
 				return _ChannelBase.State;
 			}
 		}

 		//
 		// Public Events
 		//
 		//event Closed Implemented Async Event Set Through a public function.
 		/// <summary>
 		/// Add Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(1)]
 		public void Add_Closed(EventHandler Event){
 			// A null handler is ignored rather than subscribed. The lambda adapts the host's
 			// EventHandler to the channel event, passing the sender through unchanged.
 			if (Event != null) _ChannelBase.Closed +=  ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Remove Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(2)]
 		public void Remove_Closed(EventHandler Event){
 			if (Event != null) _ChannelBase.Closed -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register object method callback pointers.
 		/// Add Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(3)]
 		public void Add_Closed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
 			// The event is looked up by this string, so it must match the .NET event name exactly:
 			// Closed, Closing, Faulted, Opened or Opening. Registration is keyed to the inner
 			// channel object, not to this wrapper.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelBase, DelphiObject, FunctionPointer);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Classic Object method callback pointers.
 		/// Remove Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(4)]
 		public void Remove_Closed(System.IntPtr FunctionPointer){
 			// Removal passes only the function pointer, so the pointer is what identifies the
 			// registration made by the two-pointer Add_Closed.
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelBase, FunctionPointer );
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Add Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(5)]
 		public void Add_Closed(System.IntPtr DelphiObject, Delegate ADelegate){
 			// This registers a delegate callback for the host object under the same "Closed" name
 			// and inner channel as the pointer-based registration.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelBase, DelphiObject, ADelegate);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Remove Event Handler on Closed event.
 		/// Occurs when the communication object completes its transition from the closing state into the closed state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(6)]
 		public void Remove_Closed(Delegate ADelegate){
 			// The delegate passed here is what identifies the registration to remove.
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelBase, ADelegate );
 		}
 		//event Closing Implemented Async Event Set Through a public function.
 		/// <summary>
 		/// Add Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(7)]
 		public void Add_Closing(EventHandler Event){
 			// A null handler is ignored. The lambda forwards sender and args to the host's
 			// handler.
 			if (Event != null) _ChannelBase.Closing +=  ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Remove Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(8)]
 		public void Remove_Closing(EventHandler Event){
 			if (Event != null) _ChannelBase.Closing -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register object method callback pointers.
 		/// Add Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(9)]
 		public void Add_Closing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
 			// The name string must read exactly "Closing" for the inner event to be found.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelBase, DelphiObject, FunctionPointer);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Classic Object method callback pointers.
 		/// Remove Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(10)]
 		public void Remove_Closing(System.IntPtr FunctionPointer){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelBase, FunctionPointer );
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Add Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(11)]
 		public void Add_Closing(System.IntPtr DelphiObject, Delegate ADelegate){
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelBase, DelphiObject, ADelegate);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Remove Event Handler on Closing event.
 		/// Occurs when the communication object first enters the closing state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(12)]
 		public void Remove_Closing(Delegate ADelegate){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelBase, ADelegate );
 		}
 		//event Faulted Implemented Async Event Set Through a public function.
 		/// <summary>
 		/// Add Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(13)]
 		public void Add_Faulted(EventHandler Event){
 			// A null handler is ignored. The lambda forwards sender and args to the host's
 			// handler.
 			if (Event != null) _ChannelBase.Faulted +=  ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Remove Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(14)]
 		public void Remove_Faulted(EventHandler Event){
 			if (Event != null) _ChannelBase.Faulted -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register object method callback pointers.
 		/// Add Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(15)]
 		public void Add_Faulted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
 			// The name string must read exactly "Faulted" for the inner event to be found.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelBase, DelphiObject, FunctionPointer);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Classic Object method callback pointers.
 		/// Remove Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(16)]
 		public void Remove_Faulted(System.IntPtr FunctionPointer){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelBase, FunctionPointer );
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Add Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(17)]
 		public void Add_Faulted(System.IntPtr DelphiObject, Delegate ADelegate){
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelBase, DelphiObject, ADelegate);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Remove Event Handler on Faulted event.
 		/// Occurs when the communication object transitions into the faulted state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(18)]
 		public void Remove_Faulted(Delegate ADelegate){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelBase, ADelegate );
 		}
 		//event Opened Implemented Async Event Set Through a public function.
 		/// <summary>
 		/// Add Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(19)]
 		public void Add_Opened(EventHandler Event){
 			// A null handler is ignored. The lambda forwards sender and args to the host's
 			// handler.
 			if (Event != null) _ChannelBase.Opened +=  ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Remove Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(20)]
 		public void Remove_Opened(EventHandler Event){
 			if (Event != null) _ChannelBase.Opened -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register object method callback pointers.
 		/// Add Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(21)]
 		public void Add_Opened(System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
 			// The name string must read exactly "Opened" for the inner event to be found.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelBase, DelphiObject, FunctionPointer);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Classic Object method callback pointers.
 		/// Remove Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(22)]
 		public void Remove_Opened(System.IntPtr FunctionPointer){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelBase, FunctionPointer );
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Add Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(23)]
 		public void Add_Opened(System.IntPtr DelphiObject, Delegate ADelegate){
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelBase, DelphiObject, ADelegate);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Remove Event Handler on Opened event.
 		/// Occurs when the communication object transitions from the opening state into the opened state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(24)]
 		public void Remove_Opened(Delegate ADelegate){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelBase, ADelegate );
 		}
 		//event Opening Implemented Async Event Set Through a public function.
 		/// <summary>
 		/// Add Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(25)]
 		public void Add_Opening(EventHandler Event){
 			// A null handler is ignored. The lambda forwards sender and args to the host's
 			// handler.
 			if (Event != null) _ChannelBase.Opening +=  ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Remove Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>
 		[System.Runtime.InteropServices.DispIdAttribute(26)]
 		public void Remove_Opening(EventHandler Event){
 			if (Event != null) _ChannelBase.Opening -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ChannelBase, Event, (sender, e)=> {Event(sender, (EventArgs) e);});
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register object method callback pointers.
 		/// Add Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(27)]
 		public void Add_Opening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer){
 			// The name string must read exactly "Opening" for the inner event to be found.
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelBase, DelphiObject, FunctionPointer);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Classic Object method callback pointers.
 		/// Remove Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(28)]
 		public void Remove_Opening(System.IntPtr FunctionPointer){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelBase, FunctionPointer );
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Add Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(29)]
 		public void Add_Opening(System.IntPtr DelphiObject, Delegate ADelegate){
 			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelBase, DelphiObject, ADelegate);
 		}

 		/// <summary>
 		/// Event Constructor to allow Delphi to register Delegate (Anonymous Method) callback pointers.
 		/// Remove Event Handler on Opening event.
 		/// Occurs when the communication object first enters the opening state.
 		/// </summary>

 		[System.Runtime.InteropServices.DispIdAttribute(30)]
 		public void Remove_Opening(Delegate ADelegate){
 			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelBase, ADelegate );
 		}
 		//
 		// Public Functions
 		//

 		// GetProperty
 			/// <summary>
 			/// Generic Method for GetProperty
 			/// Returns the protocol-level property object of the specified type.
 			/// </summary>
 			///
 			/// <param name="T">
 			/// Type to return.
 			///
 			/// </param>
 			/// <returns>
 			/// Object.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(31)]
 			public object GetProperty(System.Type T){
 				// GetProperty is generic on the .NET side, but a COM host can only pass the type
 				// as a runtime System.Type, so the call goes through the cached ClrObject's
 				// InvokeGenericMethod rather than a direct call. T becomes the single entry of the
 				// type-argument array. The result comes back as a plain object.
 				return _instance.InvokeGenericMethod<object>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{T}));
 			}

 			/// <summary>
 			/// Generic Method for GetProperty_ returning ClrObject
 			/// Returns the protocol-level property object of the specified type.
 			/// </summary>
 			///
 			/// <param name="T">
 			/// Type to return.
 			///
 			/// </param>
 			/// <returns>
 			/// Object.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(32)]
 			public VallaRel.ClrObject GetProperty_(System.Type T){
 				// This is the same generic GetProperty call, but it asks for a ClrObject result so
 				// the host gets the isolated wrapper instead of the raw object. The null TypeArray
 				// and the empty argument array state that GetProperty takes no ordinary
 				// parameters. Only the generic type argument is supplied.
 				return _instance.InvokeGenericMethod<VallaRel.ClrObject>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{T}), (TypeArray)null, System.Array.Empty<object>());
 			}

 		// Abort
 			/// <summary>
 			/// Causes a communication object to transition immediately from its current state into the closed state.
 			///
 			/// </summary>
 			///
 			///
 			[System.Runtime.InteropServices.DispIdAttribute(33)]
 			public void Abort(){
 				// Abort moves the channel straight to the closed state without the graceful close,
 				// so Closing and Closed handlers registered above still see the channel end.
 				_ChannelBase.Abort();
 			}

 		// BeginClose
 			/// <summary>
 			/// Method BeginClose
 			/// Begins an asynchronous operation to close a communication object.
 			/// </summary>
 			///
 			/// <param name="callback">
 			/// The callback that is invoked when the close operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous close operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(34)]
 			public IAsyncResult BeginClose(AsyncCallback callback , object state ){
 				// The host's callback never sees the raw .NET IAsyncResult; each completion is
 				// wrapped before it is handed over. The state is unwrapped first, so a ClrObject
 				// passed by the host reaches the channel as the inner .NET object. The value
 				// returned here is the wrapped result, and EndClose unwraps it again. A result
 				// must go back through EndClose on this wrapper, not straight to the inner
 				// channel.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginClose(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginClose with Return Type ClrObject
 			/// Begins an asynchronous operation to close a communication object.
 			/// </summary>
 			///
 			/// <param name="callback">
 			/// The callback that is invoked when the close operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous close operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(35)]
 			public IAsyncResult BeginClose(AsyncCallback callback , VallaRel.ClrObject state ){
 				// This overload exists so a COM host can pass its state as a ClrObject. It unwraps
 				// that state to the inner object before BeginClose sees it. Otherwise it matches
 				// the object-state overload.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginClose(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginClose
 			/// Begins an asynchronous operation to close a communication object with a specified timeout.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the close operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			/// <param name="callback">
 			/// The callback that is invoked when the close operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous close operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(36)]
 			public IAsyncResult BeginClose(System.TimeSpan timeout , AsyncCallback callback , object state ){
 				// The timeout goes to the channel as given. Wrapping and unwrapping of the
 				// callback, state and returned result follow the same rules as the overload
 				// without a timeout.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginClose(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginClose with Return Type ClrObject
 			/// Begins an asynchronous operation to close a communication object with a specified timeout.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the close operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			/// <param name="callback">
 			/// The callback that is invoked when the close operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous close operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(37)]
 			public IAsyncResult BeginClose(System.TimeSpan timeout , AsyncCallback callback , VallaRel.ClrObject state ){
 				// This is the ClrObject-state variant of the timed BeginClose. The state is
 				// unwrapped before the call and the completion result is wrapped for the host.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginClose(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 		// BeginOpen
 			/// <summary>
 			/// Method BeginOpen
 			/// Begins an asynchronous operation to open a communication object.
 			/// </summary>
 			///
 			/// <param name="callback">
 			/// The that is invoked when the open operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous open operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(38)]
 			public IAsyncResult BeginOpen(AsyncCallback callback , object state ){
 				// The wrapping rules mirror BeginClose: the callback receives a wrapped
 				// IAsyncResult, the state is unwrapped, and the returned value is wrapped. Pass it
 				// back to EndOpen on this wrapper.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginOpen(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginOpen with Return Type ClrObject
 			/// Begins an asynchronous operation to open a communication object.
 			/// </summary>
 			///
 			/// <param name="callback">
 			/// The that is invoked when the open operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An that references the asynchronous open operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(39)]
 			public IAsyncResult BeginOpen(AsyncCallback callback , VallaRel.ClrObject state ){
 				// This is the ClrObject-state variant; the state is unwrapped to the inner object
 				// before BeginOpen sees it.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginOpen(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginOpen
 			/// Begins an asynchronous operation to open a communication object within a specified interval of time.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the open operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			/// <param name="callback">
 			/// The callback that is invoked when the open operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An instance that references the asynchronous open operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(40)]
 			public IAsyncResult BeginOpen(System.TimeSpan timeout , AsyncCallback callback , object state ){
 				// The timeout is forwarded unchanged to the channel's timed BeginOpen. Wrapping
 				// works as in the untimed overload.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginOpen(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 			/// <summary>
 			/// Method BeginOpen with Return Type ClrObject
 			/// Begins an asynchronous operation to open a communication object within a specified interval of time.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the open operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			/// <param name="callback">
 			/// The callback that is invoked when the open operation is complete.
 			///
 			///
 			/// </param>
 			/// <param name="state">
 			/// The state that is passed to the callback to determine the callback instance.
 			///
 			///
 			/// </param>
 			/// <returns>
 			/// An instance that references the asynchronous open operation.
 			///
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(41)]
 			public IAsyncResult BeginOpen(System.TimeSpan timeout , AsyncCallback callback , VallaRel.ClrObject state ){
 				// This is the ClrObject-state variant of the timed BeginOpen.
 				return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_ChannelBase.BeginOpen(timeout, ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
 			}

 		// Close
 			/// <summary>
 			/// Method Close
 			/// Transitions the communication object from the opened or faulted state into the closed state.
 			///
 			/// </summary>
 			///
 			///
 			[System.Runtime.InteropServices.DispIdAttribute(42)]
 			public void Close(){
 				// This is a blocking close with the channel's default timeout; the host thread
 				// waits until the close completes or fails.
 				_ChannelBase.Close();
 			}

 		// Close
 			/// <summary>
 			/// Method Close with a timeout argument.
 			/// Transitions the communication object from the opened or faulted state into the closed state within the specified time.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the close operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(43)]
 			public void Close(System.TimeSpan timeout){
 				// This is a blocking close bounded by the given timeout.
 				_ChannelBase.Close(timeout);
 			}

 		// EndClose
 			/// <summary>
 			/// Method EndClose
 			/// Completes the asynchronous close operation.
 			/// </summary>
 			///
 			/// <param name="result">
 			/// The that is returned by the matching call to the BeginClose method.
 			///
 			///
 			/// </param>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(44)]
 			public void EndClose(IAsyncResult result){
 				// The host holds the wrapped IAsyncResult from BeginClose, so it is unwrapped back
 				// to the inner System.IAsyncResult before the channel can match it to its pending
 				// operation.
 				_ChannelBase.EndClose(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
 			}

 		// EndOpen
 			/// <summary>
 			/// Method EndOpen
 			/// Transitions the communication object from the Open state into the Opened state when called by a derived class.
 			/// </summary>
 			///
 			/// <param name="result">
 			/// The instance returned by the matching call to the BeginOpen method.
 			///
 			///
 			/// </param>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(45)]
 			public void EndOpen(IAsyncResult result){
 				// This unwraps the host's IAsyncResult so the channel receives the object it
 				// originally produced in BeginOpen.
 				_ChannelBase.EndOpen(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
 			}

 		// Open
 			/// <summary>
 			/// Method Open
 			/// Transitions the communication object from the Created state into the Opened state with the default timeout values.
 			/// </summary>
 			///
 			///
 			[System.Runtime.InteropServices.DispIdAttribute(46)]
 			public void Open(){
 				// This is a blocking open with the channel's default timeout.
 				_ChannelBase.Open();
 			}

 		// Open
 			/// <summary>
 			/// Method Open with a timeout argument.
 			/// Transitions the communication object from the Created state into the Opened state within the specified period of time.
 			/// </summary>
 			///
 			/// <param name="timeout">
 			/// Applies if the open operation takes more than a specified time to complete.
 			///
 			///
 			/// </param>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(47)]
 			public void Open(System.TimeSpan timeout){
 				// This is a blocking open bounded by the given timeout.
 				_ChannelBase.Open(timeout);
 			}

 		// ToString
 			/// <summary>
 			/// Method ToString
 			/// Returns a string that represents the current object.
 			///
 			/// </summary>
 			///
 			/// <returns>
 			/// A string that represents the current object.
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(48)]
 			public override string ToString(){
 				return _ChannelBase.ToString();
 			}

 		// Equals
 			/// <summary>
 			/// Method Equals
 			/// Determines whether the specified is equal to this instance.
 			/// </summary>
 			///
 			/// <param name="obj">
 			/// The to compare with the current
 			///
 			/// .
 			/// </param>
 			/// <returns>
 			/// true if the specified object is equal to the current object; otherwise, false.
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(49)]
 			public override bool Equals(object obj){
 				// The argument is unwrapped first, so a wrapper and the raw channel it holds
 				// compare equal.
 				return _ChannelBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
 			}

 			/// <summary>
 			/// Method Equals
 			/// Determines whether the specified is equal to this instance.
 			/// </summary>
 			///
 			/// <param name="obj">
 			/// The to compare with the current
 			///
 			/// .
 			/// </param>
 			/// <returns>
 			/// true if the specified object is equal to the current object; otherwise, false.
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(50)]
 			public bool Equals(VallaRel.ClrObject obj){
 				// A ClrObject argument is unwrapped to its inner object before comparison.
 				return _ChannelBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
 			}

 		// GetHashCode
 			/// <summary>
 			/// Method GetHashCode
 			/// Serves as a hash function for a particular type.
 			///
 			/// </summary>
 			///
 			/// <returns>
 			/// A hash code for the current .
 			///
 			/// </returns>
 			///

 			[System.Runtime.InteropServices.DispIdAttribute(51)]
 			public override int GetHashCode(){
 				// The hash comes from the inner channel, matching Equals, which also compares by
 				// the inner object.
 				return _ChannelBase.GetHashCode();
 			}

 		//
 		// Public Wrapper Tools
 		//

 		// ToClass
 			/// <summary>
 			/// Converts ChannelBase to Class CommunicationObject.
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(52)]
 			public VallaRel.ServiceModel.Channels.CommunicationObject AsCommunicationObject(){
 				// This re-wraps the same inner channel under the CommunicationObject wrapper; no
 				// new channel is created.
 				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.CommunicationObject>(_ChannelBase);
 			}

 		// ToInterface
 			/// <summary>
 			/// Converts ChannelBase to Interface ICommunicationObject.
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(53)]
 			public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject(){
 				// This re-wraps the same inner channel as ICommunicationObject.
 				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_ChannelBase);
 			}
 		// ToInterface
 			/// <summary>
 			/// Converts ChannelBase to Interface IChannel.
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(54)]
 			public VallaRel.ServiceModel.Channels.IChannel AsIChannel(){
 				// This re-wraps the same inner channel as IChannel.
 				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_ChannelBase);
 			}
 		// ToInterface
 			/// <summary>
 			/// Converts ChannelBase to Interface IDefaultCommunicationTimeouts.
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(55)]
 			public VallaRel.ServiceModel.IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts(){
 				// This re-wraps the same inner channel as IDefaultCommunicationTimeouts.
 				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.IDefaultCommunicationTimeouts>(_ChannelBase);
 			}

 		// GetType
 			/// <summary>
 			/// Get the underlying wrapped type of the underlying wrapped object
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(56)]
 			public VallaRel.Type GetType(){
 				// This returns the type of the inner .NET channel, not of this wrapper;
 				// GetWrappedType gives the wrapper's own type.
 				return _ChannelBase.GetType();
 			}

 		// GetWrappedType
 			/// <summary>
 			/// Get the wrapper object GetType method.
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(57)]
 			public Type GetWrappedType(){
 				// base.GetType is called to bypass the GetType above, so this yields the wrapper
 				// class itself.
 				return base.GetType();
 			}

 		// Unwrap
 			/// <summary>
 			/// Unwraps ChannelBase, and returns inner mscorlib.dll object as a COM VARIANT
 			/// Direct inner-access to wrapped object within a wrapping object. Avoids reflection calling !
 			/// </summary>

 			[System.Runtime.InteropServices.DispIdAttribute(58)]
 			public object Unwrap(){
 				// This returns the inner channel directly with no copy or conversion, so changes
 				// made through it affect this wrapper too.
 				return _ChannelBase;
 			}


 		// Pointer

 			[System.Runtime.InteropServices.DispIdAttribute(59)]
 			public VallaRel.IntPtr AsPointer(){
 				// The pointer refers to the inner channel, not to this wrapper.
 				return VallaRel.Common.ClrUtils.AsPointer(_ChannelBase);
 			}

 		// AsClrObject

 			[System.Runtime.InteropServices.DispIdAttribute(60)]
 			public ClrObject AsClrObject(){
 				// Each call builds a fresh ClrObject; the _instance property keeps the first one
 				// for reuse.
 				return VallaRel.Common.ClrUtils.AsClrObject(_ChannelBase);
 			}
 	}
 }
