/*
 * Wraps a System.Data.Common.CommandTrees.DbFunctionCommandTree as a VallaRel IClrObject that COM
 * callers reach through dispatch IDs. One private field holds the tree. Implicit conversions move
 * values between the wrapper, the System type and ClrObject. The properties and most methods
 * forward to that field, turning System results into VallaRel wrappers by implicit conversion or
 * by ClrUtils.Wrap.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Common.CommandTrees
{

    public class DbFunctionCommandTree : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and read by the forwarding members below.
        /// </summary>
        private System.Data.Common.CommandTrees.DbFunctionCommandTree _DbFunctionCommandTree;
        public DbFunctionCommandTree(System.Data.Common.CommandTrees.DbFunctionCommandTree dbFunctionCommandTree)
        {
            _DbFunctionCommandTree = dbFunctionCommandTree;
        }
        /// <summary>
        /// ClrUtils.UnWrap extracts the System function command tree from the base-type wrapper,
        /// then the constructor above stores it.
        /// </summary>
        public DbFunctionCommandTree(DbCommandTree dbcommandtree)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbFunctionCommandTree>(dbcommandtree)) { }
        /// <summary>
        /// Null maps to null; otherwise each call builds a new wrapper, so converting one tree
        /// twice gives two distinct wrappers.
        /// </summary>
        public static implicit operator DbFunctionCommandTree(System.Data.Common.CommandTrees.DbFunctionCommandTree dbFunctionCommandTree)
        {
            if (dbFunctionCommandTree == null) return null;
            return new DbFunctionCommandTree(dbFunctionCommandTree);
        }
        /// <summary>
        /// Returns the held instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbFunctionCommandTree(DbFunctionCommandTree dbFunctionCommandTree)
        {
            if (dbFunctionCommandTree == null) return null;
            return dbFunctionCommandTree._DbFunctionCommandTree;
        }
        public static implicit operator DbFunctionCommandTree(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The explicit cast throws InvalidCastException when the unwrapped object is not a
            // function command tree.
            return new DbFunctionCommandTree((System.Data.Common.CommandTrees.DbFunctionCommandTree)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DbFunctionCommandTree dbFunctionCommandTree)
        {
            if (dbFunctionCommandTree == null) return null;
            return VallaRel.Common.ClrUtils.AsClrObject(dbFunctionCommandTree._DbFunctionCommandTree);
        }

        /// <summary>
        /// DispIds run from 0 in declaration order, giving COM callers a fixed ID for each member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EdmFunction EdmFunction
        {
            get { return this._DbFunctionCommandTree.EdmFunction; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public TypeUsage ResultType
        {
            get { return this._DbFunctionCommandTree.ResultType; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericIEnumerable Parameters
        {
            // The cast reads Parameters through the base DbCommandTree type before ClrUtils.Wrap
            // presents it as a GenericIEnumerable.
            get { return ClrUtils.Wrap<GenericIEnumerable>(((System.Data.Common.CommandTrees.DbCommandTree)this._DbFunctionCommandTree).Parameters); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() { return this._DbFunctionCommandTree.ToString(); }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, so the wrapped tree's own Equals
        /// decides the result, not wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object obj) { return this._DbFunctionCommandTree.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return this._DbFunctionCommandTree.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return this._DbFunctionCommandTree.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(7)]
        public DbCommandTree AsDbCommandTree() { return ClrUtils.Wrap<DbCommandTree>(this._DbFunctionCommandTree); }

        /// <summary>
        /// Hides object.GetType to report the wrapped tree's runtime type; GetWrappedType returns
        /// this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() { return (Type)this._DbFunctionCommandTree.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public Object Unwrap() { return this._DbFunctionCommandTree; }
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._DbFunctionCommandTree); }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._DbFunctionCommandTree); }
    }
}
