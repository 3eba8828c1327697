/*
 * Wraps a System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute, which carries no data
 * of its own. Its members therefore expose only the general attribute operations, under fixed
 * dispatch ids. One stored framework instance backs every call. Implicit operators convert between
 * this wrapper, the raw attribute and ClrObject, mapping null to null.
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
	public class ContractReferenceAssemblyAttribute : IClrObject
	{
		/// <summary>
		/// The only state the wrapper holds. Every member forwards to it without a null check, so
		/// it must be non-null before use.
		/// </summary>
		private System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute _ContractReferenceAssemblyAttribute = null;

		public ContractReferenceAssemblyAttribute(System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute contractReferenceAssemblyAttribute)
		{
			this._ContractReferenceAssemblyAttribute = contractReferenceAssemblyAttribute;
		}

		/// <summary>
		/// Each parameterless construction makes its own framework attribute instance.
		/// </summary>
		public ContractReferenceAssemblyAttribute()
		{
			this._ContractReferenceAssemblyAttribute = new System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute();
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed attribute from the general Attribute wrapper, and the
		/// first constructor then keeps it.
		/// </summary>
		public ContractReferenceAssemblyAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute>(attribute))
		{
		}

		public static implicit operator ContractReferenceAssemblyAttribute(System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute contractReferenceAssemblyAttribute)
		{
			if (contractReferenceAssemblyAttribute != null)
				return new ContractReferenceAssemblyAttribute(contractReferenceAssemblyAttribute);
			return null;
		}

		public static implicit operator System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute(ContractReferenceAssemblyAttribute contractReferenceAssemblyAttribute)
		{
			if (contractReferenceAssemblyAttribute != null)
				return contractReferenceAssemblyAttribute._ContractReferenceAssemblyAttribute;
			return null;
		}

		/// <summary>
		/// The cast applied to ClrUtils.UnwrapObject's result throws InvalidCastException if the
		/// ClrObject holds another type.
		/// </summary>
		public static implicit operator ContractReferenceAssemblyAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ContractReferenceAssemblyAttribute((System.Diagnostics.Contracts.ContractReferenceAssemblyAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(ContractReferenceAssemblyAttribute contractReferenceAssemblyAttribute)
		{
			if (contractReferenceAssemblyAttribute != null)
				return ClrUtils.AsClrObject(contractReferenceAssemblyAttribute._ContractReferenceAssemblyAttribute);
			return null;
		}

		/// <summary>
		/// Dispatch ids count from 0 to 15 in declaration order. Late-bound callers resolve members
		/// by these ids, so the order must not change.
		/// </summary>
		[DispId(0)]
		public object TypeId
		{
			get
			{
				return _ContractReferenceAssemblyAttribute.TypeId;
			}
		}

		/// <summary>
		/// Same object as TypeId, converted through ClrUtils.AsClrObject for callers that expect a
		/// ClrObject.
		/// </summary>
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_ContractReferenceAssemblyAttribute.TypeId);
			}
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _ContractReferenceAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ContractReferenceAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _ContractReferenceAssemblyAttribute.GetHashCode();
		}

		/// <summary>
		/// Both Match overloads unwrap their argument first. The result therefore comes from the
		/// framework attribute's own Match against the unwrapped value.
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
			return _ContractReferenceAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _ContractReferenceAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the framework's IsDefaultAttribute on the wrapped instance.
		/// </summary>
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _ContractReferenceAssemblyAttribute.IsDefaultAttribute();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _ContractReferenceAssemblyAttribute.ToString();
		}

		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContractReferenceAssemblyAttribute);
		}

		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ContractReferenceAssemblyAttribute);
		}

		[DispId(11)]
		public new Type GetType()
		{
			return _ContractReferenceAssemblyAttribute.GetType();
		}

		/// <summary>
		/// base.GetType reports this wrapper class. The hiding GetType above reports the wrapped
		/// attribute's type instead.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(13)]
		public object Unwrap()
		{
			return _ContractReferenceAssemblyAttribute;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContractReferenceAssemblyAttribute);
		}

		/// <summary>
		/// Converts the stored framework attribute, not this wrapper, into a ClrObject.
		/// </summary>
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContractReferenceAssemblyAttribute);
		}
	}
}
