/*
 * Wraps a WPF StylusDownEventArgs, the args raised when a stylus touches down, as an IClrObject
 * with fixed dispatch ids. Each member reads or writes the single wrapped framework instance,
 * which is shared with the framework side. Implicit operators move between the wrapper, the raw
 * args and ClrObject, and each turns null into null. Element and ClrObject arguments pass through
 * ClrUtils before reaching the framework calls. AsStylusEventArgs re-exposes the same instance
 * through the base stylus wrapper.
 */
using System;
using System.Windows.Input;
using System.Windows;
using VallaRel.Common;
using System.Security.Policy;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class StylusDownEventArgs : IClrObject
    {
        /// <summary>
        /// Stored without a null check, so a wrapper built from null fails on first member access
        /// rather than at construction.
        /// </summary>
        private System.Windows.Input.StylusDownEventArgs _StylusDownEventArgs;

        public StylusDownEventArgs(System.Windows.Input.StylusDownEventArgs stylusDownEventArgs)
            => _StylusDownEventArgs = stylusDownEventArgs;
        public StylusDownEventArgs(StylusDevice stylusDevice, int timestamp)
            => _StylusDownEventArgs = new System.Windows.Input.StylusDownEventArgs(stylusDevice, timestamp);
        /// <summary>
        /// Accepts the base stylus wrapper and relies on ClrUtils.UnWrap to give back the framework
        /// StylusDownEventArgs before chaining to the raw constructor.
        /// </summary>
        public StylusDownEventArgs(StylusEventArgs styluseventargs)
            : this(ClrUtils.UnWrap<System.Windows.Input.StylusDownEventArgs>(styluseventargs))
        { }
        public static implicit operator StylusDownEventArgs(System.Windows.Input.StylusDownEventArgs stylusDownEventArgs)
            => stylusDownEventArgs != null
                    ? new StylusDownEventArgs(stylusDownEventArgs)
                    : null;
        public static implicit operator System.Windows.Input.StylusDownEventArgs(StylusDownEventArgs stylusDownEventArgs)
            => stylusDownEventArgs?._StylusDownEventArgs;
        /// <summary>
        /// A ClrObject whose unwrapped value is not a framework StylusDownEventArgs throws at this
        /// cast.
        /// </summary>
        public static implicit operator StylusDownEventArgs(ClrObject rObject)
            => rObject != null
                    ? new StylusDownEventArgs((System.Windows.Input.StylusDownEventArgs)ClrUtils.UnwrapObject(rObject))
                    : null;
        public static implicit operator ClrObject(StylusDownEventArgs stylusDownEventArgs)
            => stylusDownEventArgs != null
                    ? ClrUtils.AsClrObject(stylusDownEventArgs._StylusDownEventArgs)
                    : null;

        /// <summary>
        /// TapCount is the one member that the base stylus wrapper lacks; the ids after it sit one
        /// higher than in that wrapper.
        /// </summary>
        [DispId(0)]
        public int TapCount
            => _StylusDownEventArgs.TapCount;

        [DispId(1)]
        public StylusDevice StylusDevice
            => _StylusDownEventArgs.StylusDevice;

        [DispId(2)]
        public bool InAir
            => _StylusDownEventArgs.InAir;

        [DispId(3)]
        public bool Inverted
            => _StylusDownEventArgs.Inverted;

        [DispId(4)]
        public InputDevice Device
            => _StylusDownEventArgs.Device;

        [DispId(5)]
        public int Timestamp
            => _StylusDownEventArgs.Timestamp;

        [DispId(6)]
        public RoutedEvent RoutedEvent
        {
            get { return _StylusDownEventArgs.RoutedEvent; }
            set { _StylusDownEventArgs.RoutedEvent = value; }
        }
        [DispId(7)]
        public bool Handled
        {
            get { return _StylusDownEventArgs.Handled; }
            set { _StylusDownEventArgs.Handled = value; }
        }

        [DispId(8)]
        public object Source
        {
            get { return _StylusDownEventArgs.Source; }
            set { _StylusDownEventArgs.Source = value; }
        }

        /// <summary>
        /// Wraps the source as a ClrObject on get and unwraps on set, so it always agrees with
        /// Source.
        /// </summary>
        [DispId(9)]
        public ClrObject Source_
        {
            get { return ClrUtils.AsClrObject(_StylusDownEventArgs.Source); }
            set { _StylusDownEventArgs.Source = (ClrUtils.UnwrapObject(value)); }
        }

        [DispId(10)]
        public object OriginalSource
            => _StylusDownEventArgs.OriginalSource;

        [DispId(11)]
        public ClrObject OriginalSource_
            => ClrUtils.AsClrObject(_StylusDownEventArgs.OriginalSource);

        [DispId(12)]
        public Point GetPosition(IInputElement relativeTo)
            => (Point)_StylusDownEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        /// <summary>
        /// relativeTo is unwrapped to the framework IInputElement first; the collection comes back
        /// unchanged from the framework.
        /// </summary>
        [DispId(13)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo)
            => _StylusDownEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        /// <summary>
        /// subsetToReformatTo is passed through as is, and only relativeTo goes through ClrUtils.
        /// </summary>
        [DispId(14)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo, StylusPointDescription subsetToReformatTo)
            => _StylusDownEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo), subsetToReformatTo);

        [DispId(15)]
        public override string ToString()
            => _StylusDownEventArgs.ToString();
        /// <summary>
        /// The argument is unwrapped first, so a wrapper around this instance and the raw args both
        /// compare equal here; GetHashCode delegates to match.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
            => _StylusDownEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(17)]
        public bool Equals(ClrObject obj)
            => _StylusDownEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(18)]
        public override int GetHashCode()
            => _StylusDownEventArgs.GetHashCode();

        /// <summary>
        /// Hands the same framework instance to ClrUtils.Wrap for the base stylus wrapper, so both
        /// wrappers act on one object.
        /// </summary>
        [DispId(19)]
        public StylusEventArgs AsStylusEventArgs()
            => ClrUtils.Wrap<StylusEventArgs>(_StylusDownEventArgs);
        /// <summary>
        /// GetType reports the framework type, while GetWrappedType returns this wrapper's class
        /// through base.GetType.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
            => _StylusDownEventArgs.GetType();
        [DispId(21)]
        public Type GetWrappedType()
            => base.GetType();
        [DispId(22)]
        public object Unwrap()
            => _StylusDownEventArgs;
        [DispId(23)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_StylusDownEventArgs);
        [DispId(24)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_StylusDownEventArgs);
    }
}
