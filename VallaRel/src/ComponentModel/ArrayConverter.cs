using System;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{

   /// <summary>
   /// COM-visible wrapper around one System.ComponentModel.ArrayConverter. Each member forwards to
   /// the wrapped converter after unwrapping its arguments. The DispIds form the late-bound
   /// contract with COM clients, so inserting a member in the middle and renumbering the rest
   /// breaks clients bound by id.
   /// </summary>
   public class ArrayConverter: IClrObject
    {

       /// <summary>
       /// The only state. Every constructor assigns it once and no member reassigns it.
       /// </summary>
       private System.ComponentModel.ArrayConverter _ArrayConverter;
       /// <summary>
       /// Wraps the given converter without copying. A null is stored and only fails on first use.
       /// </summary>
       public ArrayConverter(System.ComponentModel.ArrayConverter arrayConverter)
        {
             _ArrayConverter = arrayConverter;
        }
         /// <summary>
         /// Creates a fresh framework ArrayConverter owned only by this wrapper.
         /// </summary>
         public ArrayConverter()
        {
             _ArrayConverter = new System.ComponentModel.ArrayConverter();
        }
         /// <summary>
         /// Accepts a CollectionConverter wrapper and expects the object inside it to be an
         /// ArrayConverter. It chains to the wrapping constructor so both wrappers share the same
         /// converter.
         /// </summary>
         public ArrayConverter(CollectionConverter collectionconverter)
            : this(collectionconverter.UnWrap<System.ComponentModel.ArrayConverter>())
        {
        }
        #region Implicit Conversions
        /// <summary>
        /// Null stays null, so an absent converter is not turned into a wrapper around null.
        /// </summary>
        public static implicit operator ArrayConverter(System.ComponentModel.ArrayConverter arrayConverter)
        {
            return arrayConverter == null ? null : new ArrayConverter(arrayConverter);
        }
        /// <summary>
        /// Gives back the exact wrapped converter, not a copy.
        /// </summary>
        public static implicit operator System.ComponentModel.ArrayConverter(ArrayConverter arrayConverter)
        {
            return arrayConverter == null ? null : arrayConverter._ArrayConverter;
        }

        /// <summary>
        /// The hard cast throws InvalidCastException when the ClrObject holds anything other than
        /// an ArrayConverter.
        /// </summary>
        public static implicit operator ArrayConverter(ClrObject rObject)
        {
            return rObject == null ? null : new ArrayConverter((System.ComponentModel.ArrayConverter)rObject.UnwrapObject());
        }
        /// <summary>
        /// The ClrObject refers to the wrapped converter. Converting it back produces a new wrapper
        /// over the same converter.
        /// </summary>
        public static implicit operator ClrObject(ArrayConverter arrayConverter)
        {
            return arrayConverter == null ? null : arrayConverter._ArrayConverter.AsClrObject();
        }
	   #endregion
        #region Methods


        /// <summary>
        /// Converts the specified value object to the
        ///       specified type using the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert. The value must be an
        ///       instance of an <see cref="T:System.Array" />.
        ///        </param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type to which
        ///       you want to convert the value.
        ///        </param>
        /// <exception cref="T:System.NotSupportedException">The <paramref name="value" /> parameter is not null.
        ///         and the conversion cannot be performed. </exception>
        [System.Runtime.InteropServices.DispId(0)]
        public Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            // Context and value are unwrapped, and culture and destinationType are converted to
            // their framework types before the call. The framework converter therefore never sees
            // wrapper objects. The result is returned unwrapped as a plain Object.
            return _ArrayConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the specified value object to the
        ///       specified type using the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert. The value must be an
        ///       instance of an <see cref="T:System.Array" />.
        ///        </param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type to which
        ///       you want to convert the value.
        ///        </param>
        /// <exception cref="T:System.NotSupportedException">The <paramref name="value" /> parameter is not null.
        ///         and the conversion cannot be performed. </exception>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            // Same call as the Object overload, but the result goes back to the client as a
            // ClrObject. The parameter type differs, so C# overloading works here. COM still needs
            // the separate DispId.
            return _ArrayConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(),(System.Globalization.CultureInfo)culture,value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
 
        /// <summary>
        /// Gets a collection
        ///       of properties for the type of
        ///       array specified by the value parameter, using the specified context and attributes.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" />
        ///       with the properties that are exposed for this data type, or null if there
        ///       are no properties.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">An <see cref="T:System.Object" /> that specifies the type of array To get
        ///       the properties for.
        ///        </param>
        /// <param name="attributes">An array of <see cref="T:System.Attribute" /> objects that describe
        ///       the properties.
        ///        </param>
        [System.Runtime.InteropServices.DispId(2)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, AttributeArray attributes)
        {
            // The attributes wrapper is converted to a framework Attribute array before the call.
            // The returned framework collection is then converted to the wrapper collection by the
            // explicit cast.
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Gets a collection
        ///       of properties for the type of
        ///       array specified by the value parameter, using the specified context and attributes.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" />
        ///       with the properties that are exposed for this data type, or null if there
        ///       are no properties.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">An <see cref="T:System.Object" /> that specifies the type of array To get
        ///       the properties for.
        ///        </param>
        /// <param name="attributes">An array of <see cref="T:System.Attribute" /> objects that describe
        ///       the properties.
        ///        </param>
        [System.Runtime.InteropServices.DispId(3)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            // ClrObject form of the same call. Only the way the value arrives differs, and the
            // result is identical.
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Returns whether this object supports properties.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if <see cref="M:System.ComponentModel.CollectionConverter.GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext)" /> should be called to
        ///       find the properties of this object; otherwise, false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // The context is unwrapped to the framework interface so the converter can use it as
            // its own descriptor context.
            return _ArrayConverter.GetPropertiesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
         }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type
        ///       to a type using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        /// <param name="sourceType">A <see cref="T:System.Type" /> that represents the type you want to convert
        ///       from.
        ///        </param>
        [System.Runtime.InteropServices.DispId(5)]
        public Boolean CanConvertFrom(Type sourceType)
        {
            // Overload without a context. The converter receives only the source type.
            return _ArrayConverter.CanConvertFrom((System.Type)sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert an object
        ///       of the given type to a type using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="sourceType">A <see cref="T:System.Type" /> that represents the type you want to convert
        ///       from.
        ///        </param>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // The context-taking overload. The context is unwrapped before the converter sees it.
            return _ArrayConverter.CanConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert an object of
        ///       the specified type to a type using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type
        ///       you want to convert to.
        ///        </param>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean CanConvertTo(Type destinationType)
        {
            // Overload without a context. The destination type is converted to System.Type first.
            return _ArrayConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Returns whether this converter can convert an object of
        ///       the specified type to a type using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type
        ///       you want to convert to.
        ///        </param>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // The context is unwrapped and the destination type converted before forwarding.
            return _ArrayConverter.CanConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given value to the collection's data type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(9)]
        public Object ConvertFrom(Object value)
        {
            // The value is unwrapped first, so a wrapper passed in is converted by the object it
            // holds. The result comes back as a plain Object.
            return _ArrayConverter.ConvertFrom(value.UnwrapObject());
        }

        /// <summary>
        /// Converts the given value to the collection's data type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            // ClrObject in, ClrObject out. The result is wrapped again so COM clients can keep
            // passing it to other wrapper members.
            return _ArrayConverter.ConvertFrom(value.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// Converts the given value to the collection's data type using
        ///       the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">An <see cref="T:System.Object" /> to convert.
        ///
        ///        </param>
        [System.Runtime.InteropServices.DispId(11)]
        public Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            // Context, culture and value are all turned into framework objects before the call.
            // Nothing wrapped reaches the converter.
            return _ArrayConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }

        /// <summary>
        /// Converts the given value to the collection's data type using
        ///       the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">An <see cref="T:System.Object" /> to convert.
        ///
        ///        </param>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            // Same conversion, with the result returned as a ClrObject.
            return _ArrayConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject()).AsClrObject();
        }
        #region ConvertFromInvariantString
        /// <summary>
        ///  Converts the given text
        ///       to the collection's data type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted text.
        /// </returns>
        /// <param name="text">The text to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(13)]
        public Object ConvertFromInvariantString(String text)
        {
            // The string goes through unchanged. Culture handling is left to the framework's
            // invariant-string path.
            return _ArrayConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        ///  Converts the given text
        ///       to the collection's data type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted text.
        /// </returns>
        /// <param name="text">The text to convert.
        ///        </param>
       [System.Runtime.InteropServices.DispId(14)]
       public ClrObject ConvertFromInvariantString_(String text)
        {
            // The trailing underscore separates this from the Object-returning method. C# cannot
            // overload on return type alone, and both methods take just a String.
            return _ArrayConverter.ConvertFromInvariantString(text).AsClrObject();
        }
        /// <summary>
        /// Converts the given text to the converter's native data type.
        /// </summary>
        /// <returns>
        /// A System.Object instance that represents the converted text.
        /// </returns>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from.</param>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(15)]
        public Object ConvertFromInvariantString(ITypeDescriptorContext context, String text)
        {
            // The context is unwrapped. The text goes through unchanged.
            return _ArrayConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(),text);
        }
        /// <summary>
        /// Converts the given text to the converter's native data type.
        /// </summary>
        /// <returns>
        /// A ClrObject instance that represents the converted text.
        /// </returns>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from.</param>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, String text)
        {
            // ClrObject-returning twin of the context overload, named with an underscore for the
            // same return-type reason.
            return _ArrayConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        #endregion
        #region ConvertFromString
        /// <summary>
        /// Converts the specified text to the converter's native type using the invariant culture.
        /// </summary>
        /// <returns>
        /// An System.Object that represents the converted text.
        /// </returns>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(17)]
        public Object ConvertFromString(String text)
        {
            // The text goes through unchanged, and the framework picks the culture for this
            // overload.
            return _ArrayConverter.ConvertFromString(text);
        }
        /// <summary>
        /// Converts the specified text to the converter's native type using the invariant culture.
        /// </summary>
        /// <returns>
        /// A ClrObject that represents the converted text.
        /// </returns>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(String text)
        {
            // Same conversion, with the result wrapped as a ClrObject. It is named apart because
            // only the return type differs.
            return _ArrayConverter.ConvertFromString(text).AsClrObject();
        }
        /// <summary>
        /// Converts the given text to the converter's native data type.
        /// </summary>
        /// <returns>
        /// An System.Object instance that represents the converted text.
        /// </returns>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from.</param>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(19)]
        public Object ConvertFromString(ITypeDescriptorContext context, String text)
        {
            // The context is unwrapped before the text is converted.
            return _ArrayConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(),text);
        }
        /// <summary>
        /// Converts the given text to the converter's native data type.
        /// </summary>
        /// <returns>
        /// A ClrObject instance that represents the converted text.
        /// </returns>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from.</param>
        /// <param name="text">text to convert</param>
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, String text)
        {
            // ClrObject-returning twin of the context overload.
            return _ArrayConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        /// <summary>
        /// Converts the given text to the converter's native data type using
        ///       the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted text.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo" /> to use as the current
        ///       culture.
        ///        </param>
        /// <param name="text">The <see cref="T:System.String" /> to convert.
        ///
        ///        </param>
        [System.Runtime.InteropServices.DispId(21)]
        public Object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, String text)
        {
            // The culture wrapper is converted to a framework CultureInfo, so the conversion uses
            // the culture the client chose.
            return _ArrayConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text);
        }

        /// <summary>
        /// Converts the given text to the converter's native data type using
        ///       the specified context and culture information.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted text.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo" /> to use as the current
        ///       culture.
        ///        </param>
        /// <param name="text">The <see cref="T:System.String" /> to convert.
        ///
        ///        </param>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, String text)
        {
            // Same as the culture overload, but the result is returned as a ClrObject.
            return _ArrayConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text).AsClrObject();
        }
        #endregion
        #region ConvertTo
        /// <summary>
        /// Converts the specified value object to the specified
        ///       type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type you want to
        ///       convert the value to.
        ///        </param>
        /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed. </exception>
        [System.Runtime.InteropServices.DispId(23)]
        public Object ConvertTo(Object value, Type destinationType)
        {
            // The value is unwrapped and the destination type converted. The framework's
            // NotSupportedException passes straight through to the caller when the conversion is
            // impossible.
            return _ArrayConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType);
        }
        /// <summary>
        /// Converts the specified value object to the specified
        ///       type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        /// <param name="destinationType">A <see cref="T:System.Type" /> that represents the type you want to
        ///       convert the value to.
        ///        </param>
        /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed. </exception>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // ClrObject form of the same call. The result is wrapped again for the client.
            return _ArrayConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
        /// <summary>
        /// Converts the given value object to the specified type, using
        ///       the invariant culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(25)]
        public String ConvertToInvariantString(Object value)
        {
            // The value is unwrapped so the string describes the object the client meant, not a
            // wrapper around it.
            return _ArrayConverter.ConvertToInvariantString(value.UnwrapObject());
        }
        /// <summary>
        /// Converts the given value object to the specified type, using
        ///       the invariant culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(26)]
        public String ConvertToInvariantString(ClrObject value)
        {
            // ClrObject overload of the same call. A string result needs no rewrapping.
            return _ArrayConverter.ConvertToInvariantString(value.UnwrapObject());
        }
        /// <summary>
        /// Converts the specified value object to the type using the specified
        ///       context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(27)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, Object value)
        {
            // Context overload. Both the context and the value are unwrapped.
            return _ArrayConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Converts the specified value object to the type using the specified
        ///       context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(28)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            // Same as the context overload, taking the value as a ClrObject.
            return _ArrayConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Converts the given value object to the specified type, using the
        ///       current thread`s culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(29)]
        public String ConvertToString(Object value)
        {
            // The framework picks the culture here. Only the value is unwrapped.
            return _ArrayConverter.ConvertToString(value.UnwrapObject());
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the
        ///       current thread`s culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(30)]
        public String ConvertToString(ClrObject value)
        {
            // ClrObject overload. The value is unwrapped the same way.
            return _ArrayConverter.ConvertToString(value.UnwrapObject());
        }
        /// <summary>
        /// Converts the given value object to the specified type, using the
        ///       current thread`s culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(31)]
        public String ConvertToString(ITypeDescriptorContext context, Object value)
        {
            // The context and value are unwrapped before forwarding.
            return _ArrayConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the
        ///       current thread`s culture.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(32)]
        public String ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            // Same as the context overload, for a ClrObject value.
            return _ArrayConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Converts the specified value object to the specified type using the specified
        ///       context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(33)]
        public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            // The client's culture is converted to a framework CultureInfo, so formatting follows
            // that culture.
            return _ArrayConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        /// <summary>
        /// Converts the specified value object to the specified type using the specified
        ///       context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="culture">A <see cref="T:System.Globalization.CultureInfo" /> to provide
        ///       the locale-specific conversion information.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.
        ///        </param>
        [System.Runtime.InteropServices.DispId(34)]
        public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            // Same call, taking the value as a ClrObject.
            return _ArrayConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        #endregion
        /// <summary>
        /// Creates an instance of a type,
        ///       with the specified set of properties.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the given
        ///       <see cref="T:System.Collections.IDictionary" />, or
        ///       null if the object cannot be created.
        /// </returns>
        /// <param name="propertyValues">An <see cref="T:System.Collections.IDictionary" /> of new property values.
        ///        The dictionary contains a series of name-value pairs,
        ///       one for each property returned from the <see cref="M:System.ComponentModel.TypeConverter.GetProperties" />
        ///       method.</param>
        [System.Runtime.InteropServices.DispId(35)]
        public Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The dictionary wrapper is unwrapped to a framework IDictionary before the call. The
            // summary allows a null result when the object cannot be created.
            return _ArrayConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        /// <summary>
        /// Same creation, with the result returned as a ClrObject. It is named with an underscore
        /// because the parameters match the Object-returning overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
           // AsClrObject is applied to whatever CreateInstance returns. That includes a null
           // result, so how null comes back depends on AsClrObject.
           return _ArrayConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }
        /// <summary>
        /// Creates an instance of a type
        ///       using the specified context and set of property values for the object.
        ///
        /// </summary>
        ///
        /// <returns>
        /// An <see cref="T:System.Object" /> representing the given
        ///       <see cref="T:System.Collections.IDictionary" />, or
        ///       null if the object cannot be created.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="propertyValues">An <see cref="T:System.Collections.IDictionary" /> of new property values.
        ///        The dictionary contains a series of name-value pairs,
        ///       one for each property returned from
        ///       the <see cref="M:System.ComponentModel.TypeConverter.GetProperties" /> method.</param>
        [System.Runtime.InteropServices.DispId(37)]
        public Object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The context and the dictionary are both unwrapped before the call.
            return _ArrayConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        /// <summary>
        /// ClrObject-returning twin of the context overload, underscored because its parameters
        /// match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The result is wrapped as a ClrObject, including when CreateInstance returns null.
            return _ArrayConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }


        /// <summary>
        /// Determines if changing a value on this object should require a call to
        ///       <see cref="M:System.ComponentModel.TypeConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)" /> to create a new value.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the
        ///       <see cref="M:System.ComponentModel.CollectionConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)" /> method should be called when a
        ///       change is made to one or more properties of this object; otherwise,
        ///       false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(39)]
        public Boolean GetCreateInstanceSupported()
        {
            // Forwards without a context. This is the parameterless form.
            return _ArrayConverter.GetCreateInstanceSupported();
        }

        /// <summary>
        /// Determines if changing a value on this object should require a call to
        ///       <see cref="M:System.ComponentModel.CollectionConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)" />
        ///       to create a new value, using
        ///       the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the
        ///       <see cref="M:System.ComponentModel.CollectionConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)" /> method should be called when a
        ///       change is made to one or more properties of this object; otherwise,
        ///       false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        [System.Runtime.InteropServices.DispId(40)]
        public Boolean GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // The context is unwrapped before forwarding.
            return _ArrayConverter.GetCreateInstanceSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Gets a collection of properties for the type of
        ///       array specified by the value parameter.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" />
        ///       with the properties that are exposed for this data type, or null if there
        ///       are no properties.
        /// </returns>
        /// <param name="value">An <see cref="T:System.Object" /> that specifies the type of array To get
        ///       the properties for.
        ///        </param>
        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(Object value)
        {
            // The value is unwrapped. The framework collection is converted to the wrapper
            // collection by the cast.
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(value.UnwrapObject());
        }

        /// <summary>
        /// ClrObject overload of GetProperties without a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            // The unwrapped value is forwarded, and the result goes through the same collection
            // conversion.
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(value.UnwrapObject());
        }
        /// <summary>
        /// Gets a collection of properties for the type of
        ///       array specified by the value parameter using the specified context .
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection" />
        ///       with the properties that are exposed for this data type, or null if there
        ///       are no properties.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">An <see cref="T:System.Object" /> that specifies the type of array To get
        ///       the properties for.
        ///        </param>
        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value)
        {
            // The context and value are unwrapped. The result is converted to the wrapper
            // collection.
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Same as the context overload, for a ClrObject value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_ArrayConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Returns whether this object supports properties.
        ///
        /// </summary>
        ///
        /// <returns>
        /// true if the <see cref="M:System.ComponentModel.CollectionConverter.GetProperties(System.Object)" /> method should be called to find the
        ///       properties of this object; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(45)]
        public Boolean GetPropertiesSupported()
        {
            // Forwards without a context.
            return _ArrayConverter.GetPropertiesSupported();
        }

        /// <summary>
        /// Returns a collection of standard values for the data type
        ///       this validator is designed for.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.Collections.ICollection" /> containing a standard set of
        ///       valid values, or null if the data type does not support a standard set.
        /// </returns>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // The framework collection is wrapped through Wrap here, while the context overload
            // below uses a cast to a different wrapper type. The two overloads therefore return
            // different types.
            return _ArrayConverter.GetStandardValues().Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// Returns a collection of standard values for the data
        ///       type this validator is designed for.
        ///
        /// </summary>
        ///
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter+StandardValuesCollection" />
        ///       containing a standard set of valid values,
        ///       or null if the data type does not support a standard set of values.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The explicit cast produces the wrapper for the standard values collection, not the
            // general collection wrapper.
            return (TypeConverter_StandardValuesCollection)_ArrayConverter.GetStandardValues(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Returns whether the collection of standard values returned from
        ///       <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues" />
        ///       is an exclusive list.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the
        ///       <see cref="T:System.ComponentModel.TypeConverter+StandardValuesCollection" /> is an exhaustive
        ///       list of possible values; otherwise, false if other values are possible.
        /// </returns>
        [System.Runtime.InteropServices.DispId(48)]
        public Boolean GetStandardValuesExclusive()
        {
            // Forwards without a context.
            return _ArrayConverter.GetStandardValuesExclusive();
        }

        /// <summary>
        /// Returns whether the collection of standard values returned from
        ///       <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues" />
        ///       is an exclusive list of possible values, using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the
        ///       <see cref="T:System.ComponentModel.TypeConverter+StandardValuesCollection" /> is an exhaustive list
        ///       of possible values; otherwise, false if other values are possible.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        [System.Runtime.InteropServices.DispId(49)]
        public Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // The context is unwrapped before forwarding.
            return _ArrayConverter.GetStandardValuesExclusive(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values
        ///       that can be picked from a list.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if
        ///       <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues" />
        ///       should be called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(50)]
        public Boolean GetStandardValuesSupported()
        {
            // Forwards without a context.
            return _ArrayConverter.GetStandardValuesSupported();
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values
        ///       that can be picked from a list, using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if
        ///       <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues" />
        ///       should be called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        [System.Runtime.InteropServices.DispId(51)]
        public Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // The context is unwrapped before forwarding.
            return _ArrayConverter.GetStandardValuesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Determines if the specified value is valid for this
        ///       type.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the specified value is valid for this
        ///       type; otherwise, false.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object" /> to check.
        ///        </param>
        [System.Runtime.InteropServices.DispId(52)]
        public Boolean IsValid(Object value)
        {
            // The value is unwrapped, so the check applies to the object it holds, not to a
            // wrapper.
            return _ArrayConverter.IsValid(value.UnwrapObject());
        }
        /// <summary>
        /// ClrObject overload of IsValid with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public Boolean IsValid(ClrObject value)
        {
            return _ArrayConverter.IsValid(value.UnwrapObject());
        }
        /// <summary>
        /// Determines if the specified value is valid for this
        ///       type using the specified context.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the specified value is valid for this
        ///       type; otherwise, false.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" />
        ///       that provides a format context.
        ///        </param>
        /// <param name="value">The <see cref="T:System.Object" /> to check.
        ///        </param>
        [System.Runtime.InteropServices.DispId(54)]
        public Boolean IsValid(ITypeDescriptorContext context, Object value)
        {
            // The context and value are unwrapped.
            return _ArrayConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        /// <summary>
        /// Same check, taking the value as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public Boolean IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _ArrayConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
      
        [System.Runtime.InteropServices.DispId(56)]
        public override String ToString()
        {
            // The text comes from the framework converter, not from this wrapper.
            return _ArrayConverter.ToString();
        }

        /// <summary>
        /// Determines whether the specified object
        ///       is equal to the current object.
        ///
        /// </summary>
        ///
        /// <returns>
        /// This method returns true if the specified object is equal to the current
        ///       object; otherwise, false.
        /// </returns>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current object.
        ///        </param>
        [System.Runtime.InteropServices.DispId(57)]
        public override Boolean Equals(Object obj)
        {
            // Compares the wrapped converter with the unwrapped argument. Passing a wrapper or the
            // converter it holds gives the same answer.
            return _ArrayConverter.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// ClrObject overload of Equals for COM clients.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public Boolean Equals(ClrObject obj)
        {
            return _ArrayConverter.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Gets the hash code for this object.
        ///
        /// </summary>
        ///
        /// <returns>
        /// The hash code for the object this converter is associated
        ///       with.
        /// </returns>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // Taken from the wrapped converter so it stays consistent with the forwarded Equals.
            return _ArrayConverter.GetHashCode();
        }
     #endregion

        #region ToXXX



        [System.Runtime.InteropServices.DispId(60)]
        public CollectionConverter AsCollectionConverter()
        {
             // Re-wraps the same converter as a CollectionConverter wrapper. No new converter is
             // created.
             return _ArrayConverter.Wrap<CollectionConverter>();
        }
        #endregion

        #region IClrObject

        /// <summary>
        /// Hides object.GetType for COM. It returns the wrapped framework converter's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            return (Type)_ArrayConverter.GetType();
        }
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class's own runtime type, the counterpart to GetType
            // above.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(63)]
        public Object Unwrap()
        {
            // Returns the live wrapped converter, the same reference the implicit conversion
            // exposes.
            return _ArrayConverter;
        }
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped converter, not to the wrapper.
            return _ArrayConverter.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            return _ArrayConverter.AsClrObject();
        }
        #endregion
   }
}
