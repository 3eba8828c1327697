/*
 * Wraps a System.Linq.Expressions member assignment, the binding that stores one expression's
 * value into a field or property during member initialization. The binding is exposed through
 * numbered dispatch members. Reads and Update forward to the held binding and convert their
 * results into VallaRel wrappers. The implicit operators move values between the raw binding, this
 * wrapper and VallaRel.ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
    public class MemberAssignment : IClrObject
    {
        private System.Linq.Expressions.MemberAssignment _MemberAssignment;

        public MemberAssignment(System.Linq.Expressions.MemberAssignment memberAssignment)
        {
            _MemberAssignment = memberAssignment;
        }

        /// <summary>
        /// Extracts the assignment from the general MemberBinding wrapper with ClrUtils.UnWrap.
        /// This lets a binding held as a MemberBinding be viewed as an assignment.
        /// </summary>
        public MemberAssignment(VallaRel.Linq.Expressions.MemberBinding memberbinding) : this(ClrUtils.UnWrap<System.Linq.Expressions.MemberAssignment>(memberbinding)) { }

        public static implicit operator VallaRel.Linq.Expressions.MemberAssignment(System.Linq.Expressions.MemberAssignment memberAssignment)
        {
            if (memberAssignment != null) { return new VallaRel.Linq.Expressions.MemberAssignment(memberAssignment); }
            else { return null; }
        }

        public static implicit operator System.Linq.Expressions.MemberAssignment(VallaRel.Linq.Expressions.MemberAssignment memberAssignment)
        {
            if (memberAssignment != null) { return memberAssignment._MemberAssignment; }
            else { return null; }
        }

        public static implicit operator VallaRel.Linq.Expressions.MemberAssignment(VallaRel.ClrObject rObject)
        {
            // Casts directly. A ClrObject that holds any other kind of binding throws
            // InvalidCastException here.
            if (rObject != null) { return new VallaRel.Linq.Expressions.MemberAssignment((System.Linq.Expressions.MemberAssignment)ClrUtils.UnwrapObject(rObject)); }
            else { return null; }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Linq.Expressions.MemberAssignment memberAssignment)
        {
            if (memberAssignment != null) { return ClrUtils.AsClrObject(memberAssignment._MemberAssignment); }
            else { return null; }
        }

        [DispId(0)]
        public VallaRel.Linq.Expressions.Expression Expression => (VallaRel.Linq.Expressions.Expression)_MemberAssignment.Expression;

        /// <summary>
        /// For this binding kind, the underlying object reports MemberBindingType.Assignment.
        /// </summary>
        [DispId(1)]
        public System.Linq.Expressions.MemberBindingType BindingType => _MemberAssignment.BindingType;

        [DispId(2)]
        public VallaRel.Reflection.MemberInfo Member => (VallaRel.Reflection.MemberInfo)_MemberAssignment.Member;

        /// <summary>
        /// Replaces only the assigned value and keeps the same member. The raw binding returns
        /// itself when the expression is unchanged, and the result is wrapped again through the
        /// implicit operator above.
        /// </summary>
        [DispId(3)]
        public VallaRel.Linq.Expressions.MemberAssignment Update(VallaRel.Linq.Expressions.Expression expression)
        {
            return (VallaRel.Linq.Expressions.MemberAssignment)_MemberAssignment.Update((System.Linq.Expressions.Expression)expression);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _MemberAssignment.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper equals the raw binding it
        /// holds.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _MemberAssignment.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _MemberAssignment.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _MemberAssignment.GetHashCode();
        }

        /// <summary>
        /// Reverses the MemberBinding constructor and hands the same binding back as the general
        /// wrapper.
        /// </summary>
        [DispId(8)]
        public MemberBinding AsMemberBinding() { return ClrUtils.Wrap<MemberBinding>(_MemberAssignment); }

        [DispId(9)]
        public new Type GetType() { return (Type)_MemberAssignment.GetType(); }

        /// <summary>
        /// Gives the type of this wrapper class. GetType, by contrast, reports the type of the
        /// wrapped binding.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(11)]
        public object Unwrap() { return _MemberAssignment; }

        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemberAssignment); }

        [DispId(13)]
        public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemberAssignment); }
    }
}
