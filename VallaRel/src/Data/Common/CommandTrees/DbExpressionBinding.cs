/*
 * Wraps a library DbExpressionBinding and exposes its expression, variable name, variable type and
 * variable reference to COM callers. Its implicit operator from the library type is what the apply
 * wrapper's Apply and Input getters rely on. Unlike the expression wrappers, it has no cached
 * ClrObject, no Accept and no constructor from DbExpression. Every getter and override reads the
 * single held binding.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("0463317e-3e0e-4262-b047-b9472d64f54b")]
    public class DbExpressionBinding : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never checked for null, so members that dereference it
        /// throw NullReferenceException when it is null.
        /// </summary>
        private System.Data.Common.CommandTrees.DbExpressionBinding _DbExpressionBinding;
        public DbExpressionBinding(System.Data.Common.CommandTrees.DbExpressionBinding dbExpressionBinding)
        {
            _DbExpressionBinding = dbExpressionBinding;
        }

        /// <summary>
        /// DbApplyExpression.Apply and Input return through this operator, so a null library
        /// binding reaches the caller as null instead of as an empty wrapper.
        /// </summary>
        public static implicit operator DbExpressionBinding([In] System.Data.Common.CommandTrees.DbExpressionBinding dbExpressionBinding)
        {
            if (dbExpressionBinding != (System.Data.Common.CommandTrees.DbExpressionBinding)null)
            {
                return new DbExpressionBinding(dbExpressionBinding);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held binding itself, so a round trip through both operators ends at the
        /// same library object.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbExpressionBinding([In][Out] DbExpressionBinding dbExpressionBinding)
        {
            if (dbExpressionBinding != (DbExpressionBinding)null)
            {
                return dbExpressionBinding._DbExpressionBinding;
            }
            return null;
        }

        public static implicit operator DbExpressionBinding(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast throws InvalidCastException when the ClrObject holds something other
                // than a library binding.
                return new DbExpressionBinding((System.Data.Common.CommandTrees.DbExpressionBinding)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject([In][Out] DbExpressionBinding dbExpressionBinding)
        {
            if (dbExpressionBinding != (DbExpressionBinding)null)
            {
                return ClrUtils.AsClrObject(dbExpressionBinding._DbExpressionBinding);
            }
            return null;
        }

        #region Properties
        [DispId(0)]
        public DbExpression Expression
        {
            get
            {
                // The library expression is converted to VallaRel's DbExpression wrapper on
                // return, so callers get a new wrapper on each read.
                return _DbExpressionBinding.Expression;
            }
        }
        [DispId(1)]
        public string VariableName
        {
            get
            {
                // The name is a plain string and needs no conversion.
                return _DbExpressionBinding.VariableName;
            }
        }
        [DispId(2)]
        public VallaRel.Data.Metadata.Edm.TypeUsage VariableType
        {
            get
            {
                return _DbExpressionBinding.VariableType;
            }
        }
        [DispId(3)]
        public DbVariableReferenceExpression Variable
        {
            get
            {
                // The library variable reference is converted to VallaRel's
                // DbVariableReferenceExpression wrapper, which
                // DbExpressionVisitor.Visit(DbVariableReferenceExpression) accepts directly.
                return _DbExpressionBinding.Variable;
            }
        }
        #endregion

        #region Method
        [DispId(4)]
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return _DbExpressionBinding.ToString();
        }
        [DispId(5)]
        [ExcludeFromCodeCoverage]
        public override bool Equals([In][Out] object obj)
        {
            // Equality is decided by the held binding against the argument after
            // ClrUtils.UnwrapObject, not by the wrapper's reference.
            return _DbExpressionBinding.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        [ExcludeFromCodeCoverage]
        public bool Equals([In][Out] ClrObject obj)
        {
            return _DbExpressionBinding.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        [ExcludeFromCodeCoverage]
        public override int GetHashCode()
        {
            return _DbExpressionBinding.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType, so it reports the library binding type only when called through
        /// this class.
        /// </summary>
        [DispId(8)]
        [ExcludeFromCodeCoverage]
        public new Type GetType()
        {
            return _DbExpressionBinding.GetType();
        }
        [DispId(9)]
        [ExcludeFromCodeCoverage]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        [ExcludeFromCodeCoverage]
        public object Unwrap()
        {
            return _DbExpressionBinding;
        }
        [DispId(11)]
        [ExcludeFromCodeCoverage]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbExpressionBinding);
        }
        /// <summary>
        /// With no cache field in this class, each call builds a new ClrObject from the held
        /// binding.
        /// </summary>
        [DispId(12)]
        [ExcludeFromCodeCoverage]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbExpressionBinding);
        }
        #endregion
    }
}
