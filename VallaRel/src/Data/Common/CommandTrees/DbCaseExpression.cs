using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Collections.Generic;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Wraps one Entity Framework case node so scripting and COM clients can read its parts.
    /// Equality, hashing and text are all delegated to the wrapped node, so two wrappers over the
    /// same node compare equal.
    /// </summary>
    public class DbCaseExpression : IClrObject
    {
        /// <summary>
        /// The wrapped node is set once by the constructor and never reassigned. It may be null if
        /// the constructor got null, and then every member below throws.
        /// </summary>
        private System.Data.Common.CommandTrees.DbCaseExpression _DbCaseExpression;
        private ClrObject _Instance;

        /// <summary>
        /// This is created lazily from AsClrObject and cached, because only the generic Accept
        /// methods need it. Plain property reads never pay for it.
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

        public DbCaseExpression(System.Data.Common.CommandTrees.DbCaseExpression dbCaseExpression)
        {
            this._DbCaseExpression = dbCaseExpression;
        }

        /// <summary>
        /// This unwraps a general expression wrapper to the case node it holds. It relies on
        /// ClrUtils.UnWrap, so a wrapper over some other node kind fails here rather than later.
        /// </summary>
        public DbCaseExpression(DbExpression dbexpression)
            : this((System.Data.Common.CommandTrees.DbCaseExpression)ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbCaseExpression>(dbexpression))
        { }

        /// <summary>
        /// A null node maps to a null wrapper instead of a wrapper around null. The other
        /// conversions keep the same rule.
        /// </summary>
        public static implicit operator DbCaseExpression(System.Data.Common.CommandTrees.DbCaseExpression dbCaseExpression)
        {
            return dbCaseExpression == null ? null : new DbCaseExpression(dbCaseExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbCaseExpression(DbCaseExpression dbCaseExpression)
        {
            return dbCaseExpression == null ? null : dbCaseExpression._DbCaseExpression;
        }

        public static implicit operator DbCaseExpression(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding a different node kind
            // throws InvalidCastException.
            return rObject == null ? null : (DbCaseExpression)new DbCaseExpression((System.Data.Common.CommandTrees.DbCaseExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbCaseExpression dbCaseExpression)
        {

            // This builds a fresh ClrObject on every conversion and does not reuse the cached
            // _instance.
            return dbCaseExpression == null ? null : dbCaseExpression._DbCaseExpression.AsClrObject();
        }

        #region "Properties"

        /// <summary>
        /// Gets the list of condition expressions for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.Generic.IList`1" /> that contains the list of condition expressions for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />. Each condition is an expression that evaluates to
        ///             true or false.
        /// </returns>
        [DispId(0)]
        public GenericIList When {
            // The When and Then lists are parallel. The i'th entry of Then is the result for the
            // i'th entry of When, so both must be read by the same index.
            get { return this._DbCaseExpression.When.Wrap<GenericIList>(); }
        }
        /// <summary>
        /// Gets the list of result value expressions for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.Generic.IList`1" /> that contains the list of result value expressions for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />. The i'th result value expression in this list corresponds
        ///             to the i'th condition expression in the list returned by <see cref="P:System.Data.Common.CommandTrees.DbCaseExpression.When" />.
        /// </returns>
        [DispId(1)]
        public GenericIList Then {
            get { return this._DbCaseExpression.Then.Wrap<GenericIList>(); }
        }
        /// <summary>
        /// Gets the else result expression for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Common.CommandTrees.DbExpression" /> that provides the else result value for this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </returns>
        [DispId(2)]
        public DbExpression Else {
            // Else is returned as the explicit conversion to the DbExpression wrapper.
            get { return (DbExpression)this._DbCaseExpression.Else; }
        }
        /// <summary>
        /// Gets the EDM type of this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Data.Metadata.Edm.TypeUsage" /> that represents the EDM type of the expression. The <see cref="P:System.Data.Metadata.Edm.TypeUsage.EdmType">EdmType</see> of this <see cref="T:System.Data.Metadata.Edm.TypeUsage" />
        ///             must be a <see cref="T:System.Data.Metadata.Edm.ScalarType" />.
        /// </returns>
        [DispId(3)]
        public TypeUsage ResultType {
            // The cast to the base expression type selects the inherited ResultType. The result is
            // then converted to the TypeUsage wrapper.
            get { return (TypeUsage)((System.Data.Common.CommandTrees.DbExpression)this._DbCaseExpression).ResultType; }
        }
        /// <summary>
        /// Gets the kind of expression as a value of the <see cref="T:System.Data.Common.CommandTrees.DbExpressionKind" /> enumeration.
        /// </summary>
        /// <returns>
        /// The kind of the expression.
        /// </returns>
        [DispId(4)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind {
            get { return ((System.Data.Common.CommandTrees.DbExpression)this._DbCaseExpression).ExpressionKind; }
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbCaseExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(5)]
        public object Accept(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // The type argument is only known at run time, so this invokes the generic Accept by
            // name through the cached ClrObject. The parameter type is given as the open
            // DbExpressionVisitor<> so that the right overload is chosen. For example, passing
            // typeof(string) runs Accept<string>.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a generic visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        /// <typeparam name="TResultType">
        /// The type of the value that will be returned by this visitor.
        /// </typeparam>
        /// <returns>
        /// The value returned by visitor's <see cref="M:System.Data.Common.CommandTrees.DbCaseExpression.Accept``1(System.Data.Common.CommandTrees.DbExpressionVisitor{``0})" /> method.
        /// </returns>
        [DispId(6)]
        public ClrObject Accept_(
            Type TResultType,
            GenericDbExpressionVisitor visitor
        )
        {
            // This is the same call as the object-returning Accept, but the result is kept as a
            // ClrObject for clients that cannot hold the raw value.
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(DbExpressionVisitor<>) }), new object[] { visitor });
        }

        /// <summary>
        /// Accepts a visitor of this <see cref="T:System.Data.Common.CommandTrees.DbCaseExpression" />.
        /// </summary>
        /// <param name="visitor">
        /// The visitor instance.
        /// </param>
        [DispId(7)]
        public void Accept(
            DbExpressionVisitor visitor
        )
        {
            ((System.Data.Common.CommandTrees.DbExpression)this._DbCaseExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }


        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        [DispId(8)]
        public override bool Equals(
            Object obj
        )
        {
            // The argument is unwrapped first so that comparing against another wrapper compares
            // the underlying nodes.
            return this._DbCaseExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object, otherwise false.
        /// </returns>
        /// <param name="obj">The clrObject to compare with the current object.</param>
        /// <filterpriority>1</filterpriority>
        [DispId(9)]
        public bool Equals(
            ClrObject obj
        )
        {
            // This throws if obj is null, because UnwrapObject is called on it directly.
            return this._DbCaseExpression.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        [DispId(10)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped node, which keeps it consistent with Equals.
            return this._DbCaseExpression.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        [DispId(11)]
        public override String ToString()
        {
            return this._DbCaseExpression.ToString();
        }

        /// <summary>
        /// This gives a view of the same node as a base expression wrapper. It does not copy the
        /// node.
        /// </summary>
        [DispId(12)]
        public DbExpression AsDbExpression(
        )
        {
            return this._DbCaseExpression.Wrap<DbExpression>();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type" /> of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(13)]
        public new Type GetType()
        {
            // This hides object.GetType so clients see the wrapped node's type. GetWrappedType
            // returns the wrapper's own type instead.
            return this._DbCaseExpression.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper.
        /// </summary>
        /// <returns></returns>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// This returns the raw Entity Framework node for code that needs to pass it back to the
        /// library.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return this._DbCaseExpression;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return this._DbCaseExpression.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return this._DbCaseExpression.AsClrObject();
        }

        #endregion
    }

}
