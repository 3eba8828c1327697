using System;
using System.Linq.Expressions;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Management;
using VallaRel.Common;
using System.Security;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// Exposes one constant expression node to COM clients through fixed dispatch ids. The wrapper
    /// only reads from the node.
    /// </summary>
    public class ConstantExpression : IClrObject
    {
        /// <summary>
        /// The node is stored without a null check.
        /// </summary>
        private System.Linq.Expressions.ConstantExpression _ConstantExpression;

        public ConstantExpression(System.Linq.Expressions.ConstantExpression constantExpression)
        {
            this._ConstantExpression = constantExpression;
        }
        /// <summary>
        /// If the expression is not a constant node, the failure happens inside ClrUtils.UnWrap.
        /// </summary>
        public ConstantExpression(Expression expression)
            : this(ClrUtils.UnWrap<System.Linq.Expressions.ConstantExpression>(expression))
        {
        }

        /// <summary>
        /// A null node maps to a null wrapper.
        /// </summary>
        public static implicit operator ConstantExpression(System.Linq.Expressions.ConstantExpression constantExpression)
        {
            if (constantExpression != null)
                return new ConstantExpression(constantExpression);
            else
                return null;
        }
        /// <summary>
        /// This returns the wrapped node itself.
        /// </summary>
        public static implicit operator System.Linq.Expressions.ConstantExpression(ConstantExpression
          constantExpression)
        {
            if (constantExpression != null)
                return constantExpression._ConstantExpression;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another kind of node.
        /// </summary>
        public static implicit operator ConstantExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new ConstantExpression((System.Linq.Expressions.ConstantExpression)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// This wraps the raw node, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ConstantExpression constantExpression)
        {
            if (constantExpression != null)
                return ClrUtils.AsClrObject(constantExpression._ConstantExpression);
            else
                return null;
        }

        [DispId(0)]
        public Type Type
        {
            // Type can differ from Value.GetType(), for example when an object-typed constant
            // holds a string. It is also the only type available when Value is null.
            get { return (Type)this._ConstantExpression.Type; }
        }
        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType
        {
            get { return this._ConstantExpression.NodeType; }
        }
        [DispId(2)]
        public object Value
        {
            // This returns the raw value for .NET callers. It may be null.
            get { return this._ConstantExpression.Value; }
        }
        [DispId(3)]
        public ClrObject Value_
        {
            // This is the same value wrapped for COM clients.
            get { return ClrUtils.AsClrObject(this._ConstantExpression.Value); }
        }
        [DispId(4)]
        public bool CanReduce
        {
            get { return this._ConstantExpression.CanReduce; }
        }
        [DispId(5)]
        public Expression Reduce()
        {
            // A constant cannot be reduced, so this returns the node itself.
            return (Expression)this._ConstantExpression.Reduce();
        }
        [DispId(6)]
        public Expression ReduceAndCheck()
        {
            // For a constant, CanReduce is false, so ReduceAndCheck throws.
            return (Expression)this._ConstantExpression.ReduceAndCheck();
        }
        [DispId(7)]
        public Expression ReduceExtensions()
        {
            return (Expression)this._ConstantExpression.ReduceExtensions();
        }

        /// <summary>
        /// <para>Gets a friendly display object.</para>
        /// </summary>
        /// <returns>
        /// A friendly display object.
        /// </returns>
        [DispId(8)]
        public override string ToString()
        {
            return this._ConstantExpression.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is the same object as the current System.Object.
        /// </summary>
        /// <param name="obj">
        /// The System.Object to compare with the current System.Object.
        /// </param>
        /// <returns>
        /// true if the specified System.Object is the same object as the current System.Object; otherwise, false.
        /// </returns>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Equals compares the unwrapped argument by reference, not by value, so two constants
            // with equal values compare unequal.
            return this._ConstantExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is the same object as the current System.Object.
        /// </summary>
        /// <param name="obj">
        /// The System.Object to compare with the current System.Object.
        /// </param>
        /// <returns>
        /// true if the specified System.Object is the same object as the current System.Object; otherwise, false.
        /// </returns>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._ConstantExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(11)]
        public override int GetHashCode()
        {
            // The hash comes from the node, so it agrees with Equals.
            return this._ConstantExpression.GetHashCode();
        }
        [DispId(12)]
        public VallaRel.Linq.Expressions.Expression AsExpression()
        {
            return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(this._ConstantExpression);
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(13)]
        public Type GetType()
        {
            return (Type)this._ConstantExpression.GetType();
        }

        /// <summary>
        /// Gets the type of this wrapper class.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return _ConstantExpression;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ConstantExpression);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ConstantExpression);
        }
    }
}
