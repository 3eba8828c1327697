/*
 * Wraps one System.Configuration.IntegerValidatorAttribute and exposes it to late-bound callers.
 * Every property and method forwards to the held instance, and results of wrapper-typed members
 * are converted back into VallaRel wrappers. Implicit conversions bridge the wrapper, the System
 * type and ClrObject in both directions. Each of them maps null to null instead of building a
 * wrapper around nothing. The As* methods pass the same inner reference to ClrUtils.Wrap to
 * present it under another wrapper type.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class IntegerValidatorAttribute : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper. Every member dereferences it, so a wrapper built around
		/// null throws NullReferenceException on the first member access.
		/// </summary>
		private System.Configuration.IntegerValidatorAttribute _IntegerValidatorAttribute;
		/// <summary>
		/// Stores the given reference as is, with no null check.
		/// </summary>
		public IntegerValidatorAttribute(System.Configuration.IntegerValidatorAttribute integerValidatorAttribute)
		{
			_IntegerValidatorAttribute = integerValidatorAttribute;
		}

		public IntegerValidatorAttribute()
		{
			// Builds a System attribute with its own defaults; MinValue, MaxValue and ExcludeRange
			// can then be set through the properties below.
			_IntegerValidatorAttribute = new System.Configuration.IntegerValidatorAttribute();
		}

		/// <summary>
		/// Narrows a base-typed wrapper: ClrUtils.UnWrap extracts the inner object as the System
		/// integer validator attribute before chaining to the first constructor.
		/// </summary>
		public IntegerValidatorAttribute(VallaRel.Configuration.ConfigurationValidatorAttribute configurationvalidatorattribute)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.IntegerValidatorAttribute>(configurationvalidatorattribute))
		{
		}

		/// <summary>
		/// Converting null yields null rather than a wrapper holding null, which keeps the field
		/// rule above.
		/// </summary>
		public static implicit operator VallaRel.Configuration.IntegerValidatorAttribute(System.Configuration.IntegerValidatorAttribute integerValidatorAttribute)
		{
			if (integerValidatorAttribute != null)
				return new VallaRel.Configuration.IntegerValidatorAttribute(integerValidatorAttribute);
			return null;
		}

		public static implicit operator System.Configuration.IntegerValidatorAttribute(VallaRel.Configuration.IntegerValidatorAttribute integerValidatorAttribute)
		{
			// Hands back the held reference itself, so the System side and this wrapper act on one
			// attribute object.
			if (integerValidatorAttribute != null)
				return integerValidatorAttribute._IntegerValidatorAttribute;
			return null;
		}

		public static implicit operator VallaRel.Configuration.IntegerValidatorAttribute(ClrObject rObject)
		{
			// Null maps to null; otherwise the cast to the System type throws InvalidCastException
			// when the unwrapped object is of another reference type.
			if(rObject != null)
				return new VallaRel.Configuration.IntegerValidatorAttribute(
					(System.Configuration.IntegerValidatorAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Configuration.IntegerValidatorAttribute integerValidatorAttribute)
		{
			if(integerValidatorAttribute != null)
				return VallaRel.Common.ClrUtils.AsClrObject(integerValidatorAttribute._IntegerValidatorAttribute);
			return null;
		}
		
		/// <summary>
		/// DispId values number the members 0 to 20 in declaration order. Late-bound callers
		/// address members by these numbers, so they must stay unique and unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Configuration.ConfigurationValidatorBase ValidatorInstance
		{ 
			get
			{
				// The cast runs a user-defined conversion declared on the VallaRel
				// ConfigurationValidatorBase wrapper, because the inner property returns the
				// System validator type.
				return ((VallaRel.Configuration.ConfigurationValidatorBase)_IntegerValidatorAttribute.ValidatorInstance);
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int MinValue
		{ 
			get
			{
				return _IntegerValidatorAttribute.MinValue;
			}

			set
			{
				_IntegerValidatorAttribute.MinValue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int MaxValue
		{ 
			get
			{
				return _IntegerValidatorAttribute.MaxValue;
			}

			set
			{
				_IntegerValidatorAttribute.MaxValue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool ExcludeRange
		{ 
			get
			{
				return _IntegerValidatorAttribute.ExcludeRange;
			}

			set
			{
				_IntegerValidatorAttribute.ExcludeRange = value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Type ValidatorType
		{ 
			get
			{
				return ((Type)_IntegerValidatorAttribute.ValidatorType);
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object TypeId
		{ 
			get
			{
				return _IntegerValidatorAttribute.TypeId;
			}
		}

		/// <summary>
		/// Same value as TypeId, but passed through ClrUtils.AsClrObject for callers that need a
		/// ClrObject rather than a raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject TypeId_
		{ 
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_IntegerValidatorAttribute.TypeId);
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before it reaches the inner Equals.
			// Equality is therefore decided by the System attribute's own Equals, and GetHashCode
			// below delegates the same way.
			return _IntegerValidatorAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _IntegerValidatorAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return _IntegerValidatorAttribute.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Match(object obj)
		{
			return _IntegerValidatorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool Match(ClrObject obj)
		{
			return _IntegerValidatorAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool IsDefaultAttribute()
		{
			return _IntegerValidatorAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _IntegerValidatorAttribute.ToString();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationValidatorAttribute>(_IntegerValidatorAttribute);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IntegerValidatorAttribute);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType()
		{
			return (Type)_IntegerValidatorAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _IntegerValidatorAttribute;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IntegerValidatorAttribute);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IntegerValidatorAttribute);
		}
	}
}
