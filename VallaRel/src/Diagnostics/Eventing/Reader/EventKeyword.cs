/*
 * Wraps one platform EventKeyword and exposes its name, value and display name as read-only
 * properties. Every other member is forwarded to the held keyword. Implicit conversions to and
 * from the platform type and ClrObject map null to null.
 */
using System.Diagnostics.Eventing.Reader;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing.Reader {
    public class EventKeyword : IClrObject {
        /// <summary>
        /// Each property reads this object on every access and nothing is cached, so the wrapper
        /// reflects whatever the platform keyword returns.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventKeyword _EventKeyword;

        public EventKeyword(System.Diagnostics.Eventing.Reader.EventKeyword eventKeyword) {
            this._EventKeyword = eventKeyword;
        }

        /// <summary>
        /// Creates a new wrapper per conversion; null stays null instead of producing a wrapper
        /// around nothing.
        /// </summary>
        public static implicit operator EventKeyword(System.Diagnostics.Eventing.Reader.EventKeyword eventKeyword) {
            return (eventKeyword == null) ? (EventKeyword)null : new EventKeyword(eventKeyword);
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventKeyword(EventKeyword eventKeyword) {
            return (eventKeyword == null) ? (System.Diagnostics.Eventing.Reader.EventKeyword)null : eventKeyword._EventKeyword;
        }

        /// <summary>
        /// The cast of the unwrapped value throws InvalidCastException for a non-null object that
        /// is not an EventKeyword.
        /// </summary>
        public static implicit operator EventKeyword(ClrObject rObject) {
            return (rObject == null) ? (EventKeyword)null : new EventKeyword((System.Diagnostics.Eventing.Reader.EventKeyword)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventKeyword eventKeyword) {
            return (eventKeyword == null) ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eventKeyword._EventKeyword);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name {
            get {
                return this._EventKeyword.Name;
            }
        }

        /// <summary>
        /// Returned as the platform's long, without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public long Value {
            get {
                return this._EventKeyword.Value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string DisplayName {
            get {
                return this._EventKeyword.DisplayName;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() {
            return this._EventKeyword.ToString();
        }

        /// <summary>
        /// The argument is unwrapped, so a wrapped keyword is compared by its platform object. The
        /// hash code below comes from that same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) {
            return this._EventKeyword.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._EventKeyword.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            return this._EventKeyword.GetHashCode();
        }

        /// <summary>
        /// Converts the platform keyword's runtime type to Type. GetWrappedType instead reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() {
            return (Type)this._EventKeyword.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held keyword itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return this._EventKeyword;
        }

        /// <summary>
        /// The pointer form and the ClrObject form both come from ClrUtils applied to the held
        /// keyword, never to the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EventKeyword);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventKeyword);
        }
    }
}
