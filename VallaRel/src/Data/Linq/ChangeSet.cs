namespace VallaRel.Data.Linq
{
    using System.Data.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Reflection;

    /// <summary>
    /// 
    ///Returns lists of inserted, deleted, and updated entities.
    /// </summary>
    public class ChangeSet : IClrObject
    {
        /// <summary>
        /// The wrapped change set. Its lists are read from it on every access.
        /// </summary>
        private System.Data.Linq.ChangeSet _ChangeSet;

        /// <summary>
        /// Wraps without copying. The change set is a snapshot taken when the data context produced
        /// it.
        /// </summary>
        public ChangeSet(System.Data.Linq.ChangeSet changeSet)
        {
            _ChangeSet = changeSet;
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.ChangeSet to VallaRel.Data.Linq.ChangeSet.
        /// </summary>
        /// <param name="changeSet">The System.Data.Linq.ChangeSet to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.ChangeSet(System.Data.Linq.ChangeSet changeSet)
        {
            // A null change set becomes a null wrapper.
            return changeSet == null
                ? default(VallaRel.Data.Linq.ChangeSet)
                : new VallaRel.Data.Linq.ChangeSet(changeSet);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.ChangeSet to System.Data.Linq.ChangeSet.
        /// </summary>
        /// <param name="changeSet">The VallaRel.Data.Linq.ChangeSet to cast from.</param>
        public static implicit operator System.Data.Linq.ChangeSet(VallaRel.Data.Linq.ChangeSet changeSet)
        {
            // Returns the wrapped instance itself.
            return changeSet == null
                ? default(System.Data.Linq.ChangeSet)
                : changeSet._ChangeSet;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.ChangeSet.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.ChangeSet(ClrObject rObject)
        {
            // Only the default handle maps to null. Any other handle is unwrapped and cast, and a
            // handle of another type fails that cast.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.ChangeSet)
                : new VallaRel.Data.Linq.ChangeSet((System.Data.Linq.ChangeSet)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.ChangeSet to ClrObject.
        /// </summary>
        /// <param name="changeSet">The VallaRel.Data.Linq.ChangeSet to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.ChangeSet changeSet)
        {
            // A null wrapper gives the default handle.
            return changeSet == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(changeSet._ChangeSet);
        }

        /// <summary>
        /// Gets a list of inserted objects.
        /// </summary>
        [DispId(0x00000000)]
        public GenericIList Inserts
        {
            // Each read wraps the same framework list afresh. Two reads give distinct wrappers
            // over one list.
            get { return ClrUtils.Wrap<GenericIList>(_ChangeSet.Inserts); }
        }

        /// <summary>
        /// Gets a list of deleted objects.
        /// </summary>
        [DispId(0x00000001)]
        public GenericIList Deletes
        {
            // Wrapped freshly on every read, like Inserts.
            get { return ClrUtils.Wrap<GenericIList>(_ChangeSet.Deletes); }
        }

        /// <summary>
        /// Gets a list of updated objects.
        /// </summary>
        [DispId(0x00000002)]
        public GenericIList Updates
        {
            // Wrapped freshly on every read, like Inserts.
            get { return ClrUtils.Wrap<GenericIList>(_ChangeSet.Updates); }
        }

        /// <summary>
        /// Creates and returns a string representation of the current object.
        ///A string that represents the current object.
        /// </summary>
        [DispId(0x00000003)]
        public override System.String ToString()
        {
            // Delegates to the framework, which reports the insert, delete and update counts.
            return (_ChangeSet).ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x00000004)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument before comparing, so a wrapper and its framework object compare
            // equal.
            return (_ChangeSet).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x00000005)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Handle overload that compares the same way as the object overload.
            return (_ChangeSet).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x00000006)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the wrapped instance, consistent with Equals.
            return (_ChangeSet).GetHashCode();
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000007)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework type to scripts.
            return (Type)(_ChangeSet).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000008)]
        public Type GetWrappedType()
        {
            // This wrapper's own type, reached through base.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x00000009)]
        public object Unwrap()
        {
            // The framework change set itself.
            return _ChangeSet;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x0000000A)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped instance.
            return ClrUtils.AsPointer(_ChangeSet);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x0000000B)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call.
            return ClrUtils.AsClrObject(_ChangeSet);
        }

    }
}
