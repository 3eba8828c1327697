/*
 * Wraps a library expression that refers to a query parameter by name, making it usable from COM
 * through IClrObject. ParameterName, ResultType and ExpressionKind are read straight from the
 * wrapped object, and the non-generic Accept hands a visitor to it. Equals, GetHashCode and
 * ToString delegate as well, so the wrapper behaves like the raw expression in comparisons and
 * output. Generic visitation is routed by name through a ClrObject that is built once and cached.
 * Conversions in both directions are implicit and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    [Guid("5BE9B6C9-6CC1-431C-A4C0-8DE30B6DD8F0")]
    public class DbParameterReferenceExpression : IClrObject
    {
        #region private fields

        /// <summary>
        /// Set once by the constructor. Every instance member except GetWrappedType depends on it,
        /// so its value decides all behaviour of the wrapper.
        /// </summary>
        private System.Data.Common.CommandTrees.DbParameterReferenceExpression _DbParameterReferenceExpression;

        #endregion

        #region constructors

        public DbParameterReferenceExpression(System.Data.Common.CommandTrees.DbParameterReferenceExpression dbParameterReferenceExpression)
        {
            _DbParameterReferenceExpression = dbParameterReferenceExpression;
        }

        /// <summary>
        /// Converting from the base DbExpression wrapper lets a caller holding a general expression
        /// reach ParameterName. ClrUtils.UnWrap supplies the raw object typed as a parameter
        /// reference.
        /// </summary>
        public DbParameterReferenceExpression(DbExpression dbexpression)
            : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbParameterReferenceExpression>(dbexpression))
        {
        }

        #endregion

        #region translation methods

        public static implicit operator DbParameterReferenceExpression(System.Data.Common.CommandTrees.DbParameterReferenceExpression dbParameterReferenceExpression)
        {
            // Builds a new wrapper on each conversion, so two conversions of the same raw
            // expression yield different wrapper references.
            return dbParameterReferenceExpression == null ? null : new DbParameterReferenceExpression(dbParameterReferenceExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbParameterReferenceExpression(DbParameterReferenceExpression dbParameterReferenceExpression)
        {
            return dbParameterReferenceExpression == null ? null : dbParameterReferenceExpression._DbParameterReferenceExpression;
        }

        public static implicit operator DbParameterReferenceExpression(ClrObject rObject)
        {
            return rObject == null ? null : new DbParameterReferenceExpression((System.Data.Common.CommandTrees.DbParameterReferenceExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbParameterReferenceExpression dbParameterReferenceExpression)
        {
            return dbParameterReferenceExpression == null ? null : ClrUtils.AsClrObject(dbParameterReferenceExpression._DbParameterReferenceExpression);
        }

        #endregion

        #region IDomainWrapper

        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        #endregion


        [DispId(0)]
        public string ParameterName
        {
            // Returned as the library holds it, with no wrapping, since it is a plain string.
            get { return _DbParameterReferenceExpression.ParameterName; }
        }

        [DispId(1)]
        public new TypeUsage ResultType
        {
            get { return (TypeUsage)_DbParameterReferenceExpression.ResultType; }
        }

        [DispId(2)]
        public new System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get { return _DbParameterReferenceExpression.ExpressionKind; }
        }

        [DispId(3)]
        public new Object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Example: with TResultType = typeof(int), the ClrObject is asked to call Accept<int>
            // on the raw expression with visitor as its argument, and the result comes back typed
            // as object.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(4)]
        public new ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Returns the same result typed as ClrObject, for callers that keep working through
            // the ClrObject API. The underscore only separates it from the object-returning
            // overload, which has identical parameters.
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(5)]
        public new void Accept(DbExpressionVisitor visitor)
        {
            _DbParameterReferenceExpression.Accept(visitor);
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _DbParameterReferenceExpression.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public new bool Equals(ClrObject obj)
        {
            // Takes a ClrObject and compares the library expression against its unwrapped value.
            return _DbParameterReferenceExpression.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DbParameterReferenceExpression.GetHashCode();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _DbParameterReferenceExpression.ToString();
        }

        [DispId(10)]
        public new DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbParameterReferenceExpression);
        }

        [DispId(11)]
        public Type GetType()
        {
            return _DbParameterReferenceExpression.GetType();
        }


        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public Object Unwrap()
        {
            return _DbParameterReferenceExpression;
        }

        [DispId(14)]
        [ComVisible(true)]
        public IntPtr AsPointer()
        {
            // Hands the raw expression to ClrUtils.AsPointer, giving callers an IntPtr instead of
            // a managed reference.
            return ClrUtils.AsPointer(_DbParameterReferenceExpression);
        }

        [DispId(15)]
        [ComVisible(true)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbParameterReferenceExpression);
        }

    }
}
