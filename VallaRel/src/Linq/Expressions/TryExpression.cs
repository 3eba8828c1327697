/*
 * Wraps a System.Linq.Expressions.TryExpression so it can be handled as an IClrObject with
 * dispatch ids, and forwards each property and method to the one wrapped node. Implicit
 * conversions move between the wrapper, the raw expression and ClrObject, and each maps null to
 * null. Update calls back into the expression API and wraps the result again.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Linq.Expressions
{
    public class TryExpression : IClrObject
    {
        /// <summary>
        /// The wrapped node, set only by the constructor and never replaced, so every member reads
        /// the same expression.
        /// </summary>
        System.Linq.Expressions.TryExpression _TryExpression;

        public TryExpression(System.Linq.Expressions.TryExpression tryExpression)
        {
            this._TryExpression = tryExpression;
        }

        /// <summary>
        /// Unwraps the Expression wrapper to its underlying TryExpression through ClrUtils.UnWrap,
        /// then delegates to the first constructor.
        /// </summary>
        public TryExpression(Expression expression) : 
            this(ClrUtils.UnWrap<System.Linq.Expressions.TryExpression>(expression))
        {
        }
    
        public static implicit operator TryExpression(System.Linq.Expressions.TryExpression tryExpression)
        {
            return tryExpression == null ? null : new TryExpression(((System.Linq.Expressions.TryExpression)tryExpression));
        }

        public static implicit operator System.Linq.Expressions.TryExpression(TryExpression tryExpression)
        {
            return tryExpression == null ? null : ((System.Linq.Expressions.TryExpression)tryExpression._TryExpression);
        }

        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject that holds anything other than a
        /// TryExpression throws InvalidCastException here.
        /// </summary>
        public static implicit operator TryExpression(ClrObject rObject) { return rObject == null ? null : new TryExpression((System.Linq.Expressions.TryExpression)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(TryExpression tryExpression)
        {
            // Builds the ClrObject from the inner expression rather than from this wrapper.
            return tryExpression == null ? null : ClrUtils.AsClrObject(tryExpression._TryExpression);
        }

        [DispId(0)]
        public Type Type { get { return _TryExpression.Type; } }

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType { get { return _TryExpression.NodeType; } }

        [DispId(2)]
        public Expression Body { get { return _TryExpression.Body; } }

        /// <summary>
        /// The catch blocks come back as a wrapped read-only collection of CatchBlock items.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Handlers { get { return this._TryExpression.Handlers.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); } }

        [DispId(4)]
        public Expression Finally { get { return _TryExpression.Finally; } }

        [DispId(5)]
        public Expression Fault { get { return _TryExpression.Fault; } }

        [DispId(6)]
        public bool CanReduce { get { return _TryExpression.CanReduce; } }

        [DispId(7)]
        public TryExpression Update(Expression body, VallaRel.Collections.Generic.GenericIEnumerable handlers, Expression finally_, Expression fault)
        {
            // The handlers wrapper is unwrapped and cast to IEnumerable<CatchBlock>. The framework
            // returns the same node when nothing differs and a new one otherwise, and the implicit
            // conversion wraps that result.
            return _TryExpression.Update(body, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.CatchBlock>)handlers.UnwrapObject(), finally_, fault);
        }

        [DispId(8)]
        public Expression Reduce()
        {
            return _TryExpression.Reduce();
        }

        [DispId(9)]
        public Expression ReduceAndCheck()
        {
            return _TryExpression.ReduceAndCheck();
        }

        [DispId(10)]
        public Expression ReduceExtensions()
        {
            return _TryExpression.ReduceExtensions();
        }

        [DispId(11)]
        public override string ToString()
        {
            return this._TryExpression.ToString();
        }

        /// <summary>
        /// Compares the inner node with the unwrapped argument, so two wrappers around the same
        /// node are equal. GetHashCode keeps this consistent by hashing the inner node.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return this._TryExpression.Equals(obj.UnwrapObject()); }


        [DispId(13)]
        public bool Equals(ClrObject obj) { return this._TryExpression.Equals(obj.UnwrapObject()); }

        [DispId(14)]
        public override int GetHashCode() { return this._TryExpression.GetHashCode(); }

        [DispId(15)]
        public Expression AsExpression() { return this._TryExpression.Wrap<Expression>(); }

        /// <summary>
        /// Hides object.GetType to report the wrapped expression's runtime type, while
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        { return this._TryExpression.GetType(); }

        [DispId(17)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(18)]
        public object Unwrap() { return this._TryExpression; }

        [DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._TryExpression); }

        [DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._TryExpression); }
    }
}
