/*
 * Wraps a framework TypeBinaryExpression, the node that tests an expression against a type, and
 * forwards each property and method to it for late-bound callers. Results that are expressions or
 * types are cast back into this library's wrappers. Arguments are cast to framework types before
 * the call. Implicit operators move between the wrapper, the framework node and ClrObject, mapping
 * null to null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Linq.Expressions
{
    public class TypeBinaryExpression : IClrObject
    {
        private System.Linq.Expressions.TypeBinaryExpression _TypeBinaryExpression;

        public TypeBinaryExpression(System.Linq.Expressions.TypeBinaryExpression typeBinaryExpression)
        {
            _TypeBinaryExpression = typeBinaryExpression;
        }

        /// <summary>
        /// Unwraps a general Expression wrapper to the framework type-binary node through
        /// ClrUtils.UnWrap.
        /// </summary>
        public TypeBinaryExpression(Expression expression)
            : this(ClrUtils.UnWrap<System.Linq.Expressions.TypeBinaryExpression>(expression))
        {
        }

        public static implicit operator TypeBinaryExpression(System.Linq.Expressions.TypeBinaryExpression typeBinaryExpression)
        {
            if (typeBinaryExpression != null)
                return (new TypeBinaryExpression(typeBinaryExpression));

            return (null);
        }

        public static implicit operator System.Linq.Expressions.TypeBinaryExpression(TypeBinaryExpression typeBinaryExpression)
        {
            if (typeBinaryExpression != null)
                return (typeBinaryExpression._TypeBinaryExpression);

            return (null);
        }

        public static implicit operator TypeBinaryExpression(ClrObject rObject)
        {
            // The unwrapped object must be a framework TypeBinaryExpression; a non-null object of
            // any other type makes the cast throw.
            if (rObject != null)
                return (new TypeBinaryExpression((System.Linq.Expressions.TypeBinaryExpression)ClrUtils.UnwrapObject(rObject)));

            return (null);
        }

        public static implicit operator ClrObject(TypeBinaryExpression typeBinaryExpression)
        {
            if (typeBinaryExpression != null)
                return (ClrUtils.AsClrObject(typeBinaryExpression._TypeBinaryExpression));

            return (null);
        }

        /// <summary>
        /// For this node kind Type is always bool, the result of the test, while TypeOperand is the
        /// type being tested against.
        /// </summary>
        [DispId(0)]
        public Type Type => (Type)_TypeBinaryExpression.Type;

        /// <summary>
        /// Either TypeIs or TypeEqual: TypeIs also matches derived types, whereas TypeEqual matches
        /// only the exact type.
        /// </summary>
        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType => _TypeBinaryExpression.NodeType;

        [DispId(2)]
        public Expression Expression => (Expression)_TypeBinaryExpression.Expression;

        [DispId(3)]
        public Type TypeOperand => (Type)_TypeBinaryExpression.TypeOperand;

        /// <summary>
        /// This node kind reports false here, so Reduce hands back the same node and ReduceAndCheck
        /// throws.
        /// </summary>
        [DispId(4)]
        public bool CanReduce => _TypeBinaryExpression.CanReduce;

        [DispId(5)]
        public TypeBinaryExpression Update(Expression expression)
        {
            // The framework returns this same node when expression is already the node's operand,
            // and a new node otherwise; either way the result is wrapped anew.
            return ((TypeBinaryExpression)_TypeBinaryExpression.Update((System.Linq.Expressions.Expression)expression));
        }

        [DispId(6)]
        public Expression Reduce()
        {
            return ((Expression)_TypeBinaryExpression.Reduce());
        }

        [DispId(7)]
        public Expression ReduceAndCheck()
        {
            return ((Expression)_TypeBinaryExpression.ReduceAndCheck());
        }

        [DispId(8)]
        public Expression ReduceExtensions()
        {
            return ((Expression)_TypeBinaryExpression.ReduceExtensions());
        }

        [DispId(9)]
        public override string ToString()
        {
            return (_TypeBinaryExpression.ToString());
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return (_TypeBinaryExpression.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return (_TypeBinaryExpression.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return (_TypeBinaryExpression.GetHashCode());
        }

        [DispId(13)]
        public Expression AsExpression()
        {
            // Wraps the same node as a general Expression through ClrUtils.Wrap, for APIs that
            // take the base wrapper.
            return (ClrUtils.Wrap<Expression>(_TypeBinaryExpression));
        }

        [DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework node's type, while GetWrappedType gives
            // this wrapper's own.
            return ((Type)_TypeBinaryExpression.GetType());
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        [DispId(16)]
        public object Unwrap()
        {
            return (_TypeBinaryExpression);
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_TypeBinaryExpression));
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_TypeBinaryExpression));
        }
    }
}
