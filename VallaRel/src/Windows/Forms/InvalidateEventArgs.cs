/*
 * Gives the Windows Forms InvalidateEventArgs an IClrObject wrapper that exposes the invalidated
 * rectangle as a read-only property. Implicit operators convert to and from the native type and
 * ClrObject. All state lives in the one wrapped instance and the wrapper adds none, so two
 * wrappers built around the same native object see the same data.
 */
using System;
using VallaRel.Common;
using VallaRel.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace VallaRel.Windows.Forms {
    public class InvalidateEventArgs : IClrObject {
        private System.Windows.Forms.InvalidateEventArgs _InvalidateEventArgs;
        /// <summary>
        /// Accepts null without complaint; InvalidRect and the forwarding methods then fail with
        /// NullReferenceException.
        /// </summary>
        public InvalidateEventArgs(System.Windows.Forms.InvalidateEventArgs invalidateEventArgs) {
            this._InvalidateEventArgs = invalidateEventArgs;
        }
        public InvalidateEventArgs(Rectangle invalidRect) {
            this._InvalidateEventArgs = new System.Windows.Forms.InvalidateEventArgs(invalidRect);
        }
        /// <summary>
        /// Lets code that only has a general EventArgs wrapper rebuild the typed wrapper; UnWrap
        /// does the conversion before the storing constructor runs.
        /// </summary>
        public InvalidateEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.InvalidateEventArgs>()) { }
        /// <summary>
        /// A null native object maps to a null wrapper rather than to a wrapper holding null, and
        /// the reverse operator keeps that pairing.
        /// </summary>
        public static implicit operator InvalidateEventArgs(System.Windows.Forms.InvalidateEventArgs invalidateEventArgs) {
            return invalidateEventArgs != null ? new InvalidateEventArgs(invalidateEventArgs) : null;
        }
        public static implicit operator System.Windows.Forms.InvalidateEventArgs(InvalidateEventArgs invalidateEventArgs) {
            return invalidateEventArgs != null ? invalidateEventArgs._InvalidateEventArgs : null;
        }
        public static implicit operator InvalidateEventArgs(ClrObject rObject) {
            // If the unwrapped value is not an InvalidateEventArgs, this cast throws
            // InvalidCastException; an unwrapped null yields a wrapper around null.
            return rObject != null ? new InvalidateEventArgs((System.Windows.Forms.InvalidateEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(InvalidateEventArgs invalidateEventArgs) {
            return invalidateEventArgs != null ? ClrUtils.AsClrObject(invalidateEventArgs._InvalidateEventArgs) : null;
        }
        /// <summary>
        /// Read-only because the wrapped type offers no setter, so the value is fixed when the
        /// native object is built.
        /// </summary>
        [DispId(0)]
        public Rectangle InvalidRect {
            get {
                return this._InvalidateEventArgs.InvalidRect;
            }
        }
        [DispId(1)]
        public override string ToString() {
            return this._InvalidateEventArgs.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj) {
            return this._InvalidateEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(3)]
        public bool Equals(ClrObject obj) {
            return this._InvalidateEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public override int GetHashCode() {
            return this._InvalidateEventArgs.GetHashCode();
        }
        /// <summary>
        /// Returns the same event data seen through the EventArgs wrapper, which the EventArgs
        /// constructor above can turn back into this type.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs() {
            return this._InvalidateEventArgs.Wrap<EventArgs>();
        }
        [DispId(6)]
        public Type GetType() {
            return this._InvalidateEventArgs.GetType();
        }
        /// <summary>
        /// Returns this wrapper's class, since the GetType above is redirected to the wrapped
        /// object.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(8)]
        public object Unwrap() {
            return this._InvalidateEventArgs;
        }
        [DispId(9)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._InvalidateEventArgs);
        }
        [DispId(10)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._InvalidateEventArgs);
        }
    }
}
