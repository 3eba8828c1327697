/*
 * Wraps a framework DbModificationClause as an IClrObject whose members carry COM dispatch IDs.
 * Implicit operators convert between the wrapper, the framework clause and ClrObject, and each
 * maps null to null. Every other member forwards to the one private field, so the wrapper holds no
 * state of its own.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using VallaRel.Common;
    using VallaRel.Data;
    using VallaRel.Data.Common;
    using VallaRel.Data.Common.CommandTrees;


    public class DbModificationClause : IClrObject {
        private System.Data.Common.CommandTrees.DbModificationClause _DbModificationClause;

        /// <summary>
        /// There is no null check here. The operators filter out null, but a direct call with null
        /// leaves a wrapper whose members throw NullReferenceException.
        /// </summary>
        public DbModificationClause(System.Data.Common.CommandTrees.DbModificationClause dbModificationClause) {
            _DbModificationClause = dbModificationClause;

        }

        public static implicit operator DbModificationClause(System.Data.Common.CommandTrees.DbModificationClause dbModificationClause) {
            // Each conversion builds a new wrapper, so converting one clause twice yields two
            // wrappers. The == operator compares references and calls them unequal, so compare
            // with Equals instead.
            return dbModificationClause == null ? null : new DbModificationClause(dbModificationClause);

        }

        public static implicit operator System.Data.Common.CommandTrees.DbModificationClause(DbModificationClause dbModificationClause) {
            return dbModificationClause == null ? null : dbModificationClause._DbModificationClause;

        }

        public static implicit operator DbModificationClause(ClrObject rObject) {
            // The explicit cast throws InvalidCastException if the ClrObject holds another type.
            return rObject == null ? null : new DbModificationClause((System.Data.Common.CommandTrees.DbModificationClause)ClrUtils.UnwrapObject(rObject));

        }

        public static implicit operator ClrObject(DbModificationClause dbModificationClause) {
            return dbModificationClause == null ? null : ClrUtils.AsClrObject(dbModificationClause._DbModificationClause);

        }

        /// <summary>
        /// Dispatch IDs count up from 0 within this class, and renumbering changes which member a
        /// late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {
            return _DbModificationClause.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) {
            return _DbModificationClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) {
            return _DbModificationClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {
            return _DbModificationClause.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new VallaRel.Type GetType() {
            return _DbModificationClause.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
            // Returns the wrapper's own runtime type, unlike GetType, which reports the wrapped
            // clause's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {
            return _DbModificationClause;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DbModificationClause);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DbModificationClause);
        }
    }
}
