/*
 * Bridges a framework ReplicationOperation to late-bound COM callers through members with fixed
 * DispIds. Implicit conversions move a value between the wrapper, the framework type and the
 * bridge's ClrObject handle, and each conversion maps null to null. The IClrObject members hand
 * back the inner operation, its type, a pointer or a handle. The wrapper adds no state of its own
 * beyond the one reference.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using System.Runtime.CompilerServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Wraps one queued replication operation for COM access. Each property reads straight through
    /// to the wrapped instance.
    /// </summary>
    public class ReplicationOperation : IClrObject
    {
        #region Constructors
        /// <summary>
        /// A null argument is stored, and every member except the conversions then throws
        /// NullReferenceException.
        /// </summary>
        public ReplicationOperation(System.DirectoryServices.ActiveDirectory.ReplicationOperation replicationOperation)
        {
            _ReplicationOperation = replicationOperation;
        }
        #endregion
        #region Variables
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards, so a wrapper stays bound
        /// to one operation for its whole life.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationOperation _ReplicationOperation;
        #endregion
        #region Conversion
        /// <summary>
        /// Each call builds a new wrapper, so converting one framework object twice gives two
        /// wrappers that are different references under ==, since this class defines no ==
        /// operator.
        /// </summary>
        public static implicit operator ReplicationOperation(System.DirectoryServices.ActiveDirectory.ReplicationOperation replicationOperation)
        {
            if (replicationOperation != null)
                return new ReplicationOperation(replicationOperation);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so the caller gets the exact framework object the
        /// wrapper was built from.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationOperation(ReplicationOperation replicationOperation)
        {
            if (replicationOperation != null)
                return replicationOperation._ReplicationOperation;
            return null;
        }
        public static implicit operator ReplicationOperation(ClrObject rObject)
        {
            // The unwrapped value must be a ReplicationOperation, or the cast throws.
            if (rObject != (ClrObject)null)
                return new ReplicationOperation((System.DirectoryServices.ActiveDirectory.ReplicationOperation)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            // A null handle gives a null wrapper rather than a wrapper around null.
            return null;
        }
        public static implicit operator ClrObject(ReplicationOperation replicationOperation)
        {
            // The handle wraps the inner operation, not this wrapper, so unwrapping it yields the
            // library object directly.
            if (replicationOperation != null)
                return VallaRel.Common.ClrUtils.AsClrObject(replicationOperation._ReplicationOperation);
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Properties take DispIds 0 to 5 and methods take 6 to 14. Late-bound callers bind by
        /// these numbers, so renumbering one breaks them.
        /// </summary>
        [DispId(0)]
        public System.DateTime TimeEnqueued
        {
            get
            {
                return _ReplicationOperation.TimeEnqueued;
            }
        }
        [DispId(1)]
        public int OperationNumber
        {
            get
            {
                return _ReplicationOperation.OperationNumber;
            }
        }
        [DispId(2)]
        public int Priority
        {
            get
            {
                return _ReplicationOperation.Priority;
            }
        }
        [DispId(3)]
        public System.DirectoryServices.ActiveDirectory.ReplicationOperationType OperationType
        {
            get
            {
                // The framework enum is returned as is, with no bridge wrapper around it.
                return _ReplicationOperation.OperationType;
            }
        }
        [DispId(4)]
        public string PartitionName
        {
            get
            {
                return _ReplicationOperation.PartitionName;
            }
        }
        [DispId(5)]
        public string SourceServer
        {
            get
            {
                return _ReplicationOperation.SourceServer;
            }
        }
        #endregion

        #region Methods
        [DispId(6)]
        public override string ToString()
        {
            return _ReplicationOperation.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // inner operations rather than the wrappers.
            return _ReplicationOperation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Unwraps the handle the same way as the object overload, so both overloads give the same
        /// answer for the same inner operation.
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationOperation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            // Delegates to the inner object so the hash stays consistent with Equals above.
            return _ReplicationOperation.GetHashCode();
        }
        /// <summary>
        /// Because new hides object.GetType, a call made through this class reports the framework
        /// type. A call made through an object reference still reaches object.GetType and reports
        /// the wrapper.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _ReplicationOperation.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType()
        {
            // base.GetType is the wrapper's own runtime type, the counterpart to GetType above.
            return base.GetType();
        }

        [DispId(12)]
        public new object Unwrap()
        {
            // Returns the same reference that the conversion to the framework type gives.
            return _ReplicationOperation;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner operation, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ReplicationOperation);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper this matches the ClrObject conversion. Calling it on a null
            // reference throws instead of returning null.
            return VallaRel.Common.ClrUtils.AsClrObject(_ReplicationOperation);
        }
        #endregion
    }
}
