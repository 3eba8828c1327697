/*
 * Makes a library projection expression available to COM clients; a projection pairs an input
 * binding with the expression computed for each element. Input, Projection and ResultType are read
 * from the single wrapped object and converted into this namespace's wrapper types, while
 * ExpressionKind passes through as the library enum. Visitors reach the raw expression in one of
 * two ways: directly through the non-generic Accept, or through a ClrObject that _instance builds
 * on first use (generic Accept and Accept_). Implicit operators let raw, wrapped and ClrObject
 * forms stand in for one another, with null preserved.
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
    [Guid("6E97C9AB-EEFD-4D05-835D-9E207D01FEE3")]
    public class DbProjectExpression : IClrObject
    {
        #region private fields

        private System.Data.Common.CommandTrees.DbProjectExpression _DbProjectExpression;

        #endregion

        #region constructors

        public DbProjectExpression(System.Data.Common.CommandTrees.DbProjectExpression dbProjectExpression)
        {
            _DbProjectExpression = dbProjectExpression;
        }

        /// <summary>
        /// Unwraps a general DbExpression wrapper to the raw projection. ClrUtils.UnWrap does the
        /// extraction, and the first constructor stores the result.
        /// </summary>
        public DbProjectExpression(DbExpression dbexpression)
            : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbProjectExpression>(dbexpression))
        {
        }

        #endregion

        #region translation methods

        public static implicit operator DbProjectExpression(System.Data.Common.CommandTrees.DbProjectExpression dbProjectExpression)
        {
            return dbProjectExpression == null ? null : new DbProjectExpression(dbProjectExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbProjectExpression(DbProjectExpression dbProjectExpression)
        {
            return dbProjectExpression == null ? null : dbProjectExpression._DbProjectExpression;
        }

        public static implicit operator DbProjectExpression(ClrObject rObject)
        {
            // The cast to the raw projection type throws InvalidCastException when the ClrObject
            // wraps a different kind of object.
            return rObject == null ? null : new DbProjectExpression((System.Data.Common.CommandTrees.DbProjectExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbProjectExpression dbProjectExpression)
        {
            return dbProjectExpression == null ? null : ClrUtils.AsClrObject(dbProjectExpression._DbProjectExpression);
        }

        #endregion

        #region IDomainWrapper

        private ClrObject _Instance;
        /// <summary>
        /// Caches the ClrObject for generic calls: null after construction, filled by the first
        /// read, then returned unchanged.
        /// </summary>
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
        public new DbExpressionBinding Input
        {
            // The binding holds the input set and the variable name used inside Projection. The
            // cast converts it into the DbExpressionBinding wrapper.
            get { return (DbExpressionBinding)_DbProjectExpression.Input; }
        }

        [DispId(1)]
        public DbExpression Projection
        {
            // The per-element expression, converted into the DbExpression wrapper.
            get { return (DbExpression)_DbProjectExpression.Projection; }
        }

        [DispId(2)]
        public new TypeUsage ResultType
        {
            get { return (TypeUsage)_DbProjectExpression.ResultType; }
        }

        [DispId(3)]
        public new System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get { return _DbProjectExpression.ExpressionKind; }
        }

        [DispId(4)]
        public new Object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // The Type argument picks the visitor's result type at run time, which COM callers
            // cannot supply as a C# generic argument. For TResultType = typeof(bool), the call
            // targets Accept<bool>.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(5)]
        public new ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(6)]
        public new void Accept(DbExpressionVisitor visitor)
        {
            // Calls the raw expression's Accept directly, without the name lookup. The visitor is
            // converted into the library's visitor type at the call.
            _DbProjectExpression.Accept(visitor);
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _DbProjectExpression.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public new bool Equals(ClrObject obj)
        {
            return _DbProjectExpression.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DbProjectExpression.GetHashCode();
        }

        [DispId(10)]
        public override String ToString()
        {
            return _DbProjectExpression.ToString();
        }

        [DispId(11)]
        public new DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbProjectExpression);
        }

        [DispId(12)]
        public Type GetType()
        {
            return _DbProjectExpression.GetType();
        }


        [DispId(13)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own type via object.GetType, while GetType above reports the
            // wrapped projection's type.
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _DbProjectExpression;
        }

        [DispId(15)]
        [ComVisible(true)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbProjectExpression);
        }

        [DispId(16)]
        [ComVisible(true)]
        public ClrObject AsClrObject()
        {
            // Each call asks ClrUtils for a ClrObject. _instance keeps the first result, so
            // generic Accept calls don't repeat this.
            return ClrUtils.AsClrObject(_DbProjectExpression);
        }

    }
}
