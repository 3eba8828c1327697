using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Wraps one Entity Framework cast node. It follows the same wrapper rules as the other node
    /// wrappers, and the result type is the cast target.
    /// </summary>
    public class DbCastExpression : IClrObject
    {
        private System.Data.Common.CommandTrees.DbCastExpression _DbCastExpression;
        private ClrObject _Instance;

        /// <summary>
        /// This is built lazily and cached, and only the generic Accept methods use it.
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

        public DbCastExpression(System.Data.Common.CommandTrees.DbCastExpression dbCastExpression)
        {
            this._DbCastExpression = dbCastExpression;
        }

        /// <summary>
        /// This unwraps a unary expression wrapper to its cast node. Any other unary kind fails in
        /// the cast.
        /// </summary>
        public DbCastExpression(DbUnaryExpression dbunaryexpression)
            : this((System.Data.Common.CommandTrees.DbCastExpression)ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbCastExpression>(dbunaryexpression))
        { }

        public static implicit operator DbCastExpression(System.Data.Common.CommandTrees.DbCastExpression dbCastExpression)
        {
            // A null node maps to a null wrapper.
            return dbCastExpression == null ? null : new DbCastExpression(dbCastExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbCastExpression(DbCastExpression dbCastExpression)
        {
            return dbCastExpression == null ? null : dbCastExpression._DbCastExpression;
        }

        public static implicit operator DbCastExpression(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding another node kind
            // throws.
            return rObject == null ? null : (DbCastExpression)new DbCastExpression((System.Data.Common.CommandTrees.DbCastExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbCastExpression dbCastExpression)
        {

            // This creates a new ClrObject on each call and does not use the cache.
            return dbCastExpression == null ? null : dbCastExpression._DbCastExpression.AsClrObject();
        }

        #region "Properties"


        /// <summary>
        /// Gets the expression to be cast.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Common.CommandTrees.DbExpression" /> that represents the expression to be cast.
        /// </returns>
        [DispId(0)]
        public DbExpression Argument {
            // Argument is declared on the unary base type, so the node is cast to it first. It is
            // the expression being cast.
            get { return (DbExpression)((System.Data.Common.CommandTrees.DbUnaryExpression)this._DbCastExpression).Argument; }
        }
        /// <summary>
        /// Gets the EDM type of this <see cref="T:System.Data.Common.CommandTrees.DbCastExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Metadata.Edm.TypeUsage" /> that represents the EDM type of the expression. The <see cref="P:System.Data.Metadata.Edm.TypeUsage.EdmType">EdmType</see> of this <see cref="T:System.Data.Metadata.Edm.TypeUsage" />
        ///             must be a <see cref="T:System.Data.Metadata.Edm.ScalarType" />.
        /// </returns>
        [DispId(1)]
        public TypeUsage ResultType {
            // The result type here is the target type of the cast, not the argument's type.
            get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbCastExpression).ResultType; }
        }
        /// <summary>
        /// Gets the kind of expression as a value of the <see cref="T:System.Data.Common.CommandTrees.DbExpressionKind" /> enumeration.
        /// </summary>
        /// <returns>
        /// The kind of the expression.
        /// </returns>
        [DispId(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbCastExpression).ExpressionKind; }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Accepts a visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCastExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        [DispId(3)]
        public void Accept(
            DbExpressionVisitor visitor
        )
        {
            ((System.Data.Common.CommandTrees.DbExpression)this._DbCastExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCastExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbCastExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(4)]
        public object Accept(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This calls the generic Accept by reflection because TResultType arrives as a runtime
            // Type. The open visitor type selects the generic overload.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCastExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbCastExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(5)]
        public ClrObject Accept_(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This is the same as the object-returning Accept, but the result comes back as a
            // ClrObject.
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
            // Wrappers are unwrapped so that equality compares the underlying nodes.
            return this._DbCastExpression.Equals(ClrUtils.UnwrapObject(obj));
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
            return this._DbCastExpression.Equals(obj.UnwrapObject());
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
            return this._DbCastExpression.GetHashCode();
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
            return this._DbCastExpression.ToString();
        }

        /// <summary>
        /// This gives a view of the same node through the unary expression wrapper.
        /// </summary>
        [DispId(10)]
        public DbUnaryExpression AsDbUnaryExpression(
        )
        {
            return this._DbCastExpression.Wrap<DbUnaryExpression>();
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
            // This hides object.GetType and reports the wrapped node's type.
            return this._DbCastExpression.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper.
        /// </summary>
        /// <returns></returns>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // This gives the wrapper's own type, because GetType is hidden above.
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._DbCastExpression;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return this._DbCastExpression.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return this._DbCastExpression.AsClrObject();
        }

        #endregion
    }

}
