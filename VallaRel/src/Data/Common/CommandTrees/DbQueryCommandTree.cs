/*
 * Wraps a framework query command tree and forwards its members through numbered dispatch slots.
 * It can be built from the framework object directly or from a DbCommandTree wrapper, and
 * AsDbCommandTree goes back the other way over the same inner tree. Implicit conversions carry
 * values between the wrapper, the framework tree and the ClrObject form, with null staying null.
 * The Query and Parameters results are wrapped again on the way out.
 */
using System;
using VallaRel.Collections.Generic;
using System.Data.Common.CommandTrees;
using Dos = System.Data.Objects;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbQueryCommandTree : IClrObject
    {
        #region Private Data

        private System.Data.Common.CommandTrees.DbQueryCommandTree _DbQueryCommandTree;
        
        #endregion

        #region Constructors
        
        public DbQueryCommandTree(System.Data.Common.CommandTrees.DbQueryCommandTree dbQueryCommandTree)
        {
            this._DbQueryCommandTree = dbQueryCommandTree;
        }

        /// <summary>
        /// Unwraps the base-tree wrapper and takes its inner object as a query command tree, so the
        /// same framework tree sits behind both wrappers.
        /// </summary>
        public DbQueryCommandTree(DbCommandTree dbcommandtree) : this(dbcommandtree.UnWrap<System.Data.Common.CommandTrees.DbQueryCommandTree>())
        {
        }

        #endregion

        #region Wrapper Methods

        /// <summary>
        /// A fresh wrapper is made for each conversion, so equality between wrappers relies on
        /// Equals, which forwards to the inner tree.
        /// </summary>
        public static implicit operator DbQueryCommandTree(System.Data.Common.CommandTrees.DbQueryCommandTree dbQueryCommandTree)
        {
            return dbQueryCommandTree == null 
                ? (DbQueryCommandTree)null 
                : new DbQueryCommandTree(dbQueryCommandTree);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbQueryCommandTree(DbQueryCommandTree dbQueryCommandTree)
        {
            return dbQueryCommandTree == null 
                ? (System.Data.Common.CommandTrees.DbQueryCommandTree)null 
                : dbQueryCommandTree._DbQueryCommandTree;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a query command tree fails on the cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DbQueryCommandTree(ClrObject rObject)
        {
            return rObject == null 
                ? (DbQueryCommandTree)null 
                : new DbQueryCommandTree((System.Data.Common.CommandTrees.DbQueryCommandTree)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbQueryCommandTree dbQueryCommandTree)
        {
            return dbQueryCommandTree == null 
                ? (ClrObject)null 
                : dbQueryCommandTree._DbQueryCommandTree.AsClrObject();
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// The framework DbExpression is converted by the DbExpression wrapper's implicit operator,
        /// so a null query comes back as null.
        /// </summary>
        [DispId(0)]
        public DbExpression Query { get { return _DbQueryCommandTree.Query; } }

        /// <summary>
        /// Parameters is read through the base DbCommandTree type and wrapped as GenericIEnumerable
        /// rather than returned as the framework collection.
        /// </summary>
        [DispId(1)]
        public GenericIEnumerable Parameters { get { return ((System.Data.Common.CommandTrees.DbCommandTree)_DbQueryCommandTree).Parameters.Wrap<GenericIEnumerable>(); } }

        #endregion

        #region Public Methods

        [DispId(2)]
        public override string ToString()
        {
            return ((System.Data.Common.CommandTrees.DbQueryCommandTree)_DbQueryCommandTree).ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return ((System.Data.Common.CommandTrees.DbQueryCommandTree)_DbQueryCommandTree).Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Data.Common.CommandTrees.DbQueryCommandTree)_DbQueryCommandTree).Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return ((System.Data.Common.CommandTrees.DbQueryCommandTree)_DbQueryCommandTree).GetHashCode();
        }

        /// <summary>
        /// Returns a DbCommandTree wrapper over the same inner tree, giving the base-type view; the
        /// constructor that takes a DbCommandTree reverses it.
        /// </summary>
        [DispId(6)]
        public DbCommandTree AsDbCommandTree()
        {
            return _DbQueryCommandTree.Wrap<DbCommandTree>();
        }

        [DispId(7)]
        public Type GetType()
        {
            return (Type)((System.Data.Common.CommandTrees.DbQueryCommandTree)_DbQueryCommandTree).GetType();
        }

        /// <summary>
        /// Returns this wrapper class's type, while GetType reports the inner tree's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return this._DbQueryCommandTree;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbQueryCommandTree);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _DbQueryCommandTree.AsClrObject();
        }

        #endregion

    }
}
