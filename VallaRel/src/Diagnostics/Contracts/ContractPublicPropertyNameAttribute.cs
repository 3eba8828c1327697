/*
 * Wraps a System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute, which records a
 * property name. The wrapped instance is reachable through read-only members with fixed dispatch
 * ids. Construction either adopts an existing framework attribute, builds one from a name, or
 * extracts one from an Attribute wrapper. Implicit operators move between the wrapper, the raw
 * attribute and ClrObject, and return null whenever their input is null.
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
	public class ContractPublicPropertyNameAttribute : IClrObject
	{
		/// <summary>
		/// Every member forwards to this field without a null check. A wrapper created around null
		/// therefore throws NullReferenceException on its first member call.
		/// </summary>
		private System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute _ContractPublicPropertyNameAttribute = null;

		public ContractPublicPropertyNameAttribute(System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute contractPublicPropertyNameAttribute)
		{
			this._ContractPublicPropertyNameAttribute = contractPublicPropertyNameAttribute;
		}

		/// <summary>
		/// The name is handed unchanged to the framework constructor, and Name below reads it back
		/// from the wrapped attribute.
		/// </summary>
		public ContractPublicPropertyNameAttribute(string name)
		{
			this._ContractPublicPropertyNameAttribute = new System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute(name);
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed attribute from the Attribute argument before the
		/// first constructor stores it.
		/// </summary>
		public ContractPublicPropertyNameAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute>(attribute))
		{
		}

		public static implicit operator ContractPublicPropertyNameAttribute(System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute contractPublicPropertyNameAttribute)
		{
			if (contractPublicPropertyNameAttribute != null)
				return new ContractPublicPropertyNameAttribute(contractPublicPropertyNameAttribute);
			return null;
		}

		public static implicit operator System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute(ContractPublicPropertyNameAttribute contractPublicPropertyNameAttribute)
		{
			if (contractPublicPropertyNameAttribute != null)
				return contractPublicPropertyNameAttribute._ContractPublicPropertyNameAttribute;
			return null;
		}

		/// <summary>
		/// Casts what ClrUtils.UnwrapObject returns, so a ClrObject that holds another type causes
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ContractPublicPropertyNameAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ContractPublicPropertyNameAttribute((System.Diagnostics.Contracts.ContractPublicPropertyNameAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Passes the stored framework attribute to ClrUtils.AsClrObject, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ContractPublicPropertyNameAttribute contractPublicPropertyNameAttribute)
		{
			if (contractPublicPropertyNameAttribute != null)
				return ClrUtils.AsClrObject(contractPublicPropertyNameAttribute._ContractPublicPropertyNameAttribute);
			return null;
		}

		/// <summary>
		/// DispId values run from 0 to 16 in declaration order. Late-bound callers bind to these
		/// numbers, so member order has to stay fixed.
		/// </summary>
		[DispId(0)]
		public string Name
		{
			get
			{
				return _ContractPublicPropertyNameAttribute.Name;
			}
		}

		[DispId(1)]
		public object TypeId
		{
			get
			{
				return _ContractPublicPropertyNameAttribute.TypeId;
			}
		}

		/// <summary>
		/// Same value as TypeId, converted with ClrUtils.AsClrObject.
		/// </summary>
		[DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_ContractPublicPropertyNameAttribute.TypeId);
			}
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _ContractPublicPropertyNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ContractPublicPropertyNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _ContractPublicPropertyNameAttribute.GetHashCode();
		}

		/// <summary>
		/// Both Match overloads unwrap the argument with ClrUtils.UnwrapObject, then defer to the
		/// wrapped attribute's Match.
		/// </summary>
		[DispId(6)]
		public bool Match(object obj)
		{
			return _ContractPublicPropertyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _ContractPublicPropertyNameAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _ContractPublicPropertyNameAttribute.IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _ContractPublicPropertyNameAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContractPublicPropertyNameAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ContractPublicPropertyNameAttribute);
		}

		/// <summary>
		/// Hides object.GetType to report the wrapped attribute's type. GetWrappedType calls
		/// base.GetType and so reports this wrapper class.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _ContractPublicPropertyNameAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _ContractPublicPropertyNameAttribute;
		}

		/// <summary>
		/// ClrUtils.AsPointer receives the wrapped attribute, so the pointer refers to it rather
		/// than to this wrapper.
		/// </summary>
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContractPublicPropertyNameAttribute);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContractPublicPropertyNameAttribute);
		}
	}
}
