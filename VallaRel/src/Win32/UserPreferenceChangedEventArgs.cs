/*
 * Wraps a Microsoft.Win32.UserPreferenceChangedEventArgs so that dispatch-based callers can read
 * which preference category changed. The class can wrap an existing event args object or create
 * one from a UserPreferenceCategory, and its implicit operators convert between this wrapper, the
 * raw type and ClrObject. Each member delegates to the single held instance, and AsEventArgs uses
 * ClrUtils.Wrap to show that same instance as a base EventArgs wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32
{
    public class UserPreferenceChangedEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped event args, assigned once by a constructor and read by every member without
        /// a null check.
        /// </summary>
        private xWin32.UserPreferenceChangedEventArgs _UserPreferenceChangedEventArgs;
        public UserPreferenceChangedEventArgs(xWin32.UserPreferenceChangedEventArgs userPreferenceChangedEventArgs) => _UserPreferenceChangedEventArgs = userPreferenceChangedEventArgs;
        /// <summary>
        /// Builds a fresh underlying event args object carrying the given category; Category below
        /// returns that same value.
        /// </summary>
        public UserPreferenceChangedEventArgs(xWin32.UserPreferenceCategory category) => _UserPreferenceChangedEventArgs = new xWin32.UserPreferenceChangedEventArgs(category);
        /// <summary>
        /// Unwraps a base EventArgs wrapper through ClrUtils.UnWrap into this event type and passes
        /// it to the wrapping constructor.
        /// </summary>
        public UserPreferenceChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<xWin32.UserPreferenceChangedEventArgs>(eventargs)) { }
        /// <summary>
        /// A null event args converts to null; a non-null one gets a new wrapper on each
        /// conversion.
        /// </summary>
        public static implicit operator UserPreferenceChangedEventArgs(xWin32.UserPreferenceChangedEventArgs userPreferenceChangedEventArgs) => userPreferenceChangedEventArgs == null ? null : new UserPreferenceChangedEventArgs(userPreferenceChangedEventArgs);
        public static implicit operator xWin32.UserPreferenceChangedEventArgs(UserPreferenceChangedEventArgs userPreferenceChangedEventArgs) => userPreferenceChangedEventArgs == null ? null : userPreferenceChangedEventArgs._UserPreferenceChangedEventArgs;
        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast, so a ClrObject over another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator UserPreferenceChangedEventArgs(ClrObject rObject) => rObject == null ? null : new UserPreferenceChangedEventArgs((xWin32.UserPreferenceChangedEventArgs)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(UserPreferenceChangedEventArgs userPreferenceChangedEventArgs) => userPreferenceChangedEventArgs == null ? null : ClrUtils.AsClrObject(userPreferenceChangedEventArgs._UserPreferenceChangedEventArgs);
        [DispId(0)] public xWin32.UserPreferenceCategory Category { get => _UserPreferenceChangedEventArgs.Category; }
        [DispId(1)] public override String ToString() => _UserPreferenceChangedEventArgs.ToString();
        /// <summary>
        /// Unwraps the argument before delegating, so two wrappers over one event args object
        /// compare by that object's Equals.
        /// </summary>
        [DispId(2)] public override Boolean Equals(object obj) => _UserPreferenceChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(3)] public Boolean Equals(ClrObject obj) => _UserPreferenceChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(4)] public override Int32 GetHashCode() => _UserPreferenceChangedEventArgs.GetHashCode();
        [DispId(5)] public EventArgs AsEventArgs() => ClrUtils.Wrap<EventArgs>(_UserPreferenceChangedEventArgs);
        [DispId(6)] public Type GetType() => (Type)_UserPreferenceChangedEventArgs.GetType();
        /// <summary>
        /// Returns the wrapper class's runtime type from base.GetType(), whereas GetType above
        /// returns the wrapped type.
        /// </summary>
        [DispId(7)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(8)] public object Unwrap() => _UserPreferenceChangedEventArgs;
        [DispId(9)] public IntPtr AsPointer() => ClrUtils.AsPointer(_UserPreferenceChangedEventArgs);
        [DispId(10)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_UserPreferenceChangedEventArgs);
    }
}
