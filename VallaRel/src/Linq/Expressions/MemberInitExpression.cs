/*
 * Wraps a System.Linq.Expressions node that constructs an object and then sets its members, and
 * exposes it through numbered dispatch members. The constructor call comes back as a NewExpression
 * wrapper. The member bindings come back as a generic read-only collection. Update takes both
 * parts in wrapped form and takes them apart before rebuilding the node. The implicit operators
 * convert between the raw node, this wrapper and VallaRel.ClrObject, and keep null as null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
    public class MemberInitExpression : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be non-null before use. The
        /// constructors do not check it.
        /// </summary>
        private System.Linq.Expressions.MemberInitExpression _MemberInitExpression;

        public MemberInitExpression(System.Linq.Expressions.MemberInitExpression memberInitExpression)
        {
            _MemberInitExpression = memberInitExpression;
        }

        /// <summary>
        /// Takes the member-init node out of a general Expression wrapper through ClrUtils.UnWrap.
        /// </summary>
        public MemberInitExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.MemberInitExpression>(expression)) { }
            

        public static implicit operator VallaRel.Linq.Expressions.MemberInitExpression(System.Linq.Expressions.MemberInitExpression memberInitExpression)
        {
            if (memberInitExpression != null) { return new VallaRel.Linq.Expressions.MemberInitExpression(memberInitExpression); }
            else { return null; }
        }

        public static implicit operator System.Linq.Expressions.MemberInitExpression(VallaRel.Linq.Expressions.MemberInitExpression memberInitExpression)
        {
            if (memberInitExpression != null) { return memberInitExpression._MemberInitExpression; }
            else { return null; }
        }

        public static implicit operator VallaRel.Linq.Expressions.MemberInitExpression(VallaRel.ClrObject rObject)
        {
            if (rObject != null) { return new VallaRel.Linq.Expressions.MemberInitExpression((System.Linq.Expressions.MemberInitExpression)ClrUtils.UnwrapObject(rObject)); }
            else { return null; }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Linq.Expressions.MemberInitExpression memberInitExpression)
        {
            if (memberInitExpression != null) { return ClrUtils.AsClrObject(memberInitExpression._MemberInitExpression); }
            else { return null; }
        }


        [DispId(0)]
        public new Type Type => (Type)_MemberInitExpression.Type;

        [DispId(1)]
        public bool CanReduce => _MemberInitExpression.CanReduce;

        [DispId(2)]
        public System.Linq.Expressions.ExpressionType NodeType => _MemberInitExpression.NodeType;

        /// <summary>
        /// This is the constructor call whose result the bindings fill in. The cast runs through
        /// NewExpression's implicit operator, which turns a null node into a null wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.Linq.Expressions.NewExpression NewExpression => (NewExpression)_MemberInitExpression.NewExpression;

        /// <summary>
        /// The bindings are handed out through ClrUtils.Wrap as a GenericReadOnlyCollection, and no
        /// element type appears in the signature. The order matches the order of the underlying
        /// Bindings.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Bindings => ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_MemberInitExpression.Bindings);

        /// <summary>
        /// The underlying node can reduce. It rewrites itself into a block of simpler nodes that
        /// creates the object and assigns each member.
        /// </summary>
        [DispId(5)]
        public new VallaRel.Linq.Expressions.Expression Reduce()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberInitExpression.Reduce();
        }

        /// <summary>
        /// Both arguments are taken apart before the call. The NewExpression wrapper goes through
        /// its implicit operator. The bindings are unwrapped and cast to
        /// IEnumerable&lt;MemberBinding&gt;, which throws InvalidCastException if the unwrapped
        /// object is not such a sequence. The underlying Update may return this same node when
        /// given the current parts.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.MemberInitExpression Update(VallaRel.Linq.Expressions.NewExpression newExpression, VallaRel.Collections.Generic.GenericIEnumerable bindings)
        {
            return (VallaRel.Linq.Expressions.MemberInitExpression)_MemberInitExpression.Update((System.Linq.Expressions.NewExpression)newExpression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(bindings));
        }

        [DispId(7)]
        public new VallaRel.Linq.Expressions.Expression ReduceAndCheck()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberInitExpression.ReduceAndCheck();
        }

        [DispId(8)]
        public new VallaRel.Linq.Expressions.Expression ReduceExtensions()
        {
            return (VallaRel.Linq.Expressions.Expression)_MemberInitExpression.ReduceExtensions();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MemberInitExpression.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper equals the raw node it holds.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _MemberInitExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _MemberInitExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _MemberInitExpression.GetHashCode();
        }

        /// <summary>
        /// Hands the same node back as the base Expression wrapper.
        /// </summary>
        [DispId(13)]
        public Expression AsExpression() { return ClrUtils.Wrap<Expression>(_MemberInitExpression); }

        /// <summary>
        /// Reports the wrapped node's runtime type, not the type of this wrapper.
        /// </summary>
        [DispId(14)]
        public new Type GetType() { return (Type)_MemberInitExpression.GetType(); }

        [DispId(15)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(16)]
        public object Unwrap() { return _MemberInitExpression; }

        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemberInitExpression); }

        [DispId(18)]
        public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemberInitExpression); }
    }
}
