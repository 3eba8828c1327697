/*
 * Wraps a WPF MouseEventArgs, the common base of WPF's mouse button and wheel event args, behind
 * DispId-numbered members. A wrapper adopts a given WPF instance, builds one from a device and
 * timestamp with an optional stylus, or extracts one from an InputEventArgs wrapper through
 * ClrUtils.UnWrap. Implicit operators carry null through as null and otherwise wrap or unwrap.
 * Each member forwards to the one held instance, so reads reflect the live WPF event and writes
 * change it.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
    public class MouseEventArgs_Input : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and every member shares it. The adopting constructor stores
        /// its argument as given, including null.
        /// </summary>
        private System.Windows.Input.MouseEventArgs _MouseEventArgs;
        public MouseEventArgs_Input(System.Windows.Input.MouseEventArgs mouseEventArgs)
        {
            _MouseEventArgs = mouseEventArgs;
        }
        public MouseEventArgs_Input(MouseDevice mouse, int timestamp)
        {
            _MouseEventArgs = new System.Windows.Input.MouseEventArgs((System.Windows.Input.MouseDevice)mouse, timestamp);
        }
        public MouseEventArgs_Input(MouseDevice mouse, int timestamp, StylusDevice stylusDevice)
        {
            _MouseEventArgs = new System.Windows.Input.MouseEventArgs((System.Windows.Input.MouseDevice)mouse, timestamp, (System.Windows.Input.StylusDevice)stylusDevice);
        }
        /// <summary>
        /// Narrows the InputEventArgs wrapper to this one: the WPF object it holds is extracted and
        /// adopted. AsInputEventArgs performs the reverse.
        /// </summary>
        public MouseEventArgs_Input(InputEventArgs nputeventargs) : this(ClrUtils.UnWrap<System.Windows.Input.MouseEventArgs>(nputeventargs)) { }



        public static implicit operator MouseEventArgs_Input(System.Windows.Input.MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs != null)
                return new MouseEventArgs_Input(mouseEventArgs);
            else return null;
        }
        public static implicit operator System.Windows.Input.MouseEventArgs(MouseEventArgs_Input mouseEventArgs)
        {
            if (mouseEventArgs != null)
                return mouseEventArgs._MouseEventArgs;
            else return null;
        }
        /// <summary>
        /// WPF's button and wheel event args derive from MouseEventArgs, so a ClrObject holding
        /// either one also passes this cast. Other types throw InvalidCastException.
        /// </summary>
        public static implicit operator MouseEventArgs_Input(ClrObject rObject)
        {
            if (rObject != null)
                return new MouseEventArgs_Input((System.Windows.Input.MouseEventArgs)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator ClrObject(MouseEventArgs_Input mouseEventArgs)
        {
            if (mouseEventArgs != null)
                return ClrUtils.AsClrObject(mouseEventArgs._MouseEventArgs);
            else return null;
        }

        [DispId(0)]
        public MouseDevice MouseDevice
        {
            get
            {
                return (MouseDevice)_MouseEventArgs.MouseDevice;
            }
        }
        [DispId(1)]
        public StylusDevice StylusDevice
        {
            get
            {
                return (StylusDevice)_MouseEventArgs.StylusDevice;
            }
        }
        [DispId(2)]
        public MouseButtonState LeftButton
        {
            get
            {
                return _MouseEventArgs.LeftButton;
            }
        }
        [DispId(3)]
        public MouseButtonState RightButton
        {
            get
            {
                return _MouseEventArgs.RightButton;
            }
        }
        [DispId(4)]
        public MouseButtonState MiddleButton
        {
            get
            {
                return _MouseEventArgs.MiddleButton;
            }
        }
        [DispId(5)]
        public MouseButtonState XButton1
        {
            get
            {
                return _MouseEventArgs.XButton1;
            }
        }
        [DispId(6)]
        public MouseButtonState XButton2
        {
            get
            {
                return _MouseEventArgs.XButton2;
            }
        }
        [DispId(7)]
        public InputDevice Device
        {
            get
            {
                return (InputDevice)_MouseEventArgs.Device;
            }
        }
        [DispId(8)]
        public int Timestamp
        {
            get
            {
                return _MouseEventArgs.Timestamp;
            }
        }
        [DispId(9)]
        public RoutedEvent RoutedEvent
        {
            get
            {
                return (RoutedEvent)_MouseEventArgs.RoutedEvent;
            }
            set
            {
                _MouseEventArgs.RoutedEvent = (System.Windows.RoutedEvent)value;
            }
        }
        /// <summary>
        /// Writes go through to the WPF event, so a handler using this wrapper can mark the event
        /// handled for the rest of its route.
        /// </summary>
        [DispId(10)]
        public bool Handled
        {
            get
            {
                return _MouseEventArgs.Handled;
            }
            set
            {
                _MouseEventArgs.Handled = value;
            }
        }
        [DispId(11)]
        public object Source
        {
            get
            {
                return _MouseEventArgs.Source;
            }
            set
            {
                _MouseEventArgs.Source = value;
            }
        }
        /// <summary>
        /// Source and this ClrObject form read and write the same WPF Source. Only the conversion
        /// on the way in and out differs.
        /// </summary>
        [DispId(12)]
        public ClrObject Source_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseEventArgs.Source);
            }
            set
            {
                _MouseEventArgs.Source = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(13)]
        public object OriginalSource
        {
            get
            {
                return _MouseEventArgs.OriginalSource;
            }
        }
        /// <summary>
        /// Read-only, as WPF exposes no public setter for OriginalSource. The value is converted
        /// with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(14)]
        public ClrObject OriginalSource_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseEventArgs.OriginalSource);
            }
        }

        /// <summary>
        /// The target element goes through ClrUtils.UnWrap first, so WPF measures the pointer
        /// against its own element object.
        /// </summary>
        [DispId(15)]
        public Point GetPosition(IInputElement relativeTo)
        {
            return (Point)_MouseEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [DispId(16)]
        public override string ToString()
        {
            return _MouseEventArgs.ToString();
        }
        /// <summary>
        /// Equality and hashing both defer to the held WPF instance, and the argument is unwrapped
        /// before the comparison.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _MouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _MouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _MouseEventArgs.GetHashCode();
        }
        [DispId(20)]
        public InputEventArgs AsInputEventArgs()
        {
            return ClrUtils.Wrap<InputEventArgs>(_MouseEventArgs);
        }
        /// <summary>
        /// GetType is hidden, not overridden. Called through this class it gives the WPF object's
        /// runtime type, for example MouseButtonEventArgs when this wrapper adopted a button event.
        /// </summary>
        [DispId(21)]
        public Type GetType()
        {
            return _MouseEventArgs.GetType();
        }
        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(23)]
        public object Unwrap()
        {
            return _MouseEventArgs;
        }
        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MouseEventArgs);
        }
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MouseEventArgs);
        }
    }
}
