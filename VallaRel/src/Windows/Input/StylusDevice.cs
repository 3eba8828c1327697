/*
 * Wraps one WPF StylusDevice for the IClrObject interface and forwards every dispatch-numbered
 * member to it. Implicit conversions move between the wrapper, the raw device and ClrObject, and
 * null input gives null output. Element arguments for capture, point and position queries are
 * unwrapped to System.Windows.IInputElement before the call. Element results come back through
 * ClrUtils.Wrap. Nothing is cached, so pen state such as InAir, Inverted and InRange is read from
 * WPF on each access.
 */
using VallaRel.Common;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
    public class StylusDevice : IClrObject
    {
        /// <summary>
        /// The single reference every member forwards to.
        /// </summary>
        private System.Windows.Input.StylusDevice _StylusDevice;
        public StylusDevice(System.Windows.Input.StylusDevice stylusDevice)
        {
            _StylusDevice = stylusDevice;
        }

        /// <summary>
        /// Recovers the WPF StylusDevice from an InputDevice wrapper, for example one returned by
        /// AsInputDevice, through ClrUtils.UnWrap.
        /// </summary>
        public StylusDevice(InputDevice nputdevice) 
            :this(ClrUtils.UnWrap<System.Windows.Input.StylusDevice>(nputdevice))
        {
        }

        public static implicit operator StylusDevice(System.Windows.Input.StylusDevice stylusDevice)
        {
            if (stylusDevice != null)
                return new StylusDevice(stylusDevice);
            return null;
        }

        public static implicit operator System.Windows.Input.StylusDevice(StylusDevice stylusDevice)
        {
            if (stylusDevice != null)
                return stylusDevice._StylusDevice;
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a WPF
        /// StylusDevice.
        /// </summary>
        public static implicit operator StylusDevice(ClrObject rObject)
        {
            if (rObject != null)
                return new StylusDevice((System.Windows.Input.StylusDevice)ClrUtils.UnwrapObject(rObject));
            return null;    
        }

        public static implicit operator ClrObject(StylusDevice stylusDevice)
        {
            if (stylusDevice != null)
                return ClrUtils.AsClrObject(stylusDevice._StylusDevice);
            return null;
        }

        [DispId(0)]
        public IInputElement Target
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_StylusDevice.Target);
            }
        }

        [DispId(1)]
        public PresentationSource ActiveSource
        {
            get
            {
                return _StylusDevice.ActiveSource;
            }
        }

        [DispId(2)]
        public IInputElement DirectlyOver
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_StylusDevice.DirectlyOver);
            }
        }

        [DispId(3)]
        public IInputElement Captured
        {
            get
            {
                return ClrUtils.Wrap<IInputElement>(_StylusDevice.Captured);
            }
        }

        /// <summary>
        /// The tablet this stylus belongs to, converted to the declared TabletDevice type.
        /// </summary>
        [DispId(4)]
        public TabletDevice TabletDevice
        {
            get
            {
                return _StylusDevice.TabletDevice;
            }
        }

        [DispId(5)]
        public string Name
        {
            get
            {
                return _StylusDevice.Name;
            }
        }

        /// <summary>
        /// Id and Name are passed through unchanged from WPF; Id is an int that WPF assigns to
        /// distinguish this stylus.
        /// </summary>
        [DispId(6)]
        public int Id
        {
            get
            {
                return _StylusDevice.Id;
            }
        }

        [DispId(7)]
        public StylusButtonCollection StylusButtons
        {
            get
            {
                return _StylusDevice.StylusButtons;
            }
        }

        /// <summary>
        /// In WPF, InAir means the pen is above the digitizer but not touching it, Inverted means
        /// its secondary tip is in use, and InRange means the tablet can detect it.
        /// </summary>
        [DispId(8)]
        public bool InAir
        {
            get
            {
                return _StylusDevice.InAir;
            }
        }

        [DispId(9)]
        public bool Inverted
        {
            get
            {
                return _StylusDevice.Inverted;
            }
        }

        [DispId(10)]
        public bool InRange
        {
            get
            {
                return _StylusDevice.InRange;
            }
        }

        [DispId(11)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _StylusDevice.Dispatcher;
            }
        }

        /// <summary>
        /// Here the two-argument overload has dispatch id 12 and the one-argument form 13, the
        /// reverse of MouseDevice, so ids must be looked up per class.
        /// </summary>
        [DispId(12)]
        public bool Capture(IInputElement element, System.Windows.Input.CaptureMode captureMode)
        {
            return
                _StylusDevice.Capture(ClrUtils.UnWrap<System.Windows.IInputElement>(element), captureMode);
        }

        [DispId(13)]
        public bool Capture(IInputElement element)
        {
            return _StylusDevice.Capture(ClrUtils.UnWrap<System.Windows.IInputElement>(element));
        }

        [DispId(14)]
        public void Synchronize()
        {
            _StylusDevice.Synchronize();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _StylusDevice.ToString();
        }

        /// <summary>
        /// Returns the points WPF collected for this stylus relative to the unwrapped element; the
        /// overload below also reformats them to the given StylusPointDescription.
        /// </summary>
        [DispId(16)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo)
        {
            return _StylusDevice.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [DispId(17)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo, StylusPointDescription subsetToReformatTo)
        {
            return
                _StylusDevice.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo), subsetToReformatTo);
        }

        /// <summary>
        /// Position relative to the unwrapped element, returned as the declared Point type.
        /// </summary>
        [DispId(18)]
        public Point GetPosition(IInputElement relativeTo)
        {
            return _StylusDevice.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        /// <summary>
        /// Reports whether the caller is on the device's dispatcher thread; VerifyAccess below
        /// throws InvalidOperationException in that case instead.
        /// </summary>
        [DispId(19)]
        public bool CheckAccess()
        {
            return _StylusDevice.CheckAccess();
        }

        [DispId(20)]
        public void VerifyAccess()
        {
            _StylusDevice.VerifyAccess();
        }

        /// <summary>
        /// Both Equals overloads compare the held device with whatever ClrUtils.UnwrapObject yields
        /// for the argument, and GetHashCode delegates to the held device to match.
        /// </summary>
        [DispId(21)]
        public override bool Equals(object obj)
        {
            return _StylusDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _StylusDevice.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public override int GetHashCode()
        {
            return _StylusDevice.GetHashCode();
        }

        /// <summary>
        /// Wraps the same device as the base-class InputDevice wrapper, the inverse of the
        /// InputDevice constructor above.
        /// </summary>
        [DispId(24)]
        public InputDevice AsInputDevice()
        {
            return ClrUtils.Wrap<InputDevice>(_StylusDevice);
        }


        /// <summary>
        /// Reports the WPF device's runtime type; GetWrappedType returns this wrapper's class via
        /// base.GetType.
        /// </summary>
        [DispId(25)]
        public new Type GetType()
        {
            return _StylusDevice.GetType();
        }

        [DispId(26)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each expose the held WPF device rather than this
        /// wrapper.
        /// </summary>
        [DispId(27)]
        public object Unwrap()
        {
            return _StylusDevice;
        }

        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StylusDevice);
        }

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StylusDevice);
        }
    }
}
