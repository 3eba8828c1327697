/*
 * Wraps a framework DbSetClause and exposes its Property and Value expressions, using the same
 * pattern as the DbModificationClause wrapper. Conversions run in every direction and map null to
 * null, and members forward to one private field. The class can also be built from a
 * DbModificationClause wrapper and turned back into one, so a set clause reached through the base
 * type can be rewrapped with its own members.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using VallaRel.Common;
    using VallaRel.Data;
    using VallaRel.Data.Common;
    using VallaRel.Data.Common.CommandTrees;


    public class DbSetClause : IClrObject {
        private System.Data.Common.CommandTrees.DbSetClause _DbSetClause;

        public DbSetClause(System.Data.Common.CommandTrees.DbSetClause dbSetClause) {
            _DbSetClause = dbSetClause;

        }

        /// <summary>
        /// Rewraps a base-type wrapper. ClrUtils.UnWrap extracts the underlying object typed as the
        /// framework set clause, and the main constructor stores it, so both wrappers share one
        /// clause.
        /// </summary>
        public DbSetClause(DbModificationClause dbmodificationclause) :
                this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbSetClause>(dbmodificationclause)) {
        }

        public static implicit operator DbSetClause(System.Data.Common.CommandTrees.DbSetClause dbSetClause) {
            return dbSetClause == null ? null : new DbSetClause(dbSetClause);

        }

        public static implicit operator System.Data.Common.CommandTrees.DbSetClause(DbSetClause dbSetClause) {
            return dbSetClause == null ? null : dbSetClause._DbSetClause;

        }

        public static implicit operator DbSetClause(ClrObject rObject) {
            // Throws InvalidCastException if the ClrObject holds something other than a framework
            // DbSetClause.
            return rObject == null ? null : new DbSetClause((System.Data.Common.CommandTrees.DbSetClause)ClrUtils.UnwrapObject(rObject));

        }

        public static implicit operator ClrObject(DbSetClause dbSetClause) {
            return dbSetClause == null ? null : ClrUtils.AsClrObject(dbSetClause._DbSetClause);

        }

        [System.Runtime.InteropServices.DispId(0)]
        public DbExpression Property {
            get{
                    return _DbSetClause.Property;
                                }

        }

        [System.Runtime.InteropServices.DispId(1)]
        public DbExpression Value {
            get{
                    return _DbSetClause.Value;
                                }

        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() {
            return _DbSetClause.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            // Compares the wrapped clause with the argument after it passes through
            // ClrUtils.UnwrapObject. GetHashCode below also forwards, so equality and hashing both
            // rest on the wrapped clause.
            return _DbSetClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) {
            return _DbSetClause.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _DbSetClause.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DbModificationClause AsDbModificationClause() {
            // Inverse of the constructor that takes a DbModificationClause: it hands the same
            // underlying clause to the base-type wrapper.
            return ClrUtils.Wrap<DbModificationClause>(_DbSetClause);
        }


        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Type GetType() {
            return _DbSetClause.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() {
            return _DbSetClause;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DbSetClause);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DbSetClause);
        }
    }
}
