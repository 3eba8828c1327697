/*
 * Wraps one platform EventLevel so dispatch-based callers can read its name, numeric value and
 * display name. Equality, hashing and type queries are forwarded to the held level. Implicit
 * conversions map null to null in both directions.
 */
using System.Diagnostics.Eventing.Reader;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing.Reader {
    public class EventLevel : IClrObject {
        /// <summary>
        /// Only the constructor assigns this, and every member reads it, so a null here throws on
        /// first use.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLevel _EventLevel;

        public EventLevel(System.Diagnostics.Eventing.Reader.EventLevel eventLevel) {
            this._EventLevel = eventLevel;
        }

        /// <summary>
        /// Each call allocates a fresh wrapper around the given level.
        /// </summary>
        public static implicit operator EventLevel(System.Diagnostics.Eventing.Reader.EventLevel eventLevel) {
            return (eventLevel == null) ? (EventLevel)null : new EventLevel(eventLevel);
        }

        /// <summary>
        /// Yields the held level itself, not a copy.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventLevel(EventLevel eventLevel) {
            return (eventLevel == null) ? (System.Diagnostics.Eventing.Reader.EventLevel)null : eventLevel._EventLevel;
        }

        /// <summary>
        /// Casting the unwrapped value throws InvalidCastException if it is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator EventLevel(ClrObject rObject) {
            return (rObject == null) ? (EventLevel)null : new EventLevel((System.Diagnostics.Eventing.Reader.EventLevel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EventLevel eventLevel) {
            return (eventLevel == null) ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eventLevel._EventLevel);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name {
            get {
                return this._EventLevel.Name;
            }
        }

        /// <summary>
        /// Value is an int here, unlike EventKeyword.Value, which is a long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Value {
            get {
                return this._EventLevel.Value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string DisplayName {
            get {
                return this._EventLevel.DisplayName;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() {
            return this._EventLevel.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so the platform level decides equality and
        /// not the wrapper. GetHashCode uses the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) {
            return this._EventLevel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._EventLevel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            return this._EventLevel.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() {
            return (Type)this._EventLevel.GetType();
        }

        /// <summary>
        /// base.GetType() reports this wrapper's type, while GetType reports the type of the
        /// platform level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return this._EventLevel;
        }

        /// <summary>
        /// Passes the held level to ClrUtils, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EventLevel);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EventLevel);
        }
    }
}
