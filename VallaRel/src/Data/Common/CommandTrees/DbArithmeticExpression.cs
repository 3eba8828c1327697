/*
 * Gives COM callers a wrapper over a library
 * System.Data.Common.CommandTrees.DbArithmeticExpression, exposing its argument list, result type
 * and kind, and letting it accept visitors. It follows the same pattern as the apply wrapper.
 * Conversion operators map null to null, getters read the held instance, the non-generic Accept
 * passes straight through, and the generic Accept is invoked by name on a lazily cached ClrObject.
 * Its DispId numbers differ from the apply wrapper's because it has one property instead of two
 * ahead of ResultType.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("fb26d17d-806e-44ef-918c-222536c5d3a7")]
    public class DbArithmeticExpression : IClrObject
    {
        /// <summary>
        /// The wrapped library expression is fixed at construction and never replaced; every getter
        /// and method reads it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbArithmeticExpression _DbArithmeticExpression;
        private ClrObject _Instance;
        public DbArithmeticExpression(System.Data.Common.CommandTrees.DbArithmeticExpression dbArithmeticExpression)
        {
            _DbArithmeticExpression = dbArithmeticExpression;
        }
        /// <summary>
        /// Unwraps a general DbExpression wrapper to the arithmetic type with ClrUtils.UnWrap; the
        /// chained constructor stores the result as is.
        /// </summary>
        public DbArithmeticExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbArithmeticExpression>(dbexpression)) { }

        public static implicit operator DbArithmeticExpression([In] System.Data.Common.CommandTrees.DbArithmeticExpression dbArithmeticExpression)
        {
            if (dbArithmeticExpression != (System.Data.Common.CommandTrees.DbArithmeticExpression)null)
            {
                return new DbArithmeticExpression(dbArithmeticExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbArithmeticExpression([In][Out] DbArithmeticExpression dbArithmeticExpression)
        {
            if (dbArithmeticExpression != (DbArithmeticExpression)null)
            {
                return dbArithmeticExpression._DbArithmeticExpression;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the library arithmetic type, so a ClrObject that holds
        /// any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator DbArithmeticExpression(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DbArithmeticExpression((System.Data.Common.CommandTrees.DbArithmeticExpression)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Builds a fresh ClrObject on every conversion and does not read or fill the _Instance
        /// cache.
        /// </summary>
        public static implicit operator ClrObject([In][Out] DbArithmeticExpression dbArithmeticExpression)
        {
            if (dbArithmeticExpression != (DbArithmeticExpression)null)
            {
                return ClrUtils.AsClrObject(dbArithmeticExpression._DbArithmeticExpression);
            }
            return null;
        }

        /// <summary>
        /// Fills _Instance from AsClrObject on the first access and returns the same object
        /// afterward; only the generic Accept overloads use it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == (ClrObject)null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        #region Properties
        /// <summary>
        /// ClrUtils.Wrap presents the library's argument collection as a GenericIList, and each
        /// read wraps it again instead of reusing an earlier wrapper.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIList Arguments
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_DbArithmeticExpression.Arguments);
            }
        }
        [DispId(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
        {
            get
            {
                // The cast to the DbExpression base selects the inherited ResultType, which is
                // converted to VallaRel's TypeUsage wrapper on return.
                return ((System.Data.Common.CommandTrees.DbExpression)_DbArithmeticExpression).ResultType;
            }
        }
        [DispId(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return ((System.Data.Common.CommandTrees.DbExpression)_DbArithmeticExpression).ExpressionKind;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// The wrapper visitor converts to the library visitor it holds, so the library expression
        /// dispatches to that visitor and not to the wrapper.
        /// </summary>
        [DispId(3)]
        public void Accept([In][Out] DbExpressionVisitor visitor)
        {
            ((System.Data.Common.CommandTrees.DbExpression)_DbArithmeticExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }
        /// <summary>
        /// Calls Accept by name with TResultType as the type argument and
        /// DbExpressionVisitor&lt;&gt; as the parameter shape; for example, typeof(int) reaches
        /// Accept&lt;int&gt;, and its result comes back boxed as object.
        /// </summary>
        [DispId(4)]
        public object Accept([In][Out] Type TResultType, [In][Out] GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), new object[] { visitor });
        }
        /// <summary>
        /// Matches the overload above except that the result is requested as a ClrObject, so a
        /// caller can keep calling members on it through the wrapper layer.
        /// </summary>
        [DispId(5)]
        public ClrObject Accept_([In][Out] Type TResultType, [In][Out] GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), new object[] { visitor });
        }

        /// <summary>
        /// Compares the held expression with the argument after ClrUtils.UnwrapObject, so a
        /// wrapper's equality follows the library object's Equals.
        /// </summary>
        [DispId(6)]
        [ExcludeFromCodeCoverage]
        public override bool Equals([In][Out] object obj)
        {
            return _DbArithmeticExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        [ExcludeFromCodeCoverage]
        public bool Equals([In][Out] ClrObject obj)
        {
            return _DbArithmeticExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the held instance, which keeps it consistent with the delegated
        /// Equals.
        /// </summary>
        [DispId(8)]
        [ExcludeFromCodeCoverage]
        public override int GetHashCode()
        {
            return _DbArithmeticExpression.GetHashCode();
        }
        [DispId(9)]
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return _DbArithmeticExpression.ToString();
        }
        [DispId(10)]
        [ExcludeFromCodeCoverage]
        public DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbArithmeticExpression);
        }
        /// <summary>
        /// Because GetType is hidden with new, it returns the library type only when called through
        /// this class; through object it is the ordinary GetType.
        /// </summary>
        [DispId(11)]
        [ExcludeFromCodeCoverage]
        public new Type GetType()
        {
            return _DbArithmeticExpression.GetType();
        }
        /// <summary>
        /// base.GetType() skips the hiding GetType above and reports the wrapper class.
        /// </summary>
        [DispId(12)]
        [ExcludeFromCodeCoverage]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        [ExcludeFromCodeCoverage]
        public object Unwrap()
        {
            return _DbArithmeticExpression;
        }
        [DispId(14)]
        [ExcludeFromCodeCoverage]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbArithmeticExpression);
        }
        [DispId(15)]
        [ExcludeFromCodeCoverage]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbArithmeticExpression);
        }
        #endregion
    }
}
