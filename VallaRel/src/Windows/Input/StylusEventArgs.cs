/*
 * Wraps a WPF StylusEventArgs, the common args for stylus input, as an IClrObject reachable by
 * dispatch id. All members delegate to the one framework instance stored in the private field.
 * Writable members such as Handled and Source therefore change the object that is being routed.
 * Implicit operators convert among the wrapper, the raw args and ClrObject, mapping null to null.
 * Input-element and ClrObject arguments are unwrapped through ClrUtils before each framework call.
 */
using System;
using System.Windows.Input;
using System.Windows;
using VallaRel.Common;
using System.Security.Policy;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class StylusEventArgs : IClrObject
    {
        /// <summary>
        /// The shared framework object; a null passed to the raw constructor is kept, and every
        /// member then dereferences it.
        /// </summary>
        private System.Windows.Input.StylusEventArgs _StylusEventArgs;

        public StylusEventArgs(System.Windows.Input.StylusEventArgs stylusEventArgs)
            => _StylusEventArgs = stylusEventArgs;
        public StylusEventArgs(StylusDevice stylus, int timestamp)
            => _StylusEventArgs = new System.Windows.Input.StylusEventArgs(stylus, timestamp);
        /// <summary>
        /// Takes the input-args wrapper and relies on ClrUtils.UnWrap to produce a framework
        /// StylusEventArgs for the raw constructor.
        /// </summary>
        public StylusEventArgs(InputEventArgs nputeventargs)
            : this(ClrUtils.UnWrap<System.Windows.Input.StylusEventArgs>(nputeventargs))
        { }
        public static implicit operator StylusEventArgs(System.Windows.Input.StylusEventArgs stylusEventArgs)
            => stylusEventArgs != null
                    ? new StylusEventArgs(stylusEventArgs)
                    : null;
        public static implicit operator System.Windows.Input.StylusEventArgs(StylusEventArgs stylusEventArgs)
            => stylusEventArgs?._StylusEventArgs;
        /// <summary>
        /// Casts the unwrapped value directly, so a ClrObject holding another type throws instead
        /// of returning a wrapper.
        /// </summary>
        public static implicit operator StylusEventArgs(ClrObject rObject)
            => rObject != null
                    ? new StylusEventArgs((System.Windows.Input.StylusEventArgs)ClrUtils.UnwrapObject(rObject))
                    : null;
        public static implicit operator ClrObject(StylusEventArgs stylusEventArgs)
            => stylusEventArgs != null
                    ? ClrUtils.AsClrObject(stylusEventArgs._StylusEventArgs)
                    : null;

        /// <summary>
        /// Dispatch ids start at 0 here; callers binding by id rely on this order, so additions
        /// should take the next free id.
        /// </summary>
        [DispId(0)]
        public StylusDevice StylusDevice
            => _StylusEventArgs.StylusDevice;

        [DispId(1)]
        public bool InAir
            => _StylusEventArgs.InAir;

        [DispId(2)]
        public bool Inverted
            => _StylusEventArgs.Inverted;

        [DispId(3)]
        public InputDevice Device
            => _StylusEventArgs.Device;

        [DispId(4)]
        public int Timestamp
            => _StylusEventArgs.Timestamp;

        [DispId(5)]
        public RoutedEvent RoutedEvent
        {
            get { return _StylusEventArgs.RoutedEvent; }
            set { _StylusEventArgs.RoutedEvent = value; }
        }
        [DispId(6)]
        public bool Handled
        {
            get { return _StylusEventArgs.Handled; }
            set { _StylusEventArgs.Handled = value; }
        }

        [DispId(7)]
        public object Source
        {
            get { return _StylusEventArgs.Source; }
            set { _StylusEventArgs.Source = value; }
        }

        /// <summary>
        /// Gets and sets through ClrUtils, keeping Source_ and Source on one value.
        /// </summary>
        [DispId(8)]
        public ClrObject Source_
        {
            get { return ClrUtils.AsClrObject(_StylusEventArgs.Source); }
            set { _StylusEventArgs.Source = (ClrUtils.UnwrapObject(value)); }
        }

        [DispId(9)]
        public object OriginalSource
            => _StylusEventArgs.OriginalSource;

        [DispId(10)]
        public ClrObject OriginalSource_
            => ClrUtils.AsClrObject(_StylusEventArgs.OriginalSource);

        /// <summary>
        /// relativeTo is unwrapped to the framework IInputElement, and the explicit cast converts
        /// the returned framework point to Point.
        /// </summary>
        [DispId(11)]
        public Point GetPosition(IInputElement relativeTo)
            => (Point)_StylusEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        /// <summary>
        /// Like GetPosition, only relativeTo is unwrapped; the framework StylusPointCollection is
        /// returned without wrapping.
        /// </summary>
        [DispId(12)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo)
            => _StylusEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        [DispId(13)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo, StylusPointDescription subsetToReformatTo)
            => _StylusEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo), subsetToReformatTo);

        [DispId(14)]
        public override string ToString()
            => _StylusEventArgs.ToString();
        /// <summary>
        /// Unwrapping the argument lets a wrapper match its own raw args; GetHashCode delegates, so
        /// hashing and equality agree.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
            => _StylusEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(16)]
        public bool Equals(ClrObject obj)
            => _StylusEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(17)]
        public override int GetHashCode()
            => _StylusEventArgs.GetHashCode();

        /// <summary>
        /// ClrUtils.Wrap receives the same framework instance, so the returned input-args wrapper
        /// shares state with this one.
        /// </summary>
        [DispId(18)]
        public InputEventArgs AsInputEventArgs()
            => ClrUtils.Wrap<InputEventArgs>(_StylusEventArgs);
        /// <summary>
        /// The new GetType returns the framework args type, and GetWrappedType returns this
        /// wrapper's type via base.GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
            => _StylusEventArgs.GetType();
        [DispId(20)]
        public Type GetWrappedType()
            => base.GetType();
        [DispId(21)]
        public object Unwrap()
            => _StylusEventArgs;
        [DispId(22)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_StylusEventArgs);
        [DispId(23)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_StylusEventArgs);
    }
}
