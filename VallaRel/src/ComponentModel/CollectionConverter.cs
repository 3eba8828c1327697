/*
 * Exposes one framework System.ComponentModel.CollectionConverter through DispId-numbered members,
 * forwarding each conversion, property and standard-value query to it. Members that take an
 * arbitrary value come in pairs, one accepting object and one ClrObject, and members returning an
 * arbitrary value add a ClrObject form that boxes the result with ClrUtils.AsClrObject. Library
 * context and dictionary arguments are converted with ClrUtils.UnWrap before each call, and
 * framework results come back through casts or ClrUtils.Wrap. Implicit operators move between the
 * wrapper, the framework converter and ClrObject, mapping null to null, while AsTypeConverter and
 * the TypeConverter constructor link this view to the general converter wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
	public class CollectionConverter:
		IClrObject
	{
		/// <summary>
		/// Set only in the constructors and never replaced; every member forwards to it, so a null
		/// here fails on first use.
		/// </summary>
		private System.ComponentModel.CollectionConverter _CollectionConverter;

		public CollectionConverter(System.ComponentModel.CollectionConverter collectionConverter)
		{
			_CollectionConverter = collectionConverter;
		}

		/// <summary>
		/// Creates a fresh framework converter instead of wrapping one supplied by the caller.
		/// </summary>
		public CollectionConverter()
		{
			_CollectionConverter = new System.ComponentModel.CollectionConverter();
		}

		/// <summary>
		/// Chains to the wrapping constructor with what ClrUtils.UnWrap extracts as a framework
		/// CollectionConverter; AsTypeConverter goes the opposite way.
		/// </summary>
		public CollectionConverter(ComponentModel.TypeConverter typeconverter):
			this(ClrUtils.UnWrap<System.ComponentModel.CollectionConverter>(typeconverter))
		{
		}

		/// <summary>
		/// Each call allocates a new wrapper, so wrappers obtained from the same converter are
		/// distinct objects.
		/// </summary>
		public static implicit operator CollectionConverter(System.ComponentModel.CollectionConverter collectionConverter)
		{
			if (collectionConverter != null)
			{
				return new CollectionConverter(collectionConverter);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.CollectionConverter(CollectionConverter collectionConverter)
		{
			if (collectionConverter != null)
			{
				return collectionConverter._CollectionConverter;
			}
			return null;
		}
		public static implicit operator CollectionConverter(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException unless the unwrapped object is a
				// CollectionConverter or a subclass of it.
				return new CollectionConverter((System.ComponentModel.CollectionConverter)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Boxes the wrapped framework converter rather than this wrapper.
		/// </summary>
		public static implicit operator ClrObject(CollectionConverter collectionConverter)
		{
			if (collectionConverter != null)
			{
				return ClrUtils.AsClrObject(collectionConverter._CollectionConverter);
			}
			return null;
		}
		/// <summary>
		/// context is converted with ClrUtils.UnWrap while culture and destinationType are passed
		/// straight through; the DispId 1 overload below is the same call for ClrObject values.
		/// </summary>
		[DispId(0)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _CollectionConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType);
		}

		[DispId(1)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType));
		}

		/// <summary>
		/// attributes goes to the framework as given, and the returned framework collection is cast
		/// back to the library PropertyDescriptorCollection named in full here.
		/// </summary>
		[DispId(2)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
		}

		/// <summary>
		/// Unqualified, PropertyDescriptorCollection resolves to the library type in this namespace
		/// before the imported System.ComponentModel one, so this cast matches the overload above.
		/// </summary>
		[DispId(3)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
		}

		[DispId(4)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _CollectionConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Overloads without a context let the framework supply a null one, so a converter that
		/// inspects its context sees nothing from these forms.
		/// </summary>
		[DispId(5)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _CollectionConverter.CanConvertFrom(sourceType);
		}

		[DispId(6)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return _CollectionConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
		}

		/// <summary>
		/// CanConvertTo answers for destinationType only; ConvertTo may still fail for particular
		/// values.
		/// </summary>
		[DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _CollectionConverter.CanConvertTo(destinationType);
		}

		[DispId(8)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _CollectionConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), destinationType);
		}

		/// <summary>
		/// Without a culture the framework converts with the current culture;
		/// ConvertFromInvariantString is the locale-independent route.
		/// </summary>
		[DispId(9)]
		public object ConvertFrom(object value)
		{
			return _CollectionConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}

		[DispId(10)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// The context and culture forms reach the converter's own override directly, which the
		/// shorter ConvertFrom forms above also end up calling.
		/// </summary>
		[DispId(11)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _CollectionConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		[DispId(12)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// Parses with the invariant culture, so a given text converts the same way whatever the
		/// thread's culture.
		/// </summary>
		[DispId(13)]
		public object ConvertFromInvariantString(string text)
		{
			return _CollectionConverter.ConvertFromInvariantString(text);
		}

		/// <summary>
		/// The trailing underscore is needed because this differs from
		/// ConvertFromInvariantString(string) only in return type, which C# cannot overload on; the
		/// other underscore members follow the same rule.
		/// </summary>
		[DispId(14)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFromInvariantString(text));
		}

		[DispId(15)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _CollectionConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		[DispId(16)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// Parses with the current culture, so locale-sensitive text can convert differently on
		/// threads with different cultures.
		/// </summary>
		[DispId(17)]
		public object ConvertFromString(string text)
		{
			return _CollectionConverter.ConvertFromString(text);
		}

		[DispId(18)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFromString(text));
		}

		[DispId(19)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _CollectionConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		[DispId(20)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// The explicit culture lets the caller choose the locale instead of inheriting the current
		/// one as the shorter overloads do.
		/// </summary>
		[DispId(21)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _CollectionConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
		}

		[DispId(22)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
		}

		/// <summary>
		/// The framework supplies a null context and null culture here, and falls back to the
		/// current culture when formatting.
		/// </summary>
		[DispId(23)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _CollectionConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
		}

		[DispId(24)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
		}

		/// <summary>
		/// Formats with the invariant culture; pair it with ConvertFromInvariantString for round
		/// trips that must not depend on locale.
		/// </summary>
		[DispId(25)]
		public string ConvertToInvariantString(object value)
		{
			return _CollectionConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		[DispId(26)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _CollectionConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		[DispId(27)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _CollectionConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(28)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _CollectionConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Uses the current culture, so the text may differ between threads; the invariant forms
		/// above avoid that.
		/// </summary>
		[DispId(29)]
		public string ConvertToString(object value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		[DispId(30)]
		public string ConvertToString(ClrObject value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(32)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(33)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		[DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _CollectionConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// propertyValues is converted to a framework IDictionary first; check
		/// GetCreateInstanceSupported before relying on the result.
		/// </summary>
		[DispId(35)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			return _CollectionConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		/// <summary>
		/// Same call boxed as ClrObject; the underscore separates it from the overload that differs
		/// only by return type.
		/// </summary>
		[DispId(36)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[DispId(37)]
		public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return _CollectionConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[DispId(38)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_CollectionConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			return _CollectionConverter.GetCreateInstanceSupported();
		}

		[DispId(40)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _CollectionConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The framework's own overloads supply the omitted context and attributes; the cast back
		/// works as in the overloads above.
		/// </summary>
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			return (PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(44)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_CollectionConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(45)]
		public bool GetPropertiesSupported()
		{
			return _CollectionConverter.GetPropertiesSupported();
		}

		/// <summary>
		/// Without a context the result is wrapped as the library ICollection through
		/// ClrUtils.Wrap, while the context overload below casts to
		/// TypeConverter_StandardValuesCollection, so the two forms return different library types.
		/// </summary>
		[DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CollectionConverter.GetStandardValues());
		}

		[DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return (TypeConverter_StandardValuesCollection)_CollectionConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Only meaningful when GetStandardValuesSupported reports true for the same context.
		/// </summary>
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _CollectionConverter.GetStandardValuesExclusive();
		}

		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _CollectionConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _CollectionConverter.GetStandardValuesSupported();
		}

		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _CollectionConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Both single-argument forms pass the value through ClrUtils.UnwrapObject before the
		/// framework check, differing only in the parameter type.
		/// </summary>
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _CollectionConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _CollectionConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _CollectionConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _CollectionConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[DispId(56)]
		public override string ToString()
		{
			return _CollectionConverter.ToString();
		}

		/// <summary>
		/// Equality and hashing follow the wrapped converter: the argument is unwrapped and
		/// compared with it, and GetHashCode below hashes the same instance.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _CollectionConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _CollectionConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(59)]
		public override int GetHashCode()
		{
			return _CollectionConverter.GetHashCode();
		}

		/// <summary>
		/// Wraps the same framework converter in the general TypeConverter wrapper, for callers
		/// that need the base view.
		/// </summary>
		[DispId(60)]
		public ComponentModel.TypeConverter AsTypeConverter()
		{
			return ClrUtils.Wrap<ComponentModel.TypeConverter>(_CollectionConverter);
		}

		[DispId(61)]
		public new Type GetType()
		{
			return _CollectionConverter.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType on this wrapper, so the result is
		/// VallaRel.ComponentModel.CollectionConverter or a subclass, while GetType above reports
		/// the framework converter's type.
		/// </summary>
		[DispId(62)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands out the wrapped framework converter itself, the inverse of the wrapping
		/// constructor.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _CollectionConverter;
		}

		/// <summary>
		/// ClrUtils.AsPointer receives the framework converter, not this wrapper.
		/// </summary>
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CollectionConverter);
		}

		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CollectionConverter);
		}
	}
}
