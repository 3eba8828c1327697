/*
 * Wraps a WPF StylusSystemGestureEventArgs, which carries the system gesture recognised for a
 * stylus, as an IClrObject with fixed dispatch ids. It can be built around existing framework
 * args, created from a device, a timestamp and a SystemGesture, or unwrapped from the base stylus
 * wrapper. Every property and method then forwards to that single shared instance. Writes to
 * Handled or Source change the routed framework object directly. Implicit operators convert to and
 * from the raw args and ClrObject, passing null through as null.
 */
using System;
using System.Windows.Input;
using System.Windows;
using VallaRel.Common;
using System.Security.Policy;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class StylusSystemGestureEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the only state; the field is assigned without a null check, so a null here
        /// surfaces as an exception on first member access.
        /// </summary>
        private System.Windows.Input.StylusSystemGestureEventArgs _StylusSystemGestureEventArgs;

        public StylusSystemGestureEventArgs(System.Windows.Input.StylusSystemGestureEventArgs stylusSystemGestureEventArgs)
            => _StylusSystemGestureEventArgs = stylusSystemGestureEventArgs;
        /// <summary>
        /// Builds new framework args directly; systemGesture is stored by the framework object and
        /// read back through SystemGesture.
        /// </summary>
        public StylusSystemGestureEventArgs(StylusDevice stylusDevice, int timestamp, System.Windows.Input.SystemGesture systemGesture)
            => _StylusSystemGestureEventArgs = new System.Windows.Input.StylusSystemGestureEventArgs(stylusDevice, timestamp, systemGesture);
        /// <summary>
        /// Relies on ClrUtils.UnWrap to give a framework StylusSystemGestureEventArgs from the base
        /// stylus wrapper, then chains to the raw constructor.
        /// </summary>
        public StylusSystemGestureEventArgs(StylusEventArgs styluseventargs)
            : this(ClrUtils.UnWrap<System.Windows.Input.StylusSystemGestureEventArgs>(styluseventargs))
        { }
        public static implicit operator StylusSystemGestureEventArgs(System.Windows.Input.StylusSystemGestureEventArgs stylusSystemGestureEventArgs)
            => stylusSystemGestureEventArgs != null
                    ? new StylusSystemGestureEventArgs(stylusSystemGestureEventArgs)
                    : null;
        public static implicit operator System.Windows.Input.StylusSystemGestureEventArgs(StylusSystemGestureEventArgs stylusSystemGestureEventArgs)
            => stylusSystemGestureEventArgs?._StylusSystemGestureEventArgs;
        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject of another type throws at this
        /// cast.
        /// </summary>
        public static implicit operator StylusSystemGestureEventArgs(ClrObject rObject)
            => rObject != null
                    ? new StylusSystemGestureEventArgs((System.Windows.Input.StylusSystemGestureEventArgs)ClrUtils.UnwrapObject(rObject))
                    : null;
        public static implicit operator ClrObject(StylusSystemGestureEventArgs stylusSystemGestureEventArgs)
            => stylusSystemGestureEventArgs != null
                    ? ClrUtils.AsClrObject(stylusSystemGestureEventArgs._StylusSystemGestureEventArgs)
                    : null;

        /// <summary>
        /// SystemGesture takes id 0 and the shared stylus members follow from 1, so their ids
        /// differ from those in the base stylus wrapper.
        /// </summary>
        [DispId(0)]
        public System.Windows.Input.SystemGesture SystemGesture
            => _StylusSystemGestureEventArgs.SystemGesture;

        [DispId(1)]
        public StylusDevice StylusDevice
            => _StylusSystemGestureEventArgs.StylusDevice;

        [DispId(2)]
        public bool InAir
            => _StylusSystemGestureEventArgs.InAir;

        [DispId(3)]
        public bool Inverted
            => _StylusSystemGestureEventArgs.Inverted;

        [DispId(4)]
        public InputDevice Device
            => _StylusSystemGestureEventArgs.Device;

        [DispId(5)]
        public int Timestamp
            => _StylusSystemGestureEventArgs.Timestamp;

        [DispId(6)]
        public RoutedEvent RoutedEvent
        {
            get { return _StylusSystemGestureEventArgs.RoutedEvent; }
            set { _StylusSystemGestureEventArgs.RoutedEvent = value; }
        }
        [DispId(7)]
        public bool Handled
        {
            get { return _StylusSystemGestureEventArgs.Handled; }
            set { _StylusSystemGestureEventArgs.Handled = value; }
        }

        [DispId(8)]
        public object Source
        {
            get { return _StylusSystemGestureEventArgs.Source; }
            set { _StylusSystemGestureEventArgs.Source = value; }
        }

        /// <summary>
        /// Converts through ClrUtils in both directions, so Source_ and Source read and write the
        /// same source.
        /// </summary>
        [DispId(9)]
        public ClrObject Source_
        {
            get { return ClrUtils.AsClrObject(_StylusSystemGestureEventArgs.Source); }
            set { _StylusSystemGestureEventArgs.Source = (ClrUtils.UnwrapObject(value)); }
        }

        [DispId(10)]
        public object OriginalSource
            => _StylusSystemGestureEventArgs.OriginalSource;

        [DispId(11)]
        public ClrObject OriginalSource_
            => ClrUtils.AsClrObject(_StylusSystemGestureEventArgs.OriginalSource);

        /// <summary>
        /// relativeTo is unwrapped first, and the explicit cast converts the framework result to
        /// Point.
        /// </summary>
        [DispId(12)]
        public Point GetPosition(IInputElement relativeTo)
            => (Point)_StylusSystemGestureEventArgs.GetPosition(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        [DispId(13)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo)
            => _StylusSystemGestureEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));

        /// <summary>
        /// Only relativeTo is unwrapped; subsetToReformatTo goes to the framework unchanged.
        /// </summary>
        [DispId(14)]
        public StylusPointCollection GetStylusPoints(IInputElement relativeTo, StylusPointDescription subsetToReformatTo)
            => _StylusSystemGestureEventArgs.GetStylusPoints(ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo), subsetToReformatTo);

        [DispId(15)]
        public override string ToString()
            => _StylusSystemGestureEventArgs.ToString();
        /// <summary>
        /// Unwrapping the argument lets a wrapper of this instance equal the raw args; GetHashCode
        /// also delegates, so the two stay consistent.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
            => _StylusSystemGestureEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(17)]
        public bool Equals(ClrObject obj)
            => _StylusSystemGestureEventArgs.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(18)]
        public override int GetHashCode()
            => _StylusSystemGestureEventArgs.GetHashCode();

        /// <summary>
        /// Passes the same framework instance to ClrUtils.Wrap, so the base stylus wrapper and this
        /// one act on one object.
        /// </summary>
        [DispId(19)]
        public StylusEventArgs AsStylusEventArgs()
            => ClrUtils.Wrap<StylusEventArgs>(_StylusSystemGestureEventArgs);
        /// <summary>
        /// Hides object.GetType to report the framework type, while GetWrappedType returns this
        /// wrapper class's type through base.GetType.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
            => _StylusSystemGestureEventArgs.GetType();
        [DispId(21)]
        public Type GetWrappedType()
            => base.GetType();
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject each expose the wrapped instance itself, as a raw
        /// object, a pointer or a ClrObject.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
            => _StylusSystemGestureEventArgs;
        [DispId(23)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_StylusSystemGestureEventArgs);
        [DispId(24)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_StylusSystemGestureEventArgs);
    }
}
