using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design {
	/// <summary>Provides generic designer tools with a mechanism for accessing and modifying a design.</summary>
	public class IDesignerHost : IClrObject {
		/// <summary>
		/// Every member forwards to this host. It is set once in the constructor and never
		/// reassigned.
		/// </summary>
		private System.ComponentModel.Design.IDesignerHost _IDesignerHost;
		
		private readonly System.Collections.Generic.List<System.Tuple<string, System.Delegate, System.Delegate>> _EventAdapters = new System.Collections.Generic.List<System.Tuple<string, System.Delegate, System.Delegate>>();
		
		private void AddAdapter(string name, System.Delegate client, System.Delegate adapter) {
			lock(_EventAdapters) { _EventAdapters.Add(System.Tuple.Create(name, client, adapter)); }
		}
		
		private System.Delegate TakeAdapter(string name, System.Delegate client) {
			lock(_EventAdapters) {
				for(int i = _EventAdapters.Count - 1; i >= 0; i--) {
					if(_EventAdapters[i].Item1 == name && _EventAdapters[i].Item2.Equals(client)) {
						System.Delegate adapter = _EventAdapters[i].Item3;
						_EventAdapters.RemoveAt(i);
						return adapter;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// The argument is stored as given and not checked, so a null host only fails later, when a
		/// member is used.
		/// </summary>
		public IDesignerHost(	System.ComponentModel.Design.IDesignerHost iDesignerHost) {
			_IDesignerHost = iDesignerHost;
		}
		
		/// <summary>
		/// A null ClrObject converts to null rather than to a wrapper around null. The cast throws
		/// InvalidCastException when the unwrapped object does not implement the framework designer
		/// host interface.
		/// </summary>
		public static implicit operator IDesignerHost(ClrObject rObject) {
			if(rObject != null) {
				return new IDesignerHost((System.ComponentModel.Design.IDesignerHost)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Hands back the wrapped host, not this wrapper, so converting in and out again produces a
		/// new wrapper around the same host object. A null wrapper converts to null.
		/// </summary>
		public static implicit operator ClrObject(IDesignerHost iDesignerHost) {
			if(iDesignerHost != null) {
				return ClrUtils.AsClrObject(iDesignerHost._IDesignerHost);
			}
			return null;
		}
		
		internal System.ComponentModel.Design.IDesignerHost AsObject {
			get { return _IDesignerHost; }
		}
		
		/// <summary>Gets a value indicating whether the designer host is currently loading the document.</summary>
		[DispId(0)]
		public bool Loading {
			get { return _IDesignerHost.Loading; }
		} //</property name="Loading">
		
		/// <summary>Gets a value indicating whether the designer host is currently in a transaction.</summary>
		[DispId(1)]
		public bool InTransaction {
			get { return _IDesignerHost.InTransaction; }
		} //</property name="InTransaction">
		
		/// <summary>
		/// Gets the container for this document. Components sited in this container are considered part of the document, 
		/// similar to the concept of composition in visual inheritance.
		/// </summary>
		[DispId(2)]
		public IContainer Container {
			get { return ClrUtils.Wrap<IContainer>(_IDesignerHost.Container); }
		} //</property name="Container">
		
		/// <summary>Gets the object that is currently loaded as the document root component.</summary>
		[DispId(3)]
		public IComponent RootComponent {
			get { return ClrUtils.Wrap<IComponent>(_IDesignerHost.RootComponent); }
		} //</property name="RootComponent">
		
		/// <summary>
		/// Gets the name of the base class to use for the root component's class declaration in the generated code. 
		/// This property can return null to indicate that no base class has been specified.
		/// </summary>
		[DispId(4)]
		public string RootComponentClassName {
			get { return _IDesignerHost.RootComponentClassName; }
		} //</property name="RootComponentClassName">
		
		/// <summary>Gets a description from the designer of the transaction currently being created.</summary>
		[DispId(5)]
		public string TransactionDescription {
			get { return _IDesignerHost.TransactionDescription; }
		} //</property name="TransactionDescription">
		
		/// <summary>
		/// Occurs when the designer becomes the active designer. Generally, the development tool provides some visual cue 
		/// as to whether the designer is active. The Windows Forms Designer has the development tool parent its document tab 
		/// page caption bar when the designer is active.
		/// </summary>
		[DispId(6)]
		public void Add_Activated(EventHandler Event) {
			if(Event != null) {
				// The lambda adapts the framework handler signature to the client delegate. A null
				// handler is ignored rather than subscribed.
				System.EventHandler handler = (System.Object sender, System.EventArgs e) => {
					Event((object)sender, (EventArgs)e);
				};
				_IDesignerHost.Activated += handler;
				AddAdapter("Activated", Event, handler);
			}
		} //</event name="Activated">
		
		[DispId(7)]
		public void Remove_Activated(EventHandler Event) {
			if(Event != null) {
				_IDesignerHost.Activated -= (System.EventHandler)TakeAdapter("Activated", Event);
			}
		} //</event name="Activated">
		
		/// <summary>
		/// Native callbacks are kept by ClrEventCallbacks, keyed by the event name string and the
		/// wrapped host object, not by this wrapper. The name must match the host's event name
		/// exactly, and the remove call must pass the same name.
		/// </summary>
		[DispId(8)]
		public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="Activated">
		[DispId(9)]
		public void Remove_Activated(IntPtr FunctionPointer) {
			
			// Unregistration identifies the callback by the same event name, the same host object
			// and the function pointer passed when it was added.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="Activated">
		
		/// <summary>
		/// Registers a managed delegate for the native object. Removal later passes the same
		/// delegate instance.
		/// </summary>
		[DispId(10)]
		public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="Activated">
		[DispId(11)]
		public void Remove_Activated(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="Activated">
		
		/// <summary>
		/// Occurs when the development tool that is using the DesignerHost deactivates the designer. Generally, the development tool provides some visual cue as 
		/// to whether the designer is active. The Windows Forms Designer removes the development tool's ability to parent its document tab page caption bar when 
		/// the designer is deactivated.
		/// </summary>
		[DispId(12)]
		public void Add_Deactivated(EventHandler Event) {
			if(Event != null) {
				// Subscribes on the wrapped host directly, so the handler stays attached for as
				// long as the host raises the event.
				System.EventHandler handler = (System.Object sender, System.EventArgs e) => {
					Event((object)sender, (EventArgs)e);
				};
				_IDesignerHost.Deactivated += handler;
				AddAdapter("Deactivated", Event, handler);
			}
		} //</event name="Deactivated">
		
		[DispId(13)]
		public void Remove_Deactivated(EventHandler Event) {
			if(Event != null) {
				_IDesignerHost.Deactivated -= (System.EventHandler)TakeAdapter("Deactivated", Event);
			}
		} //</event name="Deactivated">
		
		[DispId(14)]
		public void Add_Deactivated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivated", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="Deactivated">
		[DispId(15)]
		public void Remove_Deactivated(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivated", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="Deactivated">
		
		[DispId(16)]
		public void Add_Deactivated(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivated", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="Deactivated">
		[DispId(17)]
		public void Remove_Deactivated(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivated", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="Deactivated">
		
		/// <summary>Occurs when the designer document has been loaded.</summary>
		[DispId(18)]
		public void Add_LoadComplete(EventHandler Event) {
			if(Event != null) {
				System.EventHandler handler = (System.Object sender, System.EventArgs e) => {
					Event((object)sender, (EventArgs)e);
				};
				_IDesignerHost.LoadComplete += handler;
				AddAdapter("LoadComplete", Event, handler);
			}
		} //</event name="LoadComplete">
		
		[DispId(19)]
		public void Remove_LoadComplete(EventHandler Event) {
			if(Event != null) {
				_IDesignerHost.LoadComplete -= (System.EventHandler)TakeAdapter("LoadComplete", Event);
			}
		} //</event name="LoadComplete">
		
		[DispId(20)]
		public void Add_LoadComplete(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="LoadComplete">
		[DispId(21)]
		public void Remove_LoadComplete(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="LoadComplete">
		
		[DispId(22)]
		public void Add_LoadComplete(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="LoadComplete">
		[DispId(23)]
		public void Remove_LoadComplete(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="LoadComplete">
		
		/// <summary>Occurs after a transaction has been completed, ended or canceled.</summary>
		[DispId(24)]
		public void Add_TransactionClosed(DesignerTransactionCloseEventHandler Event) {
			if(Event != null) {
				// The closing event arguments pass through unchanged, so handlers can still tell
				// whether the transaction was committed.
				System.ComponentModel.Design.DesignerTransactionCloseEventHandler handler = (System.Object sender, System.ComponentModel.Design.DesignerTransactionCloseEventArgs e) => {
					Event((object)sender, (DesignerTransactionCloseEventArgs)e);
				};
				_IDesignerHost.TransactionClosed += handler;
				AddAdapter("TransactionClosed", Event, handler);
			}
		} //</event name="TransactionClosed">
		
		[DispId(25)]
		public void Remove_TransactionClosed(DesignerTransactionCloseEventHandler Event) {
			if(Event != null) {
				_IDesignerHost.TransactionClosed -= (System.ComponentModel.Design.DesignerTransactionCloseEventHandler)TakeAdapter("TransactionClosed", Event);
			}
		} //</event name="TransactionClosed">
		
		[DispId(26)]
		public void Add_TransactionClosed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionClosed", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="TransactionClosed">
		[DispId(27)]
		public void Remove_TransactionClosed(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionClosed", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="TransactionClosed">
		
		[DispId(28)]
		public void Add_TransactionClosed(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionClosed", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="TransactionClosed">
		[DispId(29)]
		public void Remove_TransactionClosed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionClosed", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="TransactionClosed">
		
		/// <summary>Occurs when a transaction is closing, right before the TransactionClosed event is raised.</summary>
		[DispId(30)]
		public void Add_TransactionClosing(DesignerTransactionCloseEventHandler Event) {
			if(Event != null) {
				// TransactionClosing is raised before TransactionClosed, so a client that
				// subscribes to both sees them in that order for each transaction.
				System.ComponentModel.Design.DesignerTransactionCloseEventHandler handler = (System.Object sender, System.ComponentModel.Design.DesignerTransactionCloseEventArgs e) => {
					Event((object)sender, (DesignerTransactionCloseEventArgs)e);
				};
				_IDesignerHost.TransactionClosing += handler;
				AddAdapter("TransactionClosing", Event, handler);
			}
		} //</event name="TransactionClosing">
		
		[DispId(31)]
		public void Remove_TransactionClosing(DesignerTransactionCloseEventHandler Event) {
			if(Event != null) {
				_IDesignerHost.TransactionClosing -= (System.ComponentModel.Design.DesignerTransactionCloseEventHandler)TakeAdapter("TransactionClosing", Event);
			}
		} //</event name="TransactionClosing">
		
		[DispId(32)]
		public void Add_TransactionClosing(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionClosing", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="TransactionClosing">
		[DispId(33)]
		public void Remove_TransactionClosing(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionClosing", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="TransactionClosing">
		
		[DispId(34)]
		public void Add_TransactionClosing(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionClosing", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="TransactionClosing">
		[DispId(35)]
		public void Remove_TransactionClosing(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionClosing", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="TransactionClosing">
		
		/// <summary>
		/// Occurs when a new transaction is opened. Transaction patterns can be used for establishing and committing designer transactions, 
		/// controlling atomicity and nesting.
		/// </summary>
		[DispId(36)]
		public void Add_TransactionOpened(EventHandler Event) {
			if(Event != null) {
				// Each call adds a separate handler, so adding the same handler twice makes it run
				// twice per event.
				System.EventHandler handler = (System.Object sender, System.EventArgs e) => {
					Event((object)sender, (EventArgs)e);
				};
				_IDesignerHost.TransactionOpened += handler;
				AddAdapter("TransactionOpened", Event, handler);
			}
		} //</event name="TransactionOpened">
		
		[DispId(37)]
		public void Remove_TransactionOpened(EventHandler Event) {
			if(Event != null) {
				_IDesignerHost.TransactionOpened -= (System.EventHandler)TakeAdapter("TransactionOpened", Event);
			}
		} //</event name="TransactionOpened">
		
		[DispId(38)]
		public void Add_TransactionOpened(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionOpened", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="TransactionOpened">
		[DispId(39)]
		public void Remove_TransactionOpened(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionOpened", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="TransactionOpened">
		
		[DispId(40)]
		public void Add_TransactionOpened(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionOpened", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="TransactionOpened">
		[DispId(41)]
		public void Remove_TransactionOpened(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionOpened", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="TransactionOpened">
		
		/// <summary>Occurs right after a transaction is opened, when it is still in an "open" phase.</summary>
		[DispId(42)]
		public void Add_TransactionOpening(EventHandler Event) {
			if(Event != null) {
				// Follows the same pattern as the other managed subscriptions: a null handler is
				// skipped and a non-null one is wrapped in a new lambda.
				System.EventHandler handler = (System.Object sender, System.EventArgs e) => {
					Event((object)sender, (EventArgs)e);
				};
				_IDesignerHost.TransactionOpening += handler;
				AddAdapter("TransactionOpening", Event, handler);
			}
		} //</event name="TransactionOpening">
		
		[DispId(43)]
		public void Remove_TransactionOpening(EventHandler Event) {
			if(Event != null) {
				_IDesignerHost.TransactionOpening -= (System.EventHandler)TakeAdapter("TransactionOpening", Event);
			}
		} //</event name="TransactionOpening">
		
		[DispId(44)]
		public void Add_TransactionOpening(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// add eventhandler
			
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionOpening", (object)_IDesignerHost, (IntPtr)DelphiObject, (IntPtr) FunctionPointer);
			return;
		} //</event name="TransactionOpening">
		[DispId(45)]
		public void Remove_TransactionOpening(IntPtr FunctionPointer) {
			
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionOpening", (object)_IDesignerHost, (IntPtr)FunctionPointer);
		} //</event name="TransactionOpening">
		
		[DispId(46)]
		public void Add_TransactionOpening(IntPtr DelphiObject, Delegate ADelegate) {
			// add eventhandler
			ClrEventCallbacks.Instance.RegisterEventCallBack("TransactionOpening", (object)_IDesignerHost, (IntPtr)DelphiObject, (Delegate)ADelegate);
		} //</event name="TransactionOpening">
		[DispId(47)]
		public void Remove_TransactionOpening(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TransactionOpening", (object)_IDesignerHost, (Delegate)ADelegate);
		} //</event name="TransactionOpening">
		
		/// <summary>Gets the designer for the specified component.</summary>
		[DispId(48)]
		public IDesigner GetDesigner(IComponent component) {
			// The component is unwrapped before the lookup and the designer found is wrapped on
			// the way out. A component the host does not know yields whatever the host returns,
			// typically null.
			return ClrUtils.Wrap<IDesigner>(_IDesignerHost.GetDesigner(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)));
		}
		
		/// <summary>Activates the designer that this host is hosting.</summary>
		[DispId(49)]
		public void Activate() {
			_IDesignerHost.Activate();
		}
		
		/// <summary>Creates a component and, if there is a base class that it implements, sets its default properties to designer defaults.</summary>
		[DispId(50)]
		public IComponent CreateComponent(Type componentClass) {
			// The host creates and sites the component in its container. The result is wrapped so
			// that native clients receive the wrapper type.
			return ClrUtils.Wrap<IComponent>(_IDesignerHost.CreateComponent((System.Type)componentClass));
		}
		
		/// <summary>Creates a component and, if there is a base class that it implements, sets its default properties to designer defaults.</summary>
		[DispId(51)]
		public IComponent CreateComponent(Type componentClass, string name) {
			// The name becomes the site name within the container. The host decides what happens
			// when the name is already taken.
			return ClrUtils.Wrap<IComponent>(_IDesignerHost.CreateComponent((System.Type)componentClass, name));
		}
		
		/// <summary>Creates a new transaction.</summary>
		[DispId(52)]
		public DesignerTransaction CreateTransaction() {
			// The returned transaction must be committed or cancelled by the caller. InTransaction
			// stays true while it is open, and the TransactionClosing and TransactionClosed events
			// fire when it ends.
			return (DesignerTransaction)_IDesignerHost.CreateTransaction();
		}
		
		/// <summary>Creates a new transaction with the specified description.</summary>
		[DispId(53)]
		public DesignerTransaction CreateTransaction(string description) {
			// The description is what TransactionDescription reports while this transaction is the
			// current one.
			return (DesignerTransaction)_IDesignerHost.CreateTransaction(description);
		}
		
		/// <summary>
		/// Destroys the specified component by removing it from its container and then finally disposing of it. Derived classes can override this method 
		/// to add their own designer cleanup.
		/// </summary>
		[DispId(54)]
		public void DestroyComponent(IComponent component) {
			// Removes the component from the container and disposes it, so the caller's wrapper
			// must not be used afterwards.
			_IDesignerHost.DestroyComponent(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		/// <summary>
		/// Gets the Type that has the given name. This method will attempt to perform a reflection load of the type if the type is not already loaded. 
		/// This method returns null if the type could not be found or loaded.
		/// </summary>
		[DispId(55)]
		public Type GetType(string typeName) {
			// Resolves the name through the host. A null result means the type was not found, and
			// callers must check for it.
			return (Type)_IDesignerHost.GetType(typeName);
		}
		
		/// <summary>Wraps IDesignerHost object as a IServiceContainer.</summary>
		/// 
		/// <returns>A IServiceContainer instance that represents this IDesignerHost object.</returns>
		[DispId(56)]
		public IServiceContainer AsIServiceContainer() {
			// Wraps the same host object under another interface. The cast inside the wrapper
			// assumes the host also implements IServiceContainer.
			return ClrUtils.Wrap<IServiceContainer>(_IDesignerHost);
		}
		
		/// <summary>Wraps IDesignerHost object as a IServiceProvider.</summary>
		/// 
		/// <returns>A IServiceProvider instance that represents this IDesignerHost object.</returns>
		[DispId(57)]
		public IServiceProvider AsIServiceProvider() {
			// Wraps the same host object as a service provider, so services requested here come
			// from the host itself.
			return ClrUtils.Wrap<IServiceProvider>(_IDesignerHost);
		}
		
		[DispId(58)]
		public Type GetType() {
			return (Type)((object)_IDesignerHost).GetType();
		} //</function name="GetType">
		
		[DispId(59)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType on this instance, so this yields the wrapper class
			// itself, the counterpart to GetType above.
			return (Type)base.GetType();
		} //</function name="GetWrappedType">
		
		[DispId(60)]
		public object Unwrap() {
			// Returns the raw host object for callers that work with it directly, bypassing this
			// wrapper.
			return (object)_IDesignerHost;
		} //</function name="Unwrap">
		
		[DispId(61)]
		public IntPtr AsPointer() {
			// Gives native code a pointer to the wrapped host, not to this wrapper.
			return ClrUtils.AsPointer(_IDesignerHost);
		} //</function name="AsPointer">
		
		[DispId(62)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IDesignerHost);
		} //</function name="AsClrObject">
		
	} //</class>
}
