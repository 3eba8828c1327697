/*
 * Wraps a System.Data.Common.CommandTrees.DbInsertCommandTree as a VallaRel IClrObject with COM
 * dispatch IDs. One private field holds the tree. Implicit conversions link it with the System
 * type and ClrObject, and the properties and most methods forward to the field. Some members are
 * read through casts to the DbModificationCommandTree and DbCommandTree base types, and
 * collections come back through ClrUtils.Wrap.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Common.CommandTrees
{

    public class DbInsertCommandTree : IClrObject
    {
        /// <summary>
        /// Set by the constructor and read by the forwarding members; it is never reassigned.
        /// </summary>
        private System.Data.Common.CommandTrees.DbInsertCommandTree _DbInsertCommandTree;
        public DbInsertCommandTree(System.Data.Common.CommandTrees.DbInsertCommandTree dbInsertCommandTree)
        {
            _DbInsertCommandTree = dbInsertCommandTree;
        }
        /// <summary>
        /// Narrows a DbModificationCommandTree wrapper: ClrUtils.UnWrap extracts the System insert
        /// tree, and the constructor above stores it.
        /// </summary>
        public DbInsertCommandTree(DbModificationCommandTree dbmodificationcommandtree)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbInsertCommandTree>(dbmodificationcommandtree)) { }
        public static implicit operator DbInsertCommandTree(System.Data.Common.CommandTrees.DbInsertCommandTree dbInsertCommandTree)
        {
            if (dbInsertCommandTree == null) return null;
            return new DbInsertCommandTree(dbInsertCommandTree);
        }
        public static implicit operator System.Data.Common.CommandTrees.DbInsertCommandTree(DbInsertCommandTree dbInsertCommandTree)
        {
            if (dbInsertCommandTree == null) return null;
            return dbInsertCommandTree._DbInsertCommandTree;
        }
        public static implicit operator DbInsertCommandTree(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The explicit cast throws InvalidCastException if the ClrObject holds something other
            // than an insert command tree.
            return new DbInsertCommandTree((System.Data.Common.CommandTrees.DbInsertCommandTree)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DbInsertCommandTree dbInsertCommandTree)
        {
            if (dbInsertCommandTree == null) return null;
            return VallaRel.Common.ClrUtils.AsClrObject(dbInsertCommandTree._DbInsertCommandTree);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public GenericIList SetClauses
        {
            // Read directly from the insert tree without a cast; ClrUtils.Wrap then presents the
            // list as a GenericIList.
            get { return ClrUtils.Wrap<GenericIList>(this._DbInsertCommandTree.SetClauses); }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DbExpression Returning
        {
            // The System DbExpression converts implicitly to the VallaRel DbExpression type.
            get { return this._DbInsertCommandTree.Returning; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DbExpressionBinding Target
        {
            // Target is read through the DbModificationCommandTree base type, and the result
            // converts implicitly to the VallaRel DbExpressionBinding.
            get { return ((System.Data.Common.CommandTrees.DbModificationCommandTree)this._DbInsertCommandTree).Target; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public GenericIEnumerable Parameters
        {
            // Parameters is read through the root DbCommandTree type and wrapped as a
            // GenericIEnumerable.
            get { return ClrUtils.Wrap<GenericIEnumerable>(((System.Data.Common.CommandTrees.DbCommandTree)this._DbInsertCommandTree).Parameters); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() { return this._DbInsertCommandTree.ToString(); }

        /// <summary>
        /// The wrapped tree's Equals does the comparison after ClrUtils.UnwrapObject unwraps the
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(Object obj) { return this._DbInsertCommandTree.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj) { return this._DbInsertCommandTree.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode() { return this._DbInsertCommandTree.GetHashCode(); }

        /// <summary>
        /// Wraps the same tree as its base modification type; the constructor taking
        /// DbModificationCommandTree goes the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DbModificationCommandTree AsDbModificationCommandTree() { return ClrUtils.Wrap<DbModificationCommandTree>(this._DbInsertCommandTree); }

        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType() { return (Type)this._DbInsertCommandTree.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(11)]
        public Object Unwrap() { return this._DbInsertCommandTree; }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._DbInsertCommandTree); }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._DbInsertCommandTree); }
    }
}
