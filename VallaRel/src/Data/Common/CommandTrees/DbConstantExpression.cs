using System;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Wraps an Entity Framework constant node. Value gives the raw constant, and Value_ gives it
    /// wrapped for COM clients.
    /// </summary>
    public class DbConstantExpression : IClrObject
    {
        private System.Data.Common.CommandTrees.DbConstantExpression _DbConstantExpression;
        private ClrObject _Instance;

        /// <summary>
        /// This is created lazily and cached for the generic Accept calls.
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

        public DbConstantExpression(System.Data.Common.CommandTrees.DbConstantExpression dbConstantExpression)
        {
            this._DbConstantExpression = dbConstantExpression;
        }

        /// <summary>
        /// This unwraps a general expression wrapper. It fails if the node held is not a constant.
        /// </summary>
        public DbConstantExpression(DbExpression dbexpression)
            : this((System.Data.Common.CommandTrees.DbConstantExpression)ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbConstantExpression>(dbexpression))
        { }

        public static implicit operator DbConstantExpression(System.Data.Common.CommandTrees.DbConstantExpression dbConstantExpression)
        {
            // A null node maps to a null wrapper.
            return dbConstantExpression == null ? null : new DbConstantExpression(dbConstantExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbConstantExpression(DbConstantExpression dbConstantExpression)
        {
            return dbConstantExpression == null ? null : dbConstantExpression._DbConstantExpression;
        }

        public static implicit operator DbConstantExpression(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so it throws for other node kinds.
            return rObject == null ? null : (DbConstantExpression)new DbConstantExpression((System.Data.Common.CommandTrees.DbConstantExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbConstantExpression dbConstantExpression)
        {

            // This builds a new ClrObject on every call.
            return dbConstantExpression == null ? null : dbConstantExpression._DbConstantExpression.AsClrObject();
        }

        #region "Properties"
        
        /// <summary>
        /// Gets the constant value.
        /// </summary>
        /// <returns>
        /// A value of Type <see cref="T:System.Object" /> that represents the constant value.
        /// </returns>
        [DispId(0)]
        public Object Value {
            // This returns the raw CLR value, which scripting clients may not be able to use
            // directly. Value_ exists for that case.
            get { return (Object)this._DbConstantExpression.Value; }
        }

        /// <summary>
        /// Value_ wraps the constant as a ClrObject, so clients get an object they can inspect in
        /// every case. Its separate DispId keeps it distinct from Value.
        /// </summary>
        [DispId(1)]
        public ClrObject Value_
        {
            get { return this._DbConstantExpression.Value.AsClrObject(); }
        }

        /// <summary>
        /// Gets the EDM type of this <see cref="T:System.Data.Common.CommandTrees.DbConstantExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Metadata.Edm.TypeUsage" /> that represents the EDM type of the expression. The <see cref="P:System.Data.Metadata.Edm.TypeUsage.EdmType">EdmType</see> of this <see cref="T:System.Data.Metadata.Edm.TypeUsage" />
        ///             must be a <see cref="T:System.Data.Metadata.Edm.ScalarType" />.
        /// </returns>
        [DispId(2)]
        public TypeUsage ResultType {
            // The result type describes the constant's EDM type, which is not always the same as
            // Value.GetType().
            get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbConstantExpression).ResultType; }
        }
        /// <summary>
        /// Gets the kind of expression as a value of the <see cref="T:System.Data.Common.CommandTrees.DbExpressionKind" /> enumeration.
        /// </summary>
        /// <returns>
        /// The kind of the expression.
        /// </returns>
        [DispId(3)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbConstantExpression).ExpressionKind; }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbConstantExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbConstantExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(4)]
        public object Accept(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // The generic Accept is invoked by name because the result type arrives as a runtime
            // Type.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }


        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbConstantExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbConstantExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(5)]
        public ClrObject Accept_(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This returns the visitor's result as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a visitor of this <see cref="T:System.Data.Common.CommandTrees.DbConstantExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        [DispId(6)]
        public void Accept(
            DbExpressionVisitor visitor
        )
        {
            ((System.Data.Common.CommandTrees.DbExpression)this._DbConstantExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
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
            // Equality delegates to the wrapped node after the argument is unwrapped.
            return this._DbConstantExpression.Equals(ClrUtils.UnwrapObject(obj));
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
            return this._DbConstantExpression.Equals(obj.UnwrapObject());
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
            return this._DbConstantExpression.GetHashCode();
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
            return this._DbConstantExpression.ToString();
        }

        /// <summary>
        /// This returns a base expression wrapper over the same node.
        /// </summary>
        [DispId(11)]
        public DbExpression AsDbExpression(
        )
        {
            return this._DbConstantExpression.Wrap<DbExpression>();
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
            // This hides object.GetType and gives the wrapped node's type. GetWrappedType gives
            // the wrapper's type.
            return this._DbConstantExpression.GetType();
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
            return this._DbConstantExpression;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return this._DbConstantExpression.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return this._DbConstantExpression.AsClrObject();
        }

        #endregion
    }

}
