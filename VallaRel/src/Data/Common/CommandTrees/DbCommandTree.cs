/*
 * Wraps a System.Data.Common.CommandTrees.DbCommandTree so it can be passed as a ClrObject and
 * called through COM dispatch IDs. Implicit conversions move a value between the framework type,
 * this wrapper and ClrObject, and each one turns null into null. Every member then forwards to the
 * one held tree, with ClrUtils doing the unwrapping, wrapping and pointer work. The wrapper keeps
 * no other state, so it behaves as the wrapped tree does.
 */
using System;
using System.Data.Common.CommandTrees;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbCommandTree : IClrObject
    {
        /// <summary>
        /// This is the only state. It is set once by the constructor and never reassigned, so every
        /// call below reaches the same tree.
        /// </summary>
        private System.Data.Common.CommandTrees.DbCommandTree _DbCommandTree;

        /// <summary>
        /// Unlike the conversions, this has no null check; if the argument is null, members that
        /// call into the field throw NullReferenceException.
        /// </summary>
        public DbCommandTree(System.Data.Common.CommandTrees.DbCommandTree dbCommandTree)
        {
            _DbCommandTree = dbCommandTree;
        }

        public static implicit operator DbCommandTree(System.Data.Common.CommandTrees.DbCommandTree dbCommandTree)
        {
            if (dbCommandTree!=null)
            {
                // Each conversion allocates a new wrapper, so converting one tree twice gives two
                // distinct wrapper instances over the same object.
                return new DbCommandTree(dbCommandTree);
            }
            return null;
        }

        public static implicit operator System.Data.Common.CommandTrees.DbCommandTree(DbCommandTree dbCommandTree)
        {
            if (dbCommandTree!=null)
            {
                return dbCommandTree._DbCommandTree;
            }
            return null;
        }

        public static implicit operator DbCommandTree(ClrObject rObject)
        {
            if (rObject!=null)
            {
                // The cast throws InvalidCastException when ClrUtils.UnwrapObject yields an object
                // of another type.
                return new DbCommandTree((System.Data.Common.CommandTrees.DbCommandTree)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DbCommandTree dbCommandTree)
        {
            if (dbCommandTree!=null)
            {
                return ClrUtils.AsClrObject(dbCommandTree._DbCommandTree);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public GenericIEnumerable Parameters
        {
            get
            {
                // The parameter sequence is wrapped again on every read; nothing is cached.
                return ClrUtils.Wrap<GenericIEnumerable>(_DbCommandTree.Parameters);
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _DbCommandTree.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(  Object obj)
        {
            return _DbCommandTree.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(  ClrObject obj)
        {
            return _DbCommandTree.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _DbCommandTree.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped tree's runtime type, while GetWrappedType
        /// below returns this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _DbCommandTree.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _DbCommandTree;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbCommandTree);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbCommandTree);
        }
    }
}
