using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Wraps an Entity Framework unary node, which is any node with a single Argument. Casts and
    /// other single-operand kinds reach scripts through this type.
    /// </summary>
    public class DbUnaryExpression : IClrObject
    {
        private System.Data.Common.CommandTrees.DbUnaryExpression _DbUnaryExpression;
        private ClrObject _Instance;

        /// <summary>
        /// This is created lazily and cached for the reflective generic Accept calls.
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

        public DbUnaryExpression(System.Data.Common.CommandTrees.DbUnaryExpression dbUnaryExpression)
        {
            this._DbUnaryExpression = dbUnaryExpression;
        }

        /// <summary>
        /// This unwraps a general expression wrapper. It fails if the node held is not unary.
        /// </summary>
        public DbUnaryExpression(DbExpression dbexpression)
            : this((System.Data.Common.CommandTrees.DbUnaryExpression)ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbUnaryExpression>(dbexpression))
        { }

        public static implicit operator DbUnaryExpression(System.Data.Common.CommandTrees.DbUnaryExpression dbUnaryExpression)
        {
            // A null node maps to a null wrapper and not to an empty wrapper.
            return dbUnaryExpression == null ? null : new DbUnaryExpression(dbUnaryExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbUnaryExpression(DbUnaryExpression dbUnaryExpression)
        {
            return dbUnaryExpression == null ? null : dbUnaryExpression._DbUnaryExpression;
        }

        public static implicit operator DbUnaryExpression(ClrObject rObject)
        {
            // This throws InvalidCastException if the ClrObject holds a node that is not unary.
            return rObject == null ? null : (DbUnaryExpression)new DbUnaryExpression((System.Data.Common.CommandTrees.DbUnaryExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbUnaryExpression dbUnaryExpression)
        {

            // This builds a new ClrObject on every conversion.
            return dbUnaryExpression == null ? null : dbUnaryExpression._DbUnaryExpression.AsClrObject();
        }

        #region "Properties"


        /// <summary>
        /// Gets the argument expression.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Common.CommandTrees.DbExpression" /> that represents the argument expression.
        /// </returns>
        [DispId(0)]
        public DbExpression Argument {
            // This is the single operand. Its kind depends on the concrete node, so callers check
            // ExpressionKind before treating the node as a particular operator.
            get { return (DbExpression)this._DbUnaryExpression.Argument; }
        }
        /// <summary>
        /// Gets the EDM type of this <see cref="T:System.Data.Common.CommandTrees.DbUnaryExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Metadata.Edm.TypeUsage" /> that represents the EDM type of the expression. The <see cref="P:System.Data.Metadata.Edm.TypeUsage.EdmType">EdmType</see> of this <see cref="T:System.Data.Metadata.Edm.TypeUsage" />
        ///             must be a <see cref="T:System.Data.Metadata.Edm.ScalarType" />.
        /// </returns>
        [DispId(1)]
        public TypeUsage ResultType {
            get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbUnaryExpression).ResultType; }
        }
        /// <summary>
        /// Gets the kind of expression as a value of the <see cref="T:System.Data.Common.CommandTrees.DbExpressionKind" /> enumeration.
        /// </summary>
        /// <returns>
        /// The kind of the expression.
        /// </returns>
        [DispId(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            // ExpressionKind is what separates the concrete unary kinds, because this wrapper is
            // shared by all of them.
            get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbUnaryExpression).ExpressionKind; }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Accepts a visitor of this <see cref="T:System.Data.Common.CommandTrees.DbUnaryExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        [DispId(3)]
        public void Accept(
            DbExpressionVisitor visitor
        )
        {
            ((System.Data.Common.CommandTrees.DbExpression)this._DbUnaryExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbUnaryExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbUnaryExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(4)]
        public object Accept(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // The generic Accept is invoked by name with the runtime result type. The open
            // DbExpressionVisitor<> picks the generic overload.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbUnaryExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbUnaryExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(5)]
        public ClrObject Accept_(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This returns the visitor's result as a ClrObject instead of a raw object.
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        [DispId(6)]
        public override bool Equals(
            Object obj
        )
        {
            // Equality is decided by the wrapped node after the argument is unwrapped.
            return this._DbUnaryExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object, otherwise false.
        /// </returns>
        /// <param name="obj">The clrObject to compare with the current object.</param>
        /// <filterpriority>1</filterpriority>
        [DispId(7)]
        public bool Equals(
            ClrObject obj
        )
        {
            // This throws if obj is null.
            return this._DbUnaryExpression.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [DispId(8)]
        public override int GetHashCode()
        {
            return this._DbUnaryExpression.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        [DispId(9)]
        public override String ToString()
        {
            return this._DbUnaryExpression.ToString();
        }

        /// <summary>
        /// This returns a base expression wrapper over the same node.
        /// </summary>
        [DispId(10)]
        public DbExpression AsDbExpression(
        )
        {
            return this._DbUnaryExpression.Wrap<DbExpression>();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type" /> of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(11)]
        public new Type GetType()
        {
            // This hides object.GetType and returns the wrapped node's concrete type, which can be
            // a subtype such as a cast.
            return this._DbUnaryExpression.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper.
        /// </summary>
        /// <returns></returns>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._DbUnaryExpression;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return this._DbUnaryExpression.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return this._DbUnaryExpression.AsClrObject();
        }

        #endregion
    }

}
