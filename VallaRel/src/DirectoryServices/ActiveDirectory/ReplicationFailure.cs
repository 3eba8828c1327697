/*
 * Wraps one System.DirectoryServices.ActiveDirectory.ReplicationFailure so it can travel through
 * VallaRel's ClrObject-based interface. Its properties are read-only and forward to the wrapped
 * instance, as do ToString, Equals and GetHashCode. The implicit operators move between the
 * wrapper, the framework object and ClrObject, and each of the four turns null into null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using SystemReplicationFailure = System.DirectoryServices.ActiveDirectory.ReplicationFailure;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationFailure: IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which stores a null argument as is. With a null here, the
        /// properties, ToString, Equals, GetHashCode and GetType throw NullReferenceException.
        /// </summary>
        private SystemReplicationFailure _ReplicationFailure;

        public ReplicationFailure(SystemReplicationFailure replicationFailure)
        {
            _ReplicationFailure = replicationFailure;
        }

        public static implicit operator ReplicationFailure(SystemReplicationFailure replicationFailure)
        {
            if (replicationFailure != null)
            {
                return new ReplicationFailure(replicationFailure);
            }

            return null;
        }

        public static implicit operator SystemReplicationFailure(ReplicationFailure replicationFailure)
        {
            if (replicationFailure != null)
            {
                return replicationFailure._ReplicationFailure;
            }

            return null;
        }

        public static implicit operator ReplicationFailure(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // Unwraps to the framework object, and the cast throws InvalidCastException when
                // the ClrObject holds anything else.
                return new ReplicationFailure((SystemReplicationFailure)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ReplicationFailure replicationFailure)
        {
            if (replicationFailure != null)
            {
                // Wraps the framework object, not this wrapper.
                return ClrUtils.AsClrObject(replicationFailure._ReplicationFailure);
            }

            return null;
        }

        [DispIdAttribute(0)]
        public string SourceServer
        {
            get
            {
                return _ReplicationFailure.SourceServer;
            }
        }

        [DispIdAttribute(1)]
        public System.DateTime FirstFailureTime
        {
            get
            {
                return _ReplicationFailure.FirstFailureTime;
            }
        }

        [DispIdAttribute(2)]
        public int ConsecutiveFailureCount
        {
            get
            {
                return _ReplicationFailure.ConsecutiveFailureCount;
            }
        }

        [DispIdAttribute(3)]
        public int LastErrorCode
        {
            get
            {
                return _ReplicationFailure.LastErrorCode;
            }
        }

        [DispIdAttribute(4)]
        public string LastErrorMessage
        {
            get
            {
                return _ReplicationFailure.LastErrorMessage;
            }
        }

        [DispIdAttribute(5)]
        public override string ToString()
        {
            return _ReplicationFailure.ToString();
        }

        [DispIdAttribute(6)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the framework object's own
            // Equals decides equality. GetHashCode forwards the same way, which keeps the two
            // consistent.
            return _ReplicationFailure.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispIdAttribute(7)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationFailure.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispIdAttribute(8)]
        public override int GetHashCode()
        {
            return _ReplicationFailure.GetHashCode();
        }

        [DispIdAttribute(9)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type, whereas GetWrappedType
            // gives the wrapper's type.
            return (Type)_ReplicationFailure.GetType();
        }

        [DispIdAttribute(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispIdAttribute(11)]
        public object Unwrap()
        {
            return _ReplicationFailure;
        }

        [DispIdAttribute(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationFailure);
        }

        [DispIdAttribute(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationFailure);
        }
    }
}
