/*
 * Wraps one WPF MouseDevice for the IClrObject interface and forwards each dispatch-numbered
 * member to that device. Implicit conversions move between the wrapper, the raw device and
 * ClrObject, returning null for null input. Element arguments, such as capture targets and the
 * GetPosition reference, are unwrapped to System.Windows.IInputElement before the call, and
 * element results are wrapped with ClrUtils.Wrap. The only state is the held device, so capture,
 * cursor and button state are read from WPF on every access.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;
using System.Windows.Input;
namespace VallaRel.Windows.Input
{
    public class MouseDevice : IClrObject
    {
        private System.Windows.Input.MouseDevice _MouseDevice;
        public MouseDevice(System.Windows.Input.MouseDevice mouseDevice)
        {
            _MouseDevice = mouseDevice;
        }

        /// <summary>
        /// Recovers the WPF MouseDevice from an InputDevice wrapper, such as one returned by
        /// AsInputDevice, through ClrUtils.UnWrap.
        /// </summary>
        public MouseDevice(InputDevice nputdevice) 
            :this(ClrUtils.UnWrap<System.Windows.Input.MouseDevice>(nputdevice))
        {
        }

        public static implicit operator MouseDevice(System.Windows.Input.MouseDevice mouseDevice)
        {
            if (mouseDevice != null)
                return new MouseDevice(mouseDevice);
            return null;
        }

        public static implicit operator System.Windows.Input.MouseDevice(MouseDevice mouseDevice)
        {
            if (mouseDevice != null)
                return mouseDevice._MouseDevice;
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a WPF
        /// MouseDevice.
        /// </summary>
        public static implicit operator MouseDevice(ClrObject rObject)
        {
            if (rObject != null)
                return new MouseDevice((System.Windows.Input.MouseDevice)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MouseDevice mouseDevice)
        {
            if (mouseDevice != null)
                return ClrUtils.AsClrObject(mouseDevice._MouseDevice);
            return null;
        }

        [DispId(0)]
        public IInputElement Target
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_MouseDevice.Target);
            }
        }

        [DispId(1)]
        public PresentationSource ActiveSource
        {
            get
            {
                return _MouseDevice.ActiveSource;
            }
        }

        /// <summary>
        /// The element under the pointer, wrapped; Captured below instead names the element holding
        /// capture, which WPF routes mouse input to regardless of pointer position.
        /// </summary>
        [DispId(2)]
        public IInputElement DirectlyOver
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_MouseDevice.DirectlyOver);
            }
        }

        [DispId(3)]
        public IInputElement Captured
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_MouseDevice.Captured);
            }
        }

        /// <summary>
        /// Both accessors pass through Cursor_Input's conversions, so a cursor assigned here is
        /// stored in WPF as its raw cursor.
        /// </summary>
        [DispId(4)]
        public Cursor_Input OverrideCursor
        {
            get
            {
                return _MouseDevice.OverrideCursor;
            }
            set
            {
                _MouseDevice.OverrideCursor = value;
            }
        }

        /// <summary>
        /// Each button property returns a MouseButtonState, Pressed or Released, read from WPF at
        /// the moment of the call.
        /// </summary>
        [DispId(5)]
        public System.Windows.Input.MouseButtonState LeftButton
        {
            get
            {
                return _MouseDevice.LeftButton;
            }
        }

        [DispId(6)]
        public System.Windows.Input.MouseButtonState RightButton
        {
            get
            {
                return _MouseDevice.RightButton;
            }
        }

        [DispId(7)]
        public System.Windows.Input.MouseButtonState MiddleButton
        {
            get
            {
                return _MouseDevice.MiddleButton;
            }
        }

        [DispId(8)]
        public System.Windows.Input.MouseButtonState XButton1
        {
            get
            {
                return _MouseDevice.XButton1;
            }
        }

        [DispId(9)]
        public System.Windows.Input.MouseButtonState XButton2
        {
            get
            {
                return _MouseDevice.XButton2;
            }
        }

        [DispId(10)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _MouseDevice.Dispatcher;
            }
        }

        /// <summary>
        /// Returns WPF's result, true only if capture was taken; the overload below adds an
        /// explicit CaptureMode, and this form leaves the mode to WPF's default.
        /// </summary>
        [DispId(11)]
        public bool Capture(IInputElement element)
        {
            return _MouseDevice.Capture(ClrUtils.UnWrap<System.Windows.IInputElement>(element));
        }

        [DispId(12)]
        public bool Capture(IInputElement element, System.Windows.Input.CaptureMode captureMode)
        {
            return _MouseDevice.Capture(ClrUtils.UnWrap<System.Windows.IInputElement>(element), captureMode);
        }

        /// <summary>
        /// Position in the coordinate space of the unwrapped relativeTo element, returned as the
        /// declared Point type.
        /// </summary>
        [DispId(13)]
        public Point GetPosition(IInputElement relativeTo)
        {
            return _MouseDevice.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [DispId(14)]
        public void Synchronize()
        {
            _MouseDevice.Synchronize();
        }

        /// <summary>
        /// The result comes straight from WPF; UpdateCursor below forces WPF to refresh the
        /// displayed cursor.
        /// </summary>
        [DispId(15)]
        public bool SetCursor(Cursor_Input cursor)
        {
            return _MouseDevice.SetCursor(cursor);
        }

        [DispId(16)]
        public void UpdateCursor()
        {
            _MouseDevice.UpdateCursor();
        }

        [DispId(17)]
        public bool CheckAccess()
        {
            return _MouseDevice.CheckAccess();
        }

        [DispId(18)]
        public void VerifyAccess()
        {
            _MouseDevice.VerifyAccess();
        }

        [DispId(19)]
        public override string ToString()
        {
            return _MouseDevice.ToString();
        }

        /// <summary>
        /// Compares the held device with whatever ClrUtils.UnwrapObject yields for the argument;
        /// GetHashCode delegates to the held device to match.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _MouseDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _MouseDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _MouseDevice.GetHashCode();
        }

        [DispId(23)]
        public InputDevice AsInputDevice()
        {
            return ClrUtils.Wrap<InputDevice>(_MouseDevice);
        }


        /// <summary>
        /// Reports the WPF device's runtime type; GetWrappedType returns this wrapper's class via
        /// base.GetType.
        /// </summary>
        [DispId(24)]
        public new Type GetType()
        {
            return _MouseDevice.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each expose the held WPF device, not this wrapper.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _MouseDevice;
        }

        [DispId(27)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MouseDevice);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MouseDevice);
        }
    }
}
