/*
 * Wraps a System.Diagnostics.Contracts.ContractOptionAttribute, which carries a category, a
 * setting and either a bool or a string value. It exposes that data through read-only properties
 * with fixed dispatch ids. The wrapper holds one framework instance, and every member forwards to
 * it. Implicit operators convert to and from the raw attribute and ClrObject, and map null to
 * null.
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
	public class ContractOptionAttribute : IClrObject
	{
		/// <summary>
		/// Every property and method reads this field without a null check, so it must be set
		/// before any member is used.
		/// </summary>
		private System.Diagnostics.Contracts.ContractOptionAttribute _ContractOptionAttribute = null;

		public ContractOptionAttribute(System.Diagnostics.Contracts.ContractOptionAttribute contractOptionAttribute)
		{
			this._ContractOptionAttribute = contractOptionAttribute;
		}

		/// <summary>
		/// Two overloads build the framework attribute: this one takes a bool enabled flag, and the
		/// next takes a string value. Callers choose between them by the type of the third
		/// argument.
		/// </summary>
		public ContractOptionAttribute(string category, string setting, bool enabled)
		{
			this._ContractOptionAttribute = new System.Diagnostics.Contracts.ContractOptionAttribute(category, setting, enabled);
		}

		public ContractOptionAttribute(string category, string setting, string value)
		{
			this._ContractOptionAttribute = new System.Diagnostics.Contracts.ContractOptionAttribute(category, setting, value);
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the typed attribute from the Attribute wrapper, and the first
		/// constructor then stores it.
		/// </summary>
		public ContractOptionAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractOptionAttribute>(attribute))
		{
		}

		public static implicit operator ContractOptionAttribute(System.Diagnostics.Contracts.ContractOptionAttribute contractOptionAttribute)
		{
			if (contractOptionAttribute != null)
				return new ContractOptionAttribute(contractOptionAttribute);
			return null;
		}

		public static implicit operator System.Diagnostics.Contracts.ContractOptionAttribute(ContractOptionAttribute contractOptionAttribute)
		{
			if (contractOptionAttribute != null)
				return contractOptionAttribute._ContractOptionAttribute;
			return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the object inside
		/// the ClrObject is not a ContractOptionAttribute.
		/// </summary>
		public static implicit operator ContractOptionAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ContractOptionAttribute((System.Diagnostics.Contracts.ContractOptionAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(ContractOptionAttribute contractOptionAttribute)
		{
			if (contractOptionAttribute != null)
				return ClrUtils.AsClrObject(contractOptionAttribute._ContractOptionAttribute);
			return null;
		}

		/// <summary>
		/// The DispId numbers follow declaration order from 0 to 19. Late-bound callers use these
		/// numbers, so reordering or inserting members shifts them.
		/// </summary>
		[DispId(0)]
		public string Category
		{
			get
			{
				return _ContractOptionAttribute.Category;
			}
		}

		[DispId(1)]
		public string Setting
		{
			get
			{
				return _ContractOptionAttribute.Setting;
			}
		}

		[DispId(2)]
		public bool Enabled
		{
			get
			{
				return _ContractOptionAttribute.Enabled;
			}
		}

		/// <summary>
		/// Enabled and Value are both read directly from the wrapped attribute. Which of them was
		/// supplied depends on the constructor overload used.
		/// </summary>
		[DispId(3)]
		public string Value
		{
			get
			{
				return _ContractOptionAttribute.Value;
			}
		}

		[DispId(4)]
		public object TypeId
		{
			get
			{
				return _ContractOptionAttribute.TypeId;
			}
		}

		/// <summary>
		/// Returns the same object as TypeId, converted with ClrUtils.AsClrObject for callers that
		/// work with ClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_ContractOptionAttribute.TypeId);
			}
		}

		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _ContractOptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ContractOptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _ContractOptionAttribute.GetHashCode();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework Match runs, so
		/// callers can pass a wrapper or a raw object.
		/// </summary>
		[DispId(9)]
		public bool Match(object obj)
		{
			return _ContractOptionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Match(ClrObject obj)
		{
			return _ContractOptionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool IsDefaultAttribute()
		{
			return _ContractOptionAttribute.IsDefaultAttribute();
		}

		[DispId(12)]
		public override string ToString()
		{
			return _ContractOptionAttribute.ToString();
		}

		[DispId(13)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContractOptionAttribute);
		}

		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ContractOptionAttribute);
		}

		/// <summary>
		/// The new modifier makes GetType report the wrapped attribute's type. GetWrappedType uses
		/// base.GetType and so reports this wrapper class.
		/// </summary>
		[DispId(15)]
		public new Type GetType()
		{
			return _ContractOptionAttribute.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands out the stored instance itself rather than a copy.
		/// </summary>
		[DispId(17)]
		public object Unwrap()
		{
			return _ContractOptionAttribute;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContractOptionAttribute);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContractOptionAttribute);
		}
	}
}
