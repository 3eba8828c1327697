/*
 * Wraps a System.Drawing.FontConverter so that code using VallaRel types, including callers that
 * use the DispId dispatch identifiers, can reach it. Each public method unwraps its VallaRel
 * arguments with ClrUtils and forwards the call to the one held framework converter. It then
 * returns the framework result as is, or wraps it again as a ClrObject. Most operations come in
 * pairs: one takes or returns plain object values, the other ClrObject, and the context-taking
 * variants mirror the context-free ones. The implicit operators move between the wrapper, the
 * framework converter and ClrObject, and each maps null to null. The only state is the wrapped
 * converter, so calls may come in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Two wrappers around the same framework converter are different references: == compares
    /// wrapper references because no operator is defined here, while Equals compares the wrapped
    /// converters.
    /// </summary>
    public class FontConverter : IClrObject
    {
        /// <summary>
        /// The only state: it is set once in a constructor and read by every member. No member
        /// checks it for null, so a wrapper built around null throws NullReferenceException on its
        /// first forwarded call.
        /// </summary>
        private System.Drawing.FontConverter _FontConverter;


        public FontConverter(System.Drawing.FontConverter fontConverter)
        {
            // Stores the given reference, so the wrapper and its caller share one converter
            // object. The implicit operator from the framework type builds its wrappers through
            // this constructor.
            _FontConverter = fontConverter;
        }

        public FontConverter()
        {
            // Creates its own framework converter, which other code reaches only through Unwrap,
            // AsClrObject, AsPointer, AsTypeConverter or the implicit conversions.
            _FontConverter = new System.Drawing.FontConverter();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts a System.Drawing.FontConverter from the general TypeConverter
        /// wrapper, and the call then chains to the storing constructor. This lets a font converter
        /// held as a VallaRel TypeConverter be turned back into this wrapper.
        /// </summary>
        public FontConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.Drawing.FontConverter>(typeconverter))
        {
        }


        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same framework converter
        /// twice gives two distinct wrappers that share one inner converter. A null framework
        /// reference yields null, not a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.Drawing.FontConverter(System.Drawing.FontConverter fontConverter)
        {
            if (fontConverter != null)
                return new VallaRel.Drawing.FontConverter(fontConverter);
            else
                return null;
        }

        /// <summary>
        /// Returns the held inner reference itself, the same object Unwrap returns.
        /// </summary>
        public static implicit operator System.Drawing.FontConverter(VallaRel.Drawing.FontConverter fontConverter)
        {
            if (fontConverter != null)
                return fontConverter._FontConverter;
            else
                return null;
        }


        /// <summary>
        /// The unwrapped object is cast to System.Drawing.FontConverter. If the ClrObject holds any
        /// other non-null type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Drawing.FontConverter(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.Drawing.FontConverter((System.Drawing.FontConverter)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Wraps the inner framework converter rather than this wrapper, so the resulting ClrObject
        /// refers to the framework object; the operator above turns it back.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.Drawing.FontConverter fontConverter)
        {
            if (fontConverter != null)
                return ClrUtils.AsClrObject(fontConverter._FontConverter);
            else
                return null;
        }


        /// <summary>
        /// DispId fixes the dispatch identifier that late-bound callers use for each member. The
        /// identifiers here run from 0 to 65 with none repeated, so a new member needs an unused
        /// number, and renumbering changes which member existing callers reach. The context is
        /// unwrapped to the framework interface before forwarding.
        /// </summary>
        [DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return _FontConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
        }

        [DispId(1)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return _FontConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), destinationType);
        }

        /// <summary>
        /// The culture is passed without an explicit conversion, so VallaRel CultureInfo must
        /// convert implicitly to the framework culture type. A null culture is passed through as
        /// null, and the framework then applies its own default culture.
        /// </summary>
        [DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The value passes through ClrUtils.UnwrapObject before forwarding, and the framework
            // result is returned unchanged, unlike the ClrObject overload below, which wraps it.
            return _FontConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same forwarding as the object overload, but the result is wrapped with
            // ClrUtils.AsClrObject. C# picks this overload when the argument's static type is
            // ClrObject, because an identity conversion beats a conversion to object.
            return ClrUtils.AsClrObject(_FontConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)));
        }

        [DispId(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The culture is handed over the same way as in ConvertFrom. destinationType is
            // forwarded untouched, and the framework converter decides whether the value can
            // become that type; CanConvertTo can be asked first.
            return _FontConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType);
        }

        [DispId(5)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType));
        }

        [DispId(6)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // propertyValues is unwrapped to the framework IDictionary before the framework
            // converter builds the result from it. GetCreateInstanceSupported reports whether this
            // path is offered.
            return _FontConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(7)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The trailing underscore is needed because this method has the same parameters as
            // CreateInstance and differs only in return type, which C# does not accept as an
            // overload.
            return ClrUtils.AsClrObject(_FontConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(8)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _FontConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(9)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The explicit cast needs a conversion from the framework PropertyDescriptorCollection
            // to the VallaRel type. attributes is passed straight through, so AttributeArray must
            // convert implicitly to the framework's Attribute array.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        [DispId(10)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        [DispId(11)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _FontConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(12)]
        public bool CanConvertFrom(Type sourceType)
        {
            // From here on the members repeat the ones above without the context argument, and
            // they forward to the framework overloads that have no context parameter.
            return _FontConverter.CanConvertFrom(sourceType);
        }

        [DispId(13)]
        public bool CanConvertTo(Type destinationType)
        {
            return _FontConverter.CanConvertTo(destinationType);
        }

        [DispId(14)]
        public object ConvertFrom(object value)
        {
            return _FontConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [DispId(15)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        [DispId(16)]
        public object ConvertFromInvariantString(string text)
        {
            // Parses with the invariant culture, so text written by ConvertToInvariantString reads
            // back the same whatever the current culture is.
            return _FontConverter.ConvertFromInvariantString(text);
        }

        [DispId(17)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // Needs the suffix for the same reason as CreateInstance_: both variants take only a
            // string.
            return ClrUtils.AsClrObject(_FontConverter.ConvertFromInvariantString(text));
        }

        [DispId(18)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _FontConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(19)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(20)]
        public object ConvertFromString(string text)
        {
            // Reads the text with the current culture, so the same string can parse differently
            // under another culture; ConvertFromInvariantString avoids that.
            return _FontConverter.ConvertFromString(text);
        }

        [DispId(21)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertFromString(text));
        }

        [DispId(22)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _FontConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(23)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(24)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // An explicit culture replaces the current one for this parse only; nothing about it
            // is kept on the wrapper.
            return _FontConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
        }

        [DispId(25)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
        }

        [DispId(26)]
        public object ConvertTo(object value, Type destinationType)
        {
            // No culture is passed, so the framework converter formats with the current culture.
            return _FontConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
        }

        [DispId(27)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_FontConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
        }

        [DispId(28)]
        public string ConvertToInvariantString(object value)
        {
            // Returns a string in both overloads, so no suffix is needed; the ClrObject overload
            // differs only in the declared type of its argument, and both unwrap it the same way.
            return _FontConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _FontConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(30)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _FontConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _FontConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(32)]
        public string ConvertToString(object value)
        {
            return _FontConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(33)]
        public string ConvertToString(ClrObject value)
        {
            return _FontConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(34)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _FontConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(35)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _FontConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(36)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The culture applies only to this call, as in the other culture-taking members, and
            // the result is a plain string, not a wrapped object.
            return _FontConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(37)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _FontConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(38)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _FontConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(39)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_FontConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(40)]
        public bool GetCreateInstanceSupported()
        {
            return _FontConverter.GetCreateInstanceSupported();
        }

        [DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            // Uses the same explicit cast to the VallaRel collection as the context-taking
            // GetProperties overloads.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_FontConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(45)]
        public bool GetPropertiesSupported()
        {
            return _FontConverter.GetPropertiesSupported();
        }

        [DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // Unlike the context overload below, the result is wrapped with ClrUtils.Wrap as a
            // general collection instead of being cast to the standard-values type.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FontConverter.GetStandardValues());
        }

        /// <summary>
        /// The cast relies on a conversion defined on the VallaRel standard-values type, which
        /// turns the framework collection into it.
        /// </summary>
        [DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_FontConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Forwards unchanged; pair it with GetStandardValuesSupported to learn whether a list
            // exists before asking whether it is exclusive.
            return _FontConverter.GetStandardValuesExclusive();
        }

        [DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _FontConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _FontConverter.GetStandardValuesSupported();
        }

        [DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _FontConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(52)]
        public bool IsValid(object value)
        {
            // Unwraps the value like the conversion methods and returns the framework's boolean
            // answer without wrapping anything.
            return _FontConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _FontConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _FontConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _FontConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(56)]
        public override string ToString()
        {
            // Returns the inner converter's text, so ToString gives the same text for the wrapper
            // as for the framework converter.
            return _FontConverter.ToString();
        }

        [DispId(57)]
        public override bool Equals(object obj)
        {
            // The inner converter judges equality against the unwrapped argument. GetHashCode
            // below also comes from the inner converter, so the two agree for the same inner
            // object.
            return _FontConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Chosen for arguments typed as ClrObject. It unwraps the same way as the override
            // above but overrides nothing itself.
            return _FontConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(59)]
        public override int GetHashCode()
        {
            return _FontConverter.GetHashCode();
        }

        [DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
            // Wraps the same inner converter as a general TypeConverter; the TypeConverter
            // constructor above goes the other way.
            return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_FontConverter);
        }

        [DispId(61)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so a call through a reference typed as this class
            // returns the inner framework type. A call through an object-typed reference still
            // gets this wrapper's type.
            return _FontConverter.GetType();
        }

        [DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the wrapper class's own type, the
            // reverse of GetType above.
            return base.GetType();
        }

        [DispId(63)]
        public object Unwrap()
        {
            // Returns the inner reference typed as object; callers cast it to reach the framework
            // type.
            return _FontConverter;
        }

        [DispId(64)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner framework converter, not from this wrapper, and
            // ClrUtils alone decides how.
            return ClrUtils.AsPointer(_FontConverter);
        }

        [DispId(65)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, but it is callable on
            // an instance through its dispatch identifier.
            return ClrUtils.AsClrObject(_FontConverter);
        }
    }
}
