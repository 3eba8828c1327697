/*
 * Wraps a library System.ServiceModel SendMessageRecord behind IClrObject and COM dispatch IDs,
 * forwarding every property to the one private field. Unlike the receive-side wrapper, it has no
 * MessageId, and E2EActivityId can be written as well as read. Data and Annotations come back
 * through ClrUtils.Wrap as VallaRel GenericIDictionary objects. Implicit operators convert to and
 * from the library record and ClrObject, mapping null to null.
 */
using System;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Activities.Tracking
{
    public class SendMessageRecord : IClrObject
    {
        /// <summary>
        /// The wrapped library record, fixed at construction. E2EActivityId is the only value that
        /// can be written through it.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.SendMessageRecord _SendMessageRecord;

        public SendMessageRecord (System.ServiceModel.Activities.Tracking.SendMessageRecord sendMessageRecord) { _SendMessageRecord = sendMessageRecord; }
        /// <summary>
        /// Builds a new library record named by the argument, which the Name getter returns.
        /// </summary>
        public SendMessageRecord(string name) { _SendMessageRecord = new System.ServiceModel.Activities.Tracking.SendMessageRecord ( name); }


        /// <summary>
        /// Tests for null the same way as `== null`, returning null instead of a wrapper around
        /// null.
        /// </summary>
        public static implicit operator SendMessageRecord(System.ServiceModel.Activities.Tracking.SendMessageRecord sendMessageRecord) { return sendMessageRecord == null  == true ? null : new SendMessageRecord(sendMessageRecord); }
        public static implicit operator System.ServiceModel.Activities.Tracking.SendMessageRecord(SendMessageRecord sendMessageRecord) { return sendMessageRecord == null  == true ? null : sendMessageRecord._SendMessageRecord; }
        /// <summary>
        /// Non-null input is unwrapped by ClrUtils.UnwrapObject and cast to the library record
        /// type.
        /// </summary>
        public static implicit operator SendMessageRecord(ClrObject rObject) { return rObject == (ClrObject)null ? null : new SendMessageRecord((System.ServiceModel.Activities.Tracking.SendMessageRecord)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(SendMessageRecord sendMessageRecord) { return sendMessageRecord == null ? null : ClrUtils.AsClrObject(sendMessageRecord._SendMessageRecord); }

        /// <summary>
        /// The setter writes straight into the library record, so the change is visible through
        /// Unwrap and to any other holder of that record.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public  Guid E2EActivityId { get { return (Guid)_SendMessageRecord.E2EActivityId; } set { _SendMessageRecord.E2EActivityId = (System.Guid)value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public string Name { get { return _SendMessageRecord.Name; } }
        /// <summary>
        /// Each read passes the library dictionary through ClrUtils.Wrap. Annotations uses the same
        /// path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public  VallaRel.Collections.Generic.GenericIDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary> (_SendMessageRecord.Data); } }
        [System.Runtime.InteropServices.DispId(3)]
        public Guid InstanceId { get { return (Guid)_SendMessageRecord.InstanceId; } }
        /// <summary>
        /// IDs here run 0 to 16, one fewer than the receive wrapper because MessageId is absent, so
        /// matching members carry different IDs in the two classes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long RecordNumber { get { return _SendMessageRecord.RecordNumber; } }
        [System.Runtime.InteropServices.DispId(5)]
        public System.DateTime EventTime { get { return _SendMessageRecord.EventTime; } }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Diagnostics.TraceLevel Level { get { return _SendMessageRecord.Level; } }
        [System.Runtime.InteropServices.DispId(7)]
        public  VallaRel.Collections.Generic.GenericIDictionary Annotations { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary> (_SendMessageRecord.Annotations); } }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() => _SendMessageRecord.ToString ();
        /// <summary>
        /// Compares the library record with the result of ClrUtils.UnwrapObject on the argument.
        /// GetHashCode forwards to the same record.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) => _SendMessageRecord.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) => _SendMessageRecord.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() => _SendMessageRecord.GetHashCode ();
        /// <summary>
        /// Returns the library record's type. GetWrappedType returns this wrapper's own type via
        /// base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public  Type GetType() => (Type)_SendMessageRecord.GetType ();
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(14)]
        public object/*System.ServiceModel.Activities.Tracking.SendMessageRecord*/ Unwrap() => _SendMessageRecord;
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SendMessageRecord);
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SendMessageRecord);
    }
} // end namespace VallaRel.ServiceModel.Activities.Tracking
