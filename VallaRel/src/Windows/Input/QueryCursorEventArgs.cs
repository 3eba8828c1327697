/*
 * Wraps a WPF System.Windows.Input.QueryCursorEventArgs as an IClrObject whose members carry fixed
 * dispatch ids. Every member forwards to the one framework instance held in the private field.
 * Setting Cursor or Handled therefore changes the same object that the input system routes.
 * Implicit operators convert between the wrapper, the raw args and ClrObject, and each of them
 * maps null to null. Arguments that arrive as wrappers or as ClrObject are unwrapped through
 * ClrUtils before they are forwarded.
 */
using System;
using System.Windows.Input;
using VallaRel.Common;
using System.Security.Policy;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class QueryCursorEventArgs : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper, shared with anyone holding the raw args, so changes made on
        /// either side are seen by both. A null passed to the first constructor is stored
        /// unchanged, and every member then dereferences it.
        /// </summary>
        private System.Windows.Input.QueryCursorEventArgs _QueryCursorEventArgs;

        public QueryCursorEventArgs(System.Windows.Input.QueryCursorEventArgs queryCursorEventArgs)
            => _QueryCursorEventArgs = queryCursorEventArgs;
        public QueryCursorEventArgs(MouseDevice mouse, int timestamp)
            => _QueryCursorEventArgs = new System.Windows.Input.QueryCursorEventArgs(mouse, timestamp);
        public QueryCursorEventArgs(MouseDevice mouse, int timestamp, StylusDevice stylusDevice)
            => _QueryCursorEventArgs = new System.Windows.Input.QueryCursorEventArgs(mouse, timestamp, stylusDevice);
        /// <summary>
        /// Takes the base mouse-args wrapper and relies on ClrUtils.UnWrap to yield the framework
        /// QueryCursorEventArgs, then hands that to the first constructor.
        /// </summary>
        public QueryCursorEventArgs(MouseEventArgs_Input mouseeventargs)
            :this(ClrUtils.UnWrap<System.Windows.Input.QueryCursorEventArgs>(mouseeventargs))
        { }
        public static implicit operator QueryCursorEventArgs(System.Windows.Input.QueryCursorEventArgs queryCursorEventArgs)
            => queryCursorEventArgs != null
                    ? new QueryCursorEventArgs(queryCursorEventArgs)
                    : null;
        public static implicit operator System.Windows.Input.QueryCursorEventArgs(QueryCursorEventArgs queryCursorEventArgs)
            => queryCursorEventArgs?._QueryCursorEventArgs;
        /// <summary>
        /// The result of UnwrapObject is cast directly, so a ClrObject holding any other type
        /// throws at the cast instead of giving a wrapper.
        /// </summary>
        public static implicit operator QueryCursorEventArgs(ClrObject rObject)
            => rObject != null
                    ? new QueryCursorEventArgs((System.Windows.Input.QueryCursorEventArgs)ClrUtils.UnwrapObject(rObject))
                    : null;
        public static implicit operator ClrObject(QueryCursorEventArgs queryCursorEventArgs)
            => queryCursorEventArgs != null
                    ? ClrUtils.AsClrObject(queryCursorEventArgs._QueryCursorEventArgs)
                    : null;

        /// <summary>
        /// Dispatch ids run from 0 upward in member order, and late-bound callers depend on them,
        /// so a new member should take the next free id rather than shift the existing ones.
        /// </summary>
        [DispId(0)]
        public Cursor_Input Cursor
        {
            // Both accessors pass straight through, relying on conversions between Cursor_Input
            // and the framework Cursor type.
            get { return _QueryCursorEventArgs.Cursor; }
            set { _QueryCursorEventArgs.Cursor = value; }
        }

        [DispId(1)]
        public MouseDevice MouseDevice
            => _QueryCursorEventArgs.MouseDevice;

        [DispId(2)]
        public StylusDevice StylusDevice
            => _QueryCursorEventArgs.StylusDevice;

        [DispId(3)]
        public System.Windows.Input.MouseButtonState LeftButton
            => _QueryCursorEventArgs.LeftButton;

        [DispId(4)]
        public System.Windows.Input.MouseButtonState RightButton
            => _QueryCursorEventArgs.RightButton;

        [DispId(5)]
        public System.Windows.Input.MouseButtonState MiddleButton
            => _QueryCursorEventArgs.MiddleButton;

        [DispId(6)]
        public System.Windows.Input.MouseButtonState XButton1
            => _QueryCursorEventArgs.XButton1;

        [DispId(7)]
        public System.Windows.Input.MouseButtonState XButton2
            => _QueryCursorEventArgs.XButton2;

        [DispId(8)]
        public InputDevice Device
            => _QueryCursorEventArgs.Device;

        [DispId(9)]
        public int Timestamp
            => _QueryCursorEventArgs.Timestamp;

        [DispId(10)]
        public RoutedEvent RoutedEvent
        {
            get { return _QueryCursorEventArgs.RoutedEvent; }
            set { _QueryCursorEventArgs.RoutedEvent = value; }
        }
        [DispId(11)]
        public bool Handled
        {
            get { return _QueryCursorEventArgs.Handled; }
            set { _QueryCursorEventArgs.Handled = value; }
        }

        [DispId(12)]
        public object Source
        {
            get { return _QueryCursorEventArgs.Source; }
            set { _QueryCursorEventArgs.Source = value; }
        }

        /// <summary>
        /// ClrObject view of Source: the getter wraps the current source and the setter unwraps
        /// before storing, so Source and Source_ always read and write one underlying value.
        /// </summary>
        [DispId(13)]
        public ClrObject Source_
        {
            get { return ClrUtils.AsClrObject(_QueryCursorEventArgs.Source); }
            set { _QueryCursorEventArgs.Source = (ClrUtils.UnwrapObject(value)); }
        }

        [DispId(14)]
        public object OriginalSource
            => _QueryCursorEventArgs.OriginalSource;

        [DispId(15)]
        public ClrObject OriginalSource_
            => ClrUtils.AsClrObject(_QueryCursorEventArgs.OriginalSource);

        /// <summary>
        /// relativeTo is unwrapped to the framework IInputElement before the call, and the explicit
        /// cast converts the returned position to this Point type.
        /// </summary>
        [DispId(16)]
        public Point GetPosition(IInputElement relativeTo)
            => (Point)_QueryCursorEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        [DispId(17)]
        public override string ToString()
            => _QueryCursorEventArgs.ToString();
        /// <summary>
        /// Unwrapping the argument lets a wrapper compare equal to its own raw args; GetHashCode
        /// also delegates, keeping hashing consistent with this.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
            => _QueryCursorEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(19)]
        public bool Equals(ClrObject obj)
            => _QueryCursorEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(20)]
        public override int GetHashCode()
            => _QueryCursorEventArgs.GetHashCode();

        [DispId(21)]
        public MouseEventArgs_Input AsMouseEventArgs()
            => ClrUtils.Wrap<MouseEventArgs_Input>(_QueryCursorEventArgs);
        /// <summary>
        /// Hides object.GetType with new, so it reports the framework args type; GetWrappedType
        /// returns this wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
            => _QueryCursorEventArgs.GetType();
        [DispId(23)]
        public Type GetWrappedType()
            => base.GetType();
        [DispId(24)]
        public object Unwrap()
            => _QueryCursorEventArgs;
        [DispId(25)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_QueryCursorEventArgs);
        [DispId(26)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_QueryCursorEventArgs);
    }
}
