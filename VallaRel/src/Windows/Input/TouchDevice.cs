/*
 * Wraps a WPF System.Windows.Input.TouchDevice for COM late-bound callers, sending state reads,
 * capture, touch-point queries and dispatcher checks to the instance in _TouchDevice. Input
 * elements cross the boundary through ClrUtils.Wrap<IInputElement> on the way out and
 * ClrUtils.UnWrap<System.Windows.IInputElement> on the way in. The Activated, Deactivated and
 * Updated events get six members each. One pair attaches a System.EventHandler adapter through
 * ClrEventCallbacks.Instance.KeepHandler and detaches it through TakeHandler. Two more pairs
 * register a DelphiObject with either a function pointer or a delegate, through
 * RegisterEventCallBack and UnRegisterEventCallBack. An add is undone by the remove of its own
 * overload family, which passes the matching argument.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Input
{
    public class TouchDevice : IClrObject
    {
        /// <summary>
        /// This field is shared by every member and is the source argument in every
        /// ClrEventCallbacks call, so add and remove calls made through different wrappers of one
        /// device pass the same source.
        /// </summary>
        private System.Windows.Input.TouchDevice _TouchDevice;
        public TouchDevice(
	        System.Windows.Input.TouchDevice touchDevice) {
            _TouchDevice = touchDevice;
        }

        /// <summary>
        /// Passes nputdevice through ClrUtils.UnWrap, with the platform TouchDevice as the type
        /// argument, and then chains to the constructor above, so this wrapper holds whatever that
        /// call returns.
        /// </summary>
        public TouchDevice(
	        InputDevice nputdevice)
        : this(ClrUtils.UnWrap<System.Windows.Input.TouchDevice>(
	        nputdevice)) {
        }

        public static implicit operator TouchDevice(
	        System.Windows.Input.TouchDevice touchDevice) {
	        if (touchDevice != null) return new TouchDevice(touchDevice); else return null;
        }

        public static implicit operator System.Windows.Input.TouchDevice(TouchDevice touchDevice) {
	        if (touchDevice != null) return touchDevice._TouchDevice; else return null;
        }

        /// <summary>
        /// The ClrObject's unwrapped value is cast to the platform TouchDevice, so any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator TouchDevice(ClrObject rObject) {
	        if (rObject != null) return new TouchDevice((System.Windows.Input.TouchDevice)ClrUtils.UnwrapObject(rObject));
	        else return null;
        }

        public static implicit operator ClrObject(TouchDevice touchDevice) {
	        if (touchDevice != null) return ClrUtils.AsClrObject(touchDevice._TouchDevice);
	        else return null;
        }


        [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
        public int Id {
            get {
                return _TouchDevice.Id;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
        public bool IsActive {
            get {
                return _TouchDevice.IsActive;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
        public IInputElement Target {
            get {
                return ClrUtils.Wrap<IInputElement>(
	                _TouchDevice.Target);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
        public PresentationSource ActiveSource {
            get {
                return _TouchDevice.ActiveSource;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
        public IInputElement DirectlyOver {
            get {
                return ClrUtils.Wrap<IInputElement>(
	                _TouchDevice.DirectlyOver);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
        public IInputElement Captured {
            get {
                return ClrUtils.Wrap<IInputElement>(
	                _TouchDevice.Captured);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
        public System.Windows.Input.CaptureMode CaptureMode {
            get {
                return _TouchDevice.CaptureMode;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
        public Dispatcher Dispatcher {
            get {
                return _TouchDevice.Dispatcher;
            }
        }


        /// <summary>
        /// A null Event is ignored here, whereas the DelphiObject overloads pass their arguments on
        /// without a check. The platform event does not receive Event itself. It receives the
        /// delegate that KeepHandler returns, given the event name, the wrapped device, Event and
        /// an adapter that forwards sender and e to Event unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
        public void Add_Activated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Activated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        /// <summary>
        /// The adapter built here is a new closure and is not equal to the one created in
        /// Add_Activated. The -= therefore removes only the delegate that TakeHandler returns for
        /// this event name, device and Event, so passing a different Event instance from the one
        /// added gives TakeHandler a different argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
        public void Remove_Activated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Activated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        /// <summary>
        /// DelphiObject uses the unqualified IntPtr name, while FunctionPointer is System.IntPtr.
        /// Removal passes only the event name, the device and FunctionPointer, with no
        /// DelphiObject, so the same pointer must be supplied to unregister.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
        public void Add_Activated(IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _TouchDevice, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000B)]
        public void Remove_Activated(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _TouchDevice, FunctionPointer);
        }

        /// <summary>
        /// Works like the pointer form above but takes a managed Delegate.
        /// Remove_Activated(Delegate) is given only that delegate alongside the name and device, so
        /// the same delegate instance has to be passed back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000000C)]
        public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _TouchDevice, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000D)]
        public void Remove_Activated(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _TouchDevice, ADelegate);
        }

        /// <summary>
        /// Deactivated follows the Activated pattern exactly. The string must read Deactivated in
        /// both the add and the matching remove, because it is the only argument that tells these
        /// calls apart from the Activated ones for the same device.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000000E)]
        public void Add_Deactivated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Deactivated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000F)]
        public void Remove_Deactivated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Deactivated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000010)]
        public void Add_Deactivated(IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivated", _TouchDevice, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000011)]
        public void Remove_Deactivated(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivated", _TouchDevice, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000012)]
        public void Add_Deactivated(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivated", _TouchDevice, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000013)]
        public void Remove_Deactivated(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivated", _TouchDevice, ADelegate);
        }

        /// <summary>
        /// The Updated members repeat the same six-member pattern under the event name Updated and
        /// DispIds 0x14 to 0x19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000014)]
        public void Add_Updated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Updated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Updated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000015)]
        public void Remove_Updated(EventHandler Event) {
            if (Event != null)
                _TouchDevice.Updated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Updated", _TouchDevice, Event, delegate(object sender, System.EventArgs e) {
									Event(sender, e);
								});
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000016)]
        public void Add_Updated(IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Updated", _TouchDevice, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000017)]
        public void Remove_Updated(System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Updated", _TouchDevice, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000018)]
        public void Add_Updated(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Updated", _TouchDevice, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000019)]
        public void Remove_Updated(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Updated", _TouchDevice, ADelegate);
        }

        /// <summary>
        /// The relativeTo element is converted with
        /// ClrUtils.UnWrap&lt;System.Windows.IInputElement&gt; before the platform call, the
        /// reverse of the ClrUtils.Wrap used by Target, DirectlyOver and Captured.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000001A)]
        public TouchPoint GetTouchPoint(
	        IInputElement relativeTo) {
            return _TouchDevice.GetTouchPoint(
		        ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000001B)]
        public TouchPointCollection GetIntermediateTouchPoints(
	        IInputElement relativeTo) {
            return _TouchDevice.GetIntermediateTouchPoints(
		        ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000001C)]
        public bool Capture(
	        IInputElement element) {
            return _TouchDevice.Capture(
		        ClrUtils.UnWrap<System.Windows.IInputElement>(element));
        }

        /// <summary>
        /// Same as the single-argument Capture, but captureMode is also passed to the platform. The
        /// boolean result is the platform's answer, unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000001D)]
        public bool Capture(
	        IInputElement element, 
	        System.Windows.Input.CaptureMode captureMode) {
            return _TouchDevice.Capture(
		        ClrUtils.UnWrap<System.Windows.IInputElement>(element), 
		        captureMode);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000001E)]
        public void Synchronize() {
            _TouchDevice.Synchronize();
        }

        /// <summary>
        /// CheckAccess and VerifyAccess go to the WPF dispatcher object. On a thread other than the
        /// device's dispatcher thread, CheckAccess returns false and VerifyAccess throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000001F)]
        public bool CheckAccess() {
            return _TouchDevice.CheckAccess();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000020)]
        public void VerifyAccess() {
            _TouchDevice.VerifyAccess();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000021)]
        public override string ToString() {
            return _TouchDevice.ToString();
        }

        /// <summary>
        /// Both Equals overloads pass obj through ClrUtils.UnwrapObject before handing it to the
        /// wrapped device's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000022)]
        public override bool Equals(object obj) {
            return _TouchDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000023)]
        public bool Equals(ClrObject obj) {
            return _TouchDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000024)]
        public override int GetHashCode() {
            return _TouchDevice.GetHashCode();
        }

        /// <summary>
        /// AsInputDevice and AsIManipulator both pass the same _TouchDevice to ClrUtils.Wrap, each
        /// with a different type argument, which exposes one device under two types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000025)]
        public InputDevice AsInputDevice() {
            return ClrUtils.Wrap<InputDevice>(
	            _TouchDevice);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000026)]
        public IManipulator AsIManipulator() {
            return ClrUtils.Wrap<IManipulator>(
	            _TouchDevice);
        }

        /// <summary>
        /// Returns the wrapped device's type. Because this method hides object.GetType,
        /// GetWrappedType has to reach base.GetType to report this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000027)]
        public Type GetType() {
            return _TouchDevice.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000028)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000029)]
        public object Unwrap() {
            return _TouchDevice;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000002A)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_TouchDevice);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000002B)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_TouchDevice);
        }

    }
}
