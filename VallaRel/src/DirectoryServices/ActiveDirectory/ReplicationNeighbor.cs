using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Collections = VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{



    /// <summary>
    /// Wrapper for <see cref="System.DirectoryServices.ActiveDirectory.ReplicationNeighbor" />
    /// </summary>
    public class ReplicationNeighbor : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.ReplicationNeighbor _ReplicationNeighbor;

        /// <summary>
        /// A null argument is accepted, and every property then throws NullReferenceException.
        /// </summary>
        public ReplicationNeighbor(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor replicationNeighbor) { _ReplicationNeighbor = replicationNeighbor; }
        #region Static operators

        public static implicit operator ReplicationNeighbor(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor replicationNeighbor)
        {
            if (replicationNeighbor != null)
                return new ReplicationNeighbor(replicationNeighbor);
            else return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationNeighbor(ReplicationNeighbor replicationNeighbor)
        {
            if (replicationNeighbor != null)
                return replicationNeighbor._ReplicationNeighbor;
            else return null;
        }

        /// <summary>
        /// The unwrapped value must be a library ReplicationNeighbor, or the cast throws. If it
        /// unwraps to null, the result is a wrapper holding null rather than a null wrapper.
        /// </summary>
        public static implicit operator ReplicationNeighbor(ClrObject rObject)
        {
            if (rObject == null)
                return (ReplicationNeighbor)null;
            else
                return new ReplicationNeighbor((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)rObject.UnwrapObject());
        }

        /// <summary>
        /// This returns the inner object wrapped as a ClrObject, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ReplicationNeighbor replicationNeighbor)
        {
            if (replicationNeighbor == null)
                return (ClrObject)null;
            else
                return replicationNeighbor._ReplicationNeighbor.AsClrObject();
        }
        #endregion //Static operators
        #region Public Properties

        /// <synopsis>Gets the name of a partition or an application partition.</synopsis>
        /// <returns>A String that contains the name of a partition or an application partition.</returns>
        [DispId(0)]
        public System.String PartitionName
        {
            get { return _ReplicationNeighbor.PartitionName; }
        }

        /// <synopsis>Gets the name of the source server for the replication neighbor.</synopsis>
        /// <returns>A String that contains the name of the source server.</returns>
        [DispId(1)]
        public System.String SourceServer
        {
            get { return _ReplicationNeighbor.SourceServer; }
        }

        /// <synopsis>Gets the transport type for the replication neighbor.</synopsis>
        /// <returns>One of the System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType values.</returns>
        [DispId(2)]
        public System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType TransportType
        {
            get { return _ReplicationNeighbor.TransportType; }
        }

        /// <synopsis>Enumeration of options for the replication of a neighbor.</synopsis>
        [DispId(3)]
        public System.DirectoryServices.ActiveDirectory.ReplicationNeighbor.ReplicationNeighborOptions ReplicationNeighborOption
        {
            get { return _ReplicationNeighbor.ReplicationNeighborOption; }
        }

        /// <synopsis>Gets the GUID for the source AD DS server.</synopsis>
        /// <returns>A GUID for the source AD DS server.</returns>
        [DispId(4)]
        public System.Guid SourceInvocationId
        {
            // The cast is a plain conversion to Guid.
            get { return (System.Guid)_ReplicationNeighbor.SourceInvocationId; }
        }

        /// <synopsis>Gets the last change number on which the local replica is updated.</synopsis>
        /// <returns>A 64-bit integer that indicates the update sequence number of the most recent change number that has been replicated to the local DC for this neighbor.</returns>
        [DispId(5)]
        public System.Int64 UsnLastObjectChangeSynced
        {
            get { return _ReplicationNeighbor.UsnLastObjectChangeSynced; }
        }

        /// <synopsis>Gets the minimum update sequence number that should be returned for updated linked values on the source server.</synopsis>
        /// <returns>A 64-bit integer that indicates the minimum update sequence number that should be returned for updated linked values on the source server.</returns>
        [DispId(6)]
        public System.Int64 UsnAttributeFilter
        {
            get { return _ReplicationNeighbor.UsnAttributeFilter; }
        }

        /// <synopsis>Gets the last time a replication has occurred.</synopsis>
        /// <returns>The date time of the last successful replication.</returns>
        [DispId(7)]
        public System.DateTime LastSuccessfulSync
        {
            get { return _ReplicationNeighbor.LastSuccessfulSync; }
        }

        /// <synopsis>Gets the last time a replication was attempted.</synopsis>
        /// <returns>The date time of the last attempted replication.</returns>
        [DispId(8)]
        public System.DateTime LastAttemptedSync
        {
            get { return _ReplicationNeighbor.LastAttemptedSync; }
        }

        /// <synopsis>Gets the outcome of the last sync attempt.</synopsis>
        /// <returns>An integer that indicates the last sync attempt; a zero indicates success and anything else means error.</returns>
        [DispId(9)]
        public System.Int32 LastSyncResult
        {
            // Zero means the last sync succeeded; any other value is an error code.
            get { return _ReplicationNeighbor.LastSyncResult; }
        }

        /// <synopsis>Gets the last message that was returned by the last sync attempt.</synopsis>
        /// <returns>A string representing the last message that was returned by the last sync attempt.</returns>
        [DispId(10)]
        public System.String LastSyncMessage
        {
            get { return _ReplicationNeighbor.LastSyncMessage; }
        }

        /// <synopsis>Gets the number of replication failures.</synopsis>
        /// <returns>An integer that indicates the number of replication failures.</returns>
        [DispId(11)]
        public System.Int32 ConsecutiveFailureCount
        {
            get { return _ReplicationNeighbor.ConsecutiveFailureCount; }
        }
        #endregion //Public Properties
        #region Methods

        /// <synopsis>Returns a string representation of the source server name.</synopsis>
        [DispId(12)]
        public override System.String ToString()
        {
            return _ReplicationNeighbor.ToString();
        }

        /// <synopsis>Evaluation function to determine if the given object is equal to the source server.</synopsis>
        [DispId(13)]
        public override System.Boolean Equals(object obj)
        {
            // obj is unwrapped before the comparison, so a wrapper compares equal to the library
            // object it holds. What happens when obj is null depends on UnwrapObject.
            return _ReplicationNeighbor.Equals(obj.UnwrapObject());
        }

        /// <synopsis>Evaluation function to determine if the given object is equal to the source server.</synopsis>
        [DispId(14)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ReplicationNeighbor.Equals(obj.UnwrapObject());
        }

        /// <synopsis>Gets the hash code of the source server.</synopsis>
        [DispId(15)]
        public override System.Int32 GetHashCode()
        {
            // The hash matches the inner object's, keeping it consistent with Equals above.
            return _ReplicationNeighbor.GetHashCode();
        }

        /// <synopsis>Gets type of the <see cref="System.DirectoryServices.ActiveDirectory.ReplicationNeighbor" />
        /// source server.</synopsis>
        [DispId(16)]
        public new VallaRel.Type GetType() { return _ReplicationNeighbor.GetType(); }

        /// <synopsis>Resolves the type of the wrapper.</synopsis>
        /// <returns>Returns a type.</returns>
        [DispId(17)]
        public System.Type GetWrappedType() { return base.GetType(); }

        /// <synopsis>Resolves the Wrapper to it's original type</synopsis>
        /// <returns>Returns a value that can be cast to <see cref="System.DirectoryServices.ActiveDirectory.ReplicationNeighbor" />.</returns>
        [DispId(18)]
        public System.Object Unwrap() { return _ReplicationNeighbor; }

        /// <summary>
        /// Handles a loosely typed version of this object by casting it as IntPtr. This makes it easier to use the VTable from Unmanaged code.
        /// </summary>
        /// <returns>
        /// Returns a reference to this instance exposed as an IntPtr.
        /// </returns>
        /// <exception cref="InvalidCastException">Throws a InvalidCastException if the object cannot be cast to type IntPtr.</exception>
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _ReplicationNeighbor.AsPointer();
        }

        /// <summary>
        /// returns this object wrapped in ClrObject
        /// </summary>
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _ReplicationNeighbor.AsClrObject();
        }
        #endregion //Methods
    }
}
