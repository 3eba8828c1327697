/*
 * Wraps a Microsoft.Win32.TimerElapsedEventArgs so dispatch-based callers can read its timer id
 * through an IClrObject class. It either wraps an existing event args object or builds a new one
 * from a timer id, and implicit conversions move between this wrapper, the raw type and ClrObject,
 * mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32
{
    public class TimerElapsedEventArgs : IClrObject
    {
        private xWin32.TimerElapsedEventArgs _TimerElapsedEventArgs;
        public TimerElapsedEventArgs(xWin32.TimerElapsedEventArgs timerElapsedEventArgs) => _TimerElapsedEventArgs = timerElapsedEventArgs;
        /// <summary>
        /// Creates a new underlying event args object from the given timer id rather than wrapping
        /// an existing one.
        /// </summary>
        public TimerElapsedEventArgs(IntPtr timerId) => _TimerElapsedEventArgs = new xWin32.TimerElapsedEventArgs((System.IntPtr)timerId);
        /// <summary>
        /// Unwraps an EventArgs wrapper with ClrUtils.UnWrap to the timer event type, then chains
        /// to the wrapping constructor.
        /// </summary>
        public TimerElapsedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<xWin32.TimerElapsedEventArgs>(eventargs)) { }
        public static implicit operator TimerElapsedEventArgs(xWin32.TimerElapsedEventArgs timerElapsedEventArgs) => timerElapsedEventArgs == null ? null : new TimerElapsedEventArgs(timerElapsedEventArgs);
        public static implicit operator xWin32.TimerElapsedEventArgs(TimerElapsedEventArgs timerElapsedEventArgs) => timerElapsedEventArgs == null ? null : timerElapsedEventArgs._TimerElapsedEventArgs;
        /// <summary>
        /// Casts the unwrapped object, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TimerElapsedEventArgs(ClrObject rObject) => rObject == null ? null : new TimerElapsedEventArgs((xWin32.TimerElapsedEventArgs)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(TimerElapsedEventArgs timerElapsedEventArgs) => timerElapsedEventArgs == null ? null : ClrUtils.AsClrObject(timerElapsedEventArgs._TimerElapsedEventArgs);
        /// <summary>
        /// Reads the id stored when the wrapped object was made, such as the timerId passed to the
        /// constructor above.
        /// </summary>
        [DispId(0)] public IntPtr TimerId { get => (IntPtr)_TimerElapsedEventArgs.TimerId; }
        [DispId(1)] public override String ToString() => _TimerElapsedEventArgs.ToString();
        /// <summary>
        /// The argument is unwrapped first, so comparison is done by the wrapped object's Equals.
        /// </summary>
        [DispId(2)] public override Boolean Equals(object obj) => _TimerElapsedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(3)] public Boolean Equals(ClrObject obj) => _TimerElapsedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(4)] public override Int32 GetHashCode() => _TimerElapsedEventArgs.GetHashCode();
        [DispId(5)] public EventArgs AsEventArgs() => ClrUtils.Wrap<EventArgs>(_TimerElapsedEventArgs);
        [DispId(6)] public Type GetType() => (Type)_TimerElapsedEventArgs.GetType();
        /// <summary>
        /// base.GetType() gives this wrapper's type, unlike GetType above, which gives the wrapped
        /// object's type.
        /// </summary>
        [DispId(7)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(8)] public object Unwrap() => _TimerElapsedEventArgs;
        [DispId(9)] public IntPtr AsPointer() => ClrUtils.AsPointer(_TimerElapsedEventArgs);
        [DispId(10)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_TimerElapsedEventArgs);
    }
}
