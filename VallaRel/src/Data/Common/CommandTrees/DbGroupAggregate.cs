/*
 * Wraps a System.Data.Common.CommandTrees.DbGroupAggregate as a VallaRel IClrObject with COM
 * dispatch IDs, holding it in one private field that the forwarding members read. Implicit
 * conversions link the wrapper with the System type and ClrObject. Both exposed properties are
 * read through the base DbAggregate type and come back as VallaRel types.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Common.CommandTrees
{

    public class DbGroupAggregate : IClrObject
    {
        /// <summary>
        /// Stored as given by a constructor without a null check, and dereferenced by the
        /// forwarding members.
        /// </summary>
        private System.Data.Common.CommandTrees.DbGroupAggregate _DbGroupAggregate;
        public DbGroupAggregate(System.Data.Common.CommandTrees.DbGroupAggregate dbGroupAggregate)
        {
            _DbGroupAggregate = dbGroupAggregate;
        }
        /// <summary>
        /// Narrows a DbAggregate wrapper: ClrUtils.UnWrap yields the System group aggregate, which
        /// the constructor above stores.
        /// </summary>
        public DbGroupAggregate(DbAggregate dbaggregate)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbGroupAggregate>(dbaggregate)) { }
        /// <summary>
        /// Used when DbGroupExpressionBinding.GroupAggregate returns the System value; null stays
        /// null.
        /// </summary>
        public static implicit operator DbGroupAggregate(System.Data.Common.CommandTrees.DbGroupAggregate dbGroupAggregate)
        {
            if (dbGroupAggregate == null) return null;
            return new DbGroupAggregate(dbGroupAggregate);
        }
        public static implicit operator System.Data.Common.CommandTrees.DbGroupAggregate(DbGroupAggregate dbGroupAggregate)
        {
            if (dbGroupAggregate == null) return null;
            return dbGroupAggregate._DbGroupAggregate;
        }
        public static implicit operator DbGroupAggregate(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The cast fails with InvalidCastException if the ClrObject holds anything other than
            // a group aggregate.
            return new DbGroupAggregate((System.Data.Common.CommandTrees.DbGroupAggregate)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DbGroupAggregate dbGroupAggregate)
        {
            if (dbGroupAggregate == null) return null;
            return VallaRel.Common.ClrUtils.AsClrObject(dbGroupAggregate._DbGroupAggregate);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public TypeUsage ResultType
        {
            // ResultType is read through the base DbAggregate type, and the System TypeUsage
            // becomes the VallaRel TypeUsage by implicit conversion.
            get { return ((System.Data.Common.CommandTrees.DbAggregate)this._DbGroupAggregate).ResultType; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public GenericIList Arguments
        {
            // ClrUtils.Wrap presents the argument list, read through the base type, as a
            // GenericIList.
            get { return ClrUtils.Wrap<GenericIList>(((System.Data.Common.CommandTrees.DbAggregate)this._DbGroupAggregate).Arguments); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() { return this._DbGroupAggregate.ToString(); }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(Object obj) { return this._DbGroupAggregate.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) { return this._DbGroupAggregate.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Delegates to the wrapped aggregate so that hash codes agree with the delegated Equals
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() { return this._DbGroupAggregate.GetHashCode(); }

        /// <summary>
        /// Wraps the same underlying object as a DbAggregate, the opposite direction from the
        /// narrowing constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public DbAggregate AsDbAggregate() { return ClrUtils.Wrap<DbAggregate>(this._DbGroupAggregate); }

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType() { return (Type)this._DbGroupAggregate.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap() { return this._DbGroupAggregate; }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._DbGroupAggregate); }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._DbGroupAggregate); }
    }
}
