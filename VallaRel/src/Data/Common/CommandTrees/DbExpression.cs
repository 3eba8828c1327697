/*
 * Wraps a framework command-tree expression so its members can be reached through numbered
 * dispatch slots, forwarding each property and method to the inner object. Implicit conversions
 * move values between the wrapper, the framework expression and the ClrObject form, mapping null
 * to null in every direction. Only the two generic Accept overloads go through the lazily built
 * ClrObject in _instance, which invokes the framework's generic Accept by name with a result type
 * the caller supplies.
 */
using System;
using System.Data.Common.CommandTrees;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbExpression : IClrObject
    {
        #region Private Data

        /// <summary>
        /// Set only by the constructor and read by every forwarding member.
        /// </summary>
        private System.Data.Common.CommandTrees.DbExpression _DbExpression;

        private ClrObject _Instance = null; 

        /// <summary>
        /// Built from AsClrObject on first use and then cached, so repeated generic Accept calls
        /// reuse one ClrObject instead of converting the expression again.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }

                return _Instance;
            }
        }

        #endregion

        #region Constructors

        public DbExpression(System.Data.Common.CommandTrees.DbExpression dbExpression)
        {
            this._DbExpression = dbExpression;
        }


        #endregion

        #region Wrapper Methods

        /// <summary>
        /// Each conversion creates a new wrapper, so two wrappers of one expression are different
        /// references; compare them with Equals, which forwards to the inner expression.
        /// </summary>
        public static implicit operator DbExpression(System.Data.Common.CommandTrees.DbExpression dbExpression)
        {
            return dbExpression == null
                ? (DbExpression)null 
                : new DbExpression(dbExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbExpression(DbExpression dbExpression)
        {
            return dbExpression == null 
                ? (System.Data.Common.CommandTrees.DbExpression)null 
                : dbExpression._DbExpression;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework expression type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator DbExpression(ClrObject rObject)
        {
            return rObject == null 
                ? (DbExpression)null 
                : new DbExpression((System.Data.Common.CommandTrees.DbExpression)rObject.UnwrapObject());
        }

        /// <summary>
        /// Calls AsClrObject on the inner expression directly rather than returning the cached
        /// _instance.
        /// </summary>
        public static implicit operator ClrObject(DbExpression dbExpression)
        {
            return dbExpression == null 
                ? (ClrObject)null 
                : dbExpression._DbExpression.AsClrObject();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// DispId numbers fix the dispatch identity that late-bound callers use, so renumbering one
        /// changes which member an existing caller reaches. The framework TypeUsage becomes the
        /// VallaRel wrapper through an implicit conversion.
        /// </summary>
        [DispId(0)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType { get { return _DbExpression.ResultType; } }

        [DispId(1)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind { get { return _DbExpression.ExpressionKind; } }

        #endregion

        #region Public Methods

        [DispId(2)]
        public void Accept(DbExpressionVisitor visitor)
        {
            _DbExpression.Accept(visitor);
        }

        /// <summary>
        /// Passes TResultType as the single type argument and the open DbExpressionVisitor&lt;&gt;
        /// type as the parameter signature, then invokes Accept by name on the cached ClrObject;
        /// the result comes back as object.
        /// </summary>
        [DispId(3)]
        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) }), visitor);
        }

        /// <summary>
        /// Makes the same call as the object-returning Accept, but returns the result as a
        /// ClrObject.
        /// </summary>
        [DispId(4)]
        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) }), visitor);
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return ((System.Data.Common.CommandTrees.DbExpression)_DbExpression).Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Data.Common.CommandTrees.DbExpression)_DbExpression).Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return ((System.Data.Common.CommandTrees.DbExpression)_DbExpression).GetHashCode();
        }

        [DispId(8)]
        public override string ToString()
        {
            return ((System.Data.Common.CommandTrees.DbExpression)_DbExpression).ToString();
        }

        /// <summary>
        /// Reports the wrapped expression's runtime type, not this wrapper's; GetWrappedType does
        /// the reverse.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return (Type)((System.Data.Common.CommandTrees.DbExpression)_DbExpression).GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return this._DbExpression;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbExpression);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _DbExpression.AsClrObject();
        }

        #endregion

    }
}
