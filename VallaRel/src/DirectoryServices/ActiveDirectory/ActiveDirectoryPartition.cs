/*
 * Wraps a framework ActiveDirectoryPartition for use as an IClrObject, forwarding its name,
 * disposal, directory entry lookup, equality and string form to the stored object through numbered
 * dispatch IDs. Implicit operators convert to and from the framework type and ClrObject, mapping
 * null to null.
 */
using System;
using VallaRel.Common;
using VallaRel;
using VallaRel.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectoryPartition : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition _ActiveDirectoryPartition;
        /// <summary>
        /// The instance is stored without a null check, and every member dereferences it.
        /// </summary>
        public ActiveDirectoryPartition(System.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition activeDirectoryPartition) { _ActiveDirectoryPartition = activeDirectoryPartition; }

        public static implicit operator ActiveDirectoryPartition(System.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition activeDirectoryPartition) { return (activeDirectoryPartition != null) ? new ActiveDirectoryPartition(activeDirectoryPartition) : null; }
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition(ActiveDirectoryPartition activeDirectoryPartition) { return (activeDirectoryPartition != null) ? activeDirectoryPartition._ActiveDirectoryPartition: null; }
        public static implicit operator ActiveDirectoryPartition(ClrObject rObject) { return (rObject != null) ? new ActiveDirectoryPartition((System.DirectoryServices.ActiveDirectory.ActiveDirectoryPartition)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ActiveDirectoryPartition activeDirectoryPartition) { return (activeDirectoryPartition != null) ? ClrUtils.AsClrObject(activeDirectoryPartition._ActiveDirectoryPartition): null; }

        [DispId(0)] public string Name { get { return _ActiveDirectoryPartition.Name; } }
        /// <summary>
        /// The wrapper declares only IClrObject, not IDisposable, so a using statement cannot take
        /// it directly; disposal goes through this method or the object from AsIDisposable.
        /// </summary>
        [DispId(1)] public void Dispose() { _ActiveDirectoryPartition.Dispose(); } 
        [DispId(2)] public override string ToString() { return _ActiveDirectoryPartition.ToString(); } 
        /// <summary>
        /// The DirectoryEntry the framework partition returns is converted by the cast into the
        /// DirectoryEntry type in scope here.
        /// </summary>
        [DispId(3)] public DirectoryEntry GetDirectoryEntry() { return (DirectoryEntry)_ActiveDirectoryPartition.GetDirectoryEntry(); } 
        [DispId(4)] public override bool Equals(object obj) { return _ActiveDirectoryPartition.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(5)] public bool Equals(ClrObject obj) { return _ActiveDirectoryPartition.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(6)] public override int GetHashCode() { return _ActiveDirectoryPartition.GetHashCode(); } 
        [DispId(7)] public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_ActiveDirectoryPartition); }
        /// <summary>
        /// Hides object.GetType and reports the framework partition's type; GetWrappedType returns
        /// the wrapper's own type via base.GetType.
        /// </summary>
        [DispId(8)] public Type GetType() { return (Type)_ActiveDirectoryPartition.GetType(); }
        [DispId(9)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(10)] public object Unwrap() { return _ActiveDirectoryPartition; }
        [DispId(11)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectoryPartition); }
        [DispId(12)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectoryPartition); }
    }
}
