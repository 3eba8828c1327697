/*
 * Lets a host drive one design surface manager through wrapper objects: the wrapper creates or
 * adopts a raw manager, exposes its active surface, surface list and service lookup, and converts
 * values between wrapper and raw types on each call. Each of the four events can be subscribed in
 * three ways: a managed handler, a native object with a function pointer, or a native object with
 * a delegate. Each way has its own remove method. A managed handler is wrapped in a lambda, and
 * the pairing is stored in the shared ClrEventCallbacks registry under the event name and the raw
 * manager so that removal can find it again. Native registrations go only through that registry.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	/// <summary>
	/// Wraps a design surface manager and forwards its surface events to the host, either as
	/// managed handlers or as native callbacks.
	/// </summary>
	public class DesignSurfaceManager : IClrObject
	{
		/// <summary>
		/// The one raw manager every member forwards to; it is also what the event registry is
		/// given, so registrations made through this wrapper are filed under the raw manager rather
		/// than under the wrapper.
		/// </summary>
		private System.ComponentModel.Design.DesignSurfaceManager _DesignSurfaceManager;
		/// <summary>
		/// Adopts an existing manager without a null check; with null, members that read the field
		/// throw NullReferenceException.
		/// </summary>
		public DesignSurfaceManager(System.ComponentModel.Design.DesignSurfaceManager designSurfaceManager)
		{
			_DesignSurfaceManager = designSurfaceManager;
		}
		public DesignSurfaceManager() 
		{
			// Builds a manager with no parent provider; Dispose later disposes it exactly as it
			// would an adopted one, since the wrapper keeps no record of which manager it created.
			_DesignSurfaceManager = new System.ComponentModel.Design.DesignSurfaceManager();
		}
		/// <summary>
		/// The parent provider is unwrapped before the manager is built, so services come from the
		/// raw provider.
		/// </summary>
		public DesignSurfaceManager(IServiceProvider parentProvider) : this(new System.ComponentModel.Design.DesignSurfaceManager(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(parentProvider)))
		{
		}
		public static implicit operator System.ComponentModel.Design.DesignSurfaceManager(DesignSurfaceManager designSurfaceManager)
		{
			if(designSurfaceManager != null)
				return designSurfaceManager._DesignSurfaceManager;
			return null;
		}
		/// <summary>
		/// Each call yields a fresh wrapper over the same manager, so two such wrappers are equal
		/// only through Equals, not by reference.
		/// </summary>
		public static implicit operator DesignSurfaceManager(System.ComponentModel.Design.DesignSurfaceManager designSurfaceManager)
		{
			if(designSurfaceManager != null)
				return new DesignSurfaceManager(designSurfaceManager);
			return null;
		}
		/// <summary>
		/// Throws InvalidCastException when the object inside the ClrObject is not a design surface
		/// manager.
		/// </summary>
		public static implicit operator DesignSurfaceManager(ClrObject rObject)
		{
			if(rObject != null)
				return new DesignSurfaceManager((System.ComponentModel.Design.DesignSurfaceManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Hands the raw manager, not this wrapper, to AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(DesignSurfaceManager designSurfaceManager)
		{
			if(designSurfaceManager != null)
				return VallaRel.Common.ClrUtils.AsClrObject(designSurfaceManager._DesignSurfaceManager);
			return null;
		}
		#region Properties
		/// <summary>
		/// The DispId values run from 0 to 41 across the members; a host that binds by id depends
		/// on each number staying on its member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DesignSurface ActiveDesignSurface
		{
			set
			{
				// The assigned wrapper converts implicitly to the raw surface, so null clears the
				// active surface.
				_DesignSurfaceManager.ActiveDesignSurface = value;
			}
			get
			{
				// Reads through to the raw manager each time, so a surface made active by other
				// code is seen at once.
				return (DesignSurface)(_DesignSurfaceManager.ActiveDesignSurface);
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public DesignSurfaceCollection DesignSurfaces
		{
			get
			{
				// A new collection wrapper is made on each read; keep one if it is used
				// repeatedly.
				return (DesignSurfaceCollection)(_DesignSurfaceManager.DesignSurfaces);
			}
		}
		#endregion
		#region Event Registration and Management
		/// <summary>
		/// Subscribes a new lambda around the handler; adding the same handler twice makes it run
		/// twice.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Add_ActiveDesignSurfaceChanged(ActiveDesignSurfaceChangedEventHandler Event)
		{
			if (Event!=null)
			{
				// The lambda passes sender through as given and converts the raw arguments to the
				// ActiveDesignSurfaceChangedEventArgs wrapper before calling the host handler.
				System.ComponentModel.Design.ActiveDesignSurfaceChangedEventHandler handler = (sender, e) => { Event.Invoke(sender, (ActiveDesignSurfaceChangedEventArgs)e); };
				// A lambda made later would not equal this one, because its closure is a different
				// object, so this stored pairing of Event and lambda is what the remove method
				// needs; it is recorded before the += so the pairing exists from the moment the
				// lambda is live.
				ClrEventCallbacks.Instance.KeepHandler("ActiveDesignSurfaceChanged", _DesignSurfaceManager, Event, handler);
				_DesignSurfaceManager.ActiveDesignSurfaceChanged += handler;
			}
		}
		/// <summary>
		/// Removes the lambda that was made when the handler was added, so the handler is
		/// unsubscribed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Remove_ActiveDesignSurfaceChanged(ActiveDesignSurfaceChangedEventHandler Event)
		{
			// A null handler is ignored, as in the add method, and the registry is not consulted.
			if (Event!=null)
				_DesignSurfaceManager.ActiveDesignSurfaceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.Design.ActiveDesignSurfaceChangedEventHandler>("ActiveDesignSurfaceChanged", _DesignSurfaceManager, Event, null);
		}
		/// <summary>
		/// The native object and function pointer are kept by the callback registry under the event
		/// name and this manager; removal must pass the same pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Add_ActiveDesignSurfaceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This overload only hands the native object and pointer to the registry; it does not
			// touch the manager's event itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveDesignSurfaceChanged", _DesignSurfaceManager, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void Remove_ActiveDesignSurfaceChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveDesignSurfaceChanged", _DesignSurfaceManager, FunctionPointer);
		}
		/// <summary>
		/// Registers a delegate in place of a raw pointer; remove it with the same delegate
		/// instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Add_ActiveDesignSurfaceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveDesignSurfaceChanged", _DesignSurfaceManager, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void Remove_ActiveDesignSurfaceChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveDesignSurfaceChanged", _DesignSurfaceManager, ADelegate);
		}
		/// <summary>
		/// Handlers receive the arguments converted to the wrapper type, so they read the surface
		/// through the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Add_DesignSurfaceCreated(DesignSurfaceEventHandler Event)
		{
			if (Event!=null)
			{
				// The cast uses the DesignSurfaceEventArgs implicit conversion from the raw
				// arguments, which builds a new wrapper for each raising and yields null if the
				// raw arguments are null.
				System.ComponentModel.Design.DesignSurfaceEventHandler handler = (sender, e) => { Event.Invoke(sender, (DesignSurfaceEventArgs)e); };
				// The DesignSurfaceCreated name string here and in Remove_DesignSurfaceCreated
				// must stay identical, since both calls pass it with the raw manager to the
				// registry.
				ClrEventCallbacks.Instance.KeepHandler("DesignSurfaceCreated", _DesignSurfaceManager, Event, handler);
				_DesignSurfaceManager.DesignSurfaceCreated += handler;
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove_DesignSurfaceCreated(DesignSurfaceEventHandler Event)
		{
			if (Event!=null)
				_DesignSurfaceManager.DesignSurfaceCreated -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.Design.DesignSurfaceEventHandler>("DesignSurfaceCreated", _DesignSurfaceManager, Event, null);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_DesignSurfaceCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callbacks for surface creation are given the same DesignSurfaceCreated name
			// as managed handlers, but go through RegisterEventCallBack instead of KeepHandler and
			// +=.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignSurfaceCreated", _DesignSurfaceManager, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_DesignSurfaceCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignSurfaceCreated", _DesignSurfaceManager, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_DesignSurfaceCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignSurfaceCreated", _DesignSurfaceManager, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_DesignSurfaceCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignSurfaceCreated", _DesignSurfaceManager, ADelegate);
		}
		/// <summary>
		/// Raised when a surface is disposed; the arguments carry that surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_DesignSurfaceDisposed(DesignSurfaceEventHandler Event)
		{
			if (Event!=null)
			{
				// Disposal uses the same argument conversion as DesignSurfaceCreated, so a null
				// raw argument reaches the handler as null.
				System.ComponentModel.Design.DesignSurfaceEventHandler handler = (sender, e) => { Event.Invoke(sender, (DesignSurfaceEventArgs)e); };
				ClrEventCallbacks.Instance.KeepHandler("DesignSurfaceDisposed", _DesignSurfaceManager, Event, handler);
				_DesignSurfaceManager.DesignSurfaceDisposed += handler;
			}
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_DesignSurfaceDisposed(DesignSurfaceEventHandler Event)
		{
			if (Event!=null)
				_DesignSurfaceManager.DesignSurfaceDisposed -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.Design.DesignSurfaceEventHandler>("DesignSurfaceDisposed", _DesignSurfaceManager, Event, null);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void Add_DesignSurfaceDisposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignSurfaceDisposed", _DesignSurfaceManager, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Remove_DesignSurfaceDisposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignSurfaceDisposed", _DesignSurfaceManager, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Add_DesignSurfaceDisposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DesignSurfaceDisposed", _DesignSurfaceManager, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Remove_DesignSurfaceDisposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignSurfaceDisposed", _DesignSurfaceManager, ADelegate);
		}
		/// <summary>
		/// Selection changes pass plain EventArgs, so no conversion to a wrapper is done.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void Add_SelectionChanged(EventHandler Event)
		{
			if (Event!=null)
			{
				System.EventHandler handler = (sender, e) => { Event.Invoke(sender, (EventArgs)e); };
				ClrEventCallbacks.Instance.KeepHandler("SelectionChanged", _DesignSurfaceManager, Event, handler);
				// System.EventHandler is the raw delegate type of the manager's SelectionChanged,
				// so the lambda is typed to it while Event keeps the host-side handler type.
				_DesignSurfaceManager.SelectionChanged += handler;
			}
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void Remove_SelectionChanged(EventHandler Event)
		{
			if (Event!=null)
				_DesignSurfaceManager.SelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionChanged", _DesignSurfaceManager, Event, null);
		}
		/// <summary>
		/// Native registration for SelectionChanged uses the same registry and key scheme as the
		/// other events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void Add_SelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _DesignSurfaceManager, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public void Remove_SelectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _DesignSurfaceManager, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void Add_SelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _DesignSurfaceManager, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public void Remove_SelectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _DesignSurfaceManager, ADelegate);
		}
		#endregion
		#region Methods
		[System.Runtime.InteropServices.DispId(26)]
		public DesignSurface CreateDesignSurface()
		{
			// The manager raises DesignSurfaceCreated for the new surface before returning, so
			// handlers added above run inside this call; the new raw surface is then cast to the
			// wrapper.
			return (DesignSurface)(_DesignSurfaceManager.CreateDesignSurface());
		}
		[System.Runtime.InteropServices.DispId(27)]
		public DesignSurface CreateDesignSurface(IServiceProvider parentProvider)
		{
			// The provider is unwrapped so the new surface resolves services through the raw
			// provider.
			return (DesignSurface)(_DesignSurfaceManager.CreateDesignSurface(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(parentProvider)));
		}
		[System.Runtime.InteropServices.DispId(28)]
		public void Dispose()
		{
			// Disposes the wrapped manager; the wrapper stays usable only for calls that do not
			// need a live manager.
			_DesignSurfaceManager.Dispose();
		}
		[System.Runtime.InteropServices.DispId(29)]
		public object GetService(VallaRel.Type serviceType)
		{
			// The VallaRel.Type argument converts implicitly to the raw type for the lookup, and
			// the raw service object is returned as is.
			return (_DesignSurfaceManager.GetService(serviceType));
		}
		[System.Runtime.InteropServices.DispId(30)]
		public ClrObject GetService_(VallaRel.Type serviceType)
		{
			// Same lookup as GetService, but the result is wrapped as a ClrObject; the trailing
			// underscore is needed because C# cannot overload on return type alone.
			return VallaRel.Common.ClrUtils.AsClrObject(_DesignSurfaceManager.GetService(serviceType));
		}
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString()
		{
			return (_DesignSurfaceManager.ToString());
		}
		[System.Runtime.InteropServices.DispId(32)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper and its raw manager compare equal;
			// GetHashCode below also forwards to the raw manager, which keeps hashes consistent
			// with this.
			return (_DesignSurfaceManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(33)]
		public bool Equals(ClrObject obj)
		{
			return (_DesignSurfaceManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(34)]
		public override int GetHashCode()
		{
			return (_DesignSurfaceManager.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(35)]
		public IServiceProvider AsIServiceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_DesignSurfaceManager);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DesignSurfaceManager);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public new VallaRel.Type GetType()
		{
			// Reports the raw manager's type, while GetWrappedType below reports this wrapper's
			// own class through base.GetType.
			return (VallaRel.Type)(_DesignSurfaceManager.GetType());
		}
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(39)]
		public object Unwrap()
		{
			// Returns the raw manager itself, the same object the implicit conversion to the raw
			// type yields.
			return _DesignSurfaceManager;
		}
		[System.Runtime.InteropServices.DispId(40)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DesignSurfaceManager);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DesignSurfaceManager);
		}
		#endregion
	}
}
