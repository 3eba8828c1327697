/*
 * Wraps one platform EventBookmark for dispatch-based callers, and each member forwards to the
 * held bookmark. Implicit conversions map between the wrapper, the platform type and ClrObject,
 * with null mapping to null.
 */
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing.Reader {
    public class EventBookmark : IClrObject {
        /// <summary>
        /// Only the constructor sets this, so a null kept here makes each forwarding member throw
        /// NullReferenceException.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventBookmark _EventBookmark;

        public EventBookmark(System.Diagnostics.Eventing.Reader.EventBookmark eventBookmark) {
            this._EventBookmark = eventBookmark;
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so the identity of a wrapper says nothing about
        /// the identity of its bookmark.
        /// </summary>
        public static implicit operator EventBookmark(System.Diagnostics.Eventing.Reader.EventBookmark eventBookmark) {
            return (eventBookmark == null) ? (EventBookmark)null : new EventBookmark(eventBookmark);
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventBookmark(EventBookmark eventBookmark) {
            return (eventBookmark == null) ? (System.Diagnostics.Eventing.Reader.EventBookmark)null : eventBookmark._EventBookmark;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped value is a non-null object of another
        /// type.
        /// </summary>
        public static implicit operator EventBookmark(ClrObject rObject) {
            return (rObject == null) ? (EventBookmark)null : new EventBookmark((System.Diagnostics.Eventing.Reader.EventBookmark)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventBookmark eventBookmark) {
            return (eventBookmark == null) ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eventBookmark._EventBookmark);
        }

        /// <summary>
        /// Dispatch numbers restart at 0 in this class and fix which member a late-bound caller
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {
            return this._EventBookmark.ToString();
        }

        /// <summary>
        /// Compares against the unwrapped argument, so passing a wrapper compares its bookmark and
        /// not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) {
            return this._EventBookmark.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._EventBookmark.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {
            return this._EventBookmark.GetHashCode();
        }

        /// <summary>
        /// Exposes the same bookmark through the VallaRel ISerializable wrapper that ClrUtils.Wrap
        /// builds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._EventBookmark);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType() {
            return (Type)this._EventBookmark.GetType();
        }

        /// <summary>
        /// base.GetType() gives the wrapper's own runtime type, while GetType above gives the
        /// bookmark's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap() {
            return this._EventBookmark;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EventBookmark);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventBookmark);
        }
    }
}
