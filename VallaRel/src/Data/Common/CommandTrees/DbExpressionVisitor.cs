/*
 * Wraps a library DbExpressionVisitor so that COM callers can drive it with VallaRel expression
 * wrappers. Each Visit overload converts its wrapper argument to the matching library type through
 * the conversion operator of that wrapper class, then calls the held visitor's Visit. The static
 * type of that cast decides which library overload runs. The expression wrappers' Accept methods
 * work in the other direction and cast a wrapper of this class back to the library visitor it
 * holds. The only state is the held visitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// ClassInterfaceType.None suppresses a generated class interface. The 43 Visit overloads carry
    /// DispIds 0 through 42 in declaration order, so a dispatch client picks an overload by its
    /// number instead of by argument type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("7cc8d2be-119c-423a-837d-2da51239b46e")]
    public class DbExpressionVisitor : IClrObject
    {
        /// <summary>
        /// The library visitor that receives every Visit call; nothing replaces it after
        /// construction.
        /// </summary>
        private System.Data.Common.CommandTrees.DbExpressionVisitor _DbExpressionVisitor;
        /// <summary>
        /// Stores the visitor as given with no null check, so Visit on a wrapper built around null
        /// throws NullReferenceException.
        /// </summary>
        public DbExpressionVisitor(System.Data.Common.CommandTrees.DbExpressionVisitor dbExpressionVisitor)
        {
            _DbExpressionVisitor = dbExpressionVisitor;
        }

        /// <summary>
        /// Null in, null out: no wrapper is created around a missing visitor.
        /// </summary>
        public static implicit operator DbExpressionVisitor([In] System.Data.Common.CommandTrees.DbExpressionVisitor dbExpressionVisitor)
        {
            if (dbExpressionVisitor != (System.Data.Common.CommandTrees.DbExpressionVisitor)null)
            {
                return new DbExpressionVisitor(dbExpressionVisitor);
            }
            return null;
        }
        /// <summary>
        /// DbApplyExpression.Accept and DbArithmeticExpression.Accept pass through this operator,
        /// which gives the held library visitor, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbExpressionVisitor([In][Out] DbExpressionVisitor dbExpressionVisitor)
        {
            if (dbExpressionVisitor != (DbExpressionVisitor)null)
            {
                return dbExpressionVisitor._DbExpressionVisitor;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the library visitor type, so a ClrObject holding any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator DbExpressionVisitor(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DbExpressionVisitor((System.Data.Common.CommandTrees.DbExpressionVisitor)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Creates a new ClrObject on each conversion; this class keeps no cached one.
        /// </summary>
        public static implicit operator ClrObject([In][Out] DbExpressionVisitor dbExpressionVisitor)
        {
            if (dbExpressionVisitor != (DbExpressionVisitor)null)
            {
                return ClrUtils.AsClrObject(dbExpressionVisitor._DbExpressionVisitor);
            }
            return null;
        }

        #region Method
        /// <summary>
        /// The cast to the base DbExpression makes the compiler bind the library's
        /// Visit(DbExpression) overload whatever the runtime kind of the expression is. A caller
        /// holding a filter wrapper in a DbExpression variable therefore lands here, not in the
        /// filter overload.
        /// </summary>
        [DispId(0)]
        public void Visit([In][Out] DbExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbExpression)expression);
        }
        /// <summary>
        /// From here on each overload follows one pattern: the argument's static wrapper type fixes
        /// the library overload at compile time, and the wrapper's conversion operator supplies the
        /// library object.
        /// </summary>
        [DispId(1)]
        public void Visit([In][Out] DbAndExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbAndExpression)expression);
        }
        /// <summary>
        /// DbApplyExpression's operator returns its held field, so the library visitor receives the
        /// exact object the wrapper holds, or null for a null wrapper.
        /// </summary>
        [DispId(2)]
        public void Visit([In][Out] DbApplyExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbApplyExpression)expression);
        }
        /// <summary>
        /// DbArithmeticExpression's operator likewise yields its held instance or null, with no new
        /// library object created.
        /// </summary>
        [DispId(3)]
        public void Visit([In][Out] DbArithmeticExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbArithmeticExpression)expression);
        }
        [DispId(4)]
        public void Visit([In][Out] DbCaseExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbCaseExpression)expression);
        }
        [DispId(5)]
        public void Visit([In][Out] DbCastExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbCastExpression)expression);
        }
        [DispId(6)]
        public void Visit([In][Out] DbComparisonExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbComparisonExpression)expression);
        }
        [DispId(7)]
        public void Visit([In][Out] DbConstantExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbConstantExpression)expression);
        }
        [DispId(8)]
        public void Visit([In][Out] DbCrossJoinExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbCrossJoinExpression)expression);
        }
        [DispId(9)]
        public void Visit([In][Out] DbDerefExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbDerefExpression)expression);
        }
        [DispId(10)]
        public void Visit([In][Out] DbDistinctExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbDistinctExpression)expression);
        }
        [DispId(11)]
        public void Visit([In][Out] DbElementExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbElementExpression)expression);
        }
        [DispId(12)]
        public void Visit([In][Out] DbExceptExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbExceptExpression)expression);
        }
        [DispId(13)]
        public void Visit([In][Out] DbFilterExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbFilterExpression)expression);
        }
        [DispId(14)]
        public void Visit([In][Out] DbFunctionExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbFunctionExpression)expression);
        }
        [DispId(15)]
        public void Visit([In][Out] DbEntityRefExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbEntityRefExpression)expression);
        }
        [DispId(16)]
        public void Visit([In][Out] DbRefKeyExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbRefKeyExpression)expression);
        }
        /// <summary>
        /// The argument converts through the conversion that DbGroupByExpression defines, and the
        /// call binds to the library's Visit(DbGroupByExpression) at compile time.
        /// </summary>
        [DispId(17)]
        public void Visit([In][Out] DbGroupByExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbGroupByExpression)expression);
        }
        [DispId(18)]
        public void Visit([In][Out] DbIntersectExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbIntersectExpression)expression);
        }
        [DispId(19)]
        public void Visit([In][Out] DbIsEmptyExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbIsEmptyExpression)expression);
        }
        [DispId(20)]
        public void Visit([In][Out] DbIsNullExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbIsNullExpression)expression);
        }
        [DispId(21)]
        public void Visit([In][Out] DbIsOfExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbIsOfExpression)expression);
        }
        [DispId(22)]
        public void Visit([In][Out] DbJoinExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbJoinExpression)expression);
        }
        [DispId(23)]
        public void Visit([In][Out] DbLambdaExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbLambdaExpression)expression);
        }
        [DispId(24)]
        public void Visit([In][Out] DbLikeExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbLikeExpression)expression);
        }
        [DispId(25)]
        public void Visit([In][Out] DbLimitExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbLimitExpression)expression);
        }
        [DispId(26)]
        public void Visit([In][Out] DbNewInstanceExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbNewInstanceExpression)expression);
        }
        [DispId(27)]
        public void Visit([In][Out] DbNotExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbNotExpression)expression);
        }
        [DispId(28)]
        public void Visit([In][Out] DbNullExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbNullExpression)expression);
        }
        [DispId(29)]
        public void Visit([In][Out] DbOfTypeExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbOfTypeExpression)expression);
        }
        [DispId(30)]
        public void Visit([In][Out] DbOrExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbOrExpression)expression);
        }
        [DispId(31)]
        public void Visit([In][Out] DbParameterReferenceExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbParameterReferenceExpression)expression);
        }
        /// <summary>
        /// As with the other overloads, the wrapper's own conversion to the library type is what
        /// the held visitor's Visit(DbProjectExpression) receives.
        /// </summary>
        [DispId(32)]
        public void Visit([In][Out] DbProjectExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbProjectExpression)expression);
        }
        [DispId(33)]
        public void Visit([In][Out] DbPropertyExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbPropertyExpression)expression);
        }
        [DispId(34)]
        public void Visit([In][Out] DbQuantifierExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbQuantifierExpression)expression);
        }
        [DispId(35)]
        public void Visit([In][Out] DbRefExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbRefExpression)expression);
        }
        [DispId(36)]
        public void Visit([In][Out] DbRelationshipNavigationExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbRelationshipNavigationExpression)expression);
        }
        [DispId(37)]
        public void Visit([In][Out] DbScanExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbScanExpression)expression);
        }
        [DispId(38)]
        public void Visit([In][Out] DbSkipExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbSkipExpression)expression);
        }
        [DispId(39)]
        public void Visit([In][Out] DbSortExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbSortExpression)expression);
        }
        [DispId(40)]
        public void Visit([In][Out] DbTreatExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbTreatExpression)expression);
        }
        [DispId(41)]
        public void Visit([In][Out] DbUnionAllExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbUnionAllExpression)expression);
        }
        /// <summary>
        /// Last overload, DispId 42. The Variable getter of DbExpressionBinding returns this
        /// wrapper type, so a binding's variable can be passed here directly.
        /// </summary>
        [DispId(42)]
        public void Visit([In][Out] DbVariableReferenceExpression expression)
        {
            _DbExpressionVisitor.Visit((System.Data.Common.CommandTrees.DbVariableReferenceExpression)expression);
        }
        [DispId(43)]
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            // The text comes from the held library visitor, not from the wrapper.
            return _DbExpressionVisitor.ToString();
        }
        [DispId(44)]
        [ExcludeFromCodeCoverage]
        public override bool Equals([In][Out] object obj)
        {
            // Equality is delegated to the held visitor, which compares against the argument after
            // ClrUtils.UnwrapObject.
            return _DbExpressionVisitor.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(45)]
        [ExcludeFromCodeCoverage]
        public bool Equals([In][Out] ClrObject obj)
        {
            return _DbExpressionVisitor.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(46)]
        [ExcludeFromCodeCoverage]
        public override int GetHashCode()
        {
            // The held visitor's hash is used, keeping it in step with the delegated Equals.
            return _DbExpressionVisitor.GetHashCode();
        }
        [DispId(47)]
        [ExcludeFromCodeCoverage]
        public new Type GetType()
        {
            return _DbExpressionVisitor.GetType();
        }
        [DispId(48)]
        [ExcludeFromCodeCoverage]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above and gives the wrapper class.
            return base.GetType();
        }
        [DispId(49)]
        [ExcludeFromCodeCoverage]
        public object Unwrap()
        {
            // Returns the held visitor reference itself rather than a new wrapper.
            return _DbExpressionVisitor;
        }
        [DispId(50)]
        [ExcludeFromCodeCoverage]
        public IntPtr AsPointer()
        {
            // The pointer is computed by ClrUtils.AsPointer from the held visitor, not from this
            // wrapper.
            return ClrUtils.AsPointer(_DbExpressionVisitor);
        }
        [DispId(51)]
        [ExcludeFromCodeCoverage]
        public ClrObject AsClrObject()
        {
            // Builds a new ClrObject from the held visitor on every call, since this class caches
            // none.
            return ClrUtils.AsClrObject(_DbExpressionVisitor);
        }
        #endregion
    }
}
