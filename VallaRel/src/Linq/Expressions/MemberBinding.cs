/*
 * Wraps a framework MemberBinding so late-bound callers can read its binding kind and bound
 * member, forwarding each member to the inner instance. Implicit operators convert among the
 * wrapper, the framework object and ClrObject. They turn null into null and build a new wrapper on
 * each inbound conversion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Linq.Expressions
{
    public class MemberBinding : IClrObject
    {
        /// <summary>
        /// The only state, set by the constructor and read by every member.
        /// </summary>
        private System.Linq.Expressions.MemberBinding _MemberBinding;

        public MemberBinding(System.Linq.Expressions.MemberBinding memberBinding)
        {
            _MemberBinding = memberBinding;
        }

        public static implicit operator MemberBinding(System.Linq.Expressions.MemberBinding memberBinding)
        {
            if (memberBinding != null)
                return (new MemberBinding(memberBinding));

            return (null);
        }

        public static implicit operator System.Linq.Expressions.MemberBinding(MemberBinding memberBinding)
        {
            if (memberBinding != null)
                return (memberBinding._MemberBinding);

            return (null);
        }

        public static implicit operator MemberBinding(ClrObject rObject)
        {
            // The unwrapped object must be a framework MemberBinding; a non-null object of any
            // other type makes the cast throw.
            if (rObject != null)
                return (new MemberBinding((System.Linq.Expressions.MemberBinding)ClrUtils.UnwrapObject(rObject)));

            return (null);
        }

        public static implicit operator ClrObject(MemberBinding memberBinding)
        {
            if (memberBinding != null)
                return (ClrUtils.AsClrObject(memberBinding._MemberBinding));

            return (null);
        }

        /// <summary>
        /// Says whether this is an assignment, member-init or list-init binding, which decides
        /// which concrete framework subclass the inner object is.
        /// </summary>
        [DispId(0)]
        public System.Linq.Expressions.MemberBindingType BindingType => _MemberBinding.BindingType;

        /// <summary>
        /// The field or property being bound, converted by cast into this library's MemberInfo
        /// type.
        /// </summary>
        [DispId(1)]
        public VallaRel.Reflection.MemberInfo Member => (VallaRel.Reflection.MemberInfo)_MemberBinding.Member;

        [DispId(2)]
        public override string ToString()
        {
            return (_MemberBinding.ToString());
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so the outcome rests on the framework
        /// binding's own Equals against that unwrapped object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return (_MemberBinding.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return (_MemberBinding.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return (_MemberBinding.GetHashCode());
        }

        /// <summary>
        /// Reports the inner binding's runtime type, which is a concrete subclass; GetWrappedType
        /// reports this wrapper's type instead.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return ((Type)_MemberBinding.GetType());
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        [DispId(8)]
        public object Unwrap()
        {
            return (_MemberBinding);
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_MemberBinding));
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_MemberBinding));
        }
    }
}
