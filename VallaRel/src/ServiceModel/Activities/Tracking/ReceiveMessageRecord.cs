/*
 * Wraps a library System.ServiceModel ReceiveMessageRecord behind IClrObject and COM dispatch IDs.
 * Every property is read-only and reads the one private field. The Data and Annotations
 * dictionaries are returned through ClrUtils.Wrap as VallaRel GenericIDictionary objects. Implicit
 * operators convert to and from the library record and ClrObject, mapping null to null.
 */
using System;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Activities.Tracking
{
    public class ReceiveMessageRecord : IClrObject
    {
        /// <summary>
        /// The wrapped library record. No member can replace it after construction, and none of the
        /// properties change it.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.ReceiveMessageRecord _ReceiveMessageRecord;

        public ReceiveMessageRecord (System.ServiceModel.Activities.Tracking.ReceiveMessageRecord receiveMessageRecord) { _ReceiveMessageRecord = receiveMessageRecord; }
        /// <summary>
        /// Creates a new library record with the given name, which Name then returns.
        /// </summary>
        public ReceiveMessageRecord(string name) { _ReceiveMessageRecord = new System.ServiceModel.Activities.Tracking.ReceiveMessageRecord ( name); }


        /// <summary>
        /// Equivalent to a plain null test: null in, null out, so no wrapper ever holds a null
        /// record through this operator.
        /// </summary>
        public static implicit operator ReceiveMessageRecord(System.ServiceModel.Activities.Tracking.ReceiveMessageRecord receiveMessageRecord) { return receiveMessageRecord == null  == true ? null : new ReceiveMessageRecord(receiveMessageRecord); }
        public static implicit operator System.ServiceModel.Activities.Tracking.ReceiveMessageRecord(ReceiveMessageRecord receiveMessageRecord) { return receiveMessageRecord == null  == true ? null : receiveMessageRecord._ReceiveMessageRecord; }
        /// <summary>
        /// A non-null ClrObject is unwrapped by ClrUtils.UnwrapObject and cast to the library
        /// record type, so other object kinds cannot pass the cast.
        /// </summary>
        public static implicit operator ReceiveMessageRecord(ClrObject rObject) { return rObject == (ClrObject)null ? null : new ReceiveMessageRecord((System.ServiceModel.Activities.Tracking.ReceiveMessageRecord)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ReceiveMessageRecord receiveMessageRecord) { return receiveMessageRecord == null ? null : ClrUtils.AsClrObject(receiveMessageRecord._ReceiveMessageRecord); }

        /// <summary>
        /// Dispatch IDs run 0 to 17 in declaration order. Moving or adding members shifts the IDs
        /// late-bound callers rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Guid E2EActivityId { get { return (Guid)_ReceiveMessageRecord.E2EActivityId; } }
        [System.Runtime.InteropServices.DispId(1)]
        public Guid MessageId { get { return (Guid)_ReceiveMessageRecord.MessageId; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string Name { get { return _ReceiveMessageRecord.Name; } }
        /// <summary>
        /// Each read passes the library Data dictionary to ClrUtils.Wrap. Annotations below is read
        /// the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public  VallaRel.Collections.Generic.GenericIDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary> (_ReceiveMessageRecord.Data); } }
        [System.Runtime.InteropServices.DispId(4)]
        public Guid InstanceId { get { return (Guid)_ReceiveMessageRecord.InstanceId; } }
        [System.Runtime.InteropServices.DispId(5)]
        public long RecordNumber { get { return _ReceiveMessageRecord.RecordNumber; } }
        [System.Runtime.InteropServices.DispId(6)]
        public System.DateTime EventTime { get { return _ReceiveMessageRecord.EventTime; } }
        [System.Runtime.InteropServices.DispId(7)]
        public System.Diagnostics.TraceLevel Level { get { return _ReceiveMessageRecord.Level; } }
        [System.Runtime.InteropServices.DispId(8)]
        public  VallaRel.Collections.Generic.GenericIDictionary Annotations { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary> (_ReceiveMessageRecord.Annotations); } }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() => _ReceiveMessageRecord.ToString ();
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the library Equals. GetHashCode
        /// forwards to the same record, so hashing follows that equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj) => _ReceiveMessageRecord.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj) => _ReceiveMessageRecord.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() => _ReceiveMessageRecord.GetHashCode ();
        /// <summary>
        /// Reports the library record's type. GetWrappedType returns the wrapper's own type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public  Type GetType() => (Type)_ReceiveMessageRecord.GetType ();
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// Returns the stored record as object, needing a cast back to the library type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object/*System.ServiceModel.Activities.Tracking.ReceiveMessageRecord*/ Unwrap() => _ReceiveMessageRecord;
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ReceiveMessageRecord);
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ReceiveMessageRecord);
    }
} // end namespace VallaRel.ServiceModel.Activities.Tracking
