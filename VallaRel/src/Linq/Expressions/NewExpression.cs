/*
 * Wraps a System.Linq.Expressions constructor-call node and exposes it through numbered dispatch
 * members. The constructor, arguments and members are read from the held node and converted to
 * VallaRel wrappers or generic read-only collections. Update takes a wrapped sequence of new
 * arguments and rebuilds the node. The implicit operators convert between the raw node, this
 * wrapper and VallaRel.ClrObject, mapping null to null. Unwrap, AsPointer and AsClrObject return
 * the same node in other forms.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
    public class NewExpression : IClrObject
    {
        private System.Linq.Expressions.NewExpression _NewExpression;

        public NewExpression(System.Linq.Expressions.NewExpression newExpression)
        {
            _NewExpression = newExpression;
        }

        /// <summary>
        /// Gets the raw constructor-call node out of a general Expression wrapper with
        /// ClrUtils.UnWrap.
        /// </summary>
        public NewExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.NewExpression>(expression)) { } 

        public static implicit operator VallaRel.Linq.Expressions.NewExpression(System.Linq.Expressions.NewExpression newExpression)
        {
            if (newExpression != null) { return new VallaRel.Linq.Expressions.NewExpression(newExpression); }
            else { return null; }
        }

        public static implicit operator System.Linq.Expressions.NewExpression(VallaRel.Linq.Expressions.NewExpression newExpression)
        {
            if (newExpression != null) { return newExpression._NewExpression; }
            else { return null; }
        }


        public static implicit operator VallaRel.Linq.Expressions.NewExpression(VallaRel.ClrObject rObject)
        {
            // Casts the unwrapped object directly. A ClrObject that holds a different node kind
            // throws InvalidCastException.
            if (rObject != null) { return new VallaRel.Linq.Expressions.NewExpression((System.Linq.Expressions.NewExpression)ClrUtils.UnwrapObject(rObject)); }
            else { return null; }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Linq.Expressions.NewExpression newExpression)
        {
            if (newExpression != null) { return ClrUtils.AsClrObject(newExpression._NewExpression); }
            else { return null; }
        }


        [DispId(0)]
        public new Type Type => (Type)_NewExpression.Type;

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType => _NewExpression.NodeType;

        /// <summary>
        /// The underlying Constructor is null when a value type is created without calling a
        /// constructor, as Expression.New(Type) does for a struct.
        /// </summary>
        [DispId(2)]
        public VallaRel.Reflection.ConstructorInfo Constructor => (VallaRel.Reflection.ConstructorInfo)_NewExpression.Constructor;

        /// <summary>
        /// The arguments are given in the same order as the constructor's parameters.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Arguments => ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_NewExpression.Arguments);

        /// <summary>
        /// When the node was built with a member list, its members pair by position with Arguments.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Members => ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_NewExpression.Members);

        [DispId(5)]
        public bool CanReduce => _NewExpression.CanReduce;


        /// <summary>
        /// The wrapped sequence is unwrapped and cast to IEnumerable&lt;Expression&gt;, which
        /// throws InvalidCastException for any other object. The underlying Update may return this
        /// same node when the arguments match the current ones.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.NewExpression Update(VallaRel.Collections.Generic.GenericIEnumerable arguments)
        {
            return (VallaRel.Linq.Expressions.NewExpression)_NewExpression.Update((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }

        /// <summary>
        /// The underlying node does not reduce, so this returns the same node in a new wrapper.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Linq.Expressions.Expression Reduce()
        {
            return (VallaRel.Linq.Expressions.Expression)_NewExpression.Reduce();
        }

        [DispId(8)]
        public new VallaRel.Linq.Expressions.Expression ReduceAndCheck()
        {
            return (VallaRel.Linq.Expressions.Expression)_NewExpression.ReduceAndCheck();
        }

        [DispId(9)]
        public new VallaRel.Linq.Expressions.Expression ReduceExtensions()
        {
            return (VallaRel.Linq.Expressions.Expression)_NewExpression.ReduceExtensions();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _NewExpression.ToString();
        }

        /// <summary>
        /// Unwraps the argument, so that a wrapper and its raw node compare equal.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _NewExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _NewExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _NewExpression.GetHashCode();
        }

        [DispId(14)]
        public Expression AsExpression() { return ClrUtils.Wrap<Expression>(_NewExpression); }

        [DispId(15)]
        public new Type GetType() { return (Type)_NewExpression.GetType(); }

        /// <summary>
        /// Returns this wrapper's own class, in contrast to GetType.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(17)]
        public object Unwrap() { return _NewExpression; }

        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_NewExpression); }

        /// <summary>
        /// Goes straight to ClrUtils.AsClrObject on the raw node. The implicit ClrObject operator
        /// does the same, apart from its null check.
        /// </summary>
        [DispId(19)]
        public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NewExpression); }
    }
}
