/*
 * Exposes a System.ComponentModel.ByteConverter to COM dispatch and ClrObject callers by
 * forwarding every call to one wrapped native converter. Before the native call, each argument
 * goes through ClrUtils: values through UnwrapObject, descriptor contexts and dictionaries through
 * UnWrap<T>, and attribute arrays through a cast. Results come back either as plain objects or, in
 * the twin overloads, as ClrObject handles from ClrUtils.AsClrObject. The wrapper holds no state
 * besides the native reference. The implicit operators convert between the wrapper, the native
 * converter and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using NativeType = System.ComponentModel.ByteConverter;
namespace VallaRel.ComponentModel
{
public class ByteConverter : IClrObject
{
    #region Field
    /// <summary>
    /// The native converter every member forwards to; it is set only in the constructor and
    /// dereferenced without a null check, so it must not be null.
    /// </summary>
    private NativeType _ByteConverter; 
    #endregion
    #region Constructor
    public ByteConverter(NativeType byteConverter)
    {
        _ByteConverter = byteConverter;
    }
    #region IClrWrapper
    public ByteConverter() : this(new NativeType()) { }
    #endregion
    #region IClrWrapper
    /// <summary>
    /// Recovers the derived converter from a BaseNumberConverter wrapper through
    /// ClrUtils.UnWrap&lt;NativeType&gt;, the reverse direction of AsBaseNumberConverter.
    /// </summary>
    public ByteConverter(BaseNumberConverter basenumberconverter) : this(ClrUtils.UnWrap<NativeType>(basenumberconverter)) { }
    #endregion
    #endregion
    #region implicit operators
    #region Wrap
    public static implicit operator ByteConverter(NativeType byteConverter)
    {
        return byteConverter == null ? null : new ByteConverter(byteConverter);
    }
    #endregion
    #region Unwrap
    public static implicit operator NativeType(ByteConverter byteConverter)
    {
        return byteConverter == null ? (NativeType)null : byteConverter._ByteConverter;
    }
    #endregion
    #region ClrObject
    /// <summary>
    /// Only the ClrObject is null-checked; its unwrapped content is cast to the native converter,
    /// and a handle to any other type throws InvalidCastException.
    /// </summary>
    public static implicit operator ByteConverter(ClrObject rObject)
    {
        return rObject == null ? null :
            new ByteConverter((NativeType)ClrUtils.UnwrapObject(rObject));
    }
    public static implicit operator ClrObject(ByteConverter byteConverter)
    {
        return byteConverter == null ? null : ClrUtils.AsClrObject(byteConverter._ByteConverter);
    }
    #endregion
    #endregion
    #region Method
    /// <summary>
    /// Overloads that take a context unwrap the VallaRel descriptor context into the
    /// System.ComponentModel interface before the call; the culture is passed straight through and
    /// selects the number format the native parse uses.
    /// </summary>
    [DispId(0)]
    public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value) { return _ByteConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture, ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// ClrObject is more specific than object, so a caller passing a ClrObject binds to this
    /// overload and gets a ClrObject back; cast the argument to object to get the raw converted
    /// value instead.
    /// </summary>
    [DispId(1)]
    public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture, ClrUtils.UnwrapObject(value))); }
    /// <summary>
    /// Returns true when the native number converter accepts the source type, for instance string.
    /// </summary>
    [DispId(2)]
    public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type sourceType) { return _ByteConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),sourceType); }
    [DispId(3)]
    public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value, VallaRel.Type destinationType) { return _ByteConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture, ClrUtils.UnwrapObject(value), destinationType); }
    [DispId(4)]
    public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value, VallaRel.Type destinationType) { return ClrUtils.AsClrObject(_ByteConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture, ClrUtils.UnwrapObject(value), destinationType)); }
    [DispId(5)]
    public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type t) { return _ByteConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),t); }
    [DispId(6)]
    public bool CanConvertFrom(VallaRel.Type sourceType) { return _ByteConverter.CanConvertFrom(sourceType); }
    [DispId(7)]
    public bool CanConvertTo(VallaRel.Type destinationType) { return _ByteConverter.CanConvertTo(destinationType); }
    /// <summary>
    /// Parses through the native number converter: "200" gives the byte 200, hexadecimal text with
    /// the 0x prefix such as "0x1F" gives 31, and text outside 0 to 255 such as "256" throws rather
    /// than wrapping around.
    /// </summary>
    [DispId(8)]
    public object ConvertFrom(object value) { return _ByteConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
    [DispId(9)]
    public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
    /// <summary>
    /// Uses the invariant culture instead of the current one, so text written by
    /// ConvertToInvariantString reads back the same on any machine.
    /// </summary>
    [DispId(10)]
    public object ConvertFromInvariantString(string text) { return _ByteConverter.ConvertFromInvariantString(text); }
    /// <summary>
    /// The trailing underscore separates this method from the overload with identical parameters,
    /// because C# cannot overload on return type alone; the same rule names every other member
    /// ending in an underscore.
    /// </summary>
    [DispId(11)]
    public ClrObject ConvertFromInvariantString_(string text) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFromInvariantString(text)); }
    [DispId(12)]
    public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return _ByteConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
    [DispId(13)]
    public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
    /// <summary>
    /// Parses with the current culture; use the invariant overloads for text that must read back
    /// the same under another culture.
    /// </summary>
    [DispId(14)]
    public object ConvertFromString(string text) { return _ByteConverter.ConvertFromString(text); }
    [DispId(15)]
    public ClrObject ConvertFromString_(string text) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFromString(text)); }
    [DispId(16)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return _ByteConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
    [DispId(17)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
    [DispId(18)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text) { return _ByteConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text); }
    [DispId(19)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text) { return ClrUtils.AsClrObject(_ByteConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text)); }
    /// <summary>
    /// Converts the value to the destination type: (byte)31 with the string type gives "31" in the
    /// current culture; the ClrObject twin binds by the same overload rule as ConvertFrom.
    /// </summary>
    [DispId(20)]
    public object ConvertTo(object value, VallaRel.Type destinationType) { return _ByteConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType); }
    [DispId(21)]
    public ClrObject ConvertTo(ClrObject value, VallaRel.Type destinationType) { return ClrUtils.AsClrObject(_ByteConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType)); }
    /// <summary>
    /// Formats with the invariant culture, the counterpart of ConvertFromInvariantString; the
    /// result is always a string, so the object and ClrObject overloads differ only in their
    /// argument.
    /// </summary>
    [DispId(22)]
    public string ConvertToInvariantString(object value) { return _ByteConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
    [DispId(23)]
    public string ConvertToInvariantString(ClrObject value) { return _ByteConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
    [DispId(24)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ByteConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(25)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ByteConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(26)]
    public string ConvertToString(object value) { return _ByteConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
    [DispId(27)]
    public string ConvertToString(ClrObject value) { return _ByteConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
    [DispId(28)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ByteConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(29)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ByteConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(30)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value) { return _ByteConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)); }
    [DispId(31)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return _ByteConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// A byte converter cannot build instances from property values, so the native call returns
    /// null here, matching GetCreateInstanceSupported returning false.
    /// </summary>
    [DispId(32)]
    public object CreateInstance(IDictionary propertyValues) { return _ByteConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
    [DispId(33)]
    public ClrObject CreateInstance_(IDictionary propertyValues) { return ClrUtils.AsClrObject(_ByteConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
    [DispId(34)]
    public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, IDictionary propertyValues) { return _ByteConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
    [DispId(35)]
    public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, IDictionary propertyValues) { return ClrUtils.AsClrObject(_ByteConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
    [DispId(36)]
    public bool GetCreateInstanceSupported() { return _ByteConverter.GetCreateInstanceSupported(); }
    [DispId(37)]
    public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ByteConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
    /// <summary>
    /// The native result is cast to the VallaRel PropertyDescriptorCollection; this converter
    /// reports GetPropertiesSupported as false, and the native method then returns null.
    /// </summary>
    [DispId(38)]
    public PropertyDescriptorCollection GetProperties(object value) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
    [DispId(39)]
    public PropertyDescriptorCollection GetProperties(ClrObject value) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
    [DispId(40)]
    public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(41)]
    public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    /// <summary>
    /// The attribute array is turned into System.Attribute[] by an explicit cast before the native
    /// call.
    /// </summary>
    [DispId(42)]
    public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
    [DispId(43)]
    public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return (PropertyDescriptorCollection)_ByteConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
    [DispId(44)]
    public bool GetPropertiesSupported() { return _ByteConverter.GetPropertiesSupported(); }
    [DispId(45)]
    public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ByteConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
    /// <summary>
    /// This form wraps the native result as ICollection, while the context form casts it to
    /// TypeConverter_StandardValuesCollection; for a byte converter GetStandardValuesSupported is
    /// false and the native call returns null.
    /// </summary>
    [DispId(46)]
    public ICollection GetStandardValues() { return ClrUtils.Wrap<ICollection>(_ByteConverter.GetStandardValues()); }
    [DispId(47)]
    public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) { return (TypeConverter_StandardValuesCollection)_ByteConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
    [DispId(48)]
    public bool GetStandardValuesExclusive() { return _ByteConverter.GetStandardValuesExclusive(); }
    [DispId(49)]
    public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ByteConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
    [DispId(50)]
    public bool GetStandardValuesSupported() { return _ByteConverter.GetStandardValuesSupported(); }
    [DispId(51)]
    public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ByteConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
    /// <summary>
    /// The native check attempts a conversion and reports failure as false instead of throwing:
    /// "255" is valid, while "256" and "abc" are not.
    /// </summary>
    [DispId(52)]
    public bool IsValid(object value) { return _ByteConverter.IsValid(ClrUtils.UnwrapObject(value)); }
    [DispId(53)]
    public bool IsValid(ClrObject value) { return _ByteConverter.IsValid(ClrUtils.UnwrapObject(value)); }
    [DispId(54)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ByteConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(55)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ByteConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
    [DispId(56)]
    public override string ToString() { return _ByteConverter.ToString(); }
    /// <summary>
    /// Equality and hashing both forward to the native converter, so they stay consistent with each
    /// other in hash-based collections.
    /// </summary>
    [DispId(57)]
    public override bool Equals(object obj) { return _ByteConverter.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(58)]
    public bool Equals(ClrObject obj) { return _ByteConverter.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(59)]
    public override int GetHashCode() { return _ByteConverter.GetHashCode(); }
    /// <summary>
    /// Wraps the same native instance as its BaseNumberConverter base type; the matching
    /// constructor performs the reverse step.
    /// </summary>
    [DispId(60)]
    public BaseNumberConverter AsBaseNumberConverter() { return ClrUtils.Wrap<BaseNumberConverter>(_ByteConverter); }
    #region IClrWrapper
    /// <summary>
    /// Hides object.GetType so callers see the native converter's type; GetWrappedType returns the
    /// wrapper's own runtime type.
    /// </summary>
    [DispId(61)]
    new public Type GetType() { return _ByteConverter.GetType(); }
    [DispId(62)]
    public Type GetWrappedType() { return base.GetType(); }
    /// <summary>
    /// Returns the wrapped native converter itself, the same reference this wrapper forwards to.
    /// </summary>
    [DispId(63)]
    public object Unwrap() { return _ByteConverter; }
    [DispId(64)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_ByteConverter); }
    /// <summary>
    /// Gives the same handle as the implicit conversion to ClrObject, without that operator's null
    /// check.
    /// </summary>
    [DispId(65)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ByteConverter); }
    #endregion
    #endregion
}
}
