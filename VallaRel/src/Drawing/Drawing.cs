/*
 * Wraps a System.Drawing.ImageFormatConverter so that callers working in this library's wrapper
 * types can use it. It also exposes the static image-loading and pixel-format helpers of
 * System.Drawing.Image as instance methods. Converter members run any wrapped arguments through
 * ClrUtils, call the single held converter, and return the library result. The ClrObject-returning
 * variants wrap that result again with ClrUtils.AsClrObject. Implicit operators convert in both
 * directions between the wrapper, the library converter and ClrObject, and each maps null to null.
 * DispId attributes give every exposed method its own dispatch number, so overloads stay distinct
 * for late-bound callers.
 */
using System;
using VallaRel.Common;
using IO=VallaRel.IO;

namespace VallaRel.Drawing
{
    /// <summary>
    /// ImageFormatConverter
    /// </summary>
    public class ImageFormatConverter : IClrObject
    {
        /// <summary>
        /// ImageFormatConverter class instance that this implements
        /// </summary>
        private System.Drawing.ImageFormatConverter _ImageFormatConverter;

        /// <summary>
        /// Create new wrapper instance
        /// </summary>
        /// <param name="imageFormatConverter">Instance to wrap</param>
        public ImageFormatConverter(System.Drawing.ImageFormatConverter imageFormatConverter)
        {
            // The reference is stored as given, with no null check. With null, each member that
            // calls into the converter throws NullReferenceException on first use. Unwrap and the
            // implicit conversion to the library type simply return null.
            _ImageFormatConverter = imageFormatConverter;
        }

        /// <summary>
        /// Create new wrapper instance
        /// </summary>
        /// <param name="typeconverter">Instance to wrap</param>
        public ImageFormatConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Drawing.ImageFormatConverter>(typeconverter))
        {
        }

        /// <summary>
        /// Create new wrapper instance
        /// </summary>
        public ImageFormatConverter()
        {
            // Creates a converter of its own, so this wrapper is its only holder until Unwrap,
            // AsClrObject or an implicit conversion hands the reference out.
            _ImageFormatConverter = new System.Drawing.ImageFormatConverter();
        }

        /// <summary>
        /// Implicitly converts instances of System.Drawing.ImageFormatConverter to ImageFormatConverter
        /// </summary>
        /// <param name="imageFormatConverter">Instance of System.Drawing.ImageFormatConverter to convert</param>
        /// <returns>ImageFormatConverter instance that wraps imageFormatConverter</returns>
        public static implicit operator ImageFormatConverter(System.Drawing.ImageFormatConverter imageFormatConverter)
        {
            // A null converter stays null instead of becoming a wrapper around null. Each non-null
            // conversion builds a new wrapper, so converting the same converter twice gives two
            // distinct wrapper objects that share one library converter.
            return (imageFormatConverter == null) ? null : new ImageFormatConverter(imageFormatConverter);
        }

        /// <summary>
        /// Implicitly converts instances of ImageFormatConverter to System.Drawing.ImageFormatConverter
        /// </summary>
        /// <param name="imageFormatConverter">Instance of ImageFormatConverter to convert</param>
        /// <returns>System.Drawing.ImageFormatConverter instance wrapped by imageFormatConverter</returns>
        public static implicit operator System.Drawing.ImageFormatConverter(ImageFormatConverter imageFormatConverter)
        {
            // Hands back the held reference itself rather than a new converter, so a round trip
            // through this operator and the one above reaches the same library object.
            return (imageFormatConverter == null) ? null : imageFormatConverter._ImageFormatConverter;
        }

        public static implicit operator ImageFormatConverter(ClrObject rObject)
        {
            // Whatever ClrUtils.UnwrapObject returns is cast to the library converter type. A
            // non-null object of any other type therefore raises InvalidCastException. A null
            // result passes the cast and produces a wrapper that holds null, because only a null
            // rObject is mapped straight to null.
            return (rObject == null) ? null : new ImageFormatConverter((System.Drawing.ImageFormatConverter)ClrUtils.UnwrapObject(rObject));
        }
    
        public static implicit operator ClrObject(ImageFormatConverter imageFormatConverter)
        {
            // Converts the held converter rather than this wrapper, so the resulting ClrObject is
            // built from the library object.
            return (imageFormatConverter == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(imageFormatConverter._ImageFormatConverter);
        }

        
        /// <summary>
        /// CanConvertFrom
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // Only the context needs unwrapping to the library interface. The answer comes
            // straight from the library converter, and no checks are added here.
            return _ImageFormatConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }
        
        /// <summary>
        /// CanConvertTo
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            // Uses the same unwrapping as CanConvertFrom but asks about the output side, the type
            // ConvertTo would be asked to produce.
            return _ImageFormatConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        /// <summary>
        /// ConvertFrom
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The value goes through ClrUtils.UnwrapObject before the library sees it. The library
            // result is returned as is, unlike the ClrObject overload below, which wraps it again.
            return _ImageFormatConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// C# overload resolution picks this overload when the argument's static type is ClrObject,
        /// because that match is more specific than object. The forwarding is identical; only the
        /// result is wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// ConvertTo
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <param name="destinationType"></param>
        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Each of the four arguments is brought to its library form before the single library
            // call, and the raw result is returned.
            return _ImageFormatConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        
        /// <summary>
        /// Makes the same call as the overload above and passes the result through AsClrObject.
        /// DispId 5 keeps it apart from DispId 4 for dispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// GetStandardValues
        /// </summary>
        /// <param name="context"></param>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Casts the library collection to the wrapper collection type. The parameterless
            // GetStandardValues further down instead wraps through ClrUtils.Wrap into an
            // ICollection, so the two overloads return different types.
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_ImageFormatConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// GetStandardValuesSupported
        /// </summary>
        /// <param name="context"></param>
        [System.Runtime.InteropServices.DispId(7)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-taking counterpart of the parameterless GetStandardValuesSupported further
            // down. Both ask the same library converter.
            return _ImageFormatConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// CanConvertFrom
        /// </summary>
        /// <param name="sourceType"></param>
        [System.Runtime.InteropServices.DispId(8)]
        public bool CanConvertFrom(Type sourceType)
        {
            // Context-free overload. The library converter answers as it does for a null context.
            return _ImageFormatConverter.CanConvertFrom((System.Type)sourceType);
        }
        
        /// <summary>
        /// CanConvertTo
        /// </summary>
        /// <param name="destinationType"></param>
        [System.Runtime.InteropServices.DispId(9)]
        public bool CanConvertTo(Type destinationType)
        {
            // Context-free counterpart of the CanConvertTo with DispId 1, using the same cast of
            // the destination type.
            return _ImageFormatConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// ConvertFrom
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFrom(object value)
        {
            // With no context or culture given, the library converts using the current culture.
            // The value is unwrapped first, as in the other ConvertFrom overloads.
            return _ImageFormatConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Chosen over the object overload when the argument's static type is ClrObject. The
        /// library result comes back as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// ConvertFromInvariantString
        /// </summary>
        /// <param name="text"></param>
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(string text)
        {
            // Parses with the invariant culture, so the result does not depend on the current
            // thread culture.
            return _ImageFormatConverter.ConvertFromInvariantString((System.String)text);
        }
        
        /// <summary>
        /// C# cannot overload on return type alone, and this variant takes the same string
        /// parameter as DispId 12, so it needs the trailing underscore. The same holds for every
        /// method name here that ends in an underscore: each shares its parameter list with the
        /// plain-named method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFromInvariantString((System.String)text));
        }

        /// <summary>
        /// ConvertFromInvariantString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="text"></param>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Invariant-culture parse with a context. The context is unwrapped first, and the text
            // is passed through unchanged.
            return _ImageFormatConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text);
        }
        
        /// <summary>
        /// Same call as DispId 14, with the result wrapped as a ClrObject and renamed with an
        /// underscore because the parameters match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text));
        }

        /// <summary>
        /// ConvertFromString
        /// </summary>
        /// <param name="text"></param>
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(string text)
        {
            // Uses the current culture, unlike ConvertFromInvariantString, so the same text can
            // parse differently under different thread cultures.
            return _ImageFormatConverter.ConvertFromString((System.String)text);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(string text)
        {
            // Underscore variant of DispId 16, returning the parsed value as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFromString((System.String)text));
        }

        /// <summary>
        /// ConvertFromString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="text"></param>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // The context is unwrapped and the text passed as is. No culture is supplied, so the
            // library converter supplies its own.
            return _ImageFormatConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Underscore variant of DispId 18, with the result wrapped by AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text));
        }

        /// <summary>
        /// ConvertFromString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="text"></param>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // The only string-parse overload here where the caller chooses the culture. The others
            // rely on the current or invariant culture.
            return _ImageFormatConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (System.String)text);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // Underscore variant of DispId 20, sharing its three parameters and wrapping the
            // result.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (System.String)text));
        }

        /// <summary>
        /// ConvertTo
        /// </summary>
        /// <param name="value"></param>
        /// <param name="destinationType"></param>
        [System.Runtime.InteropServices.DispId(22)]
        public object ConvertTo(object value, Type destinationType)
        {
            // Converts without a context. The value is unwrapped, the destination type is cast,
            // and the raw library result is returned.
            return _ImageFormatConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // ClrObject counterpart of DispId 22. The parameter type alone separates the two
            // overloads, so no underscore is needed.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// ConvertToInvariantString
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(object value)
        {
            // Formats with the invariant culture, so the text stays the same whatever the thread
            // culture is.
            return _ImageFormatConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Returns string like DispId 24. Only the parameter type differs, so the plain name is
        /// kept and nothing is wrapped on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _ImageFormatConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ConvertToInvariantString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Invariant-culture formatting with a context. Both the context and the value are
            // unwrapped before the call.
            return _ImageFormatConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // ClrObject-parameter twin of DispId 26, using the same two unwrap steps.
            return _ImageFormatConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ConvertToString
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(object value)
        {
            // Formats with the current culture, so the output can vary by thread culture, unlike
            // ConvertToInvariantString.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(ClrObject value)
        {
            // ClrObject-parameter twin of DispId 28. The string result needs no wrapping.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ConvertToString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Current-culture formatting with a context. The context and value are unwrapped
            // first.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // Same as DispId 30, selected when the value's static type is ClrObject.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ConvertToString
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // Formats under the caller's culture. The culture is cast to the library CultureInfo
            // before the call.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // ClrObject-parameter twin of DispId 32, with identical argument handling.
            return _ImageFormatConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// CreateInstance
        /// </summary>
        /// <param name="propertyValues"></param>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The property dictionary is unwrapped to the library IDictionary before the call.
            // GetCreateInstanceSupported reports whether the library converter builds objects this
            // way.
            return _ImageFormatConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            // Underscore variant of DispId 34, because the parameters match. It wraps whatever the
            // library returns.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// CreateInstance
        /// </summary>
        /// <param name="context"></param>
        /// <param name="propertyValues"></param>
        [System.Runtime.InteropServices.DispId(36)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Context-taking form. The context and the dictionary are each unwrapped to their
            // library interfaces.
            return _ImageFormatConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Underscore variant of DispId 36, wrapping the created object as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// GetCreateInstanceSupported
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public bool GetCreateInstanceSupported()
        {
            // Pairs with CreateInstance. A caller can check this before relying on CreateInstance
            // to build anything.
            return _ImageFormatConverter.GetCreateInstanceSupported();
        }
        
        /// <summary>
        /// GetCreateInstanceSupported
        /// </summary>
        /// <param name="context"></param>
        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-taking form of DispId 38, which unwraps the context first.
            return _ImageFormatConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// GetProperties
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            // Casts the library collection to the wrapper PropertyDescriptorCollection, the same
            // pattern the context-taking GetStandardValues uses.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            // ClrObject-parameter twin of DispId 40. The value is unwrapped the same way.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// GetProperties
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Passes a context as well. Both the context and the value are unwrapped, and the
            // result is cast to the wrapper collection.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // Same as DispId 42, selected for a ClrObject value.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// GetProperties
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        /// <param name="attributes"></param>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The attributes are cast to a plain System.Attribute array, which the library uses to
            // filter which properties come back.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            // ClrObject-parameter twin of DispId 44, with the same attribute cast.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageFormatConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// GetPropertiesSupported
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool GetPropertiesSupported()
        {
            // Reports whether GetProperties yields anything for this converter when no context is
            // given.
            return _ImageFormatConverter.GetPropertiesSupported();
        }
        
        /// <summary>
        /// GetPropertiesSupported
        /// </summary>
        /// <param name="context"></param>
        [System.Runtime.InteropServices.DispId(47)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-taking form of DispId 46.
            return _ImageFormatConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// GetStandardValues
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // Wrap yields the wrapper ICollection view of the library collection. This differs
            // from the cast used by the context overload with DispId 6, so the return types
            // differ.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ImageFormatConverter.GetStandardValues());
        }
        
        /// <summary>
        /// GetStandardValuesExclusive
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive()
        {
            // Exclusive means the standard values are the only valid ones. The answer only matters
            // when GetStandardValuesSupported is true.
            return _ImageFormatConverter.GetStandardValuesExclusive();
        }
        
        /// <summary>
        /// GetStandardValuesExclusive
        /// </summary>
        /// <param name="context"></param>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-taking form of DispId 49, which unwraps the context first.
            return _ImageFormatConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// GetStandardValuesSupported
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported()
        {
            // Parameterless counterpart of DispId 7.
            return _ImageFormatConverter.GetStandardValuesSupported();
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // The value is unwrapped before the library checks it.
            return _ImageFormatConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            // ClrObject-parameter twin of DispId 52.
            return _ImageFormatConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Validity check with a context. The context and value are both unwrapped.
            return _ImageFormatConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // Same as DispId 54, selected for a ClrObject value.
            return _ImageFormatConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // The text comes from the held converter, so two wrappers around one converter print
            // alike.
            return _ImageFormatConverter.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // Equality is that of the held converter compared against obj after
            // ClrUtils.UnwrapObject. The wrapper's own identity plays no part.
            return _ImageFormatConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject arguments select this overload at compile time. The comparison rule is the
            // same as above.
            return _ImageFormatConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // The hash comes from the held converter, matching Equals, which also defers to it.
            // Two wrappers around one converter therefore hash alike.
            return _ImageFormatConverter.GetHashCode();
        }

        /// <summary>
        /// Wrapper for ImageFormatConverter as a ComponentModel.TypeConverter
        /// </summary>
        /// <returns>this instance as a TypeConverter instance</returns>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
            // Passes the held converter to ClrUtils.Wrap to get the general TypeConverter wrapper,
            // for callers that take TypeConverter rather than this class.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ImageFormatConverter);
        }

        /// <summary>
        /// Implements CLR Object Protocol GetType
        /// </summary>
        /// <returns>Type information for the underlying CLR object</returns>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            // Returns the held converter's runtime type, not the wrapper's. Because object.GetType
            // is not virtual, this only hides it: calls made through an object reference still
            // report the wrapper's type.
            return (Type)_ImageFormatConverter.GetType();
        }

        /// <summary>
        /// Implements CLR Object Protocol GetWrappedType
        /// </summary>
        /// <returns>Type information for this wrapper</returns>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this reports the wrapper's own runtime type,
            // including any subclass. GetType above reports the held converter's type instead.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Implements CLR Object Protocol Unwrap
        /// </summary>
        /// <returns>The underlying CLR object</returns>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            // Returns the held reference itself. After the wrapping constructor received null,
            // this returns null.
            return _ImageFormatConverter;
        }

        /// <summary>
        /// Return COM handle of this CLR object
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            // The handle is taken for the held converter, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ImageFormatConverter);
        }

        /// <summary>
        /// Return the underlying CLR object as a ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, without that operator's null
            // branch, because this runs on an existing instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_ImageFormatConverter);
        }

    }


    /// <summary>
    /// ImageHelper
    /// </summary>
    public class ImageHelper
    {
    
        /// <summary>
        /// FromFile
        /// </summary>
        /// <param name="filename"></param>
        [System.Runtime.InteropServices.DispId(0)]
        public Image FromFile(string filename)
        {
            // Static System.Drawing.Image loaders are exposed as instance methods, so a caller
            // needs an ImageHelper object, which holds no state. The library image is cast into
            // this namespace's Image type. System.Drawing keeps the file locked until the image is
            // disposed.
            return (Image)System.Drawing.Image.FromFile((System.String)filename);
        }

        /// <summary>
        /// FromFile
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="useEmbeddedColorManagement"></param>
        [System.Runtime.InteropServices.DispId(1)]
        public Image FromFile(string filename, bool useEmbeddedColorManagement)
        {
            // When useEmbeddedColorManagement is true, the library applies the color information
            // stored in the file.
            return (Image)System.Drawing.Image.FromFile((System.String)filename, (System.Boolean)useEmbeddedColorManagement);
        }

        /// <summary>
        /// FromStream
        /// </summary>
        /// <param name="stream"></param>
        [System.Runtime.InteropServices.DispId(2)]
        public Image FromStream(IO.Stream stream)
        {
            // The wrapper stream is cast to System.IO.Stream before loading. System.Drawing needs
            // that stream kept open for as long as the image is in use.
            return (Image)System.Drawing.Image.FromStream((System.IO.Stream)stream);
        }

        /// <summary>
        /// FromStream
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="useEmbeddedColorManagement"></param>
        [System.Runtime.InteropServices.DispId(3)]
        public Image FromStream(IO.Stream stream, bool useEmbeddedColorManagement)
        {
            // Same load as DispId 2, with the color-management choice passed through.
            return (Image)System.Drawing.Image.FromStream((System.IO.Stream)stream, (System.Boolean)useEmbeddedColorManagement);
        }

        /// <summary>
        /// FromStream
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="useEmbeddedColorManagement"></param>
        /// <param name="validateImageData"></param>
        [System.Runtime.InteropServices.DispId(4)]
        public Image FromStream(IO.Stream stream, bool useEmbeddedColorManagement, bool validateImageData)
        {
            // When validateImageData is false, the library skips checking the image data at load,
            // so a bad file can fail later, on first use of the image.
            return (Image)System.Drawing.Image.FromStream((System.IO.Stream)stream, (System.Boolean)useEmbeddedColorManagement, (System.Boolean)validateImageData);
        }

        /// <summary>
        /// FromHbitmap
        /// </summary>
        /// <param name="hbitmap"></param>
        [System.Runtime.InteropServices.DispId(5)]
        public Bitmap FromHbitmap(IntPtr hbitmap)
        {
            // The library returns a new Bitmap built from the GDI bitmap. The handle stays with
            // the caller, who must release it separately.
            return (Bitmap)System.Drawing.Image.FromHbitmap((System.IntPtr)hbitmap);
        }

        /// <summary>
        /// FromHbitmap
        /// </summary>
        /// <param name="hbitmap"></param>
        /// <param name="hpalette"></param>
        [System.Runtime.InteropServices.DispId(6)]
        public Bitmap FromHbitmap(IntPtr hbitmap, IntPtr hpalette)
        {
            // Same as DispId 5, with a GDI palette handle supplied for the conversion. The palette
            // handle also stays with the caller.
            return (Bitmap)System.Drawing.Image.FromHbitmap((System.IntPtr)hbitmap, (System.IntPtr)hpalette);
        }

        /// <summary>
        /// GetPixelFormatSize
        /// </summary>
        /// <param name="pixfmt"></param>
        [System.Runtime.InteropServices.DispId(7)]
        public int GetPixelFormatSize(System.Drawing.Imaging.PixelFormat pixfmt)
        {
            // Returns bits per pixel for the format: Format32bppArgb gives 32, Format24bppRgb
            // gives 24 and Format8bppIndexed gives 8. The parameter is already the library enum,
            // so the cast changes nothing.
            return System.Drawing.Image.GetPixelFormatSize((System.Drawing.Imaging.PixelFormat)pixfmt);
        }

        /// <summary>
        /// IsAlphaPixelFormat
        /// </summary>
        /// <param name="pixfmt"></param>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsAlphaPixelFormat(System.Drawing.Imaging.PixelFormat pixfmt)
        {
            // True for formats that carry alpha, such as Format32bppArgb, and false for
            // Format24bppRgb.
            return System.Drawing.Image.IsAlphaPixelFormat((System.Drawing.Imaging.PixelFormat)pixfmt);
        }

        /// <summary>
        /// IsExtendedPixelFormat
        /// </summary>
        /// <param name="pixfmt"></param>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsExtendedPixelFormat(System.Drawing.Imaging.PixelFormat pixfmt)
        {
            // True for formats with more than eight bits per channel, such as Format48bppRgb and
            // Format64bppArgb.
            return System.Drawing.Image.IsExtendedPixelFormat((System.Drawing.Imaging.PixelFormat)pixfmt);
        }

        /// <summary>
        /// IsCanonicalPixelFormat
        /// </summary>
        /// <param name="pixfmt"></param>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsCanonicalPixelFormat(System.Drawing.Imaging.PixelFormat pixfmt)
        {
            // Forwards the library enum unchanged. As with the other pixel-format helpers, the
            // cast is an identity conversion.
            return System.Drawing.Image.IsCanonicalPixelFormat((System.Drawing.Imaging.PixelFormat)pixfmt);
        }
    }

}
