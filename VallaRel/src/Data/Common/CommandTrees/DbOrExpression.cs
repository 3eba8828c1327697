/*
 * Gives COM clients access to a library logical-OR expression, a binary expression whose Left and
 * Right operands are exposed as wrapped DbExpression values. Construction stores one raw
 * expression, and nearly every member simply forwards to it. The two generic Accept variants are
 * the exception: they route through the ClrObject cached in _instance, which is created on first
 * use. Implicit operators convert in both directions between the raw type, this wrapper and
 * ClrObject, so callers can pass any of them where another is expected.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// The Guid differs per wrapper class, so each expression kind registers as its own COM class.
    /// Changing it breaks clients bound to the old identity.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    [Guid("9FECE509-7FDF-4FF9-9151-4C9FF2E88AE6")]
    public class DbOrExpression : IClrObject
    {
        #region private fields

        private System.Data.Common.CommandTrees.DbOrExpression _DbOrExpression;

        #endregion

        #region constructors

        public DbOrExpression(System.Data.Common.CommandTrees.DbOrExpression dbOrExpression)
        {
            _DbOrExpression = dbOrExpression;
        }

        /// <summary>
        /// Accepts the binary wrapper because OR is one of the library's binary expressions. UnWrap
        /// extracts the raw object as DbOrExpression before the first constructor stores it.
        /// </summary>
        public DbOrExpression(DbBinaryExpression dbbinaryexpression)
            : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbOrExpression>(dbbinaryexpression))
        {
        }

        #endregion

        #region translation methods

        public static implicit operator DbOrExpression(System.Data.Common.CommandTrees.DbOrExpression dbOrExpression)
        {
            return dbOrExpression == null ? null : new DbOrExpression(dbOrExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbOrExpression(DbOrExpression dbOrExpression)
        {
            return dbOrExpression == null ? null : dbOrExpression._DbOrExpression;
        }

        public static implicit operator DbOrExpression(ClrObject rObject)
        {
            return rObject == null ? null : new DbOrExpression((System.Data.Common.CommandTrees.DbOrExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbOrExpression dbOrExpression)
        {
            return dbOrExpression == null ? null : ClrUtils.AsClrObject(dbOrExpression._DbOrExpression);
        }

        #endregion

        #region IDomainWrapper

        private ClrObject _Instance;
        /// <summary>
        /// Stays unset until the first generic Accept. Reading it calls AsClrObject once, and the
        /// stored result is reused afterward since the field it wraps is never reassigned.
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
        public new DbExpression Left
        {
            // Left and Right come back through an implicit conversion into the DbExpression
            // wrapper, so callers receive wrappers rather than raw library expressions.
            get { return _DbOrExpression.Left; }
        }

        [DispId(1)]
        public new DbExpression Right
        {
            get { return _DbOrExpression.Right; }
        }

        [DispId(2)]
        public new TypeUsage ResultType
        {
            get { return (TypeUsage)_DbOrExpression.ResultType; }
        }

        [DispId(3)]
        public new System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get { return _DbOrExpression.ExpressionKind; }
        }

        /// <summary>
        /// DispIds here run from 0 in declaration order within this class, so late-bound COM
        /// callers reach this overload as member 4. Renumbering changes which method they invoke.
        /// </summary>
        [DispId(4)]
        public new Object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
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
            _DbOrExpression.Accept(visitor);
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwraps obj before comparing, so equality is decided by the library expression's own
            // Equals.
            return _DbOrExpression.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public new bool Equals(ClrObject obj)
        {
            return _DbOrExpression.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DbOrExpression.GetHashCode();
        }

        [DispId(10)]
        public override String ToString()
        {
            return _DbOrExpression.ToString();
        }

        [DispId(11)]
        public new DbBinaryExpression AsDbBinaryExpression()
        {
            // Returns the same raw object, seen through the general binary-expression wrapper.
            return ClrUtils.Wrap<DbBinaryExpression>(_DbOrExpression);
        }

        [DispId(12)]
        public Type GetType()
        {
            return _DbOrExpression.GetType();
        }


        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _DbOrExpression;
        }

        [DispId(15)]
        [ComVisible(true)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbOrExpression);
        }

        [DispId(16)]
        [ComVisible(true)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbOrExpression);
        }

    }
}
