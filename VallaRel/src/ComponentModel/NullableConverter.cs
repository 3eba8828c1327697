using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
    #region NullableConverter
    /// <summary>
    /// Wrapper that forwards each call to one framework NullableConverter, unwrapping arguments on
    /// the way in and wrapping results on the way out so script or COM callers never handle the raw
    /// framework object directly.
    /// </summary>
    public class NullableConverter : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a check, so a wrapper built around null
        /// fails on its first member call rather than at construction.
        /// </summary>
        private System.ComponentModel.NullableConverter _NullableConverter;
        public NullableConverter(System.ComponentModel.NullableConverter nullableConverter)
        {
            // Stores the given instance as is; the wrapper and any other holder share one
            // converter object.
            _NullableConverter = nullableConverter;
        }
        public NullableConverter(Type type)
        {
            
            // The framework constructor takes the Nullable<T> type itself, and the underlying type
            // and its converter are derived from it.
            _NullableConverter = new System.ComponentModel.NullableConverter(type);
        }
        /// <summary>
        /// Accepts a wrapped TypeConverter from a client and unwraps it to the framework converter
        /// before chaining to the storing constructor.
        /// </summary>
        public NullableConverter(TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.ComponentModel.NullableConverter>(typeconverter))
        {
        }
        /// <summary>
        /// Lets framework code pass a NullableConverter where the wrapper is expected; null stays
        /// null instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator NullableConverter(System.ComponentModel.NullableConverter nullableConverter)
        {
            if (nullableConverter != null)
            {
                // A new wrapper is created on every conversion, so two conversions of one
                // converter yield distinct wrapper objects that share one underlying instance.
                return new NullableConverter(nullableConverter);
            }

            else
            {
                return null;
            }
        }
        // Operator Overloading
        public static implicit operator System.ComponentModel.NullableConverter(NullableConverter nullableConverter)
        {
            // The reverse conversion hands back the held instance itself, so framework code sees
            // the same object the wrapper forwards to.
            if (nullableConverter != null)
            {
                return nullableConverter._NullableConverter;
            }

            else
            {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// NullableConverter throws InvalidCastException here.
        /// </summary>
        public static implicit operator NullableConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Null was ruled out above; any other mismatch in the held type surfaces as a cast
                // failure rather than a null result.
                return new NullableConverter((System.ComponentModel.NullableConverter)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Null maps to null so clients can test for absence without calling into an empty wrapper.
        /// </summary>
        public static implicit operator ClrObject(NullableConverter nullableConverter)
        {
            if (nullableConverter != null)
            {
                return ClrUtils.AsClrObject(nullableConverter._NullableConverter);
            }
            else
            {
                return null;
            }
        }

        #region Properties
		
        /// <param>Returns the Type of the nullable type that this converter is based on.</param>
        [DispId(0)]
        public Type NullableType { get { return _NullableConverter.NullableType; } }

        /// <param>Returns the Type of the underlying nullable type that this converter is based on.</param>
        [DispId(1)]
        public Type UnderlyingType { get { return _NullableConverter.UnderlyingType; } }

        /// <param>Returns the type converter for the underlying value type of the nullable type.</param>
        [DispId(2)]
        public TypeConverter UnderlyingTypeConverter { get { return _NullableConverter.UnderlyingTypeConverter; } }


        #endregion

        #region Methods
		
        /// <param>Converts a given object to the type of this converter.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to which the value should be converted.</param>
        /// <param>value - The object to be converted.</param>
        /// <returns>The converted value.</returns>
        [DispId(3)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // Each argument is unwrapped before forwarding: the context via UnWrap, the value via
            // UnwrapObject, and the culture by explicit conversion to the framework CultureInfo.
            return _NullableConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts a given object to the type of this converter.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to which the value should be converted.</param>
        /// <param>value - The object to be converted.</param>
        /// <returns>The converted value.</returns>
        [DispId(4)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same call as the object overload; only the result is wrapped as a ClrObject so the
            // client keeps a handle instead of a marshalled value.
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        /// <param>Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>sourceType - A System.Type that represents the type you want to convert from.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        [DispId(5)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only the context needs unwrapping; a Type passes straight through.
            return _NullableConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
        }

        /// <param>Returns whether this converter can convert the object to the specified type, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>destinationType - A System.Type that represents the type you want to convert to.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        [DispId(6)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _NullableConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), destinationType);
        }

        /// <param>Converts a given object to the specified type, using the specified context and culture information.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to which the value should be converted.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <param>destinationType - The System.Type to convert the value parameter to.</param>
        /// <returns>The converted value.</returns>
        [DispId(7)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The destination type is passed unchanged, while value and context are unwrapped as
            // in ConvertFrom.
            return _NullableConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), destinationType);
        }

        /// <param>Converts a given object to the specified type, using the specified context and culture information.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to which the value should be converted.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <param>destinationType - The System.Type to convert the value parameter to.</param>
        /// <returns>The converted value.</returns>
        [DispId(8)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), destinationType));
        }

        /// <param>Creates an instance of the type that this System.ComponentModel.TypeConverter is associated with, using the specified context, given a set of property values for the object.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>propertyValues - An System.Collections.IDictionary of new property values.</param>
        /// <returns>An System.Object representing the given System.Collections.IDictionary, or null if the object cannot be created.</returns>
        [DispId(9)]
        public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The dictionary is unwrapped to System.Collections.IDictionary because the framework
            // method will not accept the wrapper type.
            return _NullableConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <param>Creates an instance of the type that this System.ComponentModel.TypeConverter is associated with, using the specified context, given a set of property values for the object.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>propertyValues - An System.Collections.IDictionary of new property values.</param>
        /// <returns>An System.Object representing the given System.Collections.IDictionary, or null if the object cannot be created.</returns>
        [DispId(10)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Named with a trailing underscore because it differs from CreateInstance only in
            // return type, which C# cannot overload on.
            return ClrUtils.AsClrObject(_NullableConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <param>Determines if changing a value on this object should require a call to System.ComponentModel.TypeConverter.CreateInstance(System.Collections.IDictionary) to create a new value.</param>
        /// <param>context - A System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <returns>true if changing a property on this object requires a call to System.ComponentModel.TypeConverter.CreateInstance(System.Collections.IDictionary) to create a new value; otherwise, false.</returns>
        [DispId(11)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _NullableConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - An System.Object that specifies the type of array for which to get properties.</param>
        /// <param>attributes - An array of type System.Attribute that describes the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(12)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The Attribute array is passed without unwrapping and the result is cast to
            // PropertyDescriptorCollection, so that cast must match what the framework returns.
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - An System.Object that specifies the type of array for which to get properties.</param>
        /// <param>attributes - An array of type System.Attribute that describes the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(13)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        /// <param>Gets a value indicating whether this object supports properties, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <returns>true if System.ComponentModel.TypeConverter.GetProperties(System.ComponentModel.ITypeDescriptorContext,System.Object,System.Attribute[]) should be called to find the properties of this object; otherwise, false.</returns>
        [DispId(14)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _NullableConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param>Gets a collection of standard values for the data type this validator is designed for.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <returns>A System.ComponentModel.TypeConverter.StandardValuesCollection that holds a standard set of valid values, or null if the data type does not support a standard set of values.</returns>
        [DispId(15)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The framework result is cast to the wrapper collection type, which requires a
            // conversion from StandardValuesCollection to exist for it.
            return (TypeConverter_StandardValuesCollection)_NullableConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param>Gets a value indicating whether the collection of standard values returned from System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext) is an exclusive list of possible values, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <returns>true if the collection returned from System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext) is an exhaustive list of possible values; false if other values are possible.</returns>
        [DispId(16)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _NullableConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param>Gets a value indicating whether this object supports a standard set of values that can be picked from a list, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <returns>true if System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext) should be called to find a common set of values this object supports; otherwise, false.</returns>
        [DispId(17)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _NullableConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param>Determines if the specified value is valid for this object.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to test for validity.</param>
        /// <returns>true if the specified value is valid for this object; otherwise, false.</returns>
        [DispId(18)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            // Unwrapping the value first matters: the framework check would otherwise see the
            // wrapper object, not the value inside it.
            return _NullableConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Determines if the specified value is valid for this object.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to test for validity.</param>
        /// <returns>true if the specified value is valid for this object; otherwise, false.</returns>
        [DispId(19)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _NullableConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Returns whether this converter can convert an object of the given type to the type of this converter.</param>
        /// <param>sourceType - A System.Type that represents the type you want to convert from.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        [DispId(20)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _NullableConverter.CanConvertFrom(sourceType);
        }

        /// <param>Returns whether this converter can convert the object to the specified type.</param>
        /// <param>destinationType - A System.Type that represents the type you want to convert to.</param>
        /// <returns>true if this converter can perform the conversion; otherwise, false.</returns>
        [DispId(21)]
        public bool CanConvertTo(Type destinationType)
        {
            return _NullableConverter.CanConvertTo(destinationType);
        }

        /// <param>Converts a given object to the type of this converter.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        [DispId(22)]
        public object ConvertFrom(object value)
        {
            // Context-free overloads forward to the framework's matching overload, which supplies
            // its own null context and culture.
            return _NullableConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts a given object to the type of this converter.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        [DispId(23)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        /// <param>Converts the given object to the type of this converter, using the invariant culture as the current culture.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(24)]
        public object ConvertFromInvariantString(string text)
        {
            // Text is a plain string, so nothing needs unwrapping; an unparseable string surfaces
            // as the framework's own exception.
            return _NullableConverter.ConvertFromInvariantString(text);
        }

        /// <param>Converts the given object to the type of this converter, using the invariant culture as the current culture.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(25)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // The underscore suffix again marks the ClrObject-returning twin of a method with the
            // same parameters.
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFromInvariantString(text));
        }

        /// <param>Converts the given text to an object, using the specified context and the invariant culture as the current culture.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(26)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _NullableConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <param>Converts the given text to an object, using the specified context and the invariant culture as the current culture.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(27)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <param>Converts the given text string to the type of this converter.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(28)]
        public object ConvertFromString(string text)
        {
            // The current culture is used here, unlike ConvertFromInvariantString, so the same
            // text can parse differently on different machines.
            return _NullableConverter.ConvertFromString(text);
        }

        /// <param>Converts the given text string to the type of this converter.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(29)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFromString(text));
        }

        /// <param>Converts the given text to an object, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(30)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _NullableConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <param>Converts the given text to an object, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(31)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <param>Converts the given text to an object, using the specified context and culture information.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - The System.Globalization.CultureInfo to use as the current culture.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(32)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // The culture is converted explicitly, so the wrapper CultureInfo must provide a
            // conversion to System.Globalization.CultureInfo.
            return _NullableConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        /// <param>Converts the given text to an object, using the specified context and culture information.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - The System.Globalization.CultureInfo to use as the current culture.</param>
        /// <param>text - The System.String to convert.</param>
        /// <returns>An System.Object that represents the converted text.</returns>
        [DispId(33)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <param>Converts the given value object to the specified type.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <param>destinationType - The System.Type to convert the value parameter to.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        [DispId(34)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _NullableConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
        }

        /// <param>Converts the given value object to the specified type.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <param>destinationType - The System.Type to convert the value parameter to.</param>
        /// <returns>An System.Object that represents the converted value.</returns>
        [DispId(35)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_NullableConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
        }

        /// <param>Converts the specified value object to a string representation using the invariant culture as the current culture.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(36)]
        public string ConvertToInvariantString(object value)
        {
            // The invariant culture gives output that does not vary by machine, which suits text
            // meant to be read back with ConvertFromInvariantString.
            return _NullableConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation using the invariant culture as the current culture.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(37)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _NullableConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation using the invariant culture as the current culture.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(38)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _NullableConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation using the invariant culture as the current culture.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(39)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _NullableConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(40)]
        public string ConvertToString(object value)
        {
            // Formatting uses the current culture, so the output can differ between machines with
            // different settings.
            return _NullableConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(41)]
        public string ConvertToString(ClrObject value)
        {
            return _NullableConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(42)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _NullableConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(43)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _NullableConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to as the current culture.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(44)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _NullableConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <param>Converts the specified value object to a string representation.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>culture - A System.Globalization.CultureInfo that specifies the culture to as the current culture.</param>
        /// <param>value - The System.Object to convert.</param>
        /// <returns>An System.String representation of the converted value.</returns>
        [DispId(45)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _NullableConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <param>Creates an instance of the type that this System.ComponentModel.TypeConverter is associated with, given a set of property values for the object.</param>
        /// <param>propertyValues - An System.Collections.IDictionary of new property values.</param>
        /// <returns>An System.Object representing the given System.Collections.IDictionary.</returns>
        [DispId(46)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _NullableConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <param>Creates an instance of the type that this System.ComponentModel.TypeConverter is associated with, given a set of property values for the object.</param>
        /// <param>propertyValues - An System.Collections.IDictionary of new property values.</param>
        /// <returns>An System.Object representing the given System.Collections.IDictionary.</returns>
        [DispId(47)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_NullableConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <param>Determines if changing a value on this object should require a call to System.ComponentModel.TypeConverter.CreateInstance(System.Collections.IDictionary) to create a new value.</param>
        /// <returns>true if changing a property on this object requires a call to System.ComponentModel.TypeConverter.CreateInstance(System.Collections.IDictionary) to create a new value; otherwise, false.</returns>
        [DispId(48)]
        public bool GetCreateInstanceSupported()
        {
            return _NullableConverter.GetCreateInstanceSupported();
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter.</param>
        /// <param>value - The System.Object to act as the owner for the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(49)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter.</param>
        /// <param>value - The System.Object to act as the owner for the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(50)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to act as the owner for the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(51)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Gets a collection of properties for the type of array specified by the value parameter, using the specified context.</param>
        /// <param>context - An System.ComponentModel.ITypeDescriptorContext that provides a formatting context.</param>
        /// <param>value - The System.Object to act as the owner for the properties.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with the properties that are exposed for this data type, or null if there are no properties.</returns>
        [DispId(52)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_NullableConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <param>Gets a value indicating whether this object supports properties.</param>
        /// <returns>true if System.ComponentModel.TypeConverter.GetProperties(System.Object) should be called to find the properties of this object; otherwise, false.</returns>
        [DispId(53)]
        public bool GetPropertiesSupported()
        {
            return _NullableConverter.GetPropertiesSupported();
        }

        /// <param>Gets a collection of standard values for the data type this validator is designed for.</param>
        /// <returns>A System.ComponentModel.TypeConverter.StandardValuesCollection that holds a standard set of valid values, or null if the data type does not support a standard set of values.</returns>
        [DispId(54)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // This overload, unlike the context version, wraps the result through ClrUtils.Wrap as
            // a collection interface rather than casting it.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_NullableConverter.GetStandardValues());
        }

        /// <param>Gets a value indicating whether the collection of standard values returned from System.ComponentModel.TypeConverter.GetStandardValues() is an exclusive list of possible values.</param>
        /// <returns>true if the collection returned from System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext) is an exhaustive list of possible values, or false if other values are possible.</returns>
        [DispId(55)]
        public bool GetStandardValuesExclusive()
        {
            return _NullableConverter.GetStandardValuesExclusive();
        }

        /// <param>Gets a value indicating whether this object supports a standard set of values that can be picked from a list.</param>
        /// <returns>true if System.ComponentModel.TypeConverter.GetStandardValues() should be called to find a common set of values this object supports; otherwise, false.</returns>
        [DispId(56)]
        public bool GetStandardValuesSupported()
        {
            return _NullableConverter.GetStandardValuesSupported();
        }

        /// <param>Determines whether the specified value is valid for this object.</param>
        /// <param>value - The System.Object to test for validity.</param>
        /// <returns>true if the specified value is valid for this object; otherwise, false.</returns>
        [DispId(57)]
        public bool IsValid(object value)
        {
            return _NullableConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <param>Determines whether the specified value is valid for this object.</param>
        /// <param>value - The System.Object to test for validity.</param>
        /// <returns>true if the specified value is valid for this object; otherwise, false.</returns>
        [DispId(58)]
        public bool IsValid(ClrObject value)
        {
            return _NullableConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <param>Returns a string that represents the current object.</param>
        /// <returns>A string that represents the current object.</returns>
        [DispId(59)]
        public override string ToString()
        {
            // Text, equality and hashing all come from the wrapped converter, so two wrappers
            // around one converter compare equal and hash alike.
            return _NullableConverter.ToString();
        }

        /// <param>Determines whether the specified object is equal to the current object.</param>
        /// <param>obj - The object to be compared with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(60)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so a wrapper compared with another wrapper of the
            // same converter reports equality.
            return _NullableConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <param>Determines whether the specified object is equal to the current object.</param>
        /// <param>obj - The object to be compared with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(61)]
        public bool Equals(ClrObject obj)
        {
            return _NullableConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <param>Serves as the default hash function.</param>
        /// <returns>A hash code for the current object.</returns>
        [DispId(62)]
        public override int GetHashCode()
        {
            return _NullableConverter.GetHashCode();
        }

        /// <summary>
        /// Exposes the same instance through the TypeConverter wrapper so clients can call
        /// base-class members.
        /// </summary>
        [DispId(63)]
        public TypeConverter AsTypeConverter()
        {
            return ClrUtils.Wrap<TypeConverter>(_NullableConverter);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type, not this wrapper's type.
        /// </summary>
        [DispId(64)]
        public Type GetType()
        {
            return _NullableConverter.GetType();
        }

        /// <summary>
        /// base.GetType() skips the hiding method above and returns this wrapper class's own type.
        /// </summary>
        [DispId(65)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held framework instance itself; changes made through it are seen by this
        /// wrapper too.
        /// </summary>
        [DispId(66)]
        public object Unwrap()
        {
            return _NullableConverter;
        }

        /// <summary>
        /// The pointer comes from ClrUtils for the held converter, not for the wrapper.
        /// </summary>
        [DispId(67)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NullableConverter);
        }

        [DispId(68)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NullableConverter);
        }


        #endregion
    }
    #endregion
}
