/*
 * Wraps a framework replication cursor so COM clients can read it through late-bound dispatch,
 * with each property and method forwarding to the held instance. Implicit conversions move between
 * the wrapper, the raw framework cursor and the shared ClrObject form, and each of them maps null
 * to null. Equality and hashing are taken from the wrapped cursor, with the argument passed
 * through ClrUtils.UnwrapObject first. Helper members hand back the raw object, a pointer to it or
 * a ClrObject, for passing to other wrappers.
 */
using System.Linq;
using System;
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using System.Timers;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

using System.DirectoryServices.ActiveDirectory;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)]
    public class ReplicationCursor : IClrObject
    {
        /// <summary>
        /// The framework cursor that every member reads from; it is assigned only in the
        /// constructor.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationCursor _ReplicationCursor;
        /// <summary>
        /// A null argument is stored as is; every member that reads the field then throws
        /// NullReferenceException on first use.
        /// </summary>
        public ReplicationCursor(System.DirectoryServices.ActiveDirectory.ReplicationCursor replicationCursor) { _ReplicationCursor = replicationCursor; }
        // Declares the implicit cast operator to convert to ReplicationCursor
        public static implicit operator ReplicationCursor(System.DirectoryServices.ActiveDirectory.ReplicationCursor replicationCursor) { if (replicationCursor != null) return new ReplicationCursor(replicationCursor); else return null; }
        /// <summary>
        /// Returns the held instance itself, so both sides of the conversion refer to the same
        /// cursor object.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationCursor(ReplicationCursor replicationCursor) { if (replicationCursor != null) return replicationCursor._ReplicationCursor; else return null; }
        // Declares the implicit cast operator to convert from ClrObject
        public static implicit operator ReplicationCursor(ClrObject rObject) { if (rObject != null) return new ReplicationCursor((System.DirectoryServices.ActiveDirectory.ReplicationCursor)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// Wraps the raw framework cursor rather than this wrapper, so the resulting ClrObject
        /// carries the framework instance.
        /// </summary>
        public static implicit operator ClrObject(ReplicationCursor replicationCursor) { if (replicationCursor != null) return ClrUtils.AsClrObject(replicationCursor._ReplicationCursor); else return null; }
        // Проводим клоны всех атрибутов и свойств из класса System.DirectoryServices.ActiveDirectory.ReplicationCursor
        [DispId(0)]
        public string PartitionName { get { return _ReplicationCursor.PartitionName; } }
        [DispId(1)]
        public Guid SourceInvocationId { get { return (Guid)_ReplicationCursor.SourceInvocationId; } }
        [DispId(2)]
        public long UpToDatenessUsn { get { return _ReplicationCursor.UpToDatenessUsn; } }
        [DispId(3)]
        public string SourceServer { get { return _ReplicationCursor.SourceServer; } }
        [DispId(4)]
        public System.DateTime LastSuccessfulSyncTime { get { return _ReplicationCursor.LastSuccessfulSyncTime; } }
        [DispId(5)]
        public override string ToString() { return _ReplicationCursor.ToString(); }
        [DispId(6)]
        public override bool Equals(object obj) { return _ReplicationCursor.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public bool Equals(ClrObject obj) { return _ReplicationCursor.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public override int GetHashCode() { return _ReplicationCursor.GetHashCode(); }
        // Вспомогательные методы
        [DispId(9)]
        public Type GetType() { return _ReplicationCursor.GetType(); } 
        /// <summary>
        /// Unlike GetType above, which reports the framework cursor's type, this returns the
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(11)]
        public object Unwrap() { return this._ReplicationCursor; }
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ReplicationCursor); }
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ReplicationCursor); }
    }
}
