/*
 * Exposes the framework System.ComponentModel.Int16Converter through a wrapper type that holds one
 * instance of it. The public methods, except GetWrappedType, forward to that instance. Arguments
 * that arrive as wrapper types are first turned into framework types: contexts and dictionaries
 * through ClrUtils.UnWrap, plain values through ClrUtils.UnwrapObject, and cultures and types
 * through casts. Results come back either raw or wrapped again through ClrUtils.AsClrObject or
 * ClrUtils.Wrap. Conversion operators let code pass a framework converter, a ClrObject or this
 * wrapper interchangeably, with null mapping to null in each direction. The wrapper keeps no state
 * besides the inner converter, so no call order is needed once it is constructed.
 */
using System;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// The DispId values number the members consecutively from 0 to 65, giving each one a distinct
    /// dispatch ID. Renumbering or reordering them changes the IDs that dispatch-based callers
    /// resolve by.
    /// </summary>
    public class Int16Converter : IClrObject
    {
        /// <summary>
        /// The wrapped converter that every forwarding member dereferences. It is assigned only in
        /// the constructors, so a wrapper built around null throws NullReferenceException on its
        /// first forwarded call.
        /// </summary>
        private System.ComponentModel.Int16Converter _Int16Converter;

        /// <summary>
        /// Keeps the given instance by reference without a null check, so the wrapper and any other
        /// holder of that converter share one object.
        /// </summary>
        public Int16Converter(System.ComponentModel.Int16Converter int16Converter)
        {
            _Int16Converter = int16Converter;
        }

        /// <summary>
        /// Creates a fresh framework converter, so the wrapper owns an instance that no other code
        /// holds.
        /// </summary>
        public Int16Converter()
        {
            _Int16Converter = new System.ComponentModel.Int16Converter();
        }

        /// <summary>
        /// Converts a BaseNumberConverter wrapper back to the framework Int16Converter with
        /// ClrUtils.UnWrap and chains to the wrapping constructor; it is the reverse route of
        /// AsBaseNumberConverter.
        /// </summary>
        public Int16Converter
        (BaseNumberConverter basenumberconverter)
        : this (ClrUtils.UnWrap<System.ComponentModel.Int16Converter> (basenumberconverter))
        {
        }

        /// <summary>
        /// Null stays null instead of producing a wrapper around null, which would fail only later
        /// on its first forwarded call. Each non-null argument allocates a new wrapper, so two
        /// conversions of the same converter give two distinct wrapper objects.
        /// </summary>
        public static implicit operator Int16Converter(System.ComponentModel.Int16Converter int16Converter)
        {
            if (int16Converter != null)
                return new Int16Converter(int16Converter);
            return null;
        }

        /// <summary>
        /// Hands back the inner reference itself, not a copy, so the result and the wrapper share
        /// one converter.
        /// </summary>
        public static implicit operator System.ComponentModel.Int16Converter(Int16Converter int16Converter)
        {
            if (int16Converter != null)
                return int16Converter._Int16Converter;
            return null;
        }

        /// <summary>
        /// After the null test, the unwrapped object is cast to the framework Int16Converter. A
        /// ClrObject that holds any other type therefore makes this conversion throw
        /// InvalidCastException rather than return null.
        /// </summary>
        public static implicit operator Int16Converter(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new Int16Converter((System.ComponentModel.Int16Converter)ClrUtils.UnwrapObject(rObject)) : (Int16Converter)null;
        }

        /// <summary>
        /// Produces a ClrObject around the inner converter through ClrUtils.AsClrObject, and a null
        /// ClrObject for a null wrapper, mirroring the opposite operator above.
        /// </summary>
        public static implicit operator ClrObject(Int16Converter int16Converter)
        {
            if (int16Converter != null)
                return ClrUtils.AsClrObject(int16Converter._Int16Converter);
            return (ClrObject)null;
        }

        /// <summary>
        /// Each argument is prepared before the call: the context goes through ClrUtils.UnWrap, the
        /// culture is cast to System.Globalization.CultureInfo, and the value goes through
        /// ClrUtils.UnwrapObject. The converted result is returned exactly as the framework
        /// produced it.
        /// </summary>
        [DispId(0)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _Int16Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Forwards the same way as the object overload; only the return differs, being passed
        /// through ClrUtils.AsClrObject so callers working in ClrObject terms get a wrapped result.
        /// </summary>
        [DispId(1)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Casts the wrapper Type to System.Type and lets the framework converter answer for that
        /// source type under the unwrapped context.
        /// </summary>
        [DispId(2)]
        public bool CanConvertFrom(ITypeDescriptorContext context, VallaRel.Type sourceType)
        {
            return _Int16Converter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Type)sourceType);
        }

        /// <summary>
        /// The destination type is cast to System.Type and passed last, matching the framework
        /// parameter order.
        /// </summary>
        [DispId(3)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, VallaRel.Type destinationType)
        {
            return _Int16Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [DispId(4)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, VallaRel.Type destinationType)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [DispId(5)]
        public bool CanConvertTo(ITypeDescriptorContext context, VallaRel.Type t)
        {
            return _Int16Converter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Type)t);
        }

        /// <summary>
        /// Context-free form: the framework converter answers with only the cast source type.
        /// </summary>
        [DispId(6)]
        public bool CanConvertFrom(VallaRel.Type sourceType)
        {
            return _Int16Converter.CanConvertFrom((System.Type)sourceType);
        }

        [DispId(7)]
        public bool CanConvertTo(VallaRel.Type destinationType)
        {
            return _Int16Converter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject, so a wrapped value reaches the framework
        /// converter in its framework form.
        /// </summary>
        [DispId(8)]
        public object ConvertFrom(object value)
        {
            return _Int16Converter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The text is passed through unchanged, since a string needs no unwrapping.
        /// </summary>
        [DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            return _Int16Converter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is needed because this overload has the same parameter list as
        /// ConvertFromInvariantString(string), and C# cannot overload on return type alone. The
        /// same holds for the other members whose names end in an underscore.
        /// </summary>
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFromInvariantString(text));
        }

        [DispId(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _Int16Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text);
        }

        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text));
        }

        [DispId(14)]
        public object ConvertFromString(string text)
        {
            return _Int16Converter.ConvertFromString(text);
        }

        [DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFromString(text));
        }

        [DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _Int16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text);
        }

        [DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text));
        }

        /// <summary>
        /// Culture-aware variant: the context is unwrapped, the wrapper culture is cast to the
        /// framework CultureInfo, and the text is passed as is.
        /// </summary>
        [DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _Int16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, text);
        }

        [DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, text));
        }

        [DispId(20)]
        public object ConvertTo(object value, VallaRel.Type destinationType)
        {
            return _Int16Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [DispId(21)]
        public ClrObject ConvertTo(ClrObject value, VallaRel.Type destinationType)
        {
            return ClrUtils.AsClrObject(_Int16Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Returns the framework string directly, because string results are never wrapped. The
        /// object and ClrObject overloads here therefore differ only in their parameter type.
        /// </summary>
        [DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            return _Int16Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _Int16Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _Int16Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _Int16Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(26)]
        public string ConvertToString(object value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _Int16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The dictionary of property values is unwrapped to System.Collections.IDictionary before
        /// the framework call, and the result is returned unwrapped.
        /// </summary>
        [DispId(32)]
        public object CreateInstance(IDictionary propertyValues)
        {
            return _Int16Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues));
        }

        [DispId(33)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_Int16Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues)));
        }

        [DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _Int16Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues));
        }

        [DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_Int16Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues)));
        }

        /// <summary>
        /// Both this and the context overload below forward directly; the context is unwrapped the
        /// same way as elsewhere.
        /// </summary>
        [DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _Int16Converter.GetCreateInstanceSupported();
        }

        [DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _Int16Converter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        /// <summary>
        /// The framework result is cast to PropertyDescriptorCollection. The remaining
        /// GetProperties overloads follow the same pattern, adding a context and then an attribute
        /// array.
        /// </summary>
        [DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The attribute array is cast to System.Attribute[] before forwarding, alongside the
        /// unwrapped context and value.
        /// </summary>
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_Int16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _Int16Converter.GetPropertiesSupported();
        }

        [DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _Int16Converter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        /// <summary>
        /// This form wraps the framework result as ICollection through ClrUtils.Wrap, whereas the
        /// context overload below casts it to TypeConverter_StandardValuesCollection. The two
        /// overloads thus return different wrapper types for the same query.
        /// </summary>
        [DispId(46)]
        public ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<ICollection>(_Int16Converter.GetStandardValues());
        }

        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return (TypeConverter_StandardValuesCollection)_Int16Converter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _Int16Converter.GetStandardValuesExclusive();
        }

        [DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _Int16Converter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _Int16Converter.GetStandardValuesSupported();
        }

        [DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _Int16Converter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        /// <summary>
        /// Asks the inner converter about the unwrapped value. The four IsValid overloads differ
        /// only in an optional context and in whether the value arrives as object or ClrObject.
        /// </summary>
        [DispId(52)]
        public bool IsValid(object value)
        {
            return _Int16Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _Int16Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _Int16Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _Int16Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Forwards to the inner converter, so the text describes the framework object, not this
        /// wrapper.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            return _Int16Converter.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so equality is decided by the framework converter
        /// against the underlying object. GetHashCode also forwards, which keeps the two consistent
        /// with the inner instance.
        /// </summary>
        [DispId(57)]
        public override bool Equals(object obj)
        {
            return _Int16Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments, with the same unwrap-then-compare behaviour.
        /// </summary>
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _Int16Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(59)]
        public override int GetHashCode()
        {
            return _Int16Converter.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner instance as a BaseNumberConverter view through ClrUtils.Wrap; the
        /// constructor that takes a BaseNumberConverter unwraps it again.
        /// </summary>
        [DispId(60)]
        public BaseNumberConverter AsBaseNumberConverter()
        {
            return ClrUtils.Wrap<BaseNumberConverter>(_Int16Converter);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the runtime type of the inner framework
        /// converter, cast to Type. Code that calls GetType through an object reference still
        /// reaches object.GetType and gets the wrapper's own type.
        /// </summary>
        [DispId(61)]
        public new Type GetType()
        {
            return (Type)_Int16Converter.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper class itself through base.GetType, the opposite
        /// of GetType above.
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gives out the inner converter reference itself, so callers that use it bypass the
        /// wrapper entirely.
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            return (object)_Int16Converter;
        }

        /// <summary>
        /// Obtains the pointer from ClrUtils.AsPointer for the inner framework converter rather
        /// than for this wrapper.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Int16Converter);
        }

        [DispId(65)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Int16Converter);
        }
    }
}
