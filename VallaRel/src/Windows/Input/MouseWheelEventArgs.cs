/*
 * Wraps a WPF MouseWheelEventArgs and exposes its wheel delta, button states, routing fields and
 * pointer position through DispId-numbered members. An instance adopts an existing WPF event,
 * builds a new one from device, timestamp and delta, or extracts one from a MouseEventArgs_Input
 * wrapper. AsMouseEventArgs goes the other way. The implicit operators pass null through unchanged
 * and otherwise wrap or unwrap, while every member forwards to the single held instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
    public class MouseWheelEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the wrapped event for the wrapper's lifetime; nothing reassigns it after
        /// construction.
        /// </summary>
        private System.Windows.Input.MouseWheelEventArgs _MouseWheelEventArgs;
        public MouseWheelEventArgs(System.Windows.Input.MouseWheelEventArgs mouseWheelEventArgs)
        {
            _MouseWheelEventArgs = mouseWheelEventArgs;
        }
        /// <summary>
        /// delta is passed to WPF unchanged. WPF uses positive values when the wheel turns away
        /// from the user and negative values when it turns toward the user.
        /// </summary>
        public MouseWheelEventArgs(MouseDevice mouse, int timestamp, int delta)
        {
            _MouseWheelEventArgs = new System.Windows.Input.MouseWheelEventArgs((System.Windows.Input.MouseDevice)mouse, timestamp, delta);
        }
        /// <summary>
        /// A MouseEventArgs_Input that holds a wheel event can be narrowed here: ClrUtils.UnWrap
        /// extracts the WPF object and the adopting constructor stores it.
        /// </summary>
        public MouseWheelEventArgs(MouseEventArgs_Input mouseeventargs) : this(ClrUtils.UnWrap<System.Windows.Input.MouseWheelEventArgs>(mouseeventargs)) { }

        public static implicit operator MouseWheelEventArgs(System.Windows.Input.MouseWheelEventArgs mouseWheelEventArgs)
        {
            if (mouseWheelEventArgs != null)
                return new MouseWheelEventArgs(mouseWheelEventArgs);
            else return null;
        }
        public static implicit operator System.Windows.Input.MouseWheelEventArgs(MouseWheelEventArgs mouseWheelEventArgs)
        {
            if (mouseWheelEventArgs != null)
                return mouseWheelEventArgs._MouseWheelEventArgs;
            else return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject does not unwrap to a WPF
        /// MouseWheelEventArgs. A null ClrObject yields a null wrapper instead.
        /// </summary>
        public static implicit operator MouseWheelEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new MouseWheelEventArgs((System.Windows.Input.MouseWheelEventArgs)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator ClrObject(MouseWheelEventArgs mouseWheelEventArgs)
        {
            if (mouseWheelEventArgs != null)
                return ClrUtils.AsClrObject(mouseWheelEventArgs._MouseWheelEventArgs);
            else return null;
        }

        /// <summary>
        /// Returned exactly as WPF reports it, without scaling. One notch on a typical wheel
        /// arrives as 120, so dividing by 120 gives a notch count.
        /// </summary>
        [DispId(0)]
        public int Delta
        {
            get
            {
                return _MouseWheelEventArgs.Delta;
            }
        }
        [DispId(1)]
        public MouseDevice MouseDevice
        {
            get { return (MouseDevice)_MouseWheelEventArgs.MouseDevice; }
        }
        [DispId(2)]
        public StylusDevice StylusDevice
        {
            get { return (StylusDevice)_MouseWheelEventArgs.StylusDevice; }
        }
        [DispId(3)]
        public MouseButtonState LeftButton
        {
            get { return _MouseWheelEventArgs.LeftButton; }
        }
        [DispId(4)]
        public MouseButtonState RightButton
        {
            get { return _MouseWheelEventArgs.RightButton; }
        }
        [DispId(5)]
        public MouseButtonState MiddleButton
        {
            get { return _MouseWheelEventArgs.MiddleButton; }
        }
        [DispId(6)]
        public MouseButtonState XButton1
        {
            get { return _MouseWheelEventArgs.XButton1; }
        }
        [DispId(7)]
        public MouseButtonState XButton2
        {
            get { return _MouseWheelEventArgs.XButton2; }
        }
        [DispId(8)]
        public InputDevice Device
        {
            get { return (InputDevice)_MouseWheelEventArgs.Device; }
        }
        [DispId(9)]
        public int Timestamp
        {
            get { return _MouseWheelEventArgs.Timestamp; }
        }
        /// <summary>
        /// The getter and setter convert between the RoutedEvent type in scope here and
        /// System.Windows.RoutedEvent. The setter changes the routed event on the held WPF object.
        /// </summary>
        [DispId(10)]
        public RoutedEvent RoutedEvent
        {
            get { return (RoutedEvent)_MouseWheelEventArgs.RoutedEvent; }
            set { _MouseWheelEventArgs.RoutedEvent = (System.Windows.RoutedEvent)value; }
        }
        /// <summary>
        /// Writes go to the shared WPF object, so marking the wheel event handled here stops WPF
        /// from passing it to handlers that ignore handled events.
        /// </summary>
        [DispId(11)]
        public bool Handled
        {
            get { return _MouseWheelEventArgs.Handled; }
            set { _MouseWheelEventArgs.Handled = value; }
        }
        [DispId(12)]
        public object Source
        {
            get { return _MouseWheelEventArgs.Source; }
            set { _MouseWheelEventArgs.Source = value; }
        }
        /// <summary>
        /// Works like Source, but the value crosses ClrUtils.AsClrObject on read and
        /// ClrUtils.UnwrapObject on write.
        /// </summary>
        [DispId(13)]
        public ClrObject Source_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseWheelEventArgs.Source);
            }
            set
            {
                _MouseWheelEventArgs.Source = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(14)]
        public object OriginalSource
        {
            get
            {
                return _MouseWheelEventArgs.OriginalSource;
            }
        }
        [DispId(15)]
        public ClrObject OriginalSource_
        {
            get
            {
                return ClrUtils.AsClrObject(_MouseWheelEventArgs.OriginalSource);
            }
        }

        /// <summary>
        /// relativeTo is unwrapped to WPF's IInputElement before the call, and the WPF point is
        /// cast to the Point type in scope.
        /// </summary>
        [DispId(16)]
        public Point GetPosition(IInputElement relativeTo)
        {
            return (Point)_MouseWheelEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
        }

        [DispId(17)]
        public override string ToString()
        {
            return _MouseWheelEventArgs.ToString();
        }
        /// <summary>
        /// Both Equals overloads and GetHashCode defer to the held WPF instance, so equality and
        /// hashing stay consistent.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _MouseWheelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _MouseWheelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            return _MouseWheelEventArgs.GetHashCode();
        }
        [DispId(21)]
        public MouseEventArgs_Input AsMouseEventArgs()
        {
            return ClrUtils.Wrap<MouseEventArgs_Input>(_MouseWheelEventArgs);
        }
        [DispId(22)]
        public Type GetType()
        {
            return _MouseWheelEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own class via base.GetType, whereas the hiding GetType above
        /// reports the held WPF object's type.
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(24)]
        public object Unwrap()
        {
            return _MouseWheelEventArgs;
        }
        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MouseWheelEventArgs);
        }
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MouseWheelEventArgs);
        }
    }
}
