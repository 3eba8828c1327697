/*
 * Wraps one System.ComponentModel.StringConverter so that the VallaRel object model and COM late
 * binding can call it. Each member turns VallaRel arguments (contexts, cultures, dictionaries,
 * values) into their System forms and forwards the call to the single held converter. The result
 * comes back either raw or wrapped again as a ClrObject. Implicit conversions let the wrapper
 * stand in for the System converter or for a ClrObject, and they map null to null. The held
 * converter is the only state, so every member reads the same instance and no call order is
 * required.
 */
#pragma warning disable 1591
#pragma warning restore 1591
#pragma warning restore 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Implements IClrObject by delegation only: it adds no conversion logic of its own, so results
    /// are exactly those of the held System converter.
    /// </summary>
    public class StringConverter : IClrObject
    {
        /// <summary>
        /// The converter every member calls through; the constructors overwrite the null
        /// initializer, so it stays null only when the first constructor is given null, and then
        /// any forwarding member throws NullReferenceException.
        /// </summary>
        private System.ComponentModel.StringConverter _StringConverter = null;
        /// <summary>
        /// Adopts an existing converter instance without copying it, so the wrapper and the caller
        /// share the same object.
        /// </summary>
        public StringConverter(System.ComponentModel.StringConverter stringConverter)
        {
            _StringConverter = stringConverter;
        }
        /// <summary>
        /// Creates a fresh System converter, so a wrapper built this way is always backed by a
        /// non-null instance.
        /// </summary>
        public StringConverter()
        {
            _StringConverter = new System.ComponentModel.StringConverter();
        }
        /// <summary>
        /// Lets a TypeConverter wrapper be viewed as a StringConverter wrapper by unwrapping it to
        /// System.ComponentModel.StringConverter and chaining to the first constructor;
        /// AsTypeConverter goes the other way.
        /// </summary>
        public StringConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.ComponentModel.StringConverter>(typeconverter)) { }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, which keeps the field's
        /// null-only-by-request rule.
        /// </summary>
        public static implicit operator StringConverter(System.ComponentModel.StringConverter stringConverter)
        {
            if (stringConverter != null)
                return new StringConverter(stringConverter);
            else
                return null;
        }
        /// <summary>
        /// Hands back the held instance itself, so converting wrapper to System and back gives a
        /// new wrapper over the same converter.
        /// </summary>
        public static implicit operator System.ComponentModel.StringConverter(StringConverter stringConverter)
        {
            if (stringConverter != null)
                return stringConverter._StringConverter;
            else
                return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is some other
        /// non-null type; a null result casts without error and yields a wrapper whose field is
        /// null.
        /// </summary>
        public static implicit operator StringConverter(ClrObject rObject)
        {
            if (rObject != null)
                return new StringConverter((System.ComponentModel.StringConverter)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Null stays null here as well, so a null wrapper never reaches ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(StringConverter stringConverter)
        {
            if (stringConverter != null)
                return ClrUtils.AsClrObject(stringConverter._StringConverter);
            else
                return null;
        }
        /// <summary>
        /// DispIds run from 0 to 65 with one per member, which gives each overload its own dispatch
        /// number, since late-bound callers cannot tell overloads apart by signature.
        /// </summary>
        [DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,
           Type sourceType)
        {
            return _StringConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }
        /// <summary>
        /// The value is unwrapped before the call, so a wrapped string and a plain string reach the
        /// converter alike; for example, ConvertFrom of "abc" returns "abc" from a StringConverter.
        /// </summary>
        [DispId(1)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           object value)
        {
            return _StringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Same call as the object overload; only the result is wrapped back as a ClrObject so it
        /// stays inside the VallaRel model.
        /// </summary>
        [DispId(2)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           ClrObject value)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }
        /// <summary>
        /// Overload without a context; for example, passing typeof(string) returns true from a
        /// StringConverter.
        /// </summary>
        [DispId(3)]
        public bool CanConvertFrom(
           Type sourceType)
        {
            return _StringConverter.CanConvertFrom((System.Type)sourceType);
        }
        [DispId(4)]
        public bool CanConvertTo(
           Type destinationType)
        {
            return _StringConverter.CanConvertTo((System.Type)destinationType);
        }
        [DispId(5)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,
           Type destinationType)
        {
            return _StringConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }
        /// <summary>
        /// The shortest ConvertFrom form: no context and no culture, only the value is unwrapped.
        /// </summary>
        [DispId(6)]
        public object ConvertFrom(
           object value)
        {
            return _StringConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }
        [DispId(7)]
        public ClrObject ConvertFrom(
           ClrObject value)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }
        /// <summary>
        /// The text is passed through unchanged and parsed with the invariant culture by the System
        /// converter.
        /// </summary>
        [DispId(8)]
        public object ConvertFromInvariantString(string text)
        {
            return _StringConverter.ConvertFromInvariantString(text);
        }
        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning twin carries a
        /// trailing underscore; the same pattern repeats for ConvertFromString_ and
        /// CreateInstance_.
        /// </summary>
        [DispId(9)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFromInvariantString(text));
        }
        [DispId(10)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _StringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        [DispId(12)]
        public object ConvertFromString(string text)
        {
            return _StringConverter.ConvertFromString(text);
        }
        [DispId(13)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFromString(text));
        }
        [DispId(14)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _StringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(15)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        /// <summary>
        /// The fullest ConvertFromString form; the culture goes through an explicit conversion to
        /// System.Globalization.CultureInfo before the call.
        /// </summary>
        [DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _StringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }
        [DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }
        /// <summary>
        /// The destination type is converted to System.Type, and the raw result is returned without
        /// wrapping; DispId 19 is the wrapping twin.
        /// </summary>
        [DispId(18)]
        public object ConvertTo(
           object value,
           Type destinationType)
        {
            return _StringConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(19)]
        public ClrObject ConvertTo(
           ClrObject value,
           Type destinationType)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        [DispId(20)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           object value,
           Type destinationType)
        {
            return _StringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(21)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           ClrObject value,
           Type destinationType)
        {
            return ClrUtils.AsClrObject(_StringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// Only the argument is unwrapped here; the return is already a string, so the object and
        /// ClrObject overloads share one return type.
        /// </summary>
        [DispId(22)]
        public string ConvertToInvariantString(
           object value)
        {
            return _StringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(23)]
        public string ConvertToInvariantString(
           ClrObject value)
        {
            return _StringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           object value)
        {
            return _StringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           ClrObject value)
        {
            return _StringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Uses the current culture, unlike ConvertToInvariantString; both paths unwrap the value
        /// in the same way.
        /// </summary>
        [DispId(26)]
        public string ConvertToString(
           object value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(27)]
        public string ConvertToString(
           ClrObject value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           object value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           ClrObject value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           object value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Globalization.CultureInfo culture,
           ClrObject value)
        {
            return _StringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The dictionary is unwrapped to System.Collections.IDictionary, and the result is
        /// whatever the System converter builds from it, returned raw.
        /// </summary>
        [DispId(32)]
        public object CreateInstance(
           VallaRel.Collections.IDictionary propertyValues)
        {
            return _StringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(33)]
        public ClrObject CreateInstance_(
           VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_StringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        [DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Collections.IDictionary propertyValues)
        {
            return _StringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,
           VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_StringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// Forwards the capability query that callers are expected to check before relying on
        /// CreateInstance.
        /// </summary>
        [DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _StringConverter.GetCreateInstanceSupported();
        }
        [DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _StringConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// The System result passes through an explicit conversion to the wrapper's
        /// PropertyDescriptorCollection; the context and attribute overloads below follow the same
        /// path, with the attribute array converted to System.Attribute[].
        /// </summary>
        [DispId(38)]
        public PropertyDescriptorCollection GetProperties(
           object value)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(39)]
        public PropertyDescriptorCollection GetProperties(
           ClrObject value)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,
           object value)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,
           ClrObject value)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,
           object value,
           AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,
           ClrObject value,
           AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_StringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        [DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _StringConverter.GetPropertiesSupported();
        }
        [DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _StringConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Wraps the result with ClrUtils.Wrap as an ICollection, while the context overload below
        /// converts it to TypeConverter_StandardValuesCollection instead, so the two overloads
        /// return different wrapper types.
        /// </summary>
        [DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_StringConverter.GetStandardValues());
        }
        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (TypeConverter_StandardValuesCollection)_StringConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _StringConverter.GetStandardValuesExclusive();
        }
        [DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _StringConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _StringConverter.GetStandardValuesSupported();
        }
        [DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _StringConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Asks the System converter whether the unwrapped value is acceptable; the four IsValid
        /// overloads differ only in context and in the value's wrapping.
        /// </summary>
        [DispId(52)]
        public bool IsValid(
           object value)
        {
            return _StringConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(53)]
        public bool IsValid(
           ClrObject value)
        {
            return _StringConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,
           object value)
        {
            return _StringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,
           ClrObject value)
        {
            return _StringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Text comes from the held converter, not from the wrapper type.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            return _StringConverter.ToString();
        }
        /// <summary>
        /// Equality is the inner converter's Equals applied to the unwrapped argument, so two
        /// wrappers over the same instance compare equal.
        /// </summary>
        [DispId(57)]
        public override bool Equals(
           object obj)
        {
            return _StringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(58)]
        public bool Equals(
           ClrObject obj)
        {
            return _StringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the same inner instance as Equals, so wrappers that compare equal
        /// also hash equal.
        /// </summary>
        [DispId(59)]
        public override int GetHashCode()
        {
            return _StringConverter.GetHashCode();
        }
        /// <summary>
        /// Rewraps the same inner instance as a TypeConverter wrapper and creates no new converter.
        /// </summary>
        [DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            return ClrUtils.Wrap<TypeConverter>(_StringConverter);
        }
        /// <summary>
        /// Reports the runtime type of the held System converter, converted to the Type this
        /// signature declares.
        /// </summary>
        [DispId(61)]
        public Type GetType()
        {
            return (Type)_StringConverter.GetType();
        }
        /// <summary>
        /// base.GetType() is the runtime type of this wrapper object, not of the held converter;
        /// GetType above gives the converter's type.
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the held instance itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            return _StringConverter;
        }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer for the held instance.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StringConverter);
        }
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            // Wraps the held instance, as the implicit conversion to ClrObject does for a non-null
            // wrapper.
            return ClrUtils.AsClrObject(_StringConverter);
        }
    }
}
