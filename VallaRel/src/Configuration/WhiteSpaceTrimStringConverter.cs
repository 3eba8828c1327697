#pragma warning disable 108

using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.IO;
using VallaRel.Security;
using VallaRel.Windows.Input;
using VallaRel.Globalization;
using VallaRel.ServiceModel.Channels;
using VallaRel.Runtime.Serialization;
using Guid = VallaRel.Guid;
using TypeConverter = VallaRel.ComponentModel.TypeConverter;
using VallaRel.ComponentModel;
using VallaRel.Configuration.Provider;
///<summary>VallaRel.Configuration.WhiteSpaceTrimStringConverter: IClrObject</summary>
namespace VallaRel.Configuration
{
	public class WhiteSpaceTrimStringConverter : IClrObject
	{
		/// <summary>
		/// The converter every call is forwarded to. Members dereference it unchecked, so it must
		/// be non-null before first use.
		/// </summary>
		private System.Configuration.WhiteSpaceTrimStringConverter _WhiteSpaceTrimStringConverter;
		/// <summary>
		/// Adopts the given converter as is. Passing null is accepted here and only surfaces when a
		/// member is first called.
		/// </summary>
		public WhiteSpaceTrimStringConverter(System.Configuration.WhiteSpaceTrimStringConverter whiteSpaceTrimStringConverter)
		{
			this._WhiteSpaceTrimStringConverter = whiteSpaceTrimStringConverter;
		}
		/// <summary>
		/// Creates and owns a new underlying converter.
		/// </summary>
		public WhiteSpaceTrimStringConverter()
		{
			this._WhiteSpaceTrimStringConverter = new System.Configuration.WhiteSpaceTrimStringConverter();
		}
		/// <summary>
		/// Takes a base-class view, lets ClrUtils.UnWrap extract the concrete
		/// WhiteSpaceTrimStringConverter, and chains to the adopting constructor. This is the
		/// reverse of AsConfigurationConverterBase.
		/// </summary>
		public WhiteSpaceTrimStringConverter(ConfigurationConverterBase configurationconverterbase) : this(ClrUtils.UnWrap<System.Configuration.WhiteSpaceTrimStringConverter>(configurationconverterbase)) {}
		
		/// <summary>
		/// Builds a new wrapper on each conversion, so two conversions of one converter give
		/// distinct wrappers sharing the same underlying object.
		/// </summary>
		public static implicit operator VallaRel.Configuration.WhiteSpaceTrimStringConverter(System.Configuration.WhiteSpaceTrimStringConverter whiteSpaceTrimStringConverter)
		{
			if (whiteSpaceTrimStringConverter != null) return new VallaRel.Configuration.WhiteSpaceTrimStringConverter(whiteSpaceTrimStringConverter);
			else return null;
		}
		
		/// <summary>
		/// Returns the held converter itself, not a copy.
		/// </summary>
		public static implicit operator System.Configuration.WhiteSpaceTrimStringConverter(VallaRel.Configuration.WhiteSpaceTrimStringConverter whiteSpaceTrimStringConverter)
		{
			if (whiteSpaceTrimStringConverter != null) return whiteSpaceTrimStringConverter._WhiteSpaceTrimStringConverter;
			else return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast to WhiteSpaceTrimStringConverter, so a ClrObject holding
		/// any other type raises InvalidCastException here.
		/// </summary>
		public static implicit operator VallaRel.Configuration.WhiteSpaceTrimStringConverter(ClrObject rObject)
		{
			if (rObject != null) return new VallaRel.Configuration.WhiteSpaceTrimStringConverter((System.Configuration.WhiteSpaceTrimStringConverter)ClrUtils.UnwrapObject(rObject));
			else return null;
		}
		
		public static implicit operator ClrObject(VallaRel.Configuration.WhiteSpaceTrimStringConverter whiteSpaceTrimStringConverter)
		{
			if (whiteSpaceTrimStringConverter != null) return ClrUtils.AsClrObject(whiteSpaceTrimStringConverter._WhiteSpaceTrimStringConverter);
			else return null;
		}
		
		/// <summary>
		/// Converts value to type through the wrapped converter, which returns string input with
		/// leading and trailing white space removed: "  path  " comes back as "path". Only ctx and
		/// value are unwrapped; ci and type are passed as given.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object value, VallaRel.Type type)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type);
		}
		
		/// <summary>
		/// Same conversion as the object overload, but the value is unwrapped before the call and
		/// the result re-wrapped with ClrUtils.AsClrObject, so the caller stays in ClrObject form
		/// on both ends.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject value, VallaRel.Type type)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type));
		}
		
		/// <summary>
		/// The wrapped converter reads data as a string and trims it, so "\tabc " yields "abc".
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object data)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data));
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject data)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data)));
		}
		
		/// <summary>
		/// The answer comes from the configuration converter base class, which accepts string as
		/// the target type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Type type)
		{
			return this._WhiteSpaceTrimStringConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}
		
		/// <summary>
		/// Likewise answers from the base class, which accepts string as the source type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Type type)
		{
			return this._WhiteSpaceTrimStringConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}
		
		/// <summary>
		/// TypeConverter routes this context-free form to the context form with a null context, so
		/// both overloads agree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool CanConvertFrom(VallaRel.Type sourceType)
		{
			return this._WhiteSpaceTrimStringConverter.CanConvertFrom(sourceType);
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool CanConvertTo(VallaRel.Type destinationType)
		{
			return this._WhiteSpaceTrimStringConverter.CanConvertTo(destinationType);
		}
		
		/// <summary>
		/// TypeConverter calls the full ConvertFrom with a null context and the current culture, so
		/// the trimming above applies here too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object ConvertFrom(object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
		
		/// <summary>
		/// Parses under the invariant culture. Trimming does not depend on culture, so the result
		/// matches ConvertFromString.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFromInvariantString(text);
		}
		
		/// <summary>
		/// The trailing underscore is needed because C# cannot overload on return type alone. This
		/// method and the one above take the same string parameter and differ only in returning
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFromInvariantString(text));
		}
		
		/// <summary>
		/// Only the context needs unwrapping. The text is a plain string and passes through
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// Parses under the current culture with a null context; " a b " becomes "a b", because
		/// only the ends are trimmed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object ConvertFromString(string text)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFromString(text);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFromString(text));
		}
		
		/// <summary>
		/// Same as the text-only form, but the unwrapped context reaches the converter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// TypeConverter funnels the other ConvertFromString overloads into this culture-taking
		/// form, which calls ConvertFrom with the given context, culture and text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
		}
		
		/// <summary>
		/// TypeConverter supplies a null context and the current culture before reaching the
		/// trimming ConvertTo.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public object ConvertTo(object value, VallaRel.Type destinationType)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject ConvertTo(ClrObject value, VallaRel.Type destinationType)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
		}
		
		/// <summary>
		/// Converts to a string under the invariant culture, so " x " becomes "x".
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The ClrObject overload unwraps the same way as the object overload. A string result
		/// needs no re-wrapping, so both return a plain string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Context-aware form of the invariant-culture string conversion. The result is trimmed the
		/// same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts to a string under the current culture with a null context, through the same
		/// trimming ConvertTo.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public string ConvertToString(object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public string ConvertToString(ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Passes the unwrapped context along with the unwrapped value. The culture is still the
		/// current one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The culture is passed as given instead of defaulting to the current culture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The library converter leaves TypeConverter's default here, which returns null. Check
		/// GetCreateInstanceSupported before relying on the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			// propertyValues is unwrapped to a System.Collections.IDictionary before the call.
			return this._WhiteSpaceTrimStringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		/// <summary>
		/// Returns the same result as CreateInstance, re-wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		/// <summary>
		/// The context is unwrapped as well. The default result is still null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return this._WhiteSpaceTrimStringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		/// <summary>
		/// TypeConverter's default, left in place by this converter, reports false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			return this._WhiteSpaceTrimStringConverter.GetCreateInstanceSupported();
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._WhiteSpaceTrimStringConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// TypeConverter's default returns null here. The result is turned into the VallaRel
		/// collection by an explicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The attribute filter reaches the converter as a System.Attribute[] by an explicit cast
		/// from AttributeArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)this._WhiteSpaceTrimStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		/// <summary>
		/// Reports false under TypeConverter's default, matching the null that GetProperties
		/// yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public bool GetPropertiesSupported()
		{
			return this._WhiteSpaceTrimStringConverter.GetPropertiesSupported();
		}
		
		[System.Runtime.InteropServices.DispId(45)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._WhiteSpaceTrimStringConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// The context-free form wraps its result as a plain ICollection through ClrUtils.Wrap. The
		/// context form below instead converts to the StandardValuesCollection view, and under the
		/// defaults both start from a null collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._WhiteSpaceTrimStringConverter.GetStandardValues());
		}
		
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)this._WhiteSpaceTrimStringConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Defaults to false, since no fixed set of standard values is offered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return this._WhiteSpaceTrimStringConverter.GetStandardValuesExclusive();
		}
		
		[System.Runtime.InteropServices.DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._WhiteSpaceTrimStringConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Defaults to false, consistent with GetStandardValues producing no collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return this._WhiteSpaceTrimStringConverter.GetStandardValuesSupported();
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return this._WhiteSpaceTrimStringConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Delegates to TypeConverter's validity check on the unwrapped value, which this converter
		/// does not override.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value)
		{
			return this._WhiteSpaceTrimStringConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The context-aware form unwraps both context and value before the check.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return this._WhiteSpaceTrimStringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return this._WhiteSpaceTrimStringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{
			return this._WhiteSpaceTrimStringConverter.ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped first. TypeConverter keeps reference equality, so this is true
		/// only for the same underlying converter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj)
		{
			return this._WhiteSpaceTrimStringConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return this._WhiteSpaceTrimStringConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Comes from the wrapped converter so that it stays consistent with the Equals overloads.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{
			return this._WhiteSpaceTrimStringConverter.GetHashCode();
		}
		
		/// <summary>
		/// Gives the same converter through the base-class wrapper view. The constructor taking
		/// ConfigurationConverterBase reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Configuration.ConfigurationConverterBase AsConfigurationConverterBase()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationConverterBase>(this._WhiteSpaceTrimStringConverter);
		}
		
		/// <summary>
		/// Returns the wrapped converter's type, while GetWrappedType returns this wrapper's own
		/// class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Type GetType()
		{
			return this._WhiteSpaceTrimStringConverter.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType on the wrapper, so the result is the VallaRel class,
		/// not the System one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Returns the raw System converter, the same reference the System implicit operator
		/// yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			return this._WhiteSpaceTrimStringConverter;
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._WhiteSpaceTrimStringConverter);
		}
		
		/// <summary>
		/// Same result as the ClrObject implicit operator, without its null check, since this is
		/// never null here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._WhiteSpaceTrimStringConverter);
		}
	}
}
