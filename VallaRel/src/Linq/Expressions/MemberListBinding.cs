/*
 * Wraps a framework MemberListBinding so late-bound callers can read its member, binding type and
 * element initializers, and rebuild it through Update. Each member forwards to the single wrapped
 * node. Implicit operators convert between the wrapper, the framework node and ClrObject, mapping
 * null to null in each direction.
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
	public class MemberListBinding : IClrObject
	{
		/// <summary>
		/// Set only by the constructors and never checked for null, so a wrapper around null throws
		/// NullReferenceException from the members that dereference it.
		/// </summary>
		private System.Linq.Expressions.MemberListBinding _MemberListBinding;
		public MemberListBinding(System.Linq.Expressions.MemberListBinding memberListBinding) { _MemberListBinding = memberListBinding; }
		/// <summary>
		/// Narrows a general binding wrapper: ClrUtils.UnWrap extracts the framework node, which is
		/// handed to the constructor above.
		/// </summary>
		public MemberListBinding(MemberBinding memberbinding) : this(ClrUtils.UnWrap<System.Linq.Expressions.MemberListBinding>(memberbinding)) { }

		public static implicit operator MemberListBinding(System.Linq.Expressions.MemberListBinding memberListBinding)
		{
			if (memberListBinding != null)
				return new MemberListBinding(memberListBinding);
			return null;
		}

		public static implicit operator System.Linq.Expressions.MemberListBinding(MemberListBinding memberListBinding)
		{
			if (memberListBinding != null)
				return memberListBinding._MemberListBinding;
			return null;
		}

		public static implicit operator MemberListBinding(ClrObject rObject)
		{
			// Throws InvalidCastException if the unwrapped object is not a MemberListBinding.
			if (rObject != (ClrObject)null)
				return new MemberListBinding((System.Linq.Expressions.MemberListBinding)ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(MemberListBinding memberListBinding)
		{
			if (memberListBinding != null)
				return ClrUtils.AsClrObject(memberListBinding._MemberListBinding);

			return null;
		}

		[DispId(0)]
		public GenericReadOnlyCollection Initializers { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_MemberListBinding.Initializers); } }

		[DispId(1)]
		public System.Linq.Expressions.MemberBindingType BindingType { get { return _MemberListBinding.BindingType; } }

		[DispId(2)]
		public MemberInfo Member { get { return (MemberInfo)_MemberListBinding.Member; } }

		[DispId(3)]
		public MemberListBinding Update(GenericIEnumerable initializers)
		{
			// The framework Update returns this same node when the initializers are unchanged and
			// a new node otherwise; either way, the result comes back in a new wrapper.
			return (MemberListBinding)_MemberListBinding.Update((IEnumerable<System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(initializers));
		}

		[DispId(4)]
		public override string ToString() { return _MemberListBinding.ToString(); }

		/// <summary>
		/// obj is unwrapped first, so passing a wrapper or its raw framework node gives the same
		/// result from the node's own Equals.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj) { return _MemberListBinding.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(6)]
		public bool Equals(ClrObject obj) { return _MemberListBinding.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public override int GetHashCode() { return _MemberListBinding.GetHashCode(); }

		[DispId(8)]
		public MemberBinding AsMemberBinding() { return ClrUtils.Wrap<MemberBinding>(_MemberListBinding); }

		[DispId(9)]
		public new Type GetType() { return _MemberListBinding.GetType(); }

		/// <summary>
		/// Reports the wrapper's type, while GetType reports the framework node's type.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(11)]
		public object Unwrap() { return _MemberListBinding; }

		[DispId(12)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemberListBinding); }

		[DispId(13)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemberListBinding); }
	}
}
