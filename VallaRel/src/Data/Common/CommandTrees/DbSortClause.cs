/*
 * Wraps a framework DbSortClause and exposes its three read-only values: the sort direction, the
 * collation and the expression sorted on. Like the other clause wrappers, it converts to and from
 * the framework type and ClrObject, passing null through as null, and forwards every call to its
 * single field. Unlike DbSetClause, it has no constructor or method linking it to
 * DbModificationClause.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using VallaRel.Common;
    using VallaRel.Data;
    using VallaRel.Data.Common;
    using VallaRel.Data.Common.CommandTrees;


    public class DbSortClause : IClrObject {
        /// <summary>
        /// Assigned only in the constructor. Every member reads it without a null check, so it must
        /// be non-null.
        /// </summary>
        private System.Data.Common.CommandTrees.DbSortClause _DbSortClause;

        public DbSortClause(System.Data.Common.CommandTrees.DbSortClause dbSortClause) {
            _DbSortClause = dbSortClause;

        }

        public static implicit operator DbSortClause(System.Data.Common.CommandTrees.DbSortClause dbSortClause) {
            // Null maps to null, so a null clause never becomes a wrapper whose members would
            // dereference null.
            return dbSortClause == null ? null : new DbSortClause(dbSortClause);

        }

        public static implicit operator System.Data.Common.CommandTrees.DbSortClause(DbSortClause dbSortClause) {
            return dbSortClause == null ? null : dbSortClause._DbSortClause;

        }

        public static implicit operator DbSortClause(ClrObject rObject) {
            return rObject == null ? null : new DbSortClause((System.Data.Common.CommandTrees.DbSortClause)ClrUtils.UnwrapObject(rObject));

        }

        public static implicit operator ClrObject(DbSortClause dbSortClause) {
            return dbSortClause == null ? null : ClrUtils.AsClrObject(dbSortClause._DbSortClause);

        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool Ascending {
            get{
                    // Read from the wrapped clause on every access, so the wrapper holds no copy
                    // that could go stale.
                    return _DbSortClause.Ascending;
                                }

        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Collation {
            get{
                    // Passed through as the framework string, with no conversion or defaulting
                    // here.
                    return _DbSortClause.Collation;
                                }

        }

        [System.Runtime.InteropServices.DispId(2)]
        public DbExpression Expression {
            get{
                    // The implicit conversion to the DbExpression wrapper runs again on each read.
                    return _DbSortClause.Expression;
                                }

        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() {
            return _DbSortClause.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) {
            return _DbSortClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) {
            return _DbSortClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() {
            return _DbSortClause.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Type GetType() {
            return _DbSortClause.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            // Returns the wrapper class's runtime type, while GetType above returns the sort
            // clause's type converted to VallaRel.Type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return _DbSortClause;
        }

        /// <summary>
        /// ClrUtils.AsPointer receives the wrapped clause, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DbSortClause);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DbSortClause);
        }
    }
}
