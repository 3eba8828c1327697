/*
 * Exposes a System.Configuration.TimeSpanMinutesConverter through a wrapper class that forwards
 * every call to one inner converter instance held in a private field. Arguments that arrive as
 * wrapper types are unwrapped through ClrUtils (UnWrap<T> for typed values, UnwrapObject for plain
 * objects) before each call. Results come back either raw or re-wrapped with ClrUtils.AsClrObject,
 * depending on the overload. Implicit operators move between the wrapper, the inner converter and
 * ClrObject, with null always mapped to null. Each public member carries a DispId, giving it a
 * fixed dispatch number for late-bound callers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Thin adapter with no state of its own beyond the inner converter, so its behaviour is
	/// whatever the framework converter does: the string "90" converts from minutes to a TimeSpan
	/// of 01:30:00, and that TimeSpan converts back to "90".
	/// </summary>
	public class TimeSpanMinutesConverter : IClrObject
	{
		/// <summary>
		/// The single wrapped converter that every member forwards to; no member replaces it after
		/// construction.
		/// </summary>
		private System.Configuration.TimeSpanMinutesConverter _TimeSpanMinutesConverter;
		
		/// <summary>
		/// Stores the given instance as is, with no null check, so a null argument only surfaces
		/// when a forwarded call dereferences the field.
		/// </summary>
		public TimeSpanMinutesConverter(System.Configuration.TimeSpanMinutesConverter timeSpanMinutesConverter)
		{
			this._TimeSpanMinutesConverter = timeSpanMinutesConverter;
		}

		/// <summary>
		/// Creates a fresh framework converter so the wrapper can be built without an existing
		/// instance.
		/// </summary>
		public TimeSpanMinutesConverter()
		{
			this._TimeSpanMinutesConverter = new System.Configuration.TimeSpanMinutesConverter();
		}

		/// <summary>
		/// Lets a base-type wrapper be narrowed: ClrUtils.UnWrap pulls out the inner object as the
		/// concrete converter type, then chains to the storing constructor.
		/// </summary>
		public TimeSpanMinutesConverter(ConfigurationConverterBase configurationconverterbase)
			: this(ClrUtils.UnWrap<System.Configuration.TimeSpanMinutesConverter>(configurationconverterbase))
		{
			
		}

		/// <summary>
		/// Null stays null instead of producing a wrapper around null, which would fail on its
		/// first call.
		/// </summary>
		public static implicit operator TimeSpanMinutesConverter(System.Configuration.TimeSpanMinutesConverter timeSpanMinutesConverter)
		{
			if (timeSpanMinutesConverter != null)
				return new TimeSpanMinutesConverter(timeSpanMinutesConverter);
			else
				return null;
		}

		/// <summary>
		/// Hands back the same inner instance the wrapper holds, so changes made through either
		/// reference affect one object.
		/// </summary>
		public static implicit operator System.Configuration.TimeSpanMinutesConverter(TimeSpanMinutesConverter timeSpanMinutesConverter)
		{
			if (timeSpanMinutesConverter != null)
				return timeSpanMinutesConverter._TimeSpanMinutesConverter;
			else
				return null;
		}

		/// <summary>
		/// Unwraps the ClrObject and casts to the concrete converter type; if the unwrapped object
		/// is of some other type, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator TimeSpanMinutesConverter(ClrObject rObject)
		{
			if(rObject != null)
				return new TimeSpanMinutesConverter((System.Configuration.TimeSpanMinutesConverter)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Converts through the inner instance, not through this wrapper, so the ClrObject refers
		/// to the framework converter.
		/// </summary>
		public static implicit operator ClrObject(TimeSpanMinutesConverter timeSpanMinutesConverter)
		{
			if (timeSpanMinutesConverter != null)
				return ClrUtils.AsClrObject(timeSpanMinutesConverter._TimeSpanMinutesConverter);
			else
				return null;
		}

		/// <summary>
		/// Same-named overloads come in pairs, one returning a raw object and one returning
		/// ClrObject, each with its own DispId so late-bound callers can pick either by number.
		/// </summary>
		[DispId(0)]
		public object ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, object value, Type type)
		{
			return _TimeSpanMinutesConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type);
		}
		
		/// <summary>
		/// Differs from the previous overload only in taking and returning ClrObject; the value is
		/// unwrapped on the way in and the converter's result wrapped on the way out.
		/// </summary>
		[DispId(1)]
		public ClrObject ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject value, Type type)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type));
		}

		/// <summary>
		/// The context is unwrapped to the framework ITypeDescriptorContext before the call; the
		/// data object goes through UnwrapObject.
		/// </summary>
		[DispId(2)]
		public object ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, object data)
		{
			return _TimeSpanMinutesConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data));
		}
		
		/// <summary>
		/// Returns the converted value wrapped as a ClrObject, so a caller that only handles
		/// wrappers never sees the raw TimeSpan.
		/// </summary>
		[DispId(3)]
		public ClrObject ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject data)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data)));
		}
		
		/// <summary>
		/// Pure query that forwards the type check, with only the context needing unwrapping.
		/// </summary>
		[DispId(4)]
		public bool CanConvertTo(ITypeDescriptorContext ctx, Type type)
		{
			return _TimeSpanMinutesConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}
		
		[DispId(5)]
		public bool CanConvertFrom(ITypeDescriptorContext ctx, Type type)
		{
			return _TimeSpanMinutesConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}
		
		/// <summary>
		/// This overload and the next take no context argument, so the Type goes straight through
		/// with nothing to unwrap.
		/// </summary>
		[DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _TimeSpanMinutesConverter.CanConvertFrom(sourceType);
		}
		
		[DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _TimeSpanMinutesConverter.CanConvertTo(destinationType);
		}
		
		/// <summary>
		/// Context-free shortcut to the inner ConvertFrom; the value is still unwrapped first.
		/// </summary>
		[DispId(8)]
		public object ConvertFrom(object value)
		{
			return _TimeSpanMinutesConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}

		[DispId(9)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
		
		/// <summary>
		/// Strings are passed unchanged because they need no unwrapping.
		/// </summary>
		[DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			return _TimeSpanMinutesConverter.ConvertFromInvariantString(text);
		}
		
		/// <summary>
		/// C# cannot overload on return type alone, so the ClrObject-returning variant with the
		/// same string parameter gets a trailing underscore; the same pattern repeats for
		/// ConvertFromString_ and CreateInstance_.
		/// </summary>
		[DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFromInvariantString(text));
		}
		
		[DispId(12)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _TimeSpanMinutesConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[DispId(13)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// Forwards to ConvertFromString, which takes the text as a number of minutes: "15" yields
		/// 00:15:00.
		/// </summary>
		[DispId(14)]
		public object ConvertFromString(string text)
		{
			return _TimeSpanMinutesConverter.ConvertFromString(text);
		}
		
		[DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFromString(text));
		}
		
		[DispId(16)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _TimeSpanMinutesConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[DispId(17)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// The culture is passed to the inner converter with no unwrapping step, unlike the
		/// context.
		/// </summary>
		[DispId(18)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _TimeSpanMinutesConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
		}
		
		[DispId(19)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
		}

		/// <summary>
		/// The destination type is passed unchanged while the value is unwrapped; for a TimeSpan of
		/// 02:00:00 and a string target the result is "120".
		/// </summary>
		[DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _TimeSpanMinutesConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
		}
		
		[DispId(21)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
		}

		/// <summary>
		/// String results need no wrapping, so each ConvertToInvariantString and ConvertToString
		/// overload returns the converter's output directly.
		/// </summary>
		[DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			return _TimeSpanMinutesConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Accepts a ClrObject so wrapper-holding callers need not unwrap first; it shares the
		/// unwrap path with the object overload.
		/// </summary>
		[DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _TimeSpanMinutesConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(24)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _TimeSpanMinutesConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(25)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _TimeSpanMinutesConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Forwards to the inner ConvertToString after unwrapping the value.
		/// </summary>
		[DispId(26)]
		public string ConvertToString(object value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(27)]
		public string ConvertToString(ClrObject value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(28)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(29)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Culture-aware variant: the context is unwrapped, while the culture and the unwrapped
		/// value go to the inner converter.
		/// </summary>
		[DispId(30)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _TimeSpanMinutesConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The dictionary is unwrapped to System.Collections.IDictionary before the inner
		/// CreateInstance call.
		/// </summary>
		[DispId(32)]
		public object CreateInstance(IDictionary propertyValues)
		{
			return _TimeSpanMinutesConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(33)]
		public ClrObject CreateInstance_(IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[DispId(34)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _TimeSpanMinutesConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(35)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		/// <summary>
		/// Reports the inner converter's answer unchanged; callers can check it before relying on
		/// CreateInstance.
		/// </summary>
		[DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			return _TimeSpanMinutesConverter.GetCreateInstanceSupported();
		}
		
		[DispId(37)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _TimeSpanMinutesConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Each GetProperties overload casts the framework result to this namespace's
		/// PropertyDescriptorCollection rather than wrapping it through ClrUtils.
		/// </summary>
		[DispId(38)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(39)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(40)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The attribute array is cast to System.Attribute[] before being forwarded with the
		/// unwrapped context and value.
		/// </summary>
		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_TimeSpanMinutesConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}

		[DispId(44)]
		public bool GetPropertiesSupported()
		{
			return _TimeSpanMinutesConverter.GetPropertiesSupported();
		}
		
		[DispId(45)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _TimeSpanMinutesConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Wraps the returned collection as this namespace's ICollection through ClrUtils.Wrap,
		/// whereas the context overload below uses a cast instead.
		/// </summary>
		[DispId(46)]
		public ICollection GetStandardValues()
		{
			return ClrUtils.Wrap<ICollection>(_TimeSpanMinutesConverter.GetStandardValues());
		}
		
		[DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return (TypeConverter_StandardValuesCollection)_TimeSpanMinutesConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Forwards without unwrapping, since no arguments are taken.
		/// </summary>
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _TimeSpanMinutesConverter.GetStandardValuesExclusive();
		}
		
		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _TimeSpanMinutesConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _TimeSpanMinutesConverter.GetStandardValuesSupported();
		}
		
		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _TimeSpanMinutesConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Forwards validity checks to the inner converter after unwrapping the value, with a
		/// ClrObject twin for each overload.
		/// </summary>
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _TimeSpanMinutesConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _TimeSpanMinutesConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _TimeSpanMinutesConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _TimeSpanMinutesConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Text comes from the inner converter, so the wrapper prints exactly as the framework
		/// object does.
		/// </summary>
		[DispId(56)]
		public override string ToString()
		{
			return _TimeSpanMinutesConverter.ToString();
		}
		
		/// <summary>
		/// Compares the inner converter with the unwrapped argument, so equality is decided by the
		/// framework object.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _TimeSpanMinutesConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _TimeSpanMinutesConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Uses the inner converter's hash, so two wrappers around the same instance hash alike, in
		/// step with Equals delegating to that instance.
		/// </summary>
		[DispId(59)]
		public override int GetHashCode()
		{
			return _TimeSpanMinutesConverter.GetHashCode();
		}

		/// <summary>
		/// Re-wraps the same inner instance under the base-type wrapper; no new converter is
		/// created.
		/// </summary>
		[DispId(60)]
		public ConfigurationConverterBase AsConfigurationConverterBase()
		{
			return ClrUtils.Wrap<ConfigurationConverterBase>(_TimeSpanMinutesConverter);
		}
		
		#region IClrObject Members

		/// <summary>
		/// Hides the inherited GetType and reports the runtime type of the inner framework
		/// converter, not of this wrapper.
		/// </summary>
		[DispId(61)]
		public Type GetType()
		{
			return (Type)_TimeSpanMinutesConverter.GetType();
		}
		
		/// <summary>
		/// base.GetType() here yields this wrapper class's own runtime type, the counterpart of
		/// GetType above.
		/// </summary>
		[DispId(62)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, the same object the implicit operator to the
		/// framework type yields.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _TimeSpanMinutesConverter;
		}
		
		/// <summary>
		/// Delegates pointer creation to ClrUtils for the inner converter, not for this wrapper.
		/// </summary>
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TimeSpanMinutesConverter);
		}
		
		/// <summary>
		/// Same result as the implicit conversion to ClrObject, but callable on a non-null instance
		/// without a cast.
		/// </summary>
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TimeSpanMinutesConverter);
		}

		#endregion
	}
}
