/*
 * Wraps a System.Diagnostics.Contracts.ContractInvariantMethodAttribute behind members with fixed
 * dispatch ids. Each call forwards to the one stored instance. Implicit operators convert between
 * the wrapper, the raw attribute and ClrObject, and return null for null input. AsAttribute and
 * AsIAttribute re-wrap the same instance under other interop types.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using System;
using System.Diagnostics.Contracts;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics.Contracts
{ 
	public class ContractInvariantMethodAttribute : IClrObject
	{
		/// <summary>
		/// This is the only state the wrapper has. Every member dereferences it, so it must be
		/// non-null before any member is called.
		/// </summary>
		private System.Diagnostics.Contracts.ContractInvariantMethodAttribute _ContractInvariantMethodAttribute = null;

		public ContractInvariantMethodAttribute(System.Diagnostics.Contracts.ContractInvariantMethodAttribute contractInvariantMethodAttribute)
		{
			this._ContractInvariantMethodAttribute = contractInvariantMethodAttribute;
		}

		/// <summary>
		/// Each parameterless construction creates a distinct framework attribute, not a shared
		/// one.
		/// </summary>
		public ContractInvariantMethodAttribute()
		{
			this._ContractInvariantMethodAttribute = new System.Diagnostics.Contracts.ContractInvariantMethodAttribute();
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed attribute from the general Attribute wrapper before
		/// delegating to the first constructor.
		/// </summary>
		public ContractInvariantMethodAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractInvariantMethodAttribute>(attribute))
		{
		}

		public static implicit operator ContractInvariantMethodAttribute(System.Diagnostics.Contracts.ContractInvariantMethodAttribute contractInvariantMethodAttribute)
		{
			if (contractInvariantMethodAttribute != null)
				return new ContractInvariantMethodAttribute(contractInvariantMethodAttribute);
			return null;
		}

		public static implicit operator System.Diagnostics.Contracts.ContractInvariantMethodAttribute(ContractInvariantMethodAttribute contractInvariantMethodAttribute)
		{
			if (contractInvariantMethodAttribute != null)
				return contractInvariantMethodAttribute._ContractInvariantMethodAttribute;
			return null;
		}

		/// <summary>
		/// Casts the result of ClrUtils.UnwrapObject. A non-null object of another type throws
		/// InvalidCastException here instead of producing a wrapper.
		/// </summary>
		public static implicit operator ContractInvariantMethodAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ContractInvariantMethodAttribute((System.Diagnostics.Contracts.ContractInvariantMethodAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Hands ClrUtils.AsClrObject the stored framework attribute, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ContractInvariantMethodAttribute contractInvariantMethodAttribute)
		{
			if (contractInvariantMethodAttribute != null)
				return ClrUtils.AsClrObject(contractInvariantMethodAttribute._ContractInvariantMethodAttribute);
			return null;
		}

		/// <summary>
		/// The DispId values count up from 0 in declaration order. Late-bound callers depend on
		/// them, so adding or reordering members renumbers those callers' targets.
		/// </summary>
		[DispId(0)]
		public object TypeId
		{
			get
			{
				return _ContractInvariantMethodAttribute.TypeId;
			}
		}

		/// <summary>
		/// Returns the same TypeId as the property above, passed through ClrUtils.AsClrObject so
		/// callers that expect ClrObject receive one.
		/// </summary>
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_ContractInvariantMethodAttribute.TypeId);
			}
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument first. The comparison is then made by the
		/// wrapped attribute's own Equals.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _ContractInvariantMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ContractInvariantMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _ContractInvariantMethodAttribute.GetHashCode();
		}

		/// <summary>
		/// The object and ClrObject overloads of Match differ only in parameter type. Each unwraps
		/// its argument before the framework Match runs.
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
			return _ContractInvariantMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _ContractInvariantMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _ContractInvariantMethodAttribute.IsDefaultAttribute();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _ContractInvariantMethodAttribute.ToString();
		}

		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContractInvariantMethodAttribute);
		}

		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ContractInvariantMethodAttribute);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped attribute's type. GetWrappedType below
		/// calls base.GetType and so reports this wrapper class instead.
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			return _ContractInvariantMethodAttribute.GetType();
		}

		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, so changes made through it are seen by this
		/// wrapper.
		/// </summary>
		[DispId(13)]
		public object Unwrap()
		{
			return _ContractInvariantMethodAttribute;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContractInvariantMethodAttribute);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContractInvariantMethodAttribute);
		}
	}
}
