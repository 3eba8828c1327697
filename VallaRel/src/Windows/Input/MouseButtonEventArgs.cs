/*
 * Wraps a WPF MouseButtonEventArgs so callers reach it through DispId-numbered members. A wrapper
 * either adopts an existing WPF instance or builds one from device, timestamp, button and an
 * optional stylus. Implicit operators convert between the wrapper, the WPF type and ClrObject,
 * turning null into null in each direction. Every property and method reads or writes through the
 * single held instance, so a change such as setting Handled is seen by anything else holding that
 * same WPF object.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
    public class MouseButtonEventArgs : IClrObject
    {
        /// <summary>
        /// This is the only state: a constructor assigns it once and nothing replaces it. Every
        /// member dereferences it, so a wrapper built around null throws NullReferenceException on
        /// first use.
        /// </summary>
        private System.Windows.Input.MouseButtonEventArgs _MouseButtonEventArgs;
        public MouseButtonEventArgs(System.Windows.Input.MouseButtonEventArgs mouseButtonEventArgs)
        {
            _MouseButtonEventArgs = mouseButtonEventArgs;
        }
        /// <summary>
        /// The casts turn the parameters into the WPF device types that the WPF constructor takes,
        /// before a new event args object is built for this wrapper.
        /// </summary>
        public MouseButtonEventArgs(MouseDevice mouse, int timestamp, MouseButton button)
        {
            _MouseButtonEventArgs = new System.Windows.Input.MouseButtonEventArgs((System.Windows.Input.MouseDevice)mouse, timestamp, button);
        }
        public MouseButtonEventArgs(MouseDevice mouse, int timestamp, MouseButton button, StylusDevice stylusDevice)
        {
            _MouseButtonEventArgs = new System.Windows.Input.MouseButtonEventArgs((System.Windows.Input.MouseDevice)mouse, timestamp, button, (System.Windows.Input.StylusDevice)stylusDevice);
        }
        /// <summary>
        /// Narrows the general mouse-event wrapper to this one: ClrUtils.UnWrap extracts the WPF
        /// object, which then goes to the adopting constructor. AsMouseEventArgs is the opposite
        /// step.
        /// </summary>
        public MouseButtonEventArgs(MouseEventArgs_Input mouseeventargs) : this(ClrUtils.UnWrap<System.Windows.Input.MouseButtonEventArgs>(mouseeventargs)) { }




        /// <summary>
        /// Each conversion creates a new wrapper, so converting the same WPF event twice gives two
        /// distinct wrappers. Their Equals and GetHashCode still agree because both defer to the
        /// held instance.
        /// </summary>
        public static implicit operator MouseButtonEventArgs(System.Windows.Input.MouseButtonEventArgs mouseButtonEventArgs)
        {
            if (mouseButtonEventArgs != null)
                return new MouseButtonEventArgs(mouseButtonEventArgs);
            else return null;
        }
        /// <summary>
        /// Hands back the held instance itself, so WPF code receiving it works on the same object
        /// the wrapper reads.
        /// </summary>
        public static implicit operator System.Windows.Input.MouseButtonEventArgs(MouseButtonEventArgs mouseButtonEventArgs)
        {
            if (mouseButtonEventArgs != null)
                return mouseButtonEventArgs._MouseButtonEventArgs;
            else return null;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is neither a WPF
        /// MouseButtonEventArgs nor a subclass of it.
        /// </summary>
        public static implicit operator MouseButtonEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new MouseButtonEventArgs((System.Windows.Input.MouseButtonEventArgs)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator ClrObject(MouseButtonEventArgs mouseButtonEventArgs)
        {
            if (mouseButtonEventArgs != null)
                return ClrUtils.AsClrObject(mouseButtonEventArgs._MouseButtonEventArgs);
            else return null;
        }

        [DispId(0)]
        public MouseButton ChangedButton
        {
            get
            {
                return _MouseButtonEventArgs.ChangedButton;
            }
        }
        [DispId(1)]
        public MouseButtonState ButtonState
        {
            get
            {
                return _MouseButtonEventArgs.ButtonState;
            }
        }
        [DispId(2)]
        public int ClickCount
        {
            get
            {
                return _MouseButtonEventArgs.ClickCount;
            }
        }
        [DispId(3)]
        public MouseDevice MouseDevice
        {
            get
            {
                return _MouseButtonEventArgs.MouseDevice;
            }
        }
        [DispId(4)]
        public StylusDevice StylusDevice
        {
            get
            {
                return _MouseButtonEventArgs.StylusDevice;
            }
        }
        [DispId(5)]
        public MouseButtonState LeftButton
        {
            get
            {
                return _MouseButtonEventArgs.LeftButton;
            }
        }
        [DispId(6)]
        public MouseButtonState RightButton
        {
            get
            {
                return _MouseButtonEventArgs.RightButton;
            }
        }
        [DispId(7)]
        public MouseButtonState MiddleButton
        {
            get
            {
                return _MouseButtonEventArgs.MiddleButton;
            }
        }
        [DispId(8)]
        public MouseButtonState XButton1
        {
            get
            {
                return _MouseButtonEventArgs.XButton1;
            }
        }
        [DispId(9)]
        public MouseButtonState XButton2
        {
            get
            {
                return _MouseButtonEventArgs.XButton2;
            }
        }
        [DispId(10)]
        public InputDevice Device
        {
            get
            {
                return _MouseButtonEventArgs.Device;
            }
        }
        [DispId(11)]
        public int Timestamp
        {
            get
            {
                return _MouseButtonEventArgs.Timestamp;
            }
        }
        /// <summary>
        /// Both accessors cast between the RoutedEvent type in scope here and
        /// System.Windows.RoutedEvent. The setter replaces the routed event on the held WPF object.
        /// </summary>
        [DispId(12)]
        public RoutedEvent RoutedEvent
        {
            get
            {
                return (RoutedEvent)_MouseButtonEventArgs.RoutedEvent;
            }
            set
            {
                _MouseButtonEventArgs.RoutedEvent = (System.Windows.RoutedEvent)value;
            }
        }
        /// <summary>
        /// Setting true writes to the WPF object, and WPF routing then skips later handlers that
        /// are not registered to see handled events.
        /// </summary>
        [DispId(13)]
        public bool Handled
        {
            get
            {
                return _MouseButtonEventArgs.Handled;
            }
            set
            {
                _MouseButtonEventArgs.Handled = value;
            }
        }
        [DispId(14)]
        public object Source
        {
            get
            {
                return _MouseButtonEventArgs.Source;
            }
            set
            {
                _MouseButtonEventArgs.Source = value;
            }
        }
        /// <summary>
        /// The ClrObject counterpart of Source: the getter converts with ClrUtils.AsClrObject, and
        /// the setter unwraps before storing, so WPF always receives the unwrapped value.
        /// </summary>
        [DispId(15)]
        public ClrObject Source_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseButtonEventArgs.Source);
            }
            set
            {
                _MouseButtonEventArgs.Source = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(16)]
        public object OriginalSource
        {
            get
            {
                return _MouseButtonEventArgs.OriginalSource;
            }
        }
        [DispId(17)]
        public ClrObject OriginalSource_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseButtonEventArgs.OriginalSource);
            }
        }

        /// <summary>
        /// relativeTo is first unwrapped to a WPF IInputElement, the element type WPF's GetPosition
        /// takes. The result is cast to the Point type in scope here.
        /// </summary>
        [DispId(18)]
        public Point GetPosition(IInputElement relativeTo)
        {
            return (Point)_MouseButtonEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [DispId(19)]
        public override string ToString()
        {
            return _MouseButtonEventArgs.ToString();
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument and ask the held WPF instance, which keeps
        /// equality consistent with GetHashCode below.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _MouseButtonEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _MouseButtonEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(22)]
        public override int GetHashCode()
        {
            return _MouseButtonEventArgs.GetHashCode();
        }
        [DispId(23)]
        public MouseEventArgs_Input AsMouseEventArgs()
        {
            return ClrUtils.Wrap<MouseEventArgs_Input>(_MouseButtonEventArgs);
        }
        /// <summary>
        /// Hides object.GetType: through this type it reports the held WPF object's runtime type,
        /// while GetWrappedType reports the wrapper class via base.GetType.
        /// </summary>
        [DispId(24)]
        public Type GetType()
        {
            return _MouseButtonEventArgs.GetType();
        }
        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(26)]
        public object Unwrap()
        {
            return _MouseButtonEventArgs;
        }
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MouseButtonEventArgs);
        }
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MouseButtonEventArgs);
        }
    }
}
