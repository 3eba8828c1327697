/*
 * Wraps a Microsoft.Win32.UserPreferenceChangingEventArgs for callers that bind through dispatch
 * IDs, exposing the category of preference about to change. It wraps an existing event args object
 * or constructs one from a UserPreferenceCategory, and its implicit operators pass between this
 * wrapper, the raw type and ClrObject, returning null for null. All members forward to the one
 * held instance, and AsEventArgs presents that instance under a base EventArgs wrapper via
 * ClrUtils.Wrap.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32
{
    public class UserPreferenceChangingEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the wrapped event args; constructors set it once and no member replaces it.
        /// </summary>
        private xWin32.UserPreferenceChangingEventArgs _UserPreferenceChangingEventArgs;
        public UserPreferenceChangingEventArgs(xWin32.UserPreferenceChangingEventArgs userPreferenceChangingEventArgs) => _UserPreferenceChangingEventArgs = userPreferenceChangingEventArgs;
        /// <summary>
        /// Creates the underlying event args from the category, which Category below then reports
        /// back unchanged.
        /// </summary>
        public UserPreferenceChangingEventArgs(xWin32.UserPreferenceCategory category) => _UserPreferenceChangingEventArgs = new xWin32.UserPreferenceChangingEventArgs(category);
        /// <summary>
        /// Takes an EventArgs wrapper, unwraps it with ClrUtils.UnWrap to the changing-event type,
        /// and chains to the wrapping constructor.
        /// </summary>
        public UserPreferenceChangingEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<xWin32.UserPreferenceChangingEventArgs>(eventargs)) { }
        /// <summary>
        /// Each non-null conversion wraps the same event args in a new wrapper object; null
        /// converts to null.
        /// </summary>
        public static implicit operator UserPreferenceChangingEventArgs(xWin32.UserPreferenceChangingEventArgs userPreferenceChangingEventArgs) => userPreferenceChangingEventArgs == null ? null : new UserPreferenceChangingEventArgs(userPreferenceChangingEventArgs);
        public static implicit operator xWin32.UserPreferenceChangingEventArgs(UserPreferenceChangingEventArgs userPreferenceChangingEventArgs) => userPreferenceChangingEventArgs == null ? null : userPreferenceChangingEventArgs._UserPreferenceChangingEventArgs;
        /// <summary>
        /// The unwrapped object is cast to the changing-event type, so any other type inside the
        /// ClrObject throws InvalidCastException.
        /// </summary>
        public static implicit operator UserPreferenceChangingEventArgs(ClrObject rObject) => rObject == null ? null : new UserPreferenceChangingEventArgs((xWin32.UserPreferenceChangingEventArgs)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(UserPreferenceChangingEventArgs userPreferenceChangingEventArgs) => userPreferenceChangingEventArgs == null ? null : ClrUtils.AsClrObject(userPreferenceChangingEventArgs._UserPreferenceChangingEventArgs);
        [DispId(0)] public xWin32.UserPreferenceCategory Category { get => _UserPreferenceChangingEventArgs.Category; }
        [DispId(1)] public override String ToString() => _UserPreferenceChangingEventArgs.ToString();
        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject so that the wrapped object's Equals
        /// compares underlying objects rather than wrappers.
        /// </summary>
        [DispId(2)] public override Boolean Equals(object obj) => _UserPreferenceChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(3)] public Boolean Equals(ClrObject obj) => _UserPreferenceChangingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(4)] public override Int32 GetHashCode() => _UserPreferenceChangingEventArgs.GetHashCode();
        [DispId(5)] public EventArgs AsEventArgs() => ClrUtils.Wrap<EventArgs>(_UserPreferenceChangingEventArgs);
        [DispId(6)] public Type GetType() => (Type)_UserPreferenceChangingEventArgs.GetType();
        /// <summary>
        /// base.GetType() yields this wrapper's runtime type, not that of the wrapped event args
        /// returned by GetType above.
        /// </summary>
        [DispId(7)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(8)] public object Unwrap() => _UserPreferenceChangingEventArgs;
        [DispId(9)] public IntPtr AsPointer() => ClrUtils.AsPointer(_UserPreferenceChangingEventArgs);
        [DispId(10)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_UserPreferenceChangingEventArgs);
    }
}
