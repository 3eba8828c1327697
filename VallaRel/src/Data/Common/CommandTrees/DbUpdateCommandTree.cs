/*
 * Wraps a framework DbUpdateCommandTree so its parts can be read as VallaRel wrapper types. The
 * set clauses come back as a GenericIList and the parameters as a GenericIEnumerable, while the
 * predicate, returning expression and target binding pass through implicit conversions. Every
 * member reads the single private field on each call and stores nothing else. A constructor and
 * AsDbModificationCommandTree move between this wrapper and the base-type
 * DbModificationCommandTree wrapper over the same underlying tree.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.Data;
    using VallaRel.Data.Common;
    using VallaRel.Data.Common.CommandTrees;


    public class DbUpdateCommandTree : IClrObject {
        private System.Data.Common.CommandTrees.DbUpdateCommandTree _DbUpdateCommandTree;

        public DbUpdateCommandTree(System.Data.Common.CommandTrees.DbUpdateCommandTree dbUpdateCommandTree) {
            _DbUpdateCommandTree = dbUpdateCommandTree;

        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the underlying tree out of the base-type wrapper, typed as an
        /// update tree. The new wrapper and the base one then share that tree.
        /// </summary>
        public DbUpdateCommandTree(DbModificationCommandTree dbmodificationcommandtree) :
                this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbUpdateCommandTree>(dbmodificationcommandtree)) {
        }

        public static implicit operator DbUpdateCommandTree(System.Data.Common.CommandTrees.DbUpdateCommandTree dbUpdateCommandTree) {
            return dbUpdateCommandTree == null ? null : new DbUpdateCommandTree(dbUpdateCommandTree);

        }

        public static implicit operator System.Data.Common.CommandTrees.DbUpdateCommandTree(DbUpdateCommandTree dbUpdateCommandTree) {
            return dbUpdateCommandTree == null ? null : dbUpdateCommandTree._DbUpdateCommandTree;

        }

        public static implicit operator DbUpdateCommandTree(ClrObject rObject) {
            // The cast throws InvalidCastException if the unwrapped object is not an update
            // command tree.
            return rObject == null ? null : new DbUpdateCommandTree((System.Data.Common.CommandTrees.DbUpdateCommandTree)ClrUtils.UnwrapObject(rObject));

        }

        public static implicit operator ClrObject(DbUpdateCommandTree dbUpdateCommandTree) {
            return dbUpdateCommandTree == null ? null : ClrUtils.AsClrObject(dbUpdateCommandTree._DbUpdateCommandTree);

        }

        [System.Runtime.InteropServices.DispId(0)]
        public GenericIList SetClauses {
            get{
                    // ClrUtils.Wrap is called on every read rather than cached. Each element is a
                    // framework DbModificationClause, which DbModificationClause's conversion
                    // operators or DbSetClause's constructor can rewrap.
                    return ClrUtils.Wrap<GenericIList>(_DbUpdateCommandTree.SetClauses);
                                }

        }

        [System.Runtime.InteropServices.DispId(1)]
        public DbExpression Returning {
            get{
                    // Like Predicate and Target below, this is converted to its VallaRel wrapper
                    // type by an implicit conversion on each read.
                    return _DbUpdateCommandTree.Returning;
                                }

        }

        [System.Runtime.InteropServices.DispId(2)]
        public DbExpression Predicate {
            get{
                    return _DbUpdateCommandTree.Predicate;
                                }

        }

        [System.Runtime.InteropServices.DispId(3)]
        public DbExpressionBinding Target {
            get{
                    return _DbUpdateCommandTree.Target;
                                }

        }

        [System.Runtime.InteropServices.DispId(4)]
        public GenericIEnumerable Parameters {
            get{
                    // Wrapped as GenericIEnumerable rather than the GenericIList used for
                    // SetClauses, matching the framework's enumerable parameter collection.
                    return ClrUtils.Wrap<GenericIEnumerable>(_DbUpdateCommandTree.Parameters);
                                }

        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString() {
            return _DbUpdateCommandTree.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the comparison. GetHashCode
            // also forwards, so equality and hashing both rest on the wrapped tree.
            return _DbUpdateCommandTree.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj) {
            return _DbUpdateCommandTree.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode() {
            return _DbUpdateCommandTree.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public DbModificationCommandTree AsDbModificationCommandTree() {
            // Counterpart of the constructor that takes a DbModificationCommandTree. The result
            // wraps the same tree as its base type.
            return ClrUtils.Wrap<DbModificationCommandTree>(_DbUpdateCommandTree);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType() {
            return _DbUpdateCommandTree.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {
            return _DbUpdateCommandTree;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer() {
            // ClrUtils.AsPointer gets the wrapped tree, not this wrapper.
            return ClrUtils.AsPointer(_DbUpdateCommandTree);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DbUpdateCommandTree);
        }
    }
}
