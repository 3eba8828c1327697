/*
 * Exposes the framework's System.ComponentModel.UInt16Converter, which turns text and other values
 * into 16-bit unsigned integers and back, through VallaRel wrapper types. Each instance holds one
 * framework converter. Every public method converts its VallaRel arguments with ClrUtils, forwards
 * the call to that converter, and returns the result either raw or re-wrapped as a ClrObject. The
 * implicit operators move between the wrapper, the bare framework converter and ClrObject, and
 * each of the four maps null to null. Once a converter has been supplied, no call order is
 * required.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Most methods come in pairs that differ only in whether the value travels as System.Object or
    /// as ClrObject. C# cannot overload on return type alone, so a ClrObject-returning twin whose
    /// parameters match its partner's carries a trailing underscore, as in ConvertFromString_.
    /// </summary>
    public class UInt16Converter : IClrObject
    {
        /// <summary>
        /// The single framework converter behind every member, and the instance Unwrap returns.
        /// Each forwarding method dereferences it, so it must be non-null for any call to succeed.
        /// </summary>
        private System.ComponentModel.UInt16Converter _UInt16Converter;

        /// <summary>
        /// Stores the given converter unchanged. Nothing here checks it, so callers must pass a
        /// non-null converter for later calls to work.
        /// </summary>
        public UInt16Converter(System.ComponentModel.UInt16Converter uInt16Converter)
        {
            _UInt16Converter = uInt16Converter;
        }

        /// <summary>
        /// Builds a new framework converter of its own, so this wrapper does not share its inner
        /// instance with wrappers made from an existing converter.
        /// </summary>
        public UInt16Converter()
        {
            _UInt16Converter = new System.ComponentModel.UInt16Converter();
        }

        /// <summary>
        /// Narrows a BaseNumberConverter wrapper back to this type. ClrUtils.UnWrap extracts the
        /// framework object as a UInt16Converter, and the call then chains to the storing
        /// constructor above. This is the reverse direction of AsBaseNumberConverter.
        /// </summary>
        public UInt16Converter(VallaRel.ComponentModel.BaseNumberConverter basenumberconverter) 
            : this(ClrUtils.UnWrap<System.ComponentModel.UInt16Converter>(basenumberconverter))
        {
        }

        /// <summary>
        /// Wraps a bare framework converter on assignment. A null source yields a null wrapper
        /// rather than a wrapper whose inner field is null.
        /// </summary>
        public static implicit operator VallaRel.ComponentModel.UInt16Converter(System.ComponentModel.UInt16Converter uInt16Converter)
        {
            if (uInt16Converter != null)
                return new UInt16Converter(uInt16Converter);
            return null;
        }

        /// <summary>
        /// Returns the inner framework instance itself. Converting a wrapper out and back in
        /// therefore gives a new wrapper around the same converter.
        /// </summary>
        public static implicit operator System.ComponentModel.UInt16Converter(VallaRel.ComponentModel.UInt16Converter uInt16Converter)
        {
            if (uInt16Converter != null)
                return uInt16Converter._UInt16Converter;
            return null;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
        /// framework UInt16Converter, and by C# cast rules that cast throws InvalidCastException if
        /// the ClrObject holds some other type, such as an Int32Converter.
        /// </summary>
        public static implicit operator UInt16Converter(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new UInt16Converter((System.ComponentModel.UInt16Converter)ClrUtils.UnwrapObject(rObject));
            }
            return null;            
        }

        /// <summary>
        /// Mirror of the operator above: the inner converter goes out through ClrUtils.AsClrObject,
        /// and a null wrapper becomes a null ClrObject.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.ComponentModel.UInt16Converter uInt16Converter)
        {
            if (uInt16Converter != null)
            {
                return ClrUtils.AsClrObject(uInt16Converter._UInt16Converter);
            }
            return null;
        }

        /// <summary>
        /// Each DispId gives an overload a fixed dispatch number for late-bound COM callers, with 0
        /// as the default member. Context and culture are turned into framework types before the
        /// call. For a string value "42", the framework returns a boxed ushort 42.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value)
        {
            return _UInt16Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Performs the same conversion as the System.Object form above, but hands the parsed
        /// number back wrapped by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Asks the framework whether values of sourceType can be converted into a ushort. For this
        /// converter, typeof(string) answers true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        {
            return _UInt16Converter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        /// <summary>
        /// Formats a value for destinationType using the supplied culture. For example, (ushort)500
        /// with typeof(string) comes back as "500". A target the framework cannot produce makes it
        /// throw NotSupportedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value, System.Type destinationType)
        {
            return _UInt16Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Same formatting as above, with the value unwrapped on the way in and the result wrapped
        /// on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, System.Type destinationType)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Asks, with a context, whether the converter can produce type t. For instance,
        /// typeof(string) answers true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Boolean CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type t)
        {
            return _UInt16Converter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)t);
        }

        /// <summary>
        /// Context-free form of the source-type check, forwarded without any argument conversion
        /// because System.Type already needs none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean CanConvertFrom(System.Type sourceType)
        {
            return _UInt16Converter.CanConvertFrom((System.Type)sourceType);
        }

        /// <summary>
        /// Context-free form of the destination-type check, forwarded as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean CanConvertTo(System.Type destinationType)
        {
            return _UInt16Converter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Without a context, the framework parses using the current culture. Hex text with a 0x
        /// prefix is accepted, so "0x1F" becomes 31.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Object ConvertFrom(System.Object value)
        {
            return _UInt16Converter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject twin of the context-free ConvertFrom. The argument is unwrapped first, and the
        /// boxed ushort result is wrapped again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Parses with the invariant culture whatever the thread's culture is, so "65535" gives
        /// 65535 on any machine. "65536" exceeds ushort.MaxValue, and the framework throws instead
        /// of wrapping around to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Object ConvertFromInvariantString(System.String text)
        {
            return _UInt16Converter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Same parse as above, returned through ClrUtils.AsClrObject, hence the underscore to
        /// separate it from the System.Object-returning form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(System.String text)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFromInvariantString(text));
        }

        /// <summary>
        /// Invariant parsing that also carries a context. The text is a plain framework string and
        /// is passed through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.Object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return _UInt16Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// Context-aware invariant parse, with the result wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Unlike ConvertFromInvariantString, this parse follows the current culture, so the same
        /// text can be read differently depending on thread settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.Object ConvertFromString(System.String text)
        {
            return _UInt16Converter.ConvertFromString(text);
        }

        /// <summary>
        /// Current-culture parse whose result is wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(System.String text)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFromString(text));
        }

        /// <summary>
        /// Current-culture parse with a context converted by ClrUtils.UnWrap before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return _UInt16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// ClrObject-returning twin of the context-aware current-culture parse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Fully explicit form: both the context and the culture are converted to framework types,
        /// and the text goes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        {
            return _UInt16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        /// <summary>
        /// Fully explicit parse whose result is wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// Context-free formatting with the current culture. destinationType alone decides the
        /// output type, so typeof(string) with (ushort)7 returns "7".
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public System.Object ConvertTo(System.Object value, System.Type destinationType)
        {
            return _UInt16Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Unwraps the value, formats it, and wraps whatever object the framework produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, System.Type destinationType)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Formats with the invariant culture, so (ushort)1234 always yields "1234".
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.String ConvertToInvariantString(System.Object value)
        {
            return _UInt16Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// After unwrapping, behaves exactly like the System.Object overload. The string result
        /// needs no re-wrapping, so no underscore twin exists here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.String ConvertToInvariantString(ClrObject value)
        {
            return _UInt16Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Invariant formatting that also passes a converted context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return _UInt16Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt16Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Formats with the current culture, in contrast to ConvertToInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.String ConvertToString(System.Object value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public System.String ConvertToString(ClrObject value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Current-culture formatting with a converted context. The returned string goes back to
        /// the caller unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Formats with an explicitly supplied culture, after converting both it and the context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _UInt16Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// UInt16Converter does not override CreateInstance, so the base TypeConverter returns null
        /// whatever dictionary is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _UInt16Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// The context and the dictionary are each converted by ClrUtils.UnWrap before forwarding,
        /// and the framework still returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public System.Object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _UInt16Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_UInt16Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Pairs with CreateInstance: the base TypeConverter reports false here, matching the null
        /// results above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public System.Boolean GetCreateInstanceSupported()
        {
            return _UInt16Converter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public System.Boolean GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UInt16Converter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The cast turns the framework's result into the VallaRel PropertyDescriptorCollection.
        /// The base TypeConverter returns null here, consistent with GetPropertiesSupported.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object value)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The AttributeArray is cast to a framework Attribute[] that would filter the returned
        /// properties. For this converter the framework result is still null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_UInt16Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Tells callers whether GetProperties yields anything. The base TypeConverter answers
        /// false unless a subclass overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public System.Boolean GetPropertiesSupported()
        {
            return _UInt16Converter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public System.Boolean GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UInt16Converter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The framework result passes through ClrUtils.Wrap as a general VallaRel ICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_UInt16Converter.GetStandardValues());
        }

        /// <summary>
        /// Unlike the parameterless form, this result is cast to
        /// TypeConverter_StandardValuesCollection rather than wrapped as a general collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (TypeConverter_StandardValuesCollection)_UInt16Converter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Reports whether only the standard values are allowed. The answer matters only when
        /// GetStandardValuesSupported is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public System.Boolean GetStandardValuesExclusive()
        {
            return _UInt16Converter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public System.Boolean GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UInt16Converter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Reports whether standard values exist at all, which decides whether the
        /// GetStandardValues results carry any entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public System.Boolean GetStandardValuesSupported()
        {
            return _UInt16Converter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public System.Boolean GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UInt16Converter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Delegates to the framework validity check, which attempts the conversion. For example,
        /// "123" is valid, while "70000", beyond ushort.MaxValue, is not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public System.Boolean IsValid(System.Object value)
        {
            return _UInt16Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public System.Boolean IsValid(ClrObject value)
        {
            return _UInt16Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Context-aware validity check. Both the value and the context are converted first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public System.Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return _UInt16Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public System.Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _UInt16Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns the framework converter's text. TypeConverter does not override object.ToString,
        /// so this is its full type name, System.ComponentModel.UInt16Converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override System.String ToString()
        {
            return _UInt16Converter.ToString();
        }

        /// <summary>
        /// The argument is unwrapped and compared by the inner converter's own Equals, which
        /// TypeConverter leaves as reference equality. GetHashCode below uses the same inner
        /// instance, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _UInt16Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _UInt16Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override System.Int32 GetHashCode()
        {
            return _UInt16Converter.GetHashCode();
        }

        /// <summary>
        /// Presents the same inner converter as a BaseNumberConverter wrapper. Passing that to the
        /// BaseNumberConverter constructor above is the way back to this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.BaseNumberConverter AsBaseNumberConverter()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.BaseNumberConverter>(_UInt16Converter);
        }

        /// <summary>
        /// Returns the runtime type of the wrapped framework converter, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public VallaRel.Type GetType()
        {
            return (Type)_UInt16Converter.GetType();
        }

        /// <summary>
        /// base.GetType reports the runtime type of this wrapper object itself, for example
        /// VallaRel.ComponentModel.UInt16Converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored field itself, so callers receive the exact instance every method here
        /// forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public System.Object Unwrap()
        {
            return _UInt16Converter;
        }

        /// <summary>
        /// The pointer is created by ClrUtils from the inner framework converter, not from this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UInt16Converter);
        }

        /// <summary>
        /// Produces the same wrapping as the implicit ClrObject operator, but as an instance method
        /// reachable through its dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UInt16Converter);
        }
    }
}
