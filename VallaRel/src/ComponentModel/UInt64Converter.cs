/*
 * Wraps a System.ComponentModel.UInt64Converter so that callers working with this library's
 * wrapper types or ClrObject handles can use it. Every member forwards to the one private field,
 * _UInt64Converter. Wrapper arguments are first converted through ClrUtils.UnWrap or UnwrapObject.
 * Results come back raw, cast, or passed through ClrUtils.AsClrObject or Wrap, depending on the
 * overload. Most operations come in pairs that differ only in whether the value is Object or
 * ClrObject, and the DispId numbers run in sequence from 0 to 65. The field is assigned only in
 * constructors, so a wrapper never switches to a different converter after creation.
 */
using System;
using VallaRel.Common;
using System.ComponentModel;

namespace VallaRel.ComponentModel
{

    /// <summary>
    /// Represents a UInt64Converter Class.
    /// </summary>
    public class UInt64Converter : IClrObject
    {

        /* OBJECT METHODS BEGIN */

        // ClrObject

        public UInt64Converter(System.ComponentModel.UInt64Converter uInt64Converter)
        {
            // The instance is stored as given, with no null check. A wrapper built from null keeps
            // null, and any later forwarding call then dereferences null.
            _UInt64Converter = uInt64Converter;
        }

        /// <summary>
        /// Each wrapper made this way owns a fresh framework converter that is not shared with any
        /// other wrapper.
        /// </summary>
        public UInt64Converter()
        {
            _UInt64Converter = new System.ComponentModel.UInt64Converter();
        }

        /// <summary>
        /// Chains to the first constructor after ClrUtils.UnWrap pulls the framework converter out
        /// of a BaseNumberConverter wrapper. It is the reverse of AsBaseNumberConverter further
        /// down.
        /// </summary>
        public UInt64Converter(BaseNumberConverter basenumberconverter)
            : this(ClrUtils.UnWrap<System.ComponentModel.UInt64Converter>(basenumberconverter))
        {
        }

        // DotNetLibrary

        /// <summary>
        /// Represents the wrapped UInt64Converter.
        /// </summary>
        private System.ComponentModel.UInt64Converter _UInt64Converter;

        /// <summary>
        /// A new wrapper is allocated on every conversion, so converting the same framework
        /// converter twice gives two distinct wrapper objects around one inner instance.
        /// </summary>
        public static implicit operator UInt64Converter(System.ComponentModel.UInt64Converter uInt64Converter)
        {
            // Null maps to null instead of to a wrapper holding null, so a null framework
            // reference never produces a wrapper object.
            return uInt64Converter != null ? new UInt64Converter(uInt64Converter) : null;
        }

        public static implicit operator System.ComponentModel.UInt64Converter(UInt64Converter uInt64Converter)
        {
            // Hands back the held instance itself rather than a copy, so the caller and the
            // wrapper share one converter.
            return uInt64Converter != null ? uInt64Converter._UInt64Converter : null;
        }

        // ClrObject
        
        public static implicit operator UInt64Converter(ClrObject rObject)
        {
            // The unwrapped object is cast explicitly. If it is a non-null object of some other
            // type, the cast throws InvalidCastException before any wrapper exists.
            return rObject != null ? new UInt64Converter(((System.ComponentModel.UInt64Converter)ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <summary>
        /// Represents an implicit cast from a UInt64Converter to a ClrObject.
        /// </summary>
        /// <param name="uInt64Converter">Represents the current UInt64Converter.</param>
        /// <returns>
        /// UInt64Converter casted to a ClrObject.
        /// </returns>
        public static implicit operator ClrObject(UInt64Converter uInt64Converter)
        {
            // AsClrObject is applied to the inner converter, not to the wrapper, so the resulting
            // ClrObject refers to the framework instance.
            return uInt64Converter != null ? ClrUtils.AsClrObject(uInt64Converter._UInt64Converter) : null;

        }
        
        /// <summary>
        /// The culture is passed without an explicit unwrap and relies on its conversion to the
        /// framework culture type. This overload returns the converter's result unchanged, while
        /// DispId 1 wraps the same result in a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
        {
            return _UInt64Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same path as the Object overload above, with AsClrObject applied last. Callers that
            // must stay inside the ClrObject model use this one.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only the context is unwrapped, because sourceType is already a framework Type.
            return _UInt64Converter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public Object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value, Type destinationType)
        {
            // Unwraps both context and value before the call. The destination type and culture
            // pass through as in ConvertFrom.
            return _UInt64Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            // Matches the Object ConvertTo overload except that the result is wrapped with
            // AsClrObject.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type t)
        {
            // The context is unwrapped while the Type argument goes through unchanged, as in
            // CanConvertFrom with a context.
            return _UInt64Converter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), t);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // This overload has no context, so only the Type argument reaches the framework
            // converter.
            return _UInt64Converter.CanConvertFrom(sourceType);
        }
            
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _UInt64Converter.CanConvertTo(destinationType);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public Object ConvertFrom(Object value)
        {
            // This overload takes no context or culture; the framework converter supplies its own
            // defaults for both.
            return _UInt64Converter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Object ConvertFromInvariantString(String text)
        {
            // ConvertFromInvariantString("18446744073709551615") yields ulong.MaxValue. One more
            // digit beyond that range makes the framework converter throw, and the exception
            // propagates out of this method.
            return _UInt64Converter.ConvertFromInvariantString(text);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(String text)
        {
            // The trailing underscore tells this method apart from the Object overload above,
            // since C# cannot overload on return type alone.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Object ConvertFromInvariantString(ITypeDescriptorContext context, String text)
        {
            // Unwraps the context, then parses the text with the invariant culture, like the
            // context-free variant.
            return _UInt64Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, String text)
        {
            // Same call as DispId 12, with the parsed value wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Object ConvertFromString(String text)
        {
            // Unlike the invariant variants, this parses with the culture the framework converter
            // chooses by default. The same text can therefore give different results on machines
            // with different culture settings.
            return _UInt64Converter.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(String text)
        {
            // The underscore suffix again separates the ClrObject-returning form from the Object
            // form with the same parameters.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Object ConvertFromString(ITypeDescriptorContext context, String text)
        {
            // The context is unwrapped and the text is passed through unchanged.
            return _UInt64Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, String text)
        {
            // Same call as DispId 16, with the result wrapped by AsClrObject.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // Lets the caller fix the culture explicitly instead of relying on the default, which
            // keeps parsing predictable across settings.
            return _UInt64Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, String text)
        {
            // Same as DispId 18 but returns a ClrObject. The parameter is declared as String here
            // and as string in the Object form, which names the same type.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Object ConvertTo(Object value, Type destinationType)
        {
            // This overload has no context or culture. The value is unwrapped, so both raw objects
            // and wrapper objects can be passed.
            return _UInt64Converter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // The ClrObject form unwraps on the way in and wraps with AsClrObject on the way out.
            return ClrUtils.AsClrObject(_UInt64Converter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public String ConvertToInvariantString(Object value)
        {
            // This returns a string, so there is no ClrObject-returning counterpart. The Object
            // and ClrObject overloads differ only in the parameter they accept.
            return _UInt64Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public String ConvertToInvariantString(ClrObject value)
        {
            // Identical body to the Object overload. The separate signature exists only so that a
            // ClrObject argument binds here.
            return _UInt64Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, Object value)
        {
            // The context and the value are both unwrapped before formatting with the invariant
            // culture.
            return _UInt64Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            // Same body as DispId 24, selected when the value is a ClrObject.
            return _UInt64Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public String ConvertToString(Object value)
        {
            // Formats with the converter's default culture. For ulong 1000 the output may
            // therefore differ from ConvertToInvariantString depending on that culture.
            return _UInt64Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public String ConvertToString(ClrObject value)
        {
            // Same forwarding as DispId 26, with a ClrObject value.
            return _UInt64Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public String ConvertToString(ITypeDescriptorContext context, Object value)
        {
            // The context is unwrapped and the value unwrapped before the call.
            return _UInt64Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public String ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            // Mirrors DispId 28 for a ClrObject value.
            return _UInt64Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public String ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
        {
            // Takes an explicit culture, which lets callers control formatting and avoid relying
            // on the default.
            return _UInt64Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public String ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same as DispId 30, chosen when the value is a ClrObject.
            return _UInt64Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The library dictionary is unwrapped to System.Collections.IDictionary because the
            // framework method only accepts that type.
            return _UInt64Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            // Same call as DispId 32 with the created object wrapped; the underscore separates it
            // by return type.
            return ClrUtils.AsClrObject(_UInt64Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public Object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Both the context and the dictionary are unwrapped before forwarding.
            return _UInt64Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Matches DispId 34, with AsClrObject applied to the result.
            return ClrUtils.AsClrObject(_UInt64Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            // Check this before calling CreateInstance, since that call only makes sense when the
            // converter reports support for it.
            return _UInt64Converter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // Context-aware version of the support check. Only the context needs unwrapping.
            return _UInt64Converter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(Object value)
        {
            // The framework collection is cast to this library's PropertyDescriptorCollection type
            // rather than passed through ClrUtils.Wrap.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            // Same as DispId 38 for a ClrObject value.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value)
        {
            // Unwraps the context and the value, then casts the result as in the other
            // GetProperties overloads.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            // Mirrors DispId 40 for a ClrObject value.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, AttributeArray attributes)
        {
            // The AttributeArray is passed directly and relies on its conversion to the
            // framework's attribute array.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            // Same as DispId 42, selected for a ClrObject value.
            return (PropertyDescriptorCollection)_UInt64Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            // Reports whether GetProperties is supported, which callers can check before asking
            // for properties.
            return _UInt64Converter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Context-aware support check; only the context is unwrapped.
            return _UInt64Converter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // This overload wraps the result through ClrUtils.Wrap as an ICollection, while the
            // context overload below casts to TypeConverter_StandardValuesCollection. The two
            // overloads therefore return different wrapper types.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_UInt64Converter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The cast to the library's standard-values collection type is applied directly to the
            // framework result.
            return (TypeConverter_StandardValuesCollection)_UInt64Converter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Reports whether values outside the standard set are rejected. Read it together with
            // GetStandardValuesSupported.
            return _UInt64Converter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Context-aware form; the context is unwrapped first.
            return _UInt64Converter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            // If this returns false, the standard-values list from GetStandardValues carries no
            // meaning for this converter.
            return _UInt64Converter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Context-aware form of the standard-values support check.
            return _UInt64Converter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(Object value)
        {
            // The framework converter decides validity. This wrapper adds only the unwrapping of
            // the value.
            return _UInt64Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            // Same as DispId 52, chosen when the value is a ClrObject.
            return _UInt64Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, Object value)
        {
            // The context and the value are both unwrapped before the validity test.
            return _UInt64Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            // Mirrors DispId 54 for a ClrObject value.
            return _UInt64Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        // Overriden Object Methods

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // The text comes from the inner converter, so the wrapper and the framework object
            // print the same.
            return _UInt64Converter.ToString();
        }

        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so the comparison runs against the inner
            // object rather than against a wrapper reference.
            return _UInt64Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object override, reached when the argument is statically a
            // ClrObject.
            return _UInt64Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // The hash comes from the inner converter, which keeps it consistent with Equals,
            // since Equals also compares against the inner converter.
            return _UInt64Converter.GetHashCode();
        }

        // Methods

        /// <summary>
        /// Wraps the UInt64Converter as a BaseNumberConverter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public BaseNumberConverter AsBaseNumberConverter()
        {
            // Wraps the same inner instance instead of creating a new converter. The
            // BaseNumberConverter constructor above accepts this result and gets the same instance
            // back.
            return ClrUtils.Wrap<BaseNumberConverter>(_UInt64Converter);
        }

        /* OBJECT METHODS END */

        /* WRAPPER METHODS BEGIN */

        /// <summary>
        /// IClrObject.
        /// Returns the type of the wrapped _UInt64Converter.
        /// </summary>
        /// <returns>Type of the wrapped _UInt64Converter.</returns>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType only. A call through a UInt64Converter
            // reference returns the framework type, while a call through an object or interface
            // reference still returns the wrapper's type.
            return _UInt64Converter.GetType();
        }

        /// <summary>
        /// IClrObject.
        /// Returns the type of the UInt64Converter (wrapper type).
        /// </summary>
        /// <returns>Type of the UInt64Converter (wrapper type).</returns>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base here is object, so this reaches the GetType that the method above hides.
            return base.GetType();
        }

        /// <summary>
        /// IClrObject.
        /// Unwraps the wrapped _UInt64Converter.
        /// </summary>
        /// <returns> Unwraped _UInt64Converter.</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public new object Unwrap()
        {
            // Returns the stored reference itself, which is the same instance the implicit
            // conversion to the framework type yields.
            return _UInt64Converter;
        }

        /// <summary>
        /// IClrObject.
        /// Returns a pointer to the wrapped _UInt64Converter.
        /// </summary>
        /// <returns>Pointer to the wrapped _UInt64Converter.</returns>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is derived from the inner converter, not from this wrapper.
            return ClrUtils.AsPointer(_UInt64Converter);
        }

        /// <summary>
        /// IClrObject.
        /// Returns a ClrObject obtained from the wrapped _UInt64Converter.
        /// </summary>
        /// <returns>ClrObject obtained from the wrapped _UInt64Converter.</returns>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, except that it is called on an
            // instance, so there is no null-to-null mapping.
            return ClrUtils.AsClrObject(_UInt64Converter);
        }

        /* WRAPPER METHODS END */

    }

}
