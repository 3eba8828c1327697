/*
 * Exposes a WPF System.Windows.Input.InputManager to a Delphi host through a wrapper class whose
 * public instance properties and methods each carry a DispId, numbered from 0x0 to 0x3e with no
 * gaps. One private field holds the WPF instance. Every property and method forwards to it,
 * converting WPF results into the library's wrapper types on the way out and wrapper arguments
 * back into WPF types on the way in. Seven events are exposed through six methods each: a managed
 * add and remove pair routed through ClrEventCallbacks KeepHandler and TakeHandler, and two native
 * pairs keyed by the event name string, one taking a function pointer and one taking a delegate.
 * The remaining members are conversion operators, identity helpers and thread-access checks that
 * let the host move between this wrapper, the raw WPF object, a ClrObject and a pointer.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Wraps a WPF InputManager so the Delphi host can reach it by dispatch id. The host binds to
    /// these ids, so renumbering or reordering a DispId breaks existing callers.
    /// </summary>
    public class InputManager : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this field, so a wrapper stays bound to one WPF instance
        /// for its whole life, and every member below reads from it.
        /// </summary>
        private System.Windows.Input.InputManager _InputManager;

        /// <summary>
        /// The reference is stored as given, with no null check. The implicit operators below
        /// return null for a null input instead of calling this constructor, so wrappers made
        /// through them always hold a non-null instance.
        /// </summary>
        public InputManager(System.Windows.Input.InputManager inputManager)
        {
            this._InputManager = inputManager;
        }

        /// <summary>
        /// Builds the wrapper from a DispatcherObject wrapper by unwrapping it as an InputManager.
        /// The wrapped object must really be an InputManager.
        /// </summary>
        public InputManager(Threading.DispatcherObject dispatcherobject) : this(dispatcherobject.UnWrap<System.Windows.Input.InputManager>())
        {
        }

        /// <summary>
        /// Null maps to null in every conversion here, so a missing WPF object reaches the host as
        /// null instead of as a wrapper around null.
        /// </summary>
        static public implicit operator InputManager(System.Windows.Input.InputManager inputManager)
        {
            if (inputManager == null)
                return null;
            return new InputManager(inputManager);
        }

        /// <summary>
        /// Returns the held reference itself. Converting a WPF object to a wrapper and back
        /// therefore yields the same object, reference-equal to the original.
        /// </summary>
        static public implicit operator System.Windows.Input.InputManager(InputManager inputManager)
        {
            if (inputManager == null)
                return null;
            return inputManager._InputManager;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than an
        /// InputManager. It does not return null in that case.
        /// </summary>
        static public implicit operator InputManager(ClrObject rObject)
        {
            // Null is tested before UnwrapObject is called, so a null ClrObject never reaches that
            // call.
            if (rObject == null)
                return null;
            // A new wrapper is built on each conversion. Two conversions of the same ClrObject
            // give distinct wrapper instances, which still compare equal through Equals and hash
            // alike through GetHashCode below.
            return new InputManager((System.Windows.Input.InputManager)rObject.UnwrapObject());
        }

        /// <summary>
        /// Goes through the wrapped instance, so the ClrObject refers to the WPF object and not to
        /// this wrapper.
        /// </summary>
        static public implicit operator ClrObject(InputManager inputManager)
        {
            if (inputManager == null)
                return null;
            // AsClrObject at the end of the class makes the same call. For a non-null wrapper this
            // operator and that method return the same kind of result; only the operator handles a
            // null wrapper.
            return inputManager._InputManager.AsClrObject();
        }

        /// <summary>
        /// The WPF collection is passed through the generic Wrap extension instead of a cast. The
        /// host receives the library's ICollection interface and enumerates through that, not
        /// through the WPF type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public VallaRel.Collections.ICollection InputProviders { get { return _InputManager.InputProviders.Wrap<Collections.ICollection>(); } }

        /// <summary>
        /// The explicit cast converts the WPF device into the host-facing wrapper type. That
        /// conversion belongs to the wrapper type, so how a missing device is returned depends on
        /// it, not on this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public VallaRel.Windows.Input.KeyboardDevice PrimaryKeyboardDevice { get { return (VallaRel.Windows.Input.KeyboardDevice)_InputManager.PrimaryKeyboardDevice; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public VallaRel.Windows.Input.MouseDevice PrimaryMouseDevice { get { return (VallaRel.Windows.Input.MouseDevice)_InputManager.PrimaryMouseDevice; } }

        /// <summary>
        /// The result is declared as the base InputDevice wrapper because the most recent device
        /// may be of any kind. Use the keyboard and mouse properties above when the specific
        /// wrapper is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public VallaRel.Windows.Input.InputDevice MostRecentInputDevice { get { return (VallaRel.Windows.Input.InputDevice)_InputManager.MostRecentInputDevice; } }

        /// <summary>
        /// The value is read live from WPF on each call, so it changes as PushMenuMode and
        /// PopMenuMode below are called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public bool IsInMenuMode { get { return _InputManager.IsInMenuMode; } }

        /// <summary>
        /// This is the dispatcher that owns the manager. CheckAccess and VerifyAccess below test
        /// the calling thread against this same dispatcher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher { get { return (VallaRel.Windows.Threading.Dispatcher)_InputManager.Dispatcher; } }

        /// <summary>
        /// Managed subscription. A null handler is ignored. Each raise converts the WPF arguments
        /// into a new wrapper through the implicit operator before calling the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public void Add_PreProcessInput(PreProcessInputEventHandler Event)
        {
            // KeepHandler receives the event name, the WPF instance and the host's handler as one
            // subscription key, plus an adapter lambda that converts the WPF arguments. Whatever
            // delegate it returns is what gets attached to the WPF event with +=.
            if (Event != null)
                _InputManager.PreProcessInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.PreProcessInputEventHandler>("PreProcessInput", _InputManager, Event, (sender, e) => Event(sender, (PreProcessInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public void Remove_PreProcessInput(PreProcessInputEventHandler Event)
        {
            // The -= operator detaches only a delegate equal to one attached earlier. The lambda
            // written here is a new closure on every call, so whether anything is detached depends
            // on what TakeHandler returns for the same name, instance and host handler used in
            // Add.
            if (Event != null)
                _InputManager.PreProcessInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.PreProcessInputEventHandler>("PreProcessInput", _InputManager, Event, (sender, e) => Event(sender, (PreProcessInputEventArgs)e));
        }

        /// <summary>
        /// Native subscription from the host. The event is identified by the string, which must
        /// match the WPF event name exactly, or the callback is never attached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public void Add_PreProcessInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject is passed together with the function pointer. The matching Remove
            // overload receives only the pointer, so removal can only be matched on the event
            // name, the WPF instance and that pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreProcessInput", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public void Remove_PreProcessInput(IntPtr FunctionPointer)
        {
            // The pointer goes to UnRegisterEventCallBack unchanged. This wrapper does no check of
            // its own that the pointer was registered for this event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreProcessInput", _InputManager, FunctionPointer);
        }

        /// <summary>
        /// Same as the function-pointer overload, but the callback is a managed delegate tied to
        /// the host object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xa)]
        public void Add_PreProcessInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Unlike the managed overload, there is no null check here. DelphiObject and ADelegate
            // reach RegisterEventCallBack unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreProcessInput", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xb)]
        public void Remove_PreProcessInput(Delegate ADelegate)
        {
            // As with the pointer overload, removal supplies only the delegate and not the
            // DelphiObject given at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreProcessInput", _InputManager, ADelegate);
        }

        /// <summary>
        /// PreNotifyInput and PostNotifyInput share NotifyInputEventArgs, so handlers for both are
        /// wrapped the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xc)]
        public void Add_PreNotifyInput(NotifyInputEventHandler Event)
        {
            // This managed pair follows the same KeepHandler and TakeHandler pattern as
            // PreProcessInput. Only the name string, the WPF handler type and the argument cast
            // differ.
            if (Event != null)
                _InputManager.PreNotifyInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.NotifyInputEventHandler>("PreNotifyInput", _InputManager, Event, (sender, e) => Event(sender, (NotifyInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xd)]
        public void Remove_PreNotifyInput(NotifyInputEventHandler Event)
        {
            // The handler passed to remove must be the same NotifyInputEventHandler that was
            // added, because it is one of the values handed to TakeHandler.
            if (Event != null)
                _InputManager.PreNotifyInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.NotifyInputEventHandler>("PreNotifyInput", _InputManager, Event, (sender, e) => Event(sender, (NotifyInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xe)]
        public void Add_PreNotifyInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native registrations for PreNotifyInput use the same name string as the managed
            // pair above, so every path to this event passes the same identifying text.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreNotifyInput", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xf)]
        public void Remove_PreNotifyInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreNotifyInput", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        public void Add_PreNotifyInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreNotifyInput", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        public void Remove_PreNotifyInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreNotifyInput", _InputManager, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x12)]
        public void Add_PostNotifyInput(NotifyInputEventHandler Event)
        {
            // PostNotifyInput reuses NotifyInputEventHandler and the NotifyInputEventArgs cast. It
            // differs from PreNotifyInput only in the WPF event it attaches to and in the name
            // string.
            if (Event != null)
                _InputManager.PostNotifyInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.NotifyInputEventHandler>("PostNotifyInput", _InputManager, Event, (sender, e) => Event(sender, (NotifyInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x13)]
        public void Remove_PostNotifyInput(NotifyInputEventHandler Event)
        {
            if (Event != null)
                _InputManager.PostNotifyInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.NotifyInputEventHandler>("PostNotifyInput", _InputManager, Event, (sender, e) => Event(sender, (NotifyInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x14)]
        public void Add_PostNotifyInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This registration ties the host function pointer to PostNotifyInput by name and
            // instance. It has no effect on the PreNotifyInput registrations, which use a
            // different string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostNotifyInput", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x15)]
        public void Remove_PostNotifyInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostNotifyInput", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x16)]
        public void Add_PostNotifyInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostNotifyInput", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x17)]
        public void Remove_PostNotifyInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostNotifyInput", _InputManager, ADelegate);
        }

        /// <summary>
        /// PostProcessInput arguments are wrapped as ProcessInputEventArgs, not
        /// PreProcessInputEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x18)]
        public void Add_PostProcessInput(ProcessInputEventHandler Event)
        {
            if (Event != null)
                _InputManager.PostProcessInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.ProcessInputEventHandler>("PostProcessInput", _InputManager, Event, (sender, e) => Event(sender, (ProcessInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x19)]
        public void Remove_PostProcessInput(ProcessInputEventHandler Event)
        {
            // Removal must pass the same ProcessInputEventHandler that was added, since that
            // handler is part of the key given to TakeHandler.
            if (Event != null)
                _InputManager.PostProcessInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.ProcessInputEventHandler>("PostProcessInput", _InputManager, Event, (sender, e) => Event(sender, (ProcessInputEventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1a)]
        public void Add_PostProcessInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // These native pairs complete the four staging events. PreProcessInput,
            // PreNotifyInput, PostNotifyInput and PostProcessInput each have an identical set of
            // six methods.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostProcessInput", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1b)]
        public void Remove_PostProcessInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostProcessInput", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1c)]
        public void Add_PostProcessInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PostProcessInput", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1d)]
        public void Remove_PostProcessInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PostProcessInput", _InputManager, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1e)]
        public void Add_EnterMenuMode(EventHandler Event)
        {
            // The WPF event uses System.EventHandler, and the adapter casts e to EventArgs before
            // calling the host's handler. The host learns only that the event fired and which
            // object sent it.
            if (Event != null)
                _InputManager.EnterMenuMode += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnterMenuMode", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x1f)]
        public void Remove_EnterMenuMode(EventHandler Event)
        {
            if (Event != null)
                _InputManager.EnterMenuMode -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnterMenuMode", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x20)]
        public void Add_EnterMenuMode(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // These callbacks follow the menu-mode state that PushMenuMode and PopMenuMode below
            // change and that IsInMenuMode reports.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnterMenuMode", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x21)]
        public void Remove_EnterMenuMode(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnterMenuMode", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x22)]
        public void Add_EnterMenuMode(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnterMenuMode", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x23)]
        public void Remove_EnterMenuMode(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnterMenuMode", _InputManager, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x24)]
        public void Add_LeaveMenuMode(EventHandler Event)
        {
            // This is the counterpart of EnterMenuMode, with the same EventHandler type and
            // argument cast, but it attaches to the WPF LeaveMenuMode event under its own name
            // string.
            if (Event != null)
                _InputManager.LeaveMenuMode += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LeaveMenuMode", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x25)]
        public void Remove_LeaveMenuMode(EventHandler Event)
        {
            if (Event != null)
                _InputManager.LeaveMenuMode -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LeaveMenuMode", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x26)]
        public void Add_LeaveMenuMode(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Host code that registered for EnterMenuMode usually registers here as well, because
            // only the pair together shows when menu mode starts and ends.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LeaveMenuMode", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x27)]
        public void Remove_LeaveMenuMode(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LeaveMenuMode", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x28)]
        public void Add_LeaveMenuMode(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LeaveMenuMode", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x29)]
        public void Remove_LeaveMenuMode(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LeaveMenuMode", _InputManager, ADelegate);
        }

        /// <summary>
        /// HitTestInvalidatedAsync is raised through the dispatcher, so host callbacks may run
        /// later than the change that caused them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2a)]
        public void Add_HitTestInvalidatedAsync(EventHandler Event)
        {
            // This uses the same EventHandler adapter as the menu-mode events. It attaches to
            // HitTestInvalidatedAsync under that exact name string.
            if (Event != null)
                _InputManager.HitTestInvalidatedAsync += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HitTestInvalidatedAsync", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x2b)]
        public void Remove_HitTestInvalidatedAsync(EventHandler Event)
        {
            if (Event != null)
                _InputManager.HitTestInvalidatedAsync -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HitTestInvalidatedAsync", _InputManager, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x2c)]
        public void Add_HitTestInvalidatedAsync(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A native callback registered here runs whenever WPF raises the event, which may be
            // after the call that caused the change has already returned to the host.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HitTestInvalidatedAsync", _InputManager, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x2d)]
        public void Remove_HitTestInvalidatedAsync(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HitTestInvalidatedAsync", _InputManager, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x2e)]
        public void Add_HitTestInvalidatedAsync(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HitTestInvalidatedAsync", _InputManager, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x2f)]
        public void Remove_HitTestInvalidatedAsync(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HitTestInvalidatedAsync", _InputManager, ADelegate);
        }

        /// <summary>
        /// Each PushMenuMode must be balanced by a PopMenuMode with the same source. IsInMenuMode
        /// stays true until the pushes are unwound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x30)]
        public void PushMenuMode(VallaRel.Windows.PresentationSource menuSite)
        {
            // The wrapper argument is converted to the WPF PresentationSource by an implicit
            // operator on the wrapper type before the call. WPF then records that source as a menu
            // site.
            _InputManager.PushMenuMode(menuSite);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x31)]
        public void PopMenuMode(VallaRel.Windows.PresentationSource menuSite)
        {
            // The same conversion applies here. WPF matches the source against those pushed
            // earlier, so the host must keep the original menuSite object to pop it.
            _InputManager.PopMenuMode(menuSite);
        }

        /// <summary>
        /// The wrapper argument is converted back to the WPF InputEventArgs implicitly. The result
        /// is forwarded unchanged from WPF.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x32)]
        public bool ProcessInput(VallaRel.Windows.Input.InputEventArgs input)
        {
            // WPF runs its staging pipeline inside this call and raises the pre and post
            // processing and notify events on this manager synchronously. Host handlers registered
            // above can therefore run before this call returns.
            return _InputManager.ProcessInput(input);
        }

        /// <summary>
        /// Returns false on a thread other than the manager's dispatcher thread, where VerifyAccess
        /// would throw instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x33)]
        public bool CheckAccess()
        {
            // A host on another thread can test this first and, when it returns false, marshal the
            // work through the Dispatcher property instead of calling members directly.
            return _InputManager.CheckAccess();
        }

        /// <summary>
        /// Throws InvalidOperationException when called off the dispatcher thread that owns the
        /// manager.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x34)]
        public void VerifyAccess()
        {
            _InputManager.VerifyAccess();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x35)]
        public override string ToString()
        {
            // The text comes from the WPF object's ToString, not from this wrapper, so the host
            // sees the WPF type's description.
            return _InputManager.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to its wrapped object and
        /// to any other wrapper around the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x36)]
        public override bool Equals(object obj)
        {
            return _InputManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x37)]
        public bool Equals(ClrObject obj)
        {
            // This overload has its own DispId for hosts that hold a ClrObject. It unwraps the
            // argument the same way as the object overload, so both give the same answer for the
            // same target.
            return _InputManager.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded to the wrapped object so that equal wrappers hash alike, matching Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x38)]
        public override int GetHashCode()
        {
            return _InputManager.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x39)]
        public VallaRel.Windows.Threading.DispatcherObject AsDispatcherObject()
        {
            // The same WPF instance is returned as a DispatcherObject wrapper. The constructor
            // that takes a DispatcherObject reverses this by unwrapping it back to an
            // InputManager.
            return _InputManager.Wrap<Threading.DispatcherObject>();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped WPF type. Use GetWrappedType for the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3a)]
        public Type GetType()
        {
            return _InputManager.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x3b)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it reports the runtime wrapper
            // class, including any subclass of it.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x3c)]
        public object Unwrap()
        {
            // Returns the same reference that the implicit conversion to the WPF type gives for a
            // non-null wrapper, typed as object for late-bound callers.
            return _InputManager;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x3d)]
        public IntPtr AsPointer()
        {
            // The AsPointer extension is applied to the WPF instance, not to this wrapper, so the
            // pointer refers to the WPF object the host can later resolve.
            return _InputManager.AsPointer();
        }


        [System.Runtime.InteropServices.DispIdAttribute(0x3e)]
        public ClrObject AsClrObject()
        {
            // The call is made on the WPF instance, so the returned ClrObject wraps the WPF object
            // directly and not this wrapper. The implicit conversion to ClrObject returns the same
            // kind of result.
            return _InputManager.AsClrObject();
        }
    }
}
