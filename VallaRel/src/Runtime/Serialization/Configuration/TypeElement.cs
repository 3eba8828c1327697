/*
 * Wraps the System.Runtime.Serialization.Configuration.TypeElement configuration element. Callers
 * can create it empty, from a type name, or from a VallaRel ConfigurationElement wrapper, and can
 * then read or set its type string, index and lock flag. Reference-typed results such as
 * Parameters, the four lock collections, ElementInformation and CurrentConfiguration are cast to
 * their VallaRel counterparts on every read, with nothing cached here. Implicit operators move
 * among wrapper, framework type and ClrObject, keeping null as null. AsConfigurationElement gives
 * the base-class view that the ConfigurationElement constructor accepts back.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using VallaRel.Common;
using VallaRel.Runtime.Serialization.Configuration;

namespace VallaRel.Runtime.Serialization.Configuration
{
	public class TypeElement : IClrObject
	{
		/// <summary>
		/// Only state of the wrapper, fixed at construction; every setter in this class writes
		/// through to this framework element.
		/// </summary>
		private System.Runtime.Serialization.Configuration.TypeElement _TypeElement;

		public TypeElement(System.Runtime.Serialization.Configuration.TypeElement typeElement)
		{
			_TypeElement = typeElement;
		}

		public TypeElement()
		{
			_TypeElement = new System.Runtime.Serialization.Configuration.TypeElement();
		}

		public TypeElement(string typeName)
		{
			_TypeElement = new System.Runtime.Serialization.Configuration.TypeElement(typeName);
		}

		/// <summary>
		/// ClrUtils.UnWrap narrows the base-class wrapper to the serialization TypeElement before
		/// the wrapping constructor stores it; this is the reverse of AsConfigurationElement.
		/// </summary>
		public TypeElement(VallaRel.Configuration.ConfigurationElement configurationelement)
			: this(ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.TypeElement>(configurationelement))
		{
		}

		public static implicit operator TypeElement(System.Runtime.Serialization.Configuration.TypeElement typeElement)
		{
			if (typeElement != null)
			{
				return new TypeElement(typeElement);
			}
			return null;
		}

		public static implicit operator System.Runtime.Serialization.Configuration.TypeElement(TypeElement typeElement)
		{
			if (typeElement != null)
			{
				return typeElement._TypeElement;
			}
			return null;
		}
		public static implicit operator TypeElement(VallaRel.ClrObject rObject)
		{
			if ((rObject != (ClrObject)null))
			{
				return new TypeElement((System.Runtime.Serialization.Configuration.TypeElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return (TypeElement)null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Serialization.Configuration.TypeElement typeElement)
		{
			if (typeElement != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(typeElement._TypeElement);
			}
			return (ClrObject)null;
		}
		/// <summary>
		/// The cast converts the framework collection to the VallaRel ParameterElementCollection on
		/// each read, so keeping the result does not keep a cached copy in this wrapper.
		/// </summary>
		[DispId(0)]
		public ParameterElementCollection Parameters
		{
			get
			{
				return (ParameterElementCollection)_TypeElement.Parameters;
			}
		}
		[DispId(1)]
		public String Type
		{
			get
			{
				return _TypeElement.Type;
			}
			set
			{
				_TypeElement.Type = value;
			}
		}
		/// <summary>
		/// No range check is made in the wrapper; the value goes straight to the framework
		/// property.
		/// </summary>
		[DispId(2)]
		public Int32 Index
		{
			get
			{
				return _TypeElement.Index;
			}
			set
			{
				_TypeElement.Index = value;
			}
		}
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_TypeElement.LockAttributes;
			}
		}
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_TypeElement.LockAllAttributesExcept;
			}
		}
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_TypeElement.LockElements;
			}
		}
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_TypeElement.LockAllElementsExcept;
			}
		}
		/// <summary>
		/// Setting this forwards to the framework lock flag unchanged; the wrapper keeps no copy of
		/// it.
		/// </summary>
		[DispId(7)]
		public Boolean LockItem
		{
			get
			{
				return _TypeElement.LockItem;
			}
			set
			{
				_TypeElement.LockItem = value;
			}
		}
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation)_TypeElement.ElementInformation;
			}
		}
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)_TypeElement.CurrentConfiguration;
			}
		}
		/// <summary>
		/// Forwards to the framework element; the setters in this class do not consult it before
		/// writing.
		/// </summary>
		[DispId(10)]
		public Boolean IsReadOnly()
		{
			return _TypeElement.IsReadOnly();
		}
		/// <summary>
		/// The argument is unwrapped before the framework Equals runs, so a wrapper and its
		/// framework object are compared at the framework level.
		/// </summary>
		[DispId(11)]
		public override Boolean Equals(Object compareTo)
		{
			return _TypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(12)]
		public Boolean Equals(VallaRel.ClrObject compareTo)
		{
			return _TypeElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Forwards like Equals so hashing agrees with equality when wrappers are used as keys.
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _TypeElement.GetHashCode();
		}
		[DispId(14)]
		public override String ToString()
		{
			return _TypeElement.ToString();
		}
		/// <summary>
		/// Base-class view for code that expects a ConfigurationElement; pass it to the
		/// ConfigurationElement constructor to get this wrapper type back.
		/// </summary>
		[DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_TypeElement);
		}
		/// <summary>
		/// Hides object.GetType and reports the framework element's type; GetWrappedType uses
		/// base.GetType and reports this wrapper's type.
		/// </summary>
		[DispId(16)]
		public new Type GetType()
		{
			return (Type)_TypeElement.GetType();
		}
		[DispId(17)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the inner reference itself, not a copy, so changes made through it show up in
		/// this wrapper.
		/// </summary>
		[DispId(18)]
		public object Unwrap()
		{
			return _TypeElement;
		}
		[DispId(19)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TypeElement);
		}
		[DispId(20)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TypeElement);
		}
	}
}
