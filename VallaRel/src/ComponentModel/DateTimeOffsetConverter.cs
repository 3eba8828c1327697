/*
 * Wraps a System.ComponentModel.DateTimeOffsetConverter so that it can be reached through
 * IClrObject and by dispatch id. Every conversion, query and object method forwards to the one
 * framework converter held in a private field. Wrapper arguments are first turned back into
 * framework values with ClrUtils.UnWrap, ClrUtils.UnwrapObject or explicit casts. Most calls come
 * in pairs: one returns the framework result as a plain object, the other passes it through
 * ClrUtils.AsClrObject. The implicit operators move values between this wrapper, the framework
 * converter and ClrObject, mapping null to null in each direction.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using System.ComponentModel;

namespace VallaRel.ComponentModel {
using ClrObject = VallaRel.ClrObject;

/// <summary>
/// Holds no state besides the wrapped converter. The DispId numbers on its members run from 0 to 65
/// with no gaps or repeats. A new member needs an unused number, because dispatch callers find
/// members by those ids.
/// </summary>
public class DateTimeOffsetConverter : IClrObject {
  /// <summary>
  /// Set once by a constructor and never reassigned. Every method dereferences it without a null
  /// check, so a wrapper built around null throws NullReferenceException on its first forwarded
  /// call.
  /// </summary>
  private System.ComponentModel.DateTimeOffsetConverter _DateTimeOffsetConverter;

  public DateTimeOffsetConverter(
      System.ComponentModel.DateTimeOffsetConverter dateTimeOffsetConverter) {
    // Keeps the caller's reference rather than a copy, so this wrapper and the caller share one
    // converter instance.
    _DateTimeOffsetConverter = dateTimeOffsetConverter;
  } // DateTimeOffsetConverter
  
  public DateTimeOffsetConverter() {
    // Creates its own framework converter, which stays private to this wrapper until Unwrap or a
    // conversion operator hands it out.
    _DateTimeOffsetConverter = new System.ComponentModel.DateTimeOffsetConverter();
  } // DateTimeOffsetConverter

  /// <summary>
  /// Takes the general TypeConverter wrapper, extracts the framework DateTimeOffsetConverter
  /// through ClrUtils.UnWrap, and chains to the first constructor.
  /// </summary>
  public DateTimeOffsetConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ComponentModel.DateTimeOffsetConverter>(typeconverter)) {} // DateTimeOffsetConverter

  public static implicit operator DateTimeOffsetConverter(System.ComponentModel.DateTimeOffsetConverter dateTimeOffsetConverter) {
    // A null framework converter becomes a null wrapper, not a wrapper around null. Otherwise each
    // conversion allocates a new wrapper, so converting one converter twice gives two distinct
    // wrapper objects.
    return (dateTimeOffsetConverter != null ? new DateTimeOffsetConverter(dateTimeOffsetConverter) : null);
  } // DateTimeOffsetConverter

  public static implicit operator System.ComponentModel.DateTimeOffsetConverter(DateTimeOffsetConverter dateTimeOffsetConverter) {
      // Hands back the inner reference itself, and null for a null wrapper.
      return (dateTimeOffsetConverter != null ? dateTimeOffsetConverter._DateTimeOffsetConverter : null);
  } // DateTimeOffsetConverter
  public static implicit operator DateTimeOffsetConverter(ClrObject rObject) {
    // The unwrapped value is cast to the framework converter type. A ClrObject holding any other
    // kind of object therefore makes this conversion throw InvalidCastException, and a null
    // ClrObject yields null.
    return (rObject == null ? null : new DateTimeOffsetConverter((System.ComponentModel.DateTimeOffsetConverter)ClrUtils.UnwrapObject(rObject))); }

  public static implicit operator ClrObject(DateTimeOffsetConverter dateTimeOffsetConverter) {
    // Wraps the inner converter rather than this wrapper, so the resulting ClrObject can be turned
    // back through the operator above.
    return (dateTimeOffsetConverter != null ? ClrUtils.AsClrObject(dateTimeOffsetConverter._DateTimeOffsetConverter) : null); }

  [System.Runtime.InteropServices.DispId(0)]
  public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
    // The context is converted to the framework interface through ClrUtils.UnWrap and the type by
    // an explicit cast. The framework converter answers true for string sources.
    return _DateTimeOffsetConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
  } // CanConvertFrom

  [System.Runtime.InteropServices.DispId(1)]
  public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
    // The answer comes from the framework converter, which accepts InstanceDescriptor besides the
    // string target that every TypeConverter supports.
    return _DateTimeOffsetConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
  } // CanConvertTo

  [System.Runtime.InteropServices.DispId(2)]
  public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
    // The value passes through ClrUtils.UnwrapObject so that the framework sees a framework
    // object. A string is trimmed and parsed as a DateTimeOffset with the given culture, or with
    // the current culture if culture is null. Empty text gives DateTimeOffset.MinValue.
    return _DateTimeOffsetConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
  } // ConvertFrom
  [System.Runtime.InteropServices.DispId(3)]
  public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) {
    // Makes the same call as the object overload and differs only in its return path, which wraps
    // the parsed DateTimeOffset through ClrUtils.AsClrObject.
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
  } // ConvertFrom

  [System.Runtime.InteropServices.DispId(4)]
  public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
    // For a string destination, the framework formats the DateTimeOffset with the culture's date
    // and time patterns. An unsupported destination type makes the framework throw
    // NotSupportedException.
    return _DateTimeOffsetConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
  } // ConvertTo
  [System.Runtime.InteropServices.DispId(5)]
  public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
  } // ConvertTo

  [System.Runtime.InteropServices.DispId(6)]
  public bool CanConvertFrom(Type sourceType) {
    // Overloads without a context forward to the framework's context-free overloads, which behave
    // as if the context were null.
    return _DateTimeOffsetConverter.CanConvertFrom((System.Type)sourceType);
  } // CanConvertFrom

  [System.Runtime.InteropServices.DispId(7)]
  public bool CanConvertTo(Type destinationType) {
    return _DateTimeOffsetConverter.CanConvertTo((System.Type)destinationType);
  } // CanConvertTo

  [System.Runtime.InteropServices.DispId(8)]
  public object ConvertFrom(object value) {
    // Equals the three-argument ConvertFrom with a null context and a null culture, so string
    // input is read with the current culture.
    return _DateTimeOffsetConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
  } // ConvertFrom
  [System.Runtime.InteropServices.DispId(9)]
  public ClrObject ConvertFrom(ClrObject value) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
  } // ConvertFrom

  [System.Runtime.InteropServices.DispId(10)]
  public object ConvertFromInvariantString(string text) {
    // Parses with CultureInfo.InvariantCulture, so the result does not depend on the regional
    // settings of the running process.
    return _DateTimeOffsetConverter.ConvertFromInvariantString(text);
  } // ConvertFromInvariantString
  [System.Runtime.InteropServices.DispId(11)]
  public ClrObject ConvertFromInvariantString_(string text) {
    // The trailing underscore is needed because this overload takes the same parameters as the one
    // above, and C# cannot overload on return type alone. The same holds for every underscored
    // name below.
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFromInvariantString(text));
  } // ConvertFromInvariantString

  [System.Runtime.InteropServices.DispId(12)]
  public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) {
    return _DateTimeOffsetConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
  } // ConvertFromInvariantString
  [System.Runtime.InteropServices.DispId(13)]
  public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
  } // ConvertFromInvariantString

  [System.Runtime.InteropServices.DispId(14)]
  public object ConvertFromString(string text) {
    // Uses the current culture, unlike the invariant variants above. The same text can therefore
    // parse differently, for example in day and month order, under different regional settings.
    return _DateTimeOffsetConverter.ConvertFromString(text);
  } // ConvertFromString
  [System.Runtime.InteropServices.DispId(15)]
  public ClrObject ConvertFromString_(string text) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFromString(text));
  } // ConvertFromString

  [System.Runtime.InteropServices.DispId(16)]
  public object ConvertFromString(ITypeDescriptorContext context, string text) {
    return _DateTimeOffsetConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
  } // ConvertFromString
  [System.Runtime.InteropServices.DispId(17)]
  public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
  } // ConvertFromString

  [System.Runtime.InteropServices.DispId(18)]
  public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text) {
    // The culture is cast to the framework CultureInfo before the call, which lets the caller
    // choose the culture per call.
    return _DateTimeOffsetConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
  } // ConvertFromString
  [System.Runtime.InteropServices.DispId(19)]
  public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
  } // ConvertFromString

  [System.Runtime.InteropServices.DispId(20)]
  public object ConvertTo(object value, Type destinationType) {
    // Context and culture are null here, so string output follows the current culture.
    return _DateTimeOffsetConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
  } // ConvertTo
  [System.Runtime.InteropServices.DispId(21)]
  public ClrObject ConvertTo(ClrObject value, Type destinationType) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
  } // ConvertTo

  [System.Runtime.InteropServices.DispId(22)]
  public string ConvertToInvariantString(object value) {
    // Formats with the invariant culture, so the text does not vary with the regional settings of
    // the process.
    return _DateTimeOffsetConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
  } // ConvertToInvariantString
  [System.Runtime.InteropServices.DispId(23)]
  public string ConvertToInvariantString(ClrObject value) {
    // Differs from the object overload only in its declared parameter type; both unwrap through
    // ClrUtils.UnwrapObject before formatting.
    return _DateTimeOffsetConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
  } // ConvertToInvariantString

  [System.Runtime.InteropServices.DispId(24)]
  public string ConvertToInvariantString(ITypeDescriptorContext context, object value) {
    return _DateTimeOffsetConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // ConvertToInvariantString
  [System.Runtime.InteropServices.DispId(25)]
  public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) {
    return _DateTimeOffsetConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // ConvertToInvariantString

  [System.Runtime.InteropServices.DispId(26)]
  public string ConvertToString(object value) {
    // Uses the current culture, so the output follows the regional settings of the running
    // process.
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnwrapObject(value));
  } // ConvertToString
  [System.Runtime.InteropServices.DispId(27)]
  public string ConvertToString(ClrObject value) {
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnwrapObject(value));
  } // ConvertToString

  [System.Runtime.InteropServices.DispId(28)]
  public string ConvertToString(ITypeDescriptorContext context, object value) {
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // ConvertToString
  [System.Runtime.InteropServices.DispId(29)]
  public string ConvertToString(ITypeDescriptorContext context, ClrObject value) {
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // ConvertToString

  [System.Runtime.InteropServices.DispId(30)]
  public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value) {
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
  } // ConvertToString
  [System.Runtime.InteropServices.DispId(31)]
  public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) {
    return _DateTimeOffsetConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
  } // ConvertToString

  [System.Runtime.InteropServices.DispId(32)]
  public object CreateInstance(IDictionary propertyValues) {
    // The dictionary wrapper is unwrapped to System.Collections.IDictionary first. The framework
    // converter keeps the base TypeConverter behaviour here and returns null.
    return _DateTimeOffsetConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
  } // CreateInstance
  [System.Runtime.InteropServices.DispId(33)]
  public ClrObject CreateInstance_(IDictionary propertyValues) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
  } // CreateInstance

  [System.Runtime.InteropServices.DispId(34)]
  public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) {
    return _DateTimeOffsetConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
  } // CreateInstance
  [System.Runtime.InteropServices.DispId(35)]
  public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues) {
    return ClrUtils.AsClrObject(_DateTimeOffsetConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
  } // CreateInstance

  [System.Runtime.InteropServices.DispId(36)]
  public bool GetCreateInstanceSupported() {
    // Reports false for this framework converter, consistent with CreateInstance above returning
    // null.
    return _DateTimeOffsetConverter.GetCreateInstanceSupported();
  } // GetCreateInstanceSupported

  [System.Runtime.InteropServices.DispId(37)]
  public bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
    return _DateTimeOffsetConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
  } // GetCreateInstanceSupported

  [System.Runtime.InteropServices.DispId(38)]
  public PropertyDescriptorCollection GetProperties(object value) {
    // The framework result is cast to the wrapper PropertyDescriptorCollection type.
    // GetPropertiesSupported shows whether the framework converter offers properties at all.
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnwrapObject(value));
  } // GetProperties
  [System.Runtime.InteropServices.DispId(39)]
  public PropertyDescriptorCollection GetProperties(ClrObject value) {
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnwrapObject(value));
  } // GetProperties

  [System.Runtime.InteropServices.DispId(40)]
  public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) {
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // GetProperties
  [System.Runtime.InteropServices.DispId(41)]
  public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) {
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // GetProperties

  [System.Runtime.InteropServices.DispId(42)]
  public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) {
    // The wrapper AttributeArray is cast to System.Attribute[] so that the framework receives a
    // plain attribute array to filter by.
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute [])attributes);
  } // GetProperties
  [System.Runtime.InteropServices.DispId(43)]
  public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
    return (PropertyDescriptorCollection)_DateTimeOffsetConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute [])attributes);
  } // GetProperties

  [System.Runtime.InteropServices.DispId(44)]
  public bool GetPropertiesSupported() {
    return _DateTimeOffsetConverter.GetPropertiesSupported();
  } // GetPropertiesSupported

  [System.Runtime.InteropServices.DispId(45)]
  public bool GetPropertiesSupported(ITypeDescriptorContext context) {
    return _DateTimeOffsetConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
  } // GetPropertiesSupported

  [System.Runtime.InteropServices.DispId(46)]
  public ICollection GetStandardValues() {
    // Unlike the context overload below, this result goes through ClrUtils.Wrap<ICollection>
    // rather than a cast. GetStandardValuesSupported reports whether any standard values exist.
    return ClrUtils.Wrap<ICollection>(_DateTimeOffsetConverter.GetStandardValues());
  } // GetStandardValues

  [System.Runtime.InteropServices.DispId(47)]
  public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
    return (TypeConverter_StandardValuesCollection)_DateTimeOffsetConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
  } // GetStandardValues

  [System.Runtime.InteropServices.DispId(48)]
  public bool GetStandardValuesExclusive() {
    return _DateTimeOffsetConverter.GetStandardValuesExclusive();
  } // GetStandardValuesExclusive

  [System.Runtime.InteropServices.DispId(49)]
  public bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
    return _DateTimeOffsetConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
  } // GetStandardValuesExclusive

  [System.Runtime.InteropServices.DispId(50)]
  public bool GetStandardValuesSupported() {
    return _DateTimeOffsetConverter.GetStandardValuesSupported();
  } // GetStandardValuesSupported

  [System.Runtime.InteropServices.DispId(51)]
  public bool GetStandardValuesSupported(ITypeDescriptorContext context) {
    return _DateTimeOffsetConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
  } // GetStandardValuesSupported

  [System.Runtime.InteropServices.DispId(52)]
  public bool IsValid(object value) {
    return _DateTimeOffsetConverter.IsValid(ClrUtils.UnwrapObject(value));
  } // IsValid
  [System.Runtime.InteropServices.DispId(53)]
  public bool IsValid(ClrObject value) {
    return _DateTimeOffsetConverter.IsValid(ClrUtils.UnwrapObject(value));
  } // IsValid

  [System.Runtime.InteropServices.DispId(54)]
  public bool IsValid(ITypeDescriptorContext context, object value) {
    return _DateTimeOffsetConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // IsValid
  [System.Runtime.InteropServices.DispId(55)]
  public bool IsValid(ITypeDescriptorContext context, ClrObject value) {
    return _DateTimeOffsetConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
  } // IsValid

  #region Object Methods
  [System.Runtime.InteropServices.DispId(56)]
  public override string ToString() {
    // Returns the framework converter's text, not a description of this wrapper.
    return _DateTimeOffsetConverter.ToString();
  } // ToString
  [System.Runtime.InteropServices.DispId(57)]
  public override bool Equals(object obj) {
    // Compares the inner converter with the argument after ClrUtils.UnwrapObject. GetHashCode
    // below also comes from the inner converter, so both are computed from the same object.
    return _DateTimeOffsetConverter.Equals(ClrUtils.UnwrapObject(obj));
  } // Equals
  [System.Runtime.InteropServices.DispId(58)]
 public bool Equals(ClrObject obj) {
    return _DateTimeOffsetConverter.Equals(ClrUtils.UnwrapObject(obj));
  } // Equals

  [System.Runtime.InteropServices.DispId(59)]
  public override int GetHashCode() {
    return _DateTimeOffsetConverter.GetHashCode();
  } // GetHashCode
  #endregion Object Methods

  #region ClrUtils
  [System.Runtime.InteropServices.DispId(60)]
  public TypeConverter AsTypeConverter() { return ClrUtils.Wrap<TypeConverter>(_DateTimeOffsetConverter); }
  [System.Runtime.InteropServices.DispId(61)]
  public new Type GetType() { return (Type)_DateTimeOffsetConverter.GetType(); }
  [System.Runtime.InteropServices.DispId(62)]
  public Type GetWrappedType() { return (Type)base.GetType(); }
  /// <summary>
  /// Returns the inner framework converter itself, the same reference that the implicit conversion
  /// to the framework type gives.
  /// </summary>
  [System.Runtime.InteropServices.DispId(63)]
  public object Unwrap() { return _DateTimeOffsetConverter; }
  /// <summary>
  /// The pointer is taken from the inner converter, not from this wrapper.
  /// </summary>
  [System.Runtime.InteropServices.DispId(64)]
  public IntPtr AsPointer() { return ClrUtils.AsPointer(_DateTimeOffsetConverter); }
  /// <summary>
  /// Gives the same result as the implicit ClrObject operator; being an instance call, it needs no
  /// null branch.
  /// </summary>
  [System.Runtime.InteropServices.DispId(65)]
  public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DateTimeOffsetConverter); }
  #endregion ClrUtils

} // DateTimeOffsetConverter
} // VallaRel.ComponentModel
