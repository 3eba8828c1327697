/*
 * Wraps a System.Linq.Expressions loop node so that callers outside the CLR can read and rebuild
 * it through numbered dispatch members. The one field holds the node. Every property and method
 * forwards to that node and turns the result back into a VallaRel wrapper type. The implicit
 * operators move values between the raw node, this wrapper and VallaRel.ClrObject, and a null on
 * the way in gives null on the way out. Unwrap, AsPointer and AsClrObject hand the same node back
 * out in other forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
    public class LoopExpression : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field. The constructors store whatever they are given
        /// without a check, so it must be non-null before any member is used.
        /// </summary>
        private System.Linq.Expressions.LoopExpression _LoopExpression;

        public LoopExpression(System.Linq.Expressions.LoopExpression loopExpression)
        {
            _LoopExpression = loopExpression;
        }

        /// <summary>
        /// Gets the raw loop node out of the general Expression wrapper through ClrUtils.UnWrap.
        /// Code that holds only the base wrapper can then reach the members that belong to loops.
        /// </summary>
        public LoopExpression(Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.LoopExpression>(expression)) { }

        public static implicit operator VallaRel.Linq.Expressions.LoopExpression(System.Linq.Expressions.LoopExpression loopExpression)
        {
            if (loopExpression != null) { return new VallaRel.Linq.Expressions.LoopExpression(loopExpression); }
            else { return null; }
        }

        public static implicit operator System.Linq.Expressions.LoopExpression(VallaRel.Linq.Expressions.LoopExpression loopExpression)
        {
            if (loopExpression != null) { return loopExpression._LoopExpression; }
            else { return null; }
        }


        /// <summary>
        /// This path casts the unwrapped object directly. A ClrObject that holds some other kind of
        /// node throws InvalidCastException here instead of giving a wrapper.
        /// </summary>
        public static implicit operator VallaRel.Linq.Expressions.LoopExpression(VallaRel.ClrObject rObject)
        {
            if (rObject != null) { return new VallaRel.Linq.Expressions.LoopExpression((System.Linq.Expressions.LoopExpression)ClrUtils.UnwrapObject(rObject)); }
            else { return null; }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Linq.Expressions.LoopExpression loopExpression)
        {
            if (loopExpression != null) { return ClrUtils.AsClrObject(loopExpression._LoopExpression); }
            else { return null; }
        }


        [DispId(0)]
        public new Type Type => (Type)_LoopExpression.Type;

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType => _LoopExpression.NodeType;

        [DispId(2)]
        public VallaRel.Linq.Expressions.Expression Body => (VallaRel.Linq.Expressions.Expression)_LoopExpression.Body;

        [DispId(3)]
        public VallaRel.Linq.Expressions.LabelTarget BreakLabel => (VallaRel.Linq.Expressions.LabelTarget)_LoopExpression.BreakLabel;

        [DispId(4)]
        public VallaRel.Linq.Expressions.LabelTarget ContinueLabel => (VallaRel.Linq.Expressions.LabelTarget)_LoopExpression.ContinueLabel;

        [DispId(5)]
        public bool CanReduce => _LoopExpression.CanReduce;

        /// <summary>
        /// Each wrapper argument is cast down to its raw type before the call. The raw result comes
        /// back through the implicit operator above. The underlying Update returns this same node
        /// when all three parts are unchanged, so the new wrapper still compares equal to this one.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.LoopExpression Update(VallaRel.Linq.Expressions.LabelTarget breakLabel, VallaRel.Linq.Expressions.LabelTarget continueLabel, VallaRel.Linq.Expressions.Expression body)
        {
            return (VallaRel.Linq.Expressions.LoopExpression)_LoopExpression.Update((System.Linq.Expressions.LabelTarget)breakLabel, (System.Linq.Expressions.LabelTarget)continueLabel, (System.Linq.Expressions.Expression)body);
        }

        /// <summary>
        /// A node whose CanReduce is false comes back as itself, in a fresh wrapper.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Linq.Expressions.Expression Reduce()
        {
            return (VallaRel.Linq.Expressions.Expression)_LoopExpression.Reduce();
        }

        [DispId(8)]
        public new VallaRel.Linq.Expressions.Expression ReduceAndCheck()
        {
            return (VallaRel.Linq.Expressions.Expression)_LoopExpression.ReduceAndCheck();
        }

        [DispId(9)]
        public new VallaRel.Linq.Expressions.Expression ReduceExtensions()
        {
            return (VallaRel.Linq.Expressions.Expression)_LoopExpression.ReduceExtensions();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _LoopExpression.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first. So a wrapper and the raw node it holds compare equal,
        /// and so do two wrappers around one node.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _LoopExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _LoopExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash follows the wrapped node, which keeps it consistent with Equals. Wrappers of
        /// one node therefore act as a single key in a hash table.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _LoopExpression.GetHashCode();
        }

        [DispId(14)]
        public Expression AsExpression() { return ClrUtils.Wrap<Expression>(_LoopExpression); }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped node, not of this wrapper.
        /// GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(15)]
        public new Type GetType() { return (Type)_LoopExpression.GetType(); }

        [DispId(16)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(17)]
        public object Unwrap() { return _LoopExpression; }

        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_LoopExpression); }

        [DispId(19)]
        public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LoopExpression); }
    }
}
