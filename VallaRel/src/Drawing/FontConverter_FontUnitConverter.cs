/*
 * Wraps one System.Drawing.FontConverter.FontUnitConverter instance and exposes its type-converter
 * members as methods tagged with sequential dispatch identifiers, so callers binding by DispId
 * reach each member. Every method follows the same path: incoming arguments are passed through
 * ClrUtils (UnWrap, UnwrapObject) or cast before reaching the inner converter, and results come
 * back as is, cast, or passed through ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit operators
 * convert between the wrapper, the framework converter and ClrObject, mapping null to null. The
 * only state is the wrapped converter, which is assigned in the constructors and never replaced
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Reflection;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;
namespace VallaRel.Drawing
{
  /// <summary>
  /// Most overloads come in pairs that differ in the value type: one takes object, the other takes
  /// ClrObject, and both unwrap the argument the same way before forwarding. Where a pair would
  /// differ only in return type, one member carries a trailing underscore, because C# cannot
  /// overload on return type alone.
  /// </summary>
  public class FontConverter_FontUnitConverter : IClrObject
  {
    /// <summary>
    /// This is the target of every forwarding member; no method outside the constructors writes to
    /// it.
    /// </summary>
    private System.Drawing.FontConverter.FontUnitConverter _FontUnitConverter;

    /// <summary>
    /// The instance passed in is stored as is and shared with the caller, so changes made through
    /// either reference are visible to both.
    /// </summary>
    public FontConverter_FontUnitConverter(System.Drawing.FontConverter.FontUnitConverter fontConverter_FontUnitConverter)
    { _FontUnitConverter = fontConverter_FontUnitConverter; }

    /// <summary>
    /// Creates a fresh framework converter, so a wrapper built this way shares nothing with other
    /// wrappers.
    /// </summary>
    public FontConverter_FontUnitConverter()
    { _FontUnitConverter = new System.Drawing.FontConverter.FontUnitConverter(); }

    /// <summary>
    /// The argument is unwrapped to the framework type through ClrUtils.UnWrap and then handed to
    /// the storing constructor through this(...), so both paths end in the same field assignment;
    /// AsEnumConverter performs the reverse step.
    /// </summary>
    public FontConverter_FontUnitConverter(VallaRel.ComponentModel.EnumConverter enumconverter) : this(ClrUtils.UnWrap<System.Drawing.FontConverter.FontUnitConverter>(enumconverter)) { }

    /// <summary>
    /// Each conversion allocates a new wrapper, so converting the same framework converter twice
    /// gives two distinct wrapper objects that are not reference-equal, though both forward to one
    /// inner instance.
    /// </summary>
    public static implicit operator FontConverter_FontUnitConverter(System.Drawing.FontConverter.FontUnitConverter fontConverter_FontUnitConverter)
    {
      if (fontConverter_FontUnitConverter != null)
        return new FontConverter_FontUnitConverter(fontConverter_FontUnitConverter);
      return null;

    }

    /// <summary>
    /// Returns the stored instance itself rather than a copy, which lets a wrapper round-trip to
    /// the exact framework object it was built from.
    /// </summary>
    public static implicit operator System.Drawing.FontConverter.FontUnitConverter(FontConverter_FontUnitConverter fontConverter_FontUnitConverter)
    {
      if (fontConverter_FontUnitConverter != null)
        return fontConverter_FontUnitConverter._FontUnitConverter;
      return null;
    }

    /// <summary>
    /// The unwrapped value is cast directly to the framework converter type, so a ClrObject holding
    /// anything else makes the cast throw InvalidCastException instead of producing null.
    /// </summary>
    public static implicit operator FontConverter_FontUnitConverter(ClrObject rObject)
    {
      if (!(rObject == null))
        return new FontConverter_FontUnitConverter((System.Drawing.FontConverter.FontUnitConverter)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    /// <summary>
    /// A null wrapper becomes a null ClrObject; otherwise the inner converter, not the wrapper, is
    /// what gets wrapped.
    /// </summary>
    public static implicit operator ClrObject(FontConverter_FontUnitConverter fontConverter_FontUnitConverter)
    {
      if (fontConverter_FontUnitConverter != null)
        return ClrUtils.AsClrObject(fontConverter_FontUnitConverter._FontUnitConverter);
      return null;
    }

    /// <summary>
    /// The context is unwrapped to the framework interface before the call, and the framework
    /// result is cast to the wrapper collection type; the parameterless overload further down goes
    /// through ClrUtils.Wrap&lt;ICollection&gt; instead, so the two overloads return different
    /// shapes.
    /// </summary>
    [DispId(0)]
    public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    { return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_FontUnitConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

    /// <summary>
    /// The Type argument is cast to System.Type before forwarding; the same cast appears on every
    /// member that takes a source or destination type.
    /// </summary>
    [DispId(1)]
    public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    { return _FontUnitConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }

    [DispId(2)]
    public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    { return _FontUnitConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }

    /// <summary>
    /// Returns the converted value exactly as the framework produced it, whereas the ClrObject
    /// overload below wraps it; the value argument is unwrapped in both.
    /// </summary>
    [DispId(3)]
    public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    { return _FontUnitConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// Same conversion as the object overload; only the argument's static type and the final
    /// AsClrObject step differ, so a caller picks the overload by the shape of the result it wants
    /// back.
    /// </summary>
    [DispId(4)]
    public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }

    [DispId(5)]
    public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    { return _FontUnitConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

    [DispId(6)]
    public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

    [DispId(7)]
    public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    { return _FontUnitConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

    [DispId(8)]
    public bool GetStandardValuesSupported(ITypeDescriptorContext context)
    { return _FontUnitConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

    [DispId(9)]
    public bool IsValid(ITypeDescriptorContext context, object value)
    { return _FontUnitConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    [DispId(10)]
    public bool IsValid(ITypeDescriptorContext context, ClrObject value)
    { return _FontUnitConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// The overloads without a context call the framework's context-free members directly rather
    /// than passing a null context, so behaviour comes from the framework's own defaulting.
    /// </summary>
    [DispId(11)]
    public bool CanConvertFrom(Type sourceType)
    { return _FontUnitConverter.CanConvertFrom((System.Type)sourceType); }

    [DispId(12)]
    public bool CanConvertTo(Type destinationType)
    { return _FontUnitConverter.CanConvertTo((System.Type)destinationType); }

    [DispId(13)]
    public object ConvertFrom(object value)
    { return _FontUnitConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }

    [DispId(14)]
    public ClrObject ConvertFrom(ClrObject value)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }

    /// <summary>
    /// The text is passed through untouched; only non-string arguments go through ClrUtils in this
    /// class.
    /// </summary>
    [DispId(15)]
    public object ConvertFromInvariantString(string text)
    { return _FontUnitConverter.ConvertFromInvariantString(text); }

    /// <summary>
    /// The underscore separates this from ConvertFromInvariantString(string), which has the same
    /// parameters and differs only in returning ClrObject.
    /// </summary>
    [DispId(16)]
    public ClrObject ConvertFromInvariantString_(string text)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFromInvariantString(text)); }

    [DispId(17)]
    public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
    { return _FontUnitConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

    [DispId(18)]
    public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

    /// <summary>
    /// Uses the framework's culture handling for string parsing, unlike the invariant variants
    /// above, so the same text can parse differently depending on the current culture.
    /// </summary>
    [DispId(19)]
    public object ConvertFromString(string text)
    { return _FontUnitConverter.ConvertFromString(text); }

    [DispId(20)]
    public ClrObject ConvertFromString_(string text)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFromString(text)); }

    [DispId(21)]
    public object ConvertFromString(ITypeDescriptorContext context, string text)
    { return _FontUnitConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

    [DispId(22)]
    public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

    /// <summary>
    /// The CultureInfo argument is cast to System.Globalization.CultureInfo before forwarding, as
    /// in every culture-taking member here.
    /// </summary>
    [DispId(23)]
    public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
    { return _FontUnitConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }

    [DispId(24)]
    public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }

    /// <summary>
    /// The value is unwrapped but the destination type is only cast, so the framework decides what
    /// to return for the requested type.
    /// </summary>
    [DispId(25)]
    public object ConvertTo(object value, Type destinationType)
    { return _FontUnitConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

    [DispId(26)]
    public ClrObject ConvertTo(ClrObject value, Type destinationType)
    { return ClrUtils.AsClrObject(_FontUnitConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

    /// <summary>
    /// String-returning members need no ClrObject variant of their result, so the paired overloads
    /// here differ only in the argument type and both return a plain string.
    /// </summary>
    [DispId(27)]
    public string ConvertToInvariantString(object value)
    { return _FontUnitConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

    [DispId(28)]
    public string ConvertToInvariantString(ClrObject value)
    { return _FontUnitConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

    [DispId(29)]
    public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
    { return _FontUnitConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    [DispId(30)]
    public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
    { return _FontUnitConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// Goes through the framework's culture-dependent formatting; the invariant variants above use
    /// a fixed culture instead.
    /// </summary>
    [DispId(31)]
    public string ConvertToString(object value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }

    [DispId(32)]
    public string ConvertToString(ClrObject value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }

    [DispId(33)]
    public string ConvertToString(ITypeDescriptorContext context, object value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    [DispId(34)]
    public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    [DispId(35)]
    public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

    [DispId(36)]
    public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
    { return _FontUnitConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// The dictionary is unwrapped to System.Collections.IDictionary before the call; the
    /// object/ClrObject pair again differs only in whether the result is wrapped.
    /// </summary>
    [DispId(37)]
    public object CreateInstance(IDictionary propertyValues)
    { return _FontUnitConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

    [DispId(38)]
    public ClrObject CreateInstance_(IDictionary propertyValues)
    { return ClrUtils.AsClrObject(_FontUnitConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

    [DispId(39)]
    public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
    { return _FontUnitConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

    [DispId(40)]
    public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
    { return ClrUtils.AsClrObject(_FontUnitConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

    /// <summary>
    /// Reports what the framework converter answers; this wrapper adds no logic of its own to the
    /// check.
    /// </summary>
    [DispId(41)]
    public bool GetCreateInstanceSupported()
    { return _FontUnitConverter.GetCreateInstanceSupported(); }

    [DispId(42)]
    public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    { return _FontUnitConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

    /// <summary>
    /// The framework's PropertyDescriptorCollection result is cast to the wrapper collection type,
    /// and the value is unwrapped first as in the conversion members.
    /// </summary>
    [DispId(43)]
    public PropertyDescriptorCollection GetProperties(object value)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnwrapObject(value)); }

    [DispId(44)]
    public PropertyDescriptorCollection GetProperties(ClrObject value)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnwrapObject(value)); }

    [DispId(45)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    [DispId(46)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// The attribute argument is cast to System.Attribute[] before forwarding, which is the only
    /// place an AttributeArray crosses into the framework call.
    /// </summary>
    [DispId(47)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

    [DispId(48)]
    public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
    { return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontUnitConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

    [DispId(49)]
    public bool GetPropertiesSupported()
    { return _FontUnitConverter.GetPropertiesSupported(); }

    [DispId(50)]
    public bool GetPropertiesSupported(ITypeDescriptorContext context)
    { return _FontUnitConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

    /// <summary>
    /// Unlike the context overload at the top, the result here goes through
    /// ClrUtils.Wrap&lt;ICollection&gt; rather than a cast to the wrapper collection type.
    /// </summary>
    [DispId(51)]
    public ICollection GetStandardValues()
    { return ClrUtils.Wrap<ICollection>(_FontUnitConverter.GetStandardValues()); }

    [DispId(52)]
    public bool GetStandardValuesExclusive()
    { return _FontUnitConverter.GetStandardValuesExclusive(); }

    [DispId(53)]
    public bool GetStandardValuesSupported()
    { return _FontUnitConverter.GetStandardValuesSupported(); }

    [DispId(54)]
    public bool IsValid(object value)
    { return _FontUnitConverter.IsValid(ClrUtils.UnwrapObject(value)); }

    [DispId(55)]
    public bool IsValid(ClrObject value)
    { return _FontUnitConverter.IsValid(ClrUtils.UnwrapObject(value)); }

    /// <summary>
    /// Returns the inner converter's text, so a wrapper prints the same as the framework converter
    /// it holds.
    /// </summary>
    [DispId(56)]
    public override string ToString()
    { return _FontUnitConverter.ToString(); }

    /// <summary>
    /// Equality is decided by the inner converter after unwrapping the argument, not by comparing
    /// wrapper references, which matters because the implicit operators create a new wrapper on
    /// each conversion.
    /// </summary>
    [DispId(57)]
    public override bool Equals(object obj)
    { return _FontUnitConverter.Equals(ClrUtils.UnwrapObject(obj)); }

    [DispId(58)]
    public bool Equals(ClrObject obj)
    { return _FontUnitConverter.Equals(ClrUtils.UnwrapObject(obj)); }

    /// <summary>
    /// Forwards to the inner converter so that hashing stays consistent with the forwarded Equals.
    /// </summary>
    [DispId(59)]
    public override int GetHashCode()
    { return _FontUnitConverter.GetHashCode(); }

    /// <summary>
    /// Wraps the same inner instance as an EnumConverter wrapper; the constructor taking an
    /// EnumConverter does the opposite step.
    /// </summary>
    [DispId(60)]
    public VallaRel.ComponentModel.EnumConverter AsEnumConverter()
    { return ClrUtils.Wrap<VallaRel.ComponentModel.EnumConverter>(_FontUnitConverter); }

    /// <summary>
    /// Hides object.GetType with new, so it reports the inner converter's type only when called
    /// through a reference of this wrapper type; a call through an object reference still yields
    /// the wrapper's own type.
    /// </summary>
    [DispId(61)]
    public new Type GetType()
    { return (Type)_FontUnitConverter.GetType(); }

    /// <summary>
    /// Calls base.GetType, which returns the runtime type of this wrapper rather than of the
    /// converter it holds.
    /// </summary>
    [DispId(62)]
    public Type GetWrappedType()
    { return (Type)base.GetType(); }

    /// <summary>
    /// Returns the stored instance itself, the same object the implicit conversion to the framework
    /// type produces.
    /// </summary>
    [DispId(63)]
    public object Unwrap()
    { return _FontUnitConverter; }

    /// <summary>
    /// Hands the inner converter, not the wrapper, to ClrUtils.AsPointer.
    /// </summary>
    [DispId(64)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_FontUnitConverter); }

    /// <summary>
    /// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper,
    /// because both pass the inner converter to ClrUtils.AsClrObject.
    /// </summary>
    [DispId(65)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_FontUnitConverter); }
  }
}
