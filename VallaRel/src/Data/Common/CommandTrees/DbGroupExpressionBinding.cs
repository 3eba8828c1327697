/*
 * Wraps a System.Data.Common.CommandTrees.DbGroupExpressionBinding as a VallaRel IClrObject with
 * COM dispatch IDs. One private field holds the binding. Implicit conversions link it with the
 * System type and ClrObject. Each property forwards to the field, converting System expression,
 * metadata and aggregate results to VallaRel types. It has no constructor taking a base-type
 * wrapper, so it is built only from the System binding.
 */
using System;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.Common.CommandTrees
{

    public class DbGroupExpressionBinding : IClrObject
    {
        /// <summary>
        /// The constructor stores this field without a null check, and the forwarding members
        /// dereference it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbGroupExpressionBinding _DbGroupExpressionBinding;
        public DbGroupExpressionBinding(System.Data.Common.CommandTrees.DbGroupExpressionBinding dbGroupExpressionBinding)
        {
            _DbGroupExpressionBinding = dbGroupExpressionBinding;
        }
        /// <summary>
        /// Returns null for null and a fresh wrapper otherwise.
        /// </summary>
        public static implicit operator DbGroupExpressionBinding(System.Data.Common.CommandTrees.DbGroupExpressionBinding dbGroupExpressionBinding)
        {
            if (dbGroupExpressionBinding == null) return null;
            return new DbGroupExpressionBinding(dbGroupExpressionBinding);
        }
        public static implicit operator System.Data.Common.CommandTrees.DbGroupExpressionBinding(DbGroupExpressionBinding dbGroupExpressionBinding)
        {
            if (dbGroupExpressionBinding == null) return null;
            return dbGroupExpressionBinding._DbGroupExpressionBinding;
        }
        public static implicit operator DbGroupExpressionBinding(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Throws InvalidCastException if the unwrapped object is not a group expression
            // binding.
            return new DbGroupExpressionBinding((System.Data.Common.CommandTrees.DbGroupExpressionBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DbGroupExpressionBinding dbGroupExpressionBinding)
        {
            if (dbGroupExpressionBinding == null) return null;
            return VallaRel.Common.ClrUtils.AsClrObject(dbGroupExpressionBinding._DbGroupExpressionBinding);
        }

        /// <summary>
        /// DispIds start at 0 and follow declaration order; keep existing numbers when adding
        /// members so that the IDs COM callers hold stay valid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DbExpression Expression
        {
            // The System DbExpression becomes the VallaRel DbExpression through an implicit
            // conversion on that type.
            get { return this._DbGroupExpressionBinding.Expression; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string VariableName
        {
            get { return this._DbGroupExpressionBinding.VariableName; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public TypeUsage VariableType
        {
            get { return this._DbGroupExpressionBinding.VariableType; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public DbVariableReferenceExpression Variable
        {
            get { return this._DbGroupExpressionBinding.Variable; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string GroupVariableName
        {
            get { return this._DbGroupExpressionBinding.GroupVariableName; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public TypeUsage GroupVariableType
        {
            get { return this._DbGroupExpressionBinding.GroupVariableType; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DbVariableReferenceExpression GroupVariable
        {
            get { return this._DbGroupExpressionBinding.GroupVariable; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public DbGroupAggregate GroupAggregate
        {
            // The System group aggregate becomes a wrapper through DbGroupAggregate's implicit
            // conversion. That conversion yields null when the binding's aggregate is null and a
            // new wrapper on each read otherwise.
            get { return this._DbGroupExpressionBinding.GroupAggregate; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() { return this._DbGroupExpressionBinding.ToString(); }

        /// <summary>
        /// ClrUtils.UnwrapObject unwraps the argument so that the wrapped binding's own Equals
        /// makes the comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(Object obj) { return this._DbGroupExpressionBinding.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) { return this._DbGroupExpressionBinding.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() { return this._DbGroupExpressionBinding.GetHashCode(); }

        /// <summary>
        /// Reports the wrapped binding's runtime type, hiding object.GetType; GetWrappedType gives
        /// the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType() { return (Type)this._DbGroupExpressionBinding.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held binding itself, the same instance the conversion to the System type
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Object Unwrap() { return this._DbGroupExpressionBinding; }
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._DbGroupExpressionBinding); }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._DbGroupExpressionBinding); }
    }
}
