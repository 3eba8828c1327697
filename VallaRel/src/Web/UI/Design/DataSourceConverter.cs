/*
 * Exposes an ASP.NET designer DataSourceConverter through a wrapper class whose state is a single
 * private framework converter, and most of its methods forward one call to that instance.
 * Arguments that arrive as VallaRel wrapper types are converted before each call: contexts and
 * dictionaries go through ClrUtils.UnWrap, values through ClrUtils.UnwrapObject, and cultures,
 * attribute arrays and types through explicit casts. Results are returned as the framework
 * produces them, cast to a VallaRel collection type, or passed through ClrUtils.AsClrObject or
 * ClrUtils.Wrap. Implicit operators convert between the wrapper, the framework converter and
 * ClrObject, and each maps null to null. Each method carries a distinct DispId from 0 to 65, so
 * late-bound callers reach every overload by its own number.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.Design;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Implements IClrObject. The wrapper-level members at the end of the class (Unwrap, AsPointer
    /// and AsClrObject) act on the same converter instance that the forwarding methods call, so
    /// every view of a wrapper leads back to one object.
    /// </summary>
    public class DataSourceConverter : IClrObject
    {
        /// <summary>
        /// The framework converter that receives every forwarded call. It is assigned only in the
        /// constructors and never replaced, so a wrapper stays bound to the converter it was built
        /// with. If it is null, every forwarding method throws NullReferenceException as soon as it
        /// dereferences it.
        /// </summary>
        private System.Web.UI.Design.DataSourceConverter _DataSourceConverter;

        /// <summary>
        /// Stores the given reference as is, with no copy and no null check. The wrapper and any
        /// other holder of that reference therefore share one converter and see each other's
        /// changes.
        /// </summary>
        public DataSourceConverter(System.Web.UI.Design.DataSourceConverter dataSourceConverter)
        {
            _DataSourceConverter = dataSourceConverter;
        }

        /// <summary>
        /// Creates a fresh framework converter, so two wrappers built this way hold separate
        /// instances and share nothing.
        /// </summary>
        public DataSourceConverter()
        {
            _DataSourceConverter = new System.Web.UI.Design.DataSourceConverter();
        }

        /// <summary>
        /// Takes the VallaRel TypeConverter view, extracts the framework DataSourceConverter
        /// through ClrUtils.UnWrap and chains to the storing constructor. AsTypeConverter near the
        /// end produces such a view from a wrapper, going the other way through ClrUtils.Wrap.
        /// </summary>
        public DataSourceConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this(Common.ClrUtils.UnWrap<System.Web.UI.Design.DataSourceConverter>(typeconverter)) { }

        /// <summary>
        /// Lets a framework converter be used wherever this wrapper is expected. A new wrapper is
        /// allocated on every conversion, so converting the same converter twice gives two distinct
        /// wrapper objects around the same inner instance.
        /// </summary>
        public static implicit operator DataSourceConverter(System.Web.UI.Design.DataSourceConverter dataSourceConverter)
        {
           // The null test makes a null framework reference become a null wrapper. Without it the
           // result would be a wrapper with a null field, which fails on its first forwarded call.
           if(dataSourceConverter!=null)
           {
            return new DataSourceConverter(dataSourceConverter);
           }
            return null;
        }

        /// <summary>
        /// Hands back the exact inner instance rather than a copy, so framework-side code works on
        /// the same converter this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Web.UI.Design.DataSourceConverter(DataSourceConverter dataSourceConverter)
        {
           // A null wrapper yields null instead of dereferencing its field and throwing.
           if(dataSourceConverter!=null)
           {
            return dataSourceConverter._DataSourceConverter;
           }
            return null;
        }

        /// <summary>
        /// Turns a generic ClrObject handle into this wrapper: it unwraps the handle with
        /// ClrUtils.UnwrapObject and then casts the result to the framework converter type. If the
        /// unwrapped object is of another type the cast throws InvalidCastException, so this
        /// conversion fits only handles that hold a DataSourceConverter.
        /// </summary>
        public static implicit operator DataSourceConverter(ClrObject rObject)
        {
            // A null handle returns null before ClrUtils.UnwrapObject is called.
            if(rObject!=null)
            {
             return new DataSourceConverter((System.Web.UI.Design.DataSourceConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
             return null;
        }

        /// <summary>
        /// Produces a ClrObject handle for the inner converter through ClrUtils.AsClrObject. The
        /// AsClrObject method at the end of the class makes the same call. A null wrapper gives
        /// null here.
        /// </summary>
        public static implicit operator ClrObject(DataSourceConverter dataSourceConverter)
        {
           if(dataSourceConverter!=null)
           {
            return VallaRel.Common.ClrUtils.AsClrObject((System.Web.UI.Design.DataSourceConverter)dataSourceConverter._DataSourceConverter);
           }
             return null;
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="sourceType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
          // Each context-taking method converts its context the same way: it passes the context
          // through ClrUtils.UnWrap typed as the framework ITypeDescriptorContext and then casts
          // the result. The framework converter therefore receives its own interface type rather
          // than the VallaRel one. This pattern repeats in every context overload below.
          return _DataSourceConverter.CanConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(1)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
          // Returns the framework result as a plain object. The value goes through
          // ClrUtils.UnwrapObject first, so a wrapped argument reaches the framework as the object
          // it stands for. The culture is cast to the framework CultureInfo.
          return _DataSourceConverter.ConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
          // Makes the same call as the object overload above, but passes the result through
          // ClrUtils.AsClrObject. C# binds to this overload when the argument's static type is
          // ClrObject and to the object overload otherwise, so callers choose the return form by
          // what they pass in.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFrom((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <returns type="VallaRel.ComponentModel.TypeConverter.StandardValuesCollection"></returns>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
          // The framework StandardValuesCollection is cast to the VallaRel collection type. The
          // parameterless GetStandardValues further down instead wraps its result with
          // ClrUtils.Wrap as an ICollection, so the two overloads return different VallaRel types.
          return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) _DataSourceConverter.GetStandardValues((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        [System.Runtime.InteropServices.DispId(4)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
          // Boolean answers need no conversion and are returned exactly as the framework gives
          // them; only the context argument is translated.
          return _DataSourceConverter.GetStandardValuesExclusive((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        [System.Runtime.InteropServices.DispId(5)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
          // Together with GetStandardValuesExclusive and GetStandardValues above, this forms the
          // context-taking trio. The parameterless trio at DispIds 49 to 51 calls the framework
          // overloads that take no context.
          return _DataSourceConverter.GetStandardValuesSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param name="sourceType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
          // The context-free overload calls the framework with the type alone, so nothing is
          // unwrapped. Its DispId 6 differs from DispId 0 on the context overload, which is how a
          // late-bound caller tells the two apart.
          return _DataSourceConverter.CanConvertFrom((System.Type)sourceType);
        }

        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
          // Like CanConvertFrom(Type), this passes the destination type through with no context.
          return _DataSourceConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(8)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
          // Takes the same context and destination type as the four-argument ConvertTo, so the
          // pair can be checked here before converting.
          return _DataSourceConverter.CanConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(9)]
        public object ConvertFrom(object value)
        {
          // The argument is unwrapped before the framework sees it, and the result comes back as a
          // plain object. A caller that needs a ClrObject handle should pass a ClrObject so that
          // the DispId 10 overload is chosen.
          return _DataSourceConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject ConvertFrom(ClrObject value)
        {
          // The same conversion as DispId 9, with the result wrapped through ClrUtils.AsClrObject.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFromInvariantString(string text)
        {
          // The text goes to the framework unchanged, since a string needs no unwrapping; the
          // framework parses it with the invariant culture.
          return _DataSourceConverter.ConvertFromInvariantString(text);
        }

        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
          // C# cannot overload on return type alone, so the ClrObject-returning twin of a method
          // whose parameters match the plain version gets a trailing underscore.
          // ConvertFromString_ and CreateInstance_ follow the same rule.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFromInvariantString(text));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
          // The context is translated as in the other context overloads, while the text passes
          // through unchanged.
          return _DataSourceConverter.ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
          // The same framework call as DispId 13, with the result passed through
          // ClrUtils.AsClrObject.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromString(string text)
        {
          // Unlike the invariant-string methods above, these overloads fix no culture; the
          // overloads at DispIds 19 and 20 let the caller supply one.
          return _DataSourceConverter.ConvertFromString(text);
        }

        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromString_(string text)
        {
          // Returns the ClrObject form of the DispId 15 result.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFromString(text));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
          // The context is unwrapped, and the text is passed through unchanged.
          return _DataSourceConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
          // The same framework call as DispId 17, with the result passed through
          // ClrUtils.AsClrObject.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
          // The culture is cast to the framework CultureInfo before the call, alongside the
          // translated context.
          return _DataSourceConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="text" type="string"></param>
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
          // The ClrObject form of DispId 19; the context and culture are converted the same way.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <param name="value" type="object"></param>
        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(21)]
        public object ConvertTo(object value, Type destinationType)
        {
          // The value is unwrapped, and the destination type is passed through as given.
          return _DataSourceConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <param name="value" type="ClrObject"></param>
        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
          // The same framework call as DispId 21, with the converted result passed through
          // ClrUtils.AsClrObject.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="object"></param>
        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
          // Four conversions happen before the call: the context through ClrUtils.UnWrap, the
          // culture by cast, the value through ClrUtils.UnwrapObject, and the destination type by
          // cast.
          return _DataSourceConverter.ConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="ClrObject"></param>
        /// <param name="destinationType" type="Type"></param>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
          // The ClrObject-returning form of DispId 23, with the same argument handling.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.ConvertTo((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value)
        {
          // String results need no wrapping, so no underscore twin exists here. The ClrObject
          // overload below has the same body and differs only in its parameter type.
          return _DataSourceConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value)
        {
          // This body is identical to the object overload. It exists so that a ClrObject argument
          // binds to its own DispId.
          return _DataSourceConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
          // Combines the context translation with value unwrapping, and returns the framework
          // string as is.
          return _DataSourceConverter.ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
          // The same body as DispId 27, selected when the value's static type is ClrObject.
          return _DataSourceConverter.ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value)
        {
          // Uses no fixed culture, unlike ConvertToInvariantString; the value is unwrapped first.
          return _DataSourceConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value)
        {
          // The same body as DispId 29, for a ClrObject argument.
          return _DataSourceConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
          // Adds the translated context to the DispId 29 call.
          return _DataSourceConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
          // The ClrObject-argument twin of DispId 31.
          return _DataSourceConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
          // The culture is cast to the framework CultureInfo, and the context and value are
          // converted as elsewhere.
          return _DataSourceConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="culture" type="VallaRel.Globalization.CultureInfo"></param>
        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
          // The ClrObject-argument twin of DispId 33, with the same body.
          return _DataSourceConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="propertyValues" type="VallaRel.Collections.IDictionary"></param>
        [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
          // The VallaRel dictionary is passed through ClrUtils.UnWrap typed as the framework
          // IDictionary and then cast, so the framework receives its own dictionary type.
          return _DataSourceConverter.CreateInstance((System.Collections.IDictionary)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <param name="propertyValues" type="VallaRel.Collections.IDictionary"></param>
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
          // The same call as DispId 35, with the created object passed through
          // ClrUtils.AsClrObject; the underscore separates it from the object-returning version.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.CreateInstance((System.Collections.IDictionary)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="propertyValues" type="VallaRel.Collections.IDictionary"></param>
        [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
          // Translates both the context and the property dictionary before calling the framework.
          return _DataSourceConverter.CreateInstance((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Collections.IDictionary)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="propertyValues" type="VallaRel.Collections.IDictionary"></param>
        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
          // The ClrObject-returning form of DispId 37.
          return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceConverter.CreateInstance((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Collections.IDictionary)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// The parameterless form calls the framework overload that takes no context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported()
        {
          return _DataSourceConverter.GetCreateInstanceSupported();
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
          // The context-taking form of DispId 39, with the context translated as elsewhere.
          return _DataSourceConverter.GetCreateInstanceSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <param name="value" type="object"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
          // The framework PropertyDescriptorCollection is cast to the VallaRel
          // PropertyDescriptorCollection type before it is returned.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="ClrObject"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
          // The same body as DispId 41, chosen for a ClrObject argument.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="object"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
          // Adds the translated context, and casts the returned collection in the same way.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="ClrObject"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
          // The ClrObject-argument twin of DispId 43.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="object"></param>
        /// <param name="attributes" type="AttributeArray"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
          // The AttributeArray is cast to System.Attribute[] so that the framework receives a
          // plain attribute array as its filter.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="ClrObject"></param>
        /// <param name="attributes" type="AttributeArray"></param>
        /// <returns type="VallaRel.ComponentModel.PropertyDescriptorCollection"></returns>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
          // The ClrObject-argument twin of DispId 45, with the same context, value and attribute
          // handling.
          return (VallaRel.ComponentModel.PropertyDescriptorCollection) _DataSourceConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Asks the framework converter without a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public bool GetPropertiesSupported()
        {
          return _DataSourceConverter.GetPropertiesSupported();
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
          // Translates the context first, as in the other context overloads.
          return _DataSourceConverter.GetPropertiesSupported((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <returns type="VallaRel.Collections.ICollection"></returns>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
          // Unlike the context overload at DispId 3, which casts its result, this one wraps the
          // framework collection through ClrUtils.Wrap as a VallaRel ICollection.
          return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataSourceConverter.GetStandardValues());
        }

        /// <summary>
        /// Parameterless counterpart of DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesExclusive()
        {
          return _DataSourceConverter.GetStandardValuesExclusive();
        }

        /// <summary>
        /// Parameterless counterpart of DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported()
        {
          return _DataSourceConverter.GetStandardValuesSupported();
        }

        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
          // The value is unwrapped, and the framework decides validity.
          return _DataSourceConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
          // The same body as DispId 52, selected for a ClrObject argument.
          return _DataSourceConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="object"></param>
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
          // Adds the translated context to the validity check.
          return _DataSourceConverter.IsValid((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <param name="context" type="VallaRel.ComponentModel.ITypeDescriptorContext"></param>
        /// <param name="value" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
          // The ClrObject-argument twin of DispId 54.
          return _DataSourceConverter.IsValid((System.ComponentModel.ITypeDescriptorContext)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns the inner converter's text, so the wrapper prints exactly as the framework
        /// object does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
          return _DataSourceConverter.ToString();
        }

        /// <param name="obj" type="object"></param>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
          // Compares the inner converter with the unwrapped argument, so the result is whatever
          // the framework object's Equals returns for that object.
          return _DataSourceConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <param name="obj" type="ClrObject"></param>
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
          // An overload for ClrObject arguments with the same body as the override above.
          return _DataSourceConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the same inner instance that Equals uses, which keeps hashing and equality
        /// tied to one object when wrappers are used as hash keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
          return _DataSourceConverter.GetHashCode();
        }

        /// <returns type="VallaRel.ComponentModel.TypeConverter"></returns>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
          // Wraps the inner converter itself through ClrUtils.Wrap as the VallaRel TypeConverter
          // view; the TypeConverter constructor accepts that view.
          return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DataSourceConverter);
        }

        /// <summary>
        /// The new modifier hides object.GetType rather than overriding it. A call through a
        /// variable of this class returns the inner converter's type, while a call through an
        /// object-typed reference still returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
          return (Type) _DataSourceConverter.GetType();
        }

        
        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so this returns the wrapper class's
        /// runtime type, the opposite of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the field itself, not a copy. Changes made through the result are seen by this
        /// wrapper and by every other holder of the same converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            return _DataSourceConverter;
        }

        /// <summary>
        /// Passes the inner converter to ClrUtils.AsPointer and returns whatever pointer that call
        /// produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DataSourceConverter);
        }

        /// <summary>
        /// Makes the same ClrUtils.AsClrObject call as the implicit ClrObject operator, but cannot
        /// receive a null wrapper, because it runs on an instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DataSourceConverter);
        }

    }
}
