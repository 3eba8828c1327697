/*
 * Exposes a System.ServiceProcess.ServiceController through a wrapper whose public members carry
 * fixed dispatch ids, so callers reach the service API by id and not by name. Every property and
 * method forwards to one wrapped controller held in a field, converting argument and result types
 * through ClrUtils, casts or the implicit operators. The Disposed event can be subscribed three
 * ways: a managed handler tracked in a local map, or a native object with a function pointer or
 * delegate registered with the shared ClrEventCallbacks instance. Each route must be removed
 * through its own matching Remove_Disposed overload.
 */
using System;
using System.ServiceProcess;
namespace VallaRel.ServiceProcess
{
    /// <summary>
    /// Each DispId is an explicit number, so renumbering or reusing one changes which member a
    /// dispatch caller reaches.
    /// </summary>
    public class ServiceController : IClrObject // class System.ServiceProcess.ServiceController
    {
        /// <summary>
        /// The single controller every member forwards to; no constructor checks it for null.
        /// </summary>
        private System.ServiceProcess.ServiceController _ServiceController;
        /// <summary>
        /// Maps each caller handler to the System.EventHandler wrapper delegates subscribed on its
        /// behalf; the value is a multicast combination when the same handler was added more than
        /// once.
        /// </summary>
        private System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
        public ServiceController(System.ServiceProcess.ServiceController serviceController) : base()
        {
            _ServiceController = serviceController;
        }
        public ServiceController() : base()
        {
            _ServiceController = new System.ServiceProcess.ServiceController();
        }
        public ServiceController(string name) : base()
        {
            _ServiceController = new System.ServiceProcess.ServiceController(name);
        }
        public ServiceController(string name, string machineName) : base()
        {
            _ServiceController = new System.ServiceProcess.ServiceController(name, machineName);
        }
        /// <summary>
        /// Unwraps the component to the underlying controller and then runs the wrapping
        /// constructor with it.
        /// </summary>
        public ServiceController(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceProcess.ServiceController>(component))
        {

        }
        public static implicit operator ServiceController(System.ServiceProcess.ServiceController serviceController)
        {
            // Null maps to null; otherwise each conversion builds a new wrapper, so two
            // conversions of one controller give distinct wrapper objects that still compare equal
            // through Equals.
            return (serviceController != null) ? new ServiceController(serviceController) : null;
        }
        public static implicit operator System.ServiceProcess.ServiceController(ServiceController serviceController)
        {
            // Hands back the wrapped instance itself, so changes made through it show in this
            // wrapper.
            return (serviceController != null) ? serviceController._ServiceController : null;
        }
        public static implicit operator ServiceController(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // ServiceController throws InvalidCastException.
            return (rObject != null) ? new ServiceController((System.ServiceProcess.ServiceController) VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ServiceController serviceController)
        {
            return (serviceController != null) ? VallaRel.Common.ClrUtils.AsClrObject(serviceController._ServiceController) : null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanPauseAndContinue
        {
            get
			{
                // Like the other read-only properties, this reads straight from the underlying
                // controller, which caches service details until Refresh is called.
                return _ServiceController.CanPauseAndContinue;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanShutdown
        {
            get
			{
                return _ServiceController.CanShutdown;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanStop
        {
            get
			{
                return _ServiceController.CanStop;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string DisplayName
        {
            get
			{
                return _ServiceController.DisplayName;
            }
            set
			{
                _ServiceController.DisplayName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ServiceControllerArray DependentServices
        {
            get
			{
                // The array goes through the ServiceControllerArray conversion on every read, so
                // each access yields a new result.
                return (ServiceControllerArray) _ServiceController.DependentServices;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string MachineName
        {
            get
			{
                return _ServiceController.MachineName;
            }
            set
			{
                _ServiceController.MachineName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string ServiceName
        {
            get
			{
                return _ServiceController.ServiceName;
            }
            set
			{
                _ServiceController.ServiceName = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ServiceControllerArray ServicesDependedOn
        {
            get
			{
                return (ServiceControllerArray) _ServiceController.ServicesDependedOn;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Runtime.InteropServices.SafeHandle ServiceHandle
        {
            get
			{
                return (VallaRel.Runtime.InteropServices.SafeHandle) _ServiceController.ServiceHandle;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public System.ServiceProcess.ServiceControllerStatus Status
        {
            get
			{
                // The underlying controller caches status, so a caller polling for change must
                // call Refresh first or use WaitForStatus.
                return _ServiceController.Status;
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public System.ServiceProcess.ServiceType ServiceType
        {
            get
			{
                return _ServiceController.ServiceType;
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
			{
                // The site is wrapped on every read and unwrapped on write, so the underlying
                // component always stores the plain System.ComponentModel.ISite.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ServiceController.Site);
            }
            set
			{
                _ServiceController.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
			{
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ServiceController.Container);
            }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed.
            if (Event != null)
            {
                // The underlying event needs a System.EventHandler, so this adapter forwards the
                // sender and casts the arguments into the caller's handler type.
                System.EventHandler handler = delegate(object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs) e);
                };
                // The map keys on the caller's handler so Remove_Disposed can find the exact
                // wrapper delegate; adding the same handler twice combines the stored wrappers,
                // so each add can be removed once.
                System.EventHandler existing;
                _DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                // The wrapper, not the caller's handler, is what is subscribed, which is why the
                // map must keep it for removal.
                _ServiceController.Disposed += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_Disposed(EventHandler Event)
        {
            System.EventHandler handler;
            // A null handler or one never added makes removal a no-op.
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler))
            {
                System.Delegate[] list = handler.GetInvocationList();
                // Removal undoes the most recent add first: after adding H twice the map holds
                // w1+w2; one remove unsubscribes w2 and stores w1, and a second unsubscribes w1
                // and deletes the key.
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                _ServiceController.Disposed -= last;
                // Keeping the key while wrappers remain lets later removes still find them, and
                // deleting it on the last one keeps the map from growing.
                if (list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
            }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed on the event name and the underlying controller, not this
            // wrapper, so registrations made through different wrappers of one controller attach
            // to the same object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceController, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Unregistering identifies the callback by function pointer only, so it must match the
            // pointer passed to the registering overload.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceController, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This delegate route is separate from the function pointer route and is undone only
            // by the Remove_Disposed overload taking a delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceController, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceController, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Close()
        {
            _ServiceController.Close();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Pause()
        {
            _ServiceController.Pause();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Continue()
        {
            _ServiceController.Continue();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void ExecuteCommand(int command)
        {
            _ServiceController.ExecuteCommand(command);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Refresh()
        {
            // Discards the controller's cached values so the next Status or dependency read
            // queries the service again.
            _ServiceController.Refresh();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void Start()
        {
            _ServiceController.Start();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Start(StringArray args)
        {
            // The StringArray is converted to a plain string array before being passed as the
            // service's start arguments.
            _ServiceController.Start((string[]) args);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void Stop()
        {
            _ServiceController.Stop();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void WaitForStatus(System.ServiceProcess.ServiceControllerStatus desiredStatus)
        {
            // Blocks with no time limit until the service reaches the requested status.
            _ServiceController.WaitForStatus(desiredStatus);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void WaitForStatus(System.ServiceProcess.ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            // If the status is not reached within the timeout, the underlying call throws
            // System.ServiceProcess.TimeoutException instead of returning.
            _ServiceController.WaitForStatus(desiredStatus, (System.TimeSpan) timeout);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void Dispose()
        {
            // Disposing the underlying controller raises its Disposed event, reaching handlers
            // added through any of the Add_Disposed routes.
            _ServiceController.Dispose();
        }
        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        {
            return _ServiceController.ToString();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public object GetLifetimeService()
        {
            return _ServiceController.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject GetLifetimeService_()
        {
            // This variant hands the same lifetime object back wrapped as a ClrObject instead of
            // as a plain object.
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceController.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(33)]
        public object InitializeLifetimeService()
        {
            return _ServiceController.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceController.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef) _ServiceController.CreateObjRef((System.Type) requestedType);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal to another wrapper or
            // to the raw controller holding the same instance.
            return _ServiceController.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(37)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceController.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public override int GetHashCode()
        {
            // The hash comes from the underlying controller, matching Equals so that equal
            // wrappers hash alike.
            return _ServiceController.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // Exposes the same controller through its base component view without copying it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ServiceController);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ServiceController);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ServiceController);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public Type GetType()
        {
            // Returns the type of the underlying controller, not of this wrapper.
            return (Type) _ServiceController.GetType();
        }
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, the counterpart of GetType above.
            return (Type) base.GetType();
        }
        [System.Runtime.InteropServices.DispId(44)]
        public object Unwrap()
        {
            // Returns the live underlying controller, so calls made on it act on the same service
            // handle this wrapper uses.
            return _ServiceController;
        }
        [System.Runtime.InteropServices.DispId(45)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceController);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceController);
        }
    } // System.ServiceProcess.ServiceController
}
