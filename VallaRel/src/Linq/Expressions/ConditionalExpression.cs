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
    /// Exposes one conditional expression node to COM clients. The node is immutable, so the
    /// wrapper only reads from it, and Update returns a new wrapper.
    /// </summary>
    public class ConditionalExpression : IClrObject
    {
        /// <summary>
        /// The node is stored without a null check, so a wrapper built around null throws on first
        /// use.
        /// </summary>
        private System.Linq.Expressions.ConditionalExpression _ConditionalExpression;

        public ConditionalExpression(System.Linq.Expressions.ConditionalExpression conditionalExpression)
        {
            this._ConditionalExpression = conditionalExpression;
        }
        /// <summary>
        /// If the expression does not unwrap to a conditional node, the failure happens inside
        /// ClrUtils.UnWrap.
        /// </summary>
        public ConditionalExpression(Expression expression)
            : this(ClrUtils.UnWrap<System.Linq.Expressions.ConditionalExpression>(expression))
        {
        }

        /// <summary>
        /// A null node maps to a null wrapper.
        /// </summary>
        public static implicit operator ConditionalExpression(System.Linq.Expressions.ConditionalExpression conditionalExpression)
        {
            if (conditionalExpression != null)
                return new ConditionalExpression(conditionalExpression);
            else
                return null;
        }
        /// <summary>
        /// This returns the wrapped node itself.
        /// </summary>
        public static implicit operator System.Linq.Expressions.ConditionalExpression(ConditionalExpression
          conditionalExpression)
        {
            if (conditionalExpression != null)
                return conditionalExpression._ConditionalExpression;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds some other kind of node.
        /// </summary>
        public static implicit operator ConditionalExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new ConditionalExpression((System.Linq.Expressions.ConditionalExpression)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// This wraps the raw node, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ConditionalExpression conditionalExpression)
        {
            if (conditionalExpression != null)
                return ClrUtils.AsClrObject(conditionalExpression._ConditionalExpression);
            else
                return null;
        }

        [DispId(0)]
        public System.Linq.Expressions.ExpressionType NodeType
        {
            get { return this._ConditionalExpression.NodeType; }
        }
        [DispId(1)]
        public Type Type
        {
            get { return (Type)this._ConditionalExpression.Type; }
        }
        [DispId(2)]
        public Expression Test
        {
            // Test always has type bool.
            get { return (Expression)this._ConditionalExpression.Test; }
        }
        [DispId(3)]
        public Expression IfTrue
        {
            get { return (Expression)this._ConditionalExpression.IfTrue; }
        }
        [DispId(4)]
        public Expression IfFalse
        {
            get { return (Expression)this._ConditionalExpression.IfFalse; }
        }
        [DispId(5)]
        public bool CanReduce
        {
            get { return this._ConditionalExpression.CanReduce; }
        }
        [DispId(6)]
        public ConditionalExpression Update(Expression test, Expression ifTrue, Expression ifFalse)
        {
            // When all three arguments are the nodes already held, Update returns the same node.
            // Otherwise it builds a new node and leaves this wrapper unchanged.
            return (ConditionalExpression)this._ConditionalExpression.Update((System.Linq.Expressions.Expression)test, (System.Linq.Expressions.Expression)ifTrue, (System.Linq.Expressions.Expression)ifFalse);
        }
        [DispId(7)]
        public Expression Reduce()
        {
            // A conditional node normally cannot be reduced, so Reduce returns the node itself.
            return (Expression)this._ConditionalExpression.Reduce();
        }
        [DispId(8)]
        public Expression ReduceAndCheck()
        {
            // ReduceAndCheck throws when CanReduce is false, which is the usual case for a
            // conditional node.
            return (Expression)this._ConditionalExpression.ReduceAndCheck();
        }
        [DispId(9)]
        public Expression ReduceExtensions()
        {
            return (Expression)this._ConditionalExpression.ReduceExtensions();
        }

        /// <summary>
        /// <para>Gets a friendly display object.</para>
        /// </summary>
        /// <returns>
        /// A friendly display object.
        /// </returns>
        [DispId(10)]
        public override string ToString()
        {
            return this._ConditionalExpression.ToString();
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
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equals compares by reference against the unwrapped argument, so two wrappers around
            // the same node are equal.
            return this._ConditionalExpression.Equals(ClrUtils.UnwrapObject(obj));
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
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This overload behaves the same as Equals(object) for ClrObject arguments.
            return this._ConditionalExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the node, so it agrees with Equals.
            return this._ConditionalExpression.GetHashCode();
        }
        [DispId(14)]
        public VallaRel.Linq.Expressions.Expression AsExpression()
        {
            return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(this._ConditionalExpression);
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(15)]
        public Type GetType()
        {
            // This gives the node's runtime type, which can be a subclass of
            // ConditionalExpression.
            return (Type)this._ConditionalExpression.GetType();
        }

        /// <summary>
        /// Gets the type of this wrapper class.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _ConditionalExpression;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ConditionalExpression);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ConditionalExpression);
        }
    }
}
