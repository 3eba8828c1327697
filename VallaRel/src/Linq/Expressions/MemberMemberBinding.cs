/*
 * Wraps a framework MemberMemberBinding, the binding whose nested bindings initialise members of a
 * member, and exposes its member, binding type and nested bindings to late-bound callers. Every
 * member forwards to the one wrapped node. The implicit operators convert among the wrapper, the
 * framework node and ClrObject, turning null into null each way.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;

namespace VallaRel.Linq.Expressions
{
	public class MemberMemberBinding : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors and not checked for null, so a wrapper built around
		/// null throws NullReferenceException from any member that dereferences it.
		/// </summary>
		private System.Linq.Expressions.MemberMemberBinding _MemberMemberBinding;
		public MemberMemberBinding(System.Linq.Expressions.MemberMemberBinding memberMemberBinding) { _MemberMemberBinding = memberMemberBinding; }
		/// <summary>
		/// Accepts the general binding wrapper, unwraps it through ClrUtils.UnWrap and passes the
		/// framework node to the constructor above.
		/// </summary>
		public MemberMemberBinding(MemberBinding memberbinding) : this(ClrUtils.UnWrap<System.Linq.Expressions.MemberMemberBinding>(memberbinding)) { }

		public static implicit operator MemberMemberBinding(System.Linq.Expressions.MemberMemberBinding memberMemberBinding)
		{
			if (memberMemberBinding != null)
				return new MemberMemberBinding(memberMemberBinding);
			return null;
		}

		public static implicit operator System.Linq.Expressions.MemberMemberBinding(MemberMemberBinding memberMemberBinding)
		{
			if (memberMemberBinding != null)
				return memberMemberBinding._MemberMemberBinding;
			return null;
		}

		public static implicit operator MemberMemberBinding(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// MemberMemberBinding.
			if (rObject != (ClrObject)null)
				return new MemberMemberBinding((System.Linq.Expressions.MemberMemberBinding)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(MemberMemberBinding memberMemberBinding)
		{
			if (memberMemberBinding != null)
				return ClrUtils.AsClrObject(memberMemberBinding._MemberMemberBinding);

			return null;
		}


		[DispId(0)]
		public GenericReadOnlyCollection Bindings { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_MemberMemberBinding.Bindings); } }

		[DispId(1)]
		public System.Linq.Expressions.MemberBindingType BindingType { get { return _MemberMemberBinding.BindingType; } }

		[DispId(2)]
		public MemberInfo Member { get { return (MemberInfo)_MemberMemberBinding.Member; } }

		[DispId(3)]
		public MemberMemberBinding Update(GenericIEnumerable bindings)
		{
			// The framework Update hands back this same node if the bindings are unchanged, or a
			// new node otherwise; either result is returned in a new wrapper.
			return (MemberMemberBinding)_MemberMemberBinding.Update((IEnumerable<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(bindings));
		}

		[DispId(4)]
		public override string ToString() { return _MemberMemberBinding.ToString(); }

		/// <summary>
		/// The argument is unwrapped before comparison, so a wrapper and its raw framework node
		/// compare the same way under the node's Equals.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj) { return _MemberMemberBinding.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(6)]
		public bool Equals(ClrObject obj) { return _MemberMemberBinding.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public override int GetHashCode() { return _MemberMemberBinding.GetHashCode(); }

		[DispId(8)]
		public MemberBinding AsMemberBinding() { return ClrUtils.Wrap<MemberBinding>(_MemberMemberBinding); }

		[DispId(9)]
		public new Type GetType() { return _MemberMemberBinding.GetType(); }

		/// <summary>
		/// Gives the wrapper's type, while GetType gives the framework node's type.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(11)]
		public object Unwrap() { return _MemberMemberBinding; }

		[DispId(12)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemberMemberBinding); }

		[DispId(13)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemberMemberBinding); }
	}
}
