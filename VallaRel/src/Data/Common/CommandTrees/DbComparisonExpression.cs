using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Wraps an Entity Framework comparison node. This is a binary node whose Left and Right are
    /// compared, and ExpressionKind tells which comparison it is.
    /// </summary>
    public class DbComparisonExpression : IClrObject
    {
        private System.Data.Common.CommandTrees.DbComparisonExpression _DbComparisonExpression;
        private ClrObject _Instance;

        /// <summary>
        /// This is lazily cached and used only by the reflective generic Accept calls.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (this._Instance == null)
                    this._Instance = this.AsClrObject();
                return this._Instance;
            }
        }

        public DbComparisonExpression(System.Data.Common.CommandTrees.DbComparisonExpression dbComparisonExpression)
        {
            this._DbComparisonExpression = dbComparisonExpression;
        }

        /// <summary>
        /// This unwraps a binary expression wrapper. It fails if the node held is some other binary
        /// kind.
        /// </summary>
        public DbComparisonExpression(DbBinaryExpression dbbinaryexpression)
            : this((System.Data.Common.CommandTrees.DbComparisonExpression)ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbComparisonExpression>(dbbinaryexpression))
        { }

        public static implicit operator DbComparisonExpression(System.Data.Common.CommandTrees.DbComparisonExpression dbComparisonExpression)
        {
            // A null node maps to a null wrapper.
            return dbComparisonExpression == null ? null : new DbComparisonExpression(dbComparisonExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbComparisonExpression(DbComparisonExpression dbComparisonExpression)
        {
            return dbComparisonExpression == null ? null : dbComparisonExpression._DbComparisonExpression;
        }

        public static implicit operator DbComparisonExpression(ClrObject rObject)
        {
            // A ClrObject holding a non-comparison node throws InvalidCastException here.
            return rObject == null ? null : (DbComparisonExpression)new DbComparisonExpression((System.Data.Common.CommandTrees.DbComparisonExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbComparisonExpression dbComparisonExpression)
        {

            // This creates a fresh ClrObject and does not reuse _instance.
            return dbComparisonExpression == null ? null : dbComparisonExpression._DbComparisonExpression.AsClrObject();
        }

        #region "Properties"

        /// <summary>
        /// Gets the left expression.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Common.CommandTrees.DbExpression" /> that represents the left expression.
        /// </returns>
        [DispId(0)]
        public DbExpression Left {
            // Left and Right are declared on the binary base type, so the node is cast to it
            // before reading them. Their order matters for comparisons such as less-than.
            get { return (DbExpression)((System.Data.Common.CommandTrees.DbBinaryExpression)this._DbComparisonExpression).Left; }
        }
        /// <summary>
        /// Gets the right expression.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Common.CommandTrees.DbExpression" /> that represents the right expression.
        /// </returns>
        [DispId(1)]
        public DbExpression Right {
            get { return (DbExpression)((System.Data.Common.CommandTrees.DbBinaryExpression)this._DbComparisonExpression).Right; }
        }
        /// <summary>
        /// Gets the EDM type of this <see cref="T:System.Data.Common.CommandTrees.DbComparisonExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Metadata.Edm.TypeUsage" /> that represents the EDM type of the expression. The <see cref="P:System.Data.Metadata.Edm.TypeUsage.EdmType">EdmType</see> of this <see cref="T:System.Data.Metadata.Edm.TypeUsage" />
        ///             must be a <see cref="T:System.Data.Metadata.Edm.ScalarType" />.
        /// </returns>
        [DispId(2)]
        public TypeUsage ResultType {
            // The result type is that of the comparison itself, not of either operand.
            get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbComparisonExpression).ResultType; }
        }
        /// <summary>
        /// Gets the kind of expression as a value of the <see cref="T:System.Data.Common.CommandTrees.DbExpressionKind" /> enumeration.
        /// </summary>
        /// <returns>
        /// The kind of the expression.
        /// </returns>
        [DispId(3)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            // This is the only member that tells apart equals, less-than and the other
            // comparisons, because they all share this wrapper.
            get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbComparisonExpression).ExpressionKind; }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbComparisonExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbComparisonExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(4)]
        public object Accept(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This calls the generic Accept through reflection with the runtime result type. For
            // example, typeof(bool) runs Accept<bool>.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbComparisonExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbComparisonExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(5)]
        public ClrObject Accept_(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This is the same as the object-returning Accept, but the result is kept as a
            // ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a visitor of this <see cref="T:System.Data.Common.CommandTrees.DbComparisonExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        [DispId(6)]
        public void Accept(
            DbExpressionVisitor visitor
        )
        {
            ((System.Data.Common.CommandTrees.DbExpression)this._DbComparisonExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        [DispId(7)]
        public override bool Equals(
            Object obj
        )
        {
            // The argument is unwrapped so that two wrappers of one node compare equal.
            return this._DbComparisonExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object, otherwise false.
        /// </returns>
        /// <param name="obj">The clrObject to compare with the current object.</param>
        /// <filterpriority>1</filterpriority>
        [DispId(8)]
        public bool Equals(
            ClrObject obj
        )
        {
            // This throws if obj is null.
            return this._DbComparisonExpression.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [DispId(9)]
        public override int GetHashCode()
        {
            return this._DbComparisonExpression.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        [DispId(10)]
        public override String ToString()
        {
            return this._DbComparisonExpression.ToString();
        }

        /// <summary>
        /// This gives a view of the same node as a binary expression wrapper.
        /// </summary>
        [DispId(11)]
        public DbBinaryExpression AsDbBinaryExpression(
        )
        {
            return this._DbComparisonExpression.Wrap<DbBinaryExpression>();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type" /> of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(12)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the wrapped node's type.
            return this._DbComparisonExpression.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper.
        /// </summary>
        /// <returns></returns>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return this._DbComparisonExpression;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return this._DbComparisonExpression.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return this._DbComparisonExpression.AsClrObject();
        }

        #endregion
    }

}
