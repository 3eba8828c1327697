/*
 * Wraps a framework UnaryExpression and forwards each member to it for late-bound callers. A unary
 * node has one operand, as in a conversion, negation or increment. Expression, type and method
 * results are cast into this library's wrappers, and arguments are cast to framework types first.
 * Implicit operators move between the wrapper, the framework node and ClrObject, mapping null to
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Linq.Expressions
{
    public class UnaryExpression : IClrObject
    {
        private System.Linq.Expressions.UnaryExpression _UnaryExpression;

        public UnaryExpression(System.Linq.Expressions.UnaryExpression unaryExpression)
        {
            _UnaryExpression = unaryExpression;
        }

        /// <summary>
        /// Unwraps a general Expression wrapper to the framework unary node through
        /// ClrUtils.UnWrap.
        /// </summary>
        public UnaryExpression(Expression expression)
            : this(ClrUtils.UnWrap<System.Linq.Expressions.UnaryExpression>(expression))
        {
        }

        public static implicit operator UnaryExpression(System.Linq.Expressions.UnaryExpression unaryExpression)
        {
            if (unaryExpression != null)
                return (new UnaryExpression(unaryExpression));

            return (null);
        }

        public static implicit operator System.Linq.Expressions.UnaryExpression(UnaryExpression unaryExpression)
        {
            if (unaryExpression != null)
                return (unaryExpression._UnaryExpression);

            return (null);
        }

        public static implicit operator UnaryExpression(ClrObject rObject)
        {
            // The unwrapped object must be a framework UnaryExpression; a non-null object of any
            // other type makes the cast throw.
            if (rObject != null)
                return (new UnaryExpression((System.Linq.Expressions.UnaryExpression)ClrUtils.UnwrapObject(rObject)));

            return (null);
        }

        public static implicit operator ClrObject(UnaryExpression unaryExpression)
        {
            if (unaryExpression != null)
                return (ClrUtils.AsClrObject(unaryExpression._UnaryExpression));

            return (null);
        }

        [DispId(0)]
        public Type Type => (Type)_UnaryExpression.Type;

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType => _UnaryExpression.NodeType;

        [DispId(2)]
        public Expression Operand => (Expression)_UnaryExpression.Operand;

        /// <summary>
        /// Null unless a specific operator method, such as a user-defined operator, implements the
        /// node. The framework value is cast into this library's MethodInfo.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodInfo Method => (VallaRel.Reflection.MethodInfo)_UnaryExpression.Method;

        /// <summary>
        /// True when an operator defined for non-nullable operands is applied to nullable ones;
        /// IsLiftedToNull additionally means the result type is nullable as well.
        /// </summary>
        [DispId(4)]
        public bool IsLifted => _UnaryExpression.IsLifted;

        [DispId(5)]
        public bool IsLiftedToNull => _UnaryExpression.IsLiftedToNull;

        /// <summary>
        /// True only for the increment and decrement assignment kinds, which reduce to simpler
        /// assignment trees. For every other kind Reduce returns the node itself and ReduceAndCheck
        /// throws.
        /// </summary>
        [DispId(6)]
        public bool CanReduce => _UnaryExpression.CanReduce;

        [DispId(7)]
        public Expression Reduce()
        {
            return ((Expression)_UnaryExpression.Reduce());
        }

        [DispId(8)]
        public UnaryExpression Update(Expression operand)
        {
            // Returns this same node when operand is already the current one, otherwise a new node
            // of the same kind; the result is wrapped anew either way.
            return ((UnaryExpression)_UnaryExpression.Update((System.Linq.Expressions.Expression)operand));
        }

        [DispId(9)]
        public Expression ReduceAndCheck()
        {
            return ((Expression)_UnaryExpression.ReduceAndCheck());
        }

        [DispId(10)]
        public Expression ReduceExtensions()
        {
            return ((Expression)_UnaryExpression.ReduceExtensions());
        }

        [DispId(11)]
        public override string ToString()
        {
            return (_UnaryExpression.ToString());
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            return (_UnaryExpression.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return (_UnaryExpression.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return (_UnaryExpression.GetHashCode());
        }

        [DispId(15)]
        public Expression AsExpression()
        {
            // Wraps the same node as a general Expression through ClrUtils.Wrap, for APIs that
            // take the base wrapper.
            return (ClrUtils.Wrap<Expression>(_UnaryExpression));
        }

        [DispId(16)]
        public new Type GetType()
        {
            return ((Type)_UnaryExpression.GetType());
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // Here base.GetType is object's GetType, so this reports the wrapper class rather than
            // the node's class that GetType returns.
            return ((Type)base.GetType());
        }

        [DispId(18)]
        public object Unwrap()
        {
            return (_UnaryExpression);
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_UnaryExpression));
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_UnaryExpression));
        }
    }
}
