/*
 * Presents an event record from System.Diagnostics.Tracing as a read-only VallaRel object. The
 * wrapper adopts an existing System.Diagnostics.Tracing.EventWrittenEventArgs, either directly or
 * by unwrapping a VallaRel.EventArgs, and has no constructor that builds a new record. Its
 * properties only read the inner record: activity ids, payload and source are converted to
 * VallaRel types, while keywords, opcode, task and level remain System enums. Implicit conversions
 * link it to the System type and to ClrObject, mapping null to null.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.Tracing {
    public partial class EventWrittenEventArgs : global::VallaRel.IClrObject {
        /// <summary>
        /// The adopted record; it is set only by the constructors, and no member of this class
        /// changes it.
        /// </summary>
        private global::System.Diagnostics.Tracing.EventWrittenEventArgs _EventWrittenEventArgs;

        public EventWrittenEventArgs(global::System.Diagnostics.Tracing.EventWrittenEventArgs eventWrittenEventArgs) {
            this._EventWrittenEventArgs = eventWrittenEventArgs;
        }

        /// <summary>
        /// Takes a VallaRel.EventArgs, extracts the inner System object through UnWrap typed as
        /// EventWrittenEventArgs, and then chains to the adopting constructor so the same record is
        /// shared.
        /// </summary>
        public EventWrittenEventArgs(global::VallaRel.EventArgs eventargs) : 
                this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.Tracing.EventWrittenEventArgs>(eventargs)) {
        }

        /// <summary>
        /// Each conversion from the System type creates a new wrapper around the same record, so
        /// separate wrappers of one event share every value they report.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs(global::System.Diagnostics.Tracing.EventWrittenEventArgs eventWrittenEventArgs) {
            if ((eventWrittenEventArgs != null)) {
                return new global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs(eventWrittenEventArgs);
            }
            return null;
        }

        public static implicit operator global::System.Diagnostics.Tracing.EventWrittenEventArgs(global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs eventWrittenEventArgs) {
            if ((eventWrittenEventArgs != null)) {
                return eventWrittenEventArgs._EventWrittenEventArgs;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System event-args type, and InvalidCastException is
        /// thrown if the handle holds anything else.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs(global::VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs(((global::System.Diagnostics.Tracing.EventWrittenEventArgs)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.Tracing.EventWrittenEventArgs eventWrittenEventArgs) {
            if ((eventWrittenEventArgs != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(eventWrittenEventArgs._EventWrittenEventArgs);
            }
            return null;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public int EventId {
            get {
                return _EventWrittenEventArgs.EventId;
            }
        }
        
        /// <summary>
        /// The System Guid is converted to VallaRel.Guid on every read; RelatedActivityId below is
        /// converted the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Guid ActivityId {
            get {
                return ((global::VallaRel.Guid)(_EventWrittenEventArgs.ActivityId));
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Guid RelatedActivityId {
            get {
                return ((global::VallaRel.Guid)(_EventWrittenEventArgs.RelatedActivityId));
            }
        }
        
        /// <summary>
        /// Exposed through the generic read-only collection wrapper, so callers read payload values
        /// by position instead of through typed properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Payload {
            get {
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_EventWrittenEventArgs.Payload);
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public global::VallaRel.Diagnostics.Tracing.EventSource EventSource {
            get {
                return ((global::VallaRel.Diagnostics.Tracing.EventSource)(_EventWrittenEventArgs.EventSource));
            }
        }
        
        /// <summary>
        /// Returned as the System enum without a wrapper, like Opcode, Task and Level, so callers
        /// compare these values directly with the System.Diagnostics.Tracing enum members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public global::System.Diagnostics.Tracing.EventKeywords Keywords {
            get {
                return _EventWrittenEventArgs.Keywords;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public global::System.Diagnostics.Tracing.EventOpcode Opcode {
            get {
                return _EventWrittenEventArgs.Opcode;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public global::System.Diagnostics.Tracing.EventTask Task {
            get {
                return _EventWrittenEventArgs.Task;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public string Message {
            get {
                return _EventWrittenEventArgs.Message;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public byte Version {
            get {
                return _EventWrittenEventArgs.Version;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public global::System.Diagnostics.Tracing.EventLevel Level {
            get {
                return _EventWrittenEventArgs.Level;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString() {
            return _EventWrittenEventArgs.ToString();
        }
        
        /// <summary>
        /// The argument goes through UnwrapObject first, so the inner record's Equals compares
        /// itself with the unwrapped value and not with the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) {
            return _EventWrittenEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(global::VallaRel.ClrObject obj) {
            return _EventWrittenEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegates to the inner record, like both Equals overloads, so that equality and hashing
        /// stay consistent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() {
            return _EventWrittenEventArgs.GetHashCode();
        }
        
        /// <summary>
        /// Re-wraps the same record as the VallaRel base EventArgs type, the reverse of the
        /// EventArgs constructor above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public global::VallaRel.EventArgs AsEventArgs() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.EventArgs>(_EventWrittenEventArgs);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_EventWrittenEventArgs.GetType());
        }
        
        /// <summary>
        /// Returns the wrapper's own class, because base.GetType() runs on this object; GetType
        /// above reports the inner record's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() {
            return _EventWrittenEventArgs;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_EventWrittenEventArgs);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_EventWrittenEventArgs);
        }
    }
}
#pragma warning restore CS1591
