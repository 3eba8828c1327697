/*
 * Wraps a System.Linq.Expressions node that reads a field or property, and exposes it through
 * numbered dispatch members. Each property and method forwards to the held node and converts its
 * result into a VallaRel wrapper. The implicit operators convert between the raw node, this
 * wrapper and VallaRel.ClrObject, and pass null through as null. Unwrap, AsPointer and AsClrObject
 * return the same node in other forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
    public class MemberExpression : IClrObject
    {
        private System.Linq.Expressions.MemberExpression _MemberExpression;

        public MemberExpression(System.Linq.Expressions.MemberExpression memberExpression)
        {
            _MemberExpression = memberExpression;
        }

        /// <summary>
        /// Pulls the member node out of a general Expression wrapper with ClrUtils.UnWrap.
        /// </summary>
        public MemberExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.MemberExpression>(expression)) { }

        public static implicit operator VallaRel.Linq.Expressions.MemberExpression(System.Linq.Expressions.MemberExpression memberExpression)
        {
            if (memberExpression != null) { return new VallaRel.Linq.Expressions.MemberExpression(memberExpression); }
            else { return null; }
        }

        public static implicit operator System.Linq.Expressions.MemberExpression(VallaRel.Linq.Expressions.MemberExpression memberExpression)
        {
            if (memberExpression != null) { return memberExpression._MemberExpression; }
            else { return null; }
        }


        public static implicit operator VallaRel.Linq.Expressions.MemberExpression(VallaRel.ClrObject rObject)
        {
            // Uses a plain cast after unwrapping. Any other node kind inside the ClrObject throws
            // InvalidCastException.
            if (rObject != null) { return new VallaRel.Linq.Expressions.MemberExpression((System.Linq.Expressions.MemberExpression)ClrUtils.UnwrapObject(rObject)); }
            else { return null; }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Linq.Expressions.MemberExpression memberExpression)
        {
            if (memberExpression != null) { return ClrUtils.AsClrObject(memberExpression._MemberExpression); }
            else { return null; }
        }

        [DispId(0)]
        public VallaRel.Reflection.MemberInfo Member => (VallaRel.Reflection.MemberInfo)_MemberExpression.Member;

        /// <summary>
        /// This is the object whose member is read. In the underlying node it is null when a static
        /// field or property is accessed.
        /// </summary>
        [DispId(1)]
        public VallaRel.Linq.Expressions.Expression Expression => (VallaRel.Linq.Expressions.Expression)_MemberExpression.Expression;

        [DispId(2)]
        public System.Linq.Expressions.ExpressionType NodeType => _MemberExpression.NodeType;

        [DispId(3)]
        public new Type Type => (Type)_MemberExpression.Type;

        [DispId(4)]
        public bool CanReduce => _MemberExpression.CanReduce;

        /// <summary>
        /// Swaps only the instance expression and keeps Member as it is. Passing the current
        /// expression gives back the same underlying node.
        /// </summary>
        [DispId(5)]
        public VallaRel.Linq.Expressions.MemberExpression Update(VallaRel.Linq.Expressions.Expression expression)
        {
            return (VallaRel.Linq.Expressions.MemberExpression)_MemberExpression.Update((System.Linq.Expressions.Expression)expression);
        }

        [DispId(6)]
        public new VallaRel.Linq.Expressions.Expression Reduce()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberExpression.Reduce();
        }

        /// <summary>
        /// Unlike Reduce, ReduceAndCheck also checks the node it reduces to.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Linq.Expressions.Expression ReduceAndCheck()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberExpression.ReduceAndCheck();
        }

        [DispId(8)]
        public new VallaRel.Linq.Expressions.Expression ReduceExtensions()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberExpression.ReduceExtensions();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MemberExpression.ToString();
        }

        /// <summary>
        /// Compares against the unwrapped argument, so a wrapper and its raw node compare equal.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _MemberExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _MemberExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _MemberExpression.GetHashCode();
        }

        /// <summary>
        /// Wraps the same node again as the base Expression wrapper. It can then be passed where
        /// the general type is expected, such as the Update of another node.
        /// </summary>
        [DispId(13)]
        public Expression AsExpression() { return ClrUtils.Wrap<Expression>(_MemberExpression); }

        [DispId(14)]
        public new Type GetType() { return (Type)_MemberExpression.GetType(); }

        /// <summary>
        /// Gives this wrapper's own class. GetType reports the wrapped node's type instead.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(16)]
        public object Unwrap() { return _MemberExpression; }

        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemberExpression); }

        [DispId(18)]
        public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemberExpression); }
    }
}
