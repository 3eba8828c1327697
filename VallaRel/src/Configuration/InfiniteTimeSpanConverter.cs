/*
 * Exposes a System.Configuration.InfiniteTimeSpanConverter to VallaRel callers by holding one
 * instance and forwarding every TypeConverter-style call to it. Incoming wrapper arguments such as
 * type-descriptor contexts, cultures, dictionaries and ClrObject values are first unwrapped
 * through ClrUtils or cast to their System types. Results are then either returned as they come or
 * wrapped again as ClrObject or as VallaRel collection types. Implicit conversion operators let
 * the wrapper, the wrapped converter and ClrObject stand in for one another. The wrapper keeps no
 * state besides the wrapped instance, so no call order is needed beyond constructing it with a
 * converter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Configuration;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Common;
namespace VallaRel.Configuration
{
/// <summary>
/// Each public member carries a DispId so late-bound (IDispatch) callers reach it by number. The
/// numbers run from 0 to 65 in declaration order, and renumbering or reordering them changes which
/// member such a caller invokes.
/// </summary>
public class InfiniteTimeSpanConverter : IClrObject
{
	/// <summary>
	/// The wrapped converter, which every member reads. Only the constructors assign it, so a
	/// wrapper stays bound to one converter for its lifetime.
	/// </summary>
	private System.Configuration.InfiniteTimeSpanConverter _InfiniteTimeSpanConverter;
	/// <summary>
	/// Adopts an existing converter without checking it. With null, the forwarding members throw
	/// NullReferenceException on first use, while Unwrap and the conversion to the System type hand
	/// back null.
	/// </summary>
	public InfiniteTimeSpanConverter(System.Configuration.InfiniteTimeSpanConverter infiniteTimeSpanConverter) {
		_InfiniteTimeSpanConverter = infiniteTimeSpanConverter;
	}
	#region constructors one overload::InfiniteTimeSpanConverter
	/// <summary>
	/// Creates and holds a fresh converter, for callers that have nothing to wrap.
	/// </summary>
	public InfiniteTimeSpanConverter()	{
		_InfiniteTimeSpanConverter = new System.Configuration.InfiniteTimeSpanConverter();
	}
	#endregion
	/// <summary>
	/// Rebuilds a typed wrapper from the base-class wrapper that AsConfigurationConverterBase
	/// produces. ClrUtils.UnWrap extracts the underlying converter as
	/// System.Configuration.InfiniteTimeSpanConverter, and the call then chains to the adopting
	/// constructor.
	/// </summary>
	public InfiniteTimeSpanConverter(ConfigurationConverterBase configurationconverterbase ):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.InfiniteTimeSpanConverter>(configurationconverterbase)){}
	#region Conversion Operators
	/// <summary>
	/// Null maps to null rather than to a wrapper around null. Any other converter gets a new
	/// wrapper on each conversion, so converting the same instance twice yields two distinct
	/// wrapper objects that share one converter.
	/// </summary>
	public static implicit operator InfiniteTimeSpanConverter(System.Configuration.InfiniteTimeSpanConverter infiniteTimeSpanConverter) {
		return infiniteTimeSpanConverter != null ? new InfiniteTimeSpanConverter(infiniteTimeSpanConverter) : null;
	}

	/// <summary>
	/// Hands back the held instance itself, so a round trip through both operators reaches the same
	/// converter object.
	/// </summary>
	public static implicit operator System.Configuration.InfiniteTimeSpanConverter ( InfiniteTimeSpanConverter infiniteTimeSpanConverter) {
		return infiniteTimeSpanConverter != null ? infiniteTimeSpanConverter._InfiniteTimeSpanConverter : null;
	}

	public static implicit operator InfiniteTimeSpanConverter(ClrObject rObject) {
		// The explicit cast throws InvalidCastException when the ClrObject unwraps to some other
		// type. If the unwrapped value is null, the cast passes and the new wrapper holds null.
		return rObject != null ? new InfiniteTimeSpanConverter((System.Configuration.InfiniteTimeSpanConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	/// <summary>
	/// Null maps to null; otherwise ClrUtils.AsClrObject receives the wrapped converter, not this
	/// wrapper.
	/// </summary>
	public static implicit operator ClrObject(InfiniteTimeSpanConverter infiniteTimeSpanConverter) {
		return infiniteTimeSpanConverter != null ? ClrUtils.AsClrObject(infiniteTimeSpanConverter._InfiniteTimeSpanConverter):null;
	}
	#endregion
	#region Method Implementation convertform03
	/// <summary>
	/// Before delegating, this unwraps the context through ClrUtils, casts the culture to
	/// System.Globalization.CultureInfo and unwraps the data, and it returns the converter's result
	/// unchanged as object. For this converter the text "infinite" becomes TimeSpan.MaxValue, and
	/// text such as "00:05:00" is parsed as a five-minute TimeSpan.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object data) {
		return _InfiniteTimeSpanConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,ClrUtils.UnwrapObject(data));
	}
	#endregion

	#region Method Implementation convertform13
	/// <summary>
	/// Performs the same conversion as DispId 0, but passes the result through
	/// ClrUtils.AsClrObject. The two overloads can coexist because their data parameters differ
	/// (object versus ClrObject), and a caller holding a ClrObject binds here.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject data) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,ClrUtils.UnwrapObject(data)));
	}
	#endregion

	#region Method Implementation convertto23
	/// <summary>
	/// Unwraps context and value before converting. For this converter, TimeSpan.MaxValue is
	/// written back as "infinite" and any other TimeSpan as its own string form, so a value read
	/// from "infinite" round-trips.
	/// </summary>
	[System.Runtime.InteropServices.DispId(2)]
	public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object value, Type type) {
		return _InfiniteTimeSpanConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,ClrUtils.UnwrapObject(value),(System.Type)type);
	}
	#endregion

	#region Method Implementation convertto33
	/// <summary>
	/// ClrObject counterpart of DispId 2, wrapping the converted result with ClrUtils.AsClrObject.
	/// </summary>
	[System.Runtime.InteropServices.DispId(3)]
	public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject value, Type type) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,ClrUtils.UnwrapObject(value),(System.Type)type));
	}
	#endregion

	#region Method Implementation canconvertto04
	/// <summary>
	/// This capability query and those at DispIds 5 to 7 take no value, so only the context and the
	/// type are translated before forwarding.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type) {
		return _InfiniteTimeSpanConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type);
	}
	#endregion

	#region Method Implementation canconvertfrom15
	[System.Runtime.InteropServices.DispId(5)]
	public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type) {
		return _InfiniteTimeSpanConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type);
	}
	#endregion

	#region Method Implementation canconvertfrom06
	/// <summary>
	/// Context-free form: TypeConverter forwards it to the contextual overload with a null context,
	/// so the answer matches DispId 5 called without a context.
	/// </summary>
	[System.Runtime.InteropServices.DispId(6)]
	public bool CanConvertFrom(Type sourceType) {
		return _InfiniteTimeSpanConverter.CanConvertFrom((System.Type)sourceType);
	}
	#endregion

	#region Method Implementation canconvertto17
	[System.Runtime.InteropServices.DispId(7)]
	public bool CanConvertTo(Type destinationType) {
		return _InfiniteTimeSpanConverter.CanConvertTo((System.Type)destinationType);
	}
	#endregion

	#region Method Implementation convertform08
	/// <summary>
	/// Passes neither context nor culture. TypeConverter routes this to the contextual ConvertFrom
	/// with a null context and the current culture.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	public object ConvertFrom(object value) {
		return _InfiniteTimeSpanConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation convertform19
	[System.Runtime.InteropServices.DispId(9)]
	public ClrObject ConvertFrom(ClrObject value) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
	}
	#endregion

	#region Method Implementation convertfrominvariantstring010
	/// <summary>
	/// The string conversions here and below take the text as a plain string, so only the optional
	/// context needs unwrapping. The invariant-string forms make TypeConverter supply
	/// CultureInfo.InvariantCulture.
	/// </summary>
	[System.Runtime.InteropServices.DispId(10)]
	public object ConvertFromInvariantString(string text) {
		return _InfiniteTimeSpanConverter.ConvertFromInvariantString(text);
	}
	#endregion

	#region Method Implementation convertfrominvariantstring_11
	/// <summary>
	/// The trailing underscore is required because this overload has the same parameter list as
	/// DispId 10, and C# cannot overload on return type alone. The same holds for every other
	/// underscore-suffixed member here.
	/// </summary>
	[System.Runtime.InteropServices.DispId(11)]
	public ClrObject ConvertFromInvariantString_(string text) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFromInvariantString(text));
	}
	#endregion

	#region Method Implementation convertfrominvariantstring012
	[System.Runtime.InteropServices.DispId(12)]
	public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return _InfiniteTimeSpanConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
	}
	#endregion

	#region Method Implementation convertfrominvariantstring_13
	[System.Runtime.InteropServices.DispId(13)]
	public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
	}
	#endregion

	#region Method Implementation convertfromstring014
	/// <summary>
	/// Unlike DispIds 10 to 13, this form has TypeConverter supply the current culture rather than
	/// the invariant one.
	/// </summary>
	[System.Runtime.InteropServices.DispId(14)]
	public object ConvertFromString(string text) {
		return _InfiniteTimeSpanConverter.ConvertFromString(text);
	}
	#endregion

	#region Method Implementation convertfromstring_15
	[System.Runtime.InteropServices.DispId(15)]
	public ClrObject ConvertFromString_(string text) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFromString(text));
	}
	#endregion

	#region Method Implementation convertfromstring016
	[System.Runtime.InteropServices.DispId(16)]
	public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return _InfiniteTimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
	}
	#endregion

	#region Method Implementation convertfromstring_17
	[System.Runtime.InteropServices.DispId(17)]
	public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
	}
	#endregion

	#region Method Implementation convertfromstring118
	/// <summary>
	/// The fullest string overload: the caller chooses both context and culture, and the culture
	/// goes through the same cast to System.Globalization.CultureInfo as in DispId 0.
	/// </summary>
	[System.Runtime.InteropServices.DispId(18)]
	public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
		return _InfiniteTimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text);
	}
	#endregion

	#region Method Implementation convertfromstring_19
	[System.Runtime.InteropServices.DispId(19)]
	public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text));
	}
	#endregion

	#region Method Implementation convertto120
	/// <summary>
	/// No context or culture is supplied here. TypeConverter forwards to the contextual ConvertTo
	/// with a null context and the current culture.
	/// </summary>
	[System.Runtime.InteropServices.DispId(20)]
	public object ConvertTo(object value, Type destinationType) {
		return _InfiniteTimeSpanConverter.ConvertTo(ClrUtils.UnwrapObject(value),(System.Type)destinationType);
	}
	#endregion

	#region Method Implementation convertto_21
	[System.Runtime.InteropServices.DispId(21)]
	public ClrObject ConvertTo(ClrObject value, Type destinationType) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.ConvertTo(ClrUtils.UnwrapObject(value),(System.Type)destinationType));
	}
	#endregion

	#region Method Implementation converttoinvariantstring022
	/// <summary>
	/// The ConvertToInvariantString and ConvertToString overloads return string for both object and
	/// ClrObject values. These pairs differ only in parameter type, so they need no underscore
	/// suffix and no result wrapping.
	/// </summary>
	[System.Runtime.InteropServices.DispId(22)]
	public string ConvertToInvariantString(object value) {
		return _InfiniteTimeSpanConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttoinvariantstring_23
	[System.Runtime.InteropServices.DispId(23)]
	public string ConvertToInvariantString(ClrObject value) {
		return _InfiniteTimeSpanConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttoinvariantstring024
	[System.Runtime.InteropServices.DispId(24)]
	public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _InfiniteTimeSpanConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttoinvariantstring_25
	[System.Runtime.InteropServices.DispId(25)]
	public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _InfiniteTimeSpanConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring126
	/// <summary>
	/// With no context or culture, TypeConverter formats using the current culture.
	/// </summary>
	[System.Runtime.InteropServices.DispId(26)]
	public string ConvertToString(object value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring_27
	[System.Runtime.InteropServices.DispId(27)]
	public string ConvertToString(ClrObject value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring28
	[System.Runtime.InteropServices.DispId(28)]
	public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring_29
	[System.Runtime.InteropServices.DispId(29)]
	public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring230
	/// <summary>
	/// Only this pair and DispId 31 let the caller fix the culture used for formatting; the other
	/// ConvertToString overloads fall back to TypeConverter's defaults.
	/// </summary>
	[System.Runtime.InteropServices.DispId(30)]
	public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation converttostring_31
	[System.Runtime.InteropServices.DispId(31)]
	public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
		return _InfiniteTimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation createinstance32
	/// <summary>
	/// The property dictionary is unwrapped to System.Collections.IDictionary before delegating.
	/// Unless the converter overrides it, TypeConverter returns null here, and
	/// GetCreateInstanceSupported (DispIds 36 and 37) reports whether a real instance can be
	/// expected.
	/// </summary>
	[System.Runtime.InteropServices.DispId(32)]
	public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
		return _InfiniteTimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
	}
	#endregion

	#region Method Implementation createinstance_33
	[System.Runtime.InteropServices.DispId(33)]
	public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
	}
	#endregion

	#region Method Implementation createinstance34
	/// <summary>
	/// Same as DispId 32, with the context unwrapped as well.
	/// </summary>
	[System.Runtime.InteropServices.DispId(34)]
	public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
		return _InfiniteTimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
	}
	#endregion

	#region Method Implementation createinstance_35
	[System.Runtime.InteropServices.DispId(35)]
	public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
	}
	#endregion

	#region Method Implementation getcreateinstancesupported36
	[System.Runtime.InteropServices.DispId(36)]
	public bool GetCreateInstanceSupported() {
		return _InfiniteTimeSpanConverter.GetCreateInstanceSupported();
	}
	#endregion

	#region Method Implementation getcreateinstancesupported37
	[System.Runtime.InteropServices.DispId(37)]
	public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _InfiniteTimeSpanConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}
	#endregion

	#region Method Implementation getproperties38
	/// <summary>
	/// The System PropertyDescriptorCollection the converter returns is cast explicitly to the
	/// VallaRel collection type. TypeConverter returns null unless the converter overrides
	/// GetProperties, and GetPropertiesSupported (DispIds 44 and 45) tells callers whether to
	/// expect a collection.
	/// </summary>
	[System.Runtime.InteropServices.DispId(38)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation getproperties_39
	[System.Runtime.InteropServices.DispId(39)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation getproperties40
	[System.Runtime.InteropServices.DispId(40)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation getproperties_41
	[System.Runtime.InteropServices.DispId(41)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion
	#region Method Implementation getproperties42
	/// <summary>
	/// The attribute filter is cast from AttributeArray to System.Attribute[] alongside the usual
	/// unwrapping of context and value.
	/// </summary>
	[System.Runtime.InteropServices.DispId(42)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
	}
	#endregion

	#region Method Implementation getproperties_43
	[System.Runtime.InteropServices.DispId(43)]
	public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection)_InfiniteTimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
	}
	#endregion
	#region Method Implementation getpropertiessupported44
	[System.Runtime.InteropServices.DispId(44)]
	public bool GetPropertiesSupported() {
		return _InfiniteTimeSpanConverter.GetPropertiesSupported();
	}
	#endregion

	#region Method Implementation getpropertiessupported45
	[System.Runtime.InteropServices.DispId(45)]
	public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _InfiniteTimeSpanConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}
	#endregion

	#region Method Implementation getstandardvalues46
	/// <summary>
	/// Unlike the contextual overload at DispId 47, which casts the converter's
	/// StandardValuesCollection to the VallaRel type, this one wraps the plain ICollection result
	/// through ClrUtils.Wrap.
	/// </summary>
	[System.Runtime.InteropServices.DispId(46)]
	public VallaRel.Collections.ICollection GetStandardValues() {
		return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InfiniteTimeSpanConverter.GetStandardValues());
	}
	#endregion

	#region Method Implementation getstandardvalues47
	[System.Runtime.InteropServices.DispId(47)]
	public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_InfiniteTimeSpanConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}
	#endregion

	#region Method Implementation getstandardvaluesexclusive48
	/// <summary>
	/// This and the GetStandardValuesSupported overloads forward unchanged. Their answers describe
	/// the collections returned by DispIds 46 and 47.
	/// </summary>
	[System.Runtime.InteropServices.DispId(48)]
	public bool GetStandardValuesExclusive() {
		return _InfiniteTimeSpanConverter.GetStandardValuesExclusive();
	}
	#endregion

	#region Method Implementation getstandardvaluesexclusive49
	[System.Runtime.InteropServices.DispId(49)]
	public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _InfiniteTimeSpanConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}
	#endregion

	#region Method Implementation getstandardvaluessupported50
	[System.Runtime.InteropServices.DispId(50)]
	public bool GetStandardValuesSupported() {
		return _InfiniteTimeSpanConverter.GetStandardValuesSupported();
	}
	#endregion

	#region Method Implementation getstandardvaluessupported51
	[System.Runtime.InteropServices.DispId(51)]
	public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _InfiniteTimeSpanConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}
	#endregion

	#region Method Implementation isvalid52
	/// <summary>
	/// TypeConverter's IsValid attempts the conversion and turns a failure into false rather than
	/// an exception. For this converter "infinite" gives true and unparsable text gives false.
	/// </summary>
	[System.Runtime.InteropServices.DispId(52)]
	public bool IsValid(object value) {
		return _InfiniteTimeSpanConverter.IsValid(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation isvalid_53
	[System.Runtime.InteropServices.DispId(53)]
	public bool IsValid(ClrObject value) {
		return _InfiniteTimeSpanConverter.IsValid(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation isvalid54
	[System.Runtime.InteropServices.DispId(54)]
	public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _InfiniteTimeSpanConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation isvalid_55
	[System.Runtime.InteropServices.DispId(55)]
	public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _InfiniteTimeSpanConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
	}
	#endregion
	#region Method Implementation tostring56
	/// <summary>
	/// Returns the wrapped converter's text rather than the wrapper's own type name.
	/// </summary>
	[System.Runtime.InteropServices.DispId(56)]
	public override string ToString() {
		return _InfiniteTimeSpanConverter.ToString();
	}
	#endregion

	#region Method Implementation equals57
	/// <summary>
	/// Equality and hashing both defer to the wrapped converter, which keeps Equals and GetHashCode
	/// consistent. obj goes through ClrUtils.UnwrapObject before the comparison.
	/// </summary>
	[System.Runtime.InteropServices.DispId(57)]
	public override bool Equals(object obj) {
		return _InfiniteTimeSpanConverter.Equals(ClrUtils.UnwrapObject(obj));
	}
	#endregion

	#region Method Implementation equals58
	[System.Runtime.InteropServices.DispId(58)]
	public bool Equals(ClrObject obj) {
		return _InfiniteTimeSpanConverter.Equals(ClrUtils.UnwrapObject(obj));
	}
	#endregion
	#region Method Implementation gethashcode59
	[System.Runtime.InteropServices.DispId(59)]
	public override int GetHashCode() {
		return _InfiniteTimeSpanConverter.GetHashCode();
	}
	#endregion
	#region Method Implementation asconfigurationconverterbase60
	/// <summary>
	/// Re-wraps the same converter as the base-class wrapper; the constructor taking
	/// ConfigurationConverterBase reverses this.
	/// </summary>
	[System.Runtime.InteropServices.DispId(60)]
	public ConfigurationConverterBase AsConfigurationConverterBase() {
		return ClrUtils.Wrap<ConfigurationConverterBase>(_InfiniteTimeSpanConverter);
	}
	#endregion

	#region Method Implementation gettype61
	/// <summary>
	/// Hides object.GetType rather than overriding it, and returns the wrapped converter's runtime
	/// type. A call through a reference typed as object still reaches object.GetType and yields the
	/// wrapper's type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(61)]
	public Type GetType() {
		return (Type)_InfiniteTimeSpanConverter.GetType();
	}
	#endregion
	#region Method Implementation getwrappedtype62
	/// <summary>
	/// base.GetType() is object.GetType on this instance, so the result is the wrapper class's own
	/// type, the reverse of what GetType above returns.
	/// </summary>
	[System.Runtime.InteropServices.DispId(62)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	#endregion
	#region Method Implementation unwrap63
	/// <summary>
	/// Returns the held reference itself, the same object that the implicit conversion to the
	/// System type yields.
	/// </summary>
	[System.Runtime.InteropServices.DispId(63)]
	public object Unwrap() {
		return _InfiniteTimeSpanConverter;
	}
	#endregion
	#region Method Implementation aspointer64
	[System.Runtime.InteropServices.DispId(64)]
	public IntPtr AsPointer() {
		return VallaRel.Common.ClrUtils.AsPointer(_InfiniteTimeSpanConverter);
	}
	#endregion
	#region Method Implementation asclrobject65
	/// <summary>
	/// Gives the same result as the implicit conversion to ClrObject, except that there is no null
	/// path, because it runs on an existing wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(65)]
	public ClrObject AsClrObject() {
		return VallaRel.Common.ClrUtils.AsClrObject(_InfiniteTimeSpanConverter);
	}
	#endregion
}
}
