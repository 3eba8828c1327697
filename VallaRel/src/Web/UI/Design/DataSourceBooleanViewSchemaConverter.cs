/*
 * Wraps one System.Web.UI.Design.DataSourceBooleanViewSchemaConverter instance and exposes its
 * TypeConverter surface through VallaRel types and ClrObject handles. Each forwarding method
 * converts its arguments to System types, calls the inner converter, and converts the result back.
 * Contexts and dictionaries go through ClrUtils.UnWrap, plain values go through
 * ClrUtils.UnwrapObject, and culture, type and attribute arguments are cast explicitly. On the way
 * back, ClrObject-returning variants use ClrUtils.AsClrObject, and collections are wrapped or
 * cast. The one field, set in a constructor, is the only state, and four implicit operators map
 * null to null. Every instance method carries a DispId numbered in declaration order from 0 to 66.
 */
namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Adds no conversion logic of its own beyond moving arguments and results between VallaRel and
    /// System types. Behaviour such as which standard values are offered, or which source and
    /// destination types are accepted, comes entirely from the wrapped converter.
    /// </summary>
    public class DataSourceBooleanViewSchemaConverter : IClrObject
    {

        /// <summary>
        /// The wrapped converter. It is assigned only by the constructors and never replaced, so
        /// every call on one wrapper reaches the same instance. If it is null, the forwarding
        /// methods throw NullReferenceException when they call through it, while Unwrap just
        /// returns null.
        /// </summary>
        private System.Web.UI.Design.DataSourceBooleanViewSchemaConverter _DataSourceBooleanViewSchemaConverter;
        /// <summary>
        /// Stores the given reference without copying it, so changes made through the original
        /// reference are visible through this wrapper. Unlike the implicit operator that calls this
        /// constructor, nothing here checks for null.
        /// </summary>
        public DataSourceBooleanViewSchemaConverter(System.Web.UI.Design.DataSourceBooleanViewSchemaConverter dataSourceBooleanViewSchemaConverter)
        {
            _DataSourceBooleanViewSchemaConverter = dataSourceBooleanViewSchemaConverter;
        }

        /// <summary>
        /// Builds a fresh inner converter with its parameterless constructor. No other code holds
        /// that instance until Unwrap, AsClrObject or an implicit conversion hands it out.
        /// </summary>
        public DataSourceBooleanViewSchemaConverter()
        {
            _DataSourceBooleanViewSchemaConverter = new System.Web.UI.Design.DataSourceBooleanViewSchemaConverter();
        }
        
        /// <summary>
        /// Takes the VallaRel wrapper of the base schema converter and unwraps it to the
        /// Boolean-specific System type before chaining to the first constructor. The UnWrap call
        /// is typed with the derived converter, so the argument is expected to hold that type
        /// rather than some other DataSourceViewSchemaConverter.
        /// </summary>
        public DataSourceBooleanViewSchemaConverter(DataSourceViewSchemaConverter datasourceviewschemaconverter):this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.DataSourceBooleanViewSchemaConverter>(datasourceviewschemaconverter))
        {

        }
        
        /// <summary>
        /// Lets a raw converter be used wherever the wrapper is expected. Null maps to null rather
        /// than to a wrapper around null. Each non-null conversion allocates a new wrapper, so
        /// converting the same converter twice gives two distinct wrapper references around one
        /// inner instance.
        /// </summary>
        public static implicit operator DataSourceBooleanViewSchemaConverter(System.Web.UI.Design.DataSourceBooleanViewSchemaConverter dataSourceBooleanViewSchemaConverter)
        {
            // The cast to object makes this a plain reference check against null, with no
            // user-defined equality involved.
            if ((object)dataSourceBooleanViewSchemaConverter != null)
            {
                return new DataSourceBooleanViewSchemaConverter(dataSourceBooleanViewSchemaConverter);
            }
            return null;
        }

        /// <summary>
        /// Returns the held instance itself, not a copy, so the System side and the wrapper share
        /// one converter. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.DataSourceBooleanViewSchemaConverter(DataSourceBooleanViewSchemaConverter dataSourceBooleanViewSchemaConverter)
        {
            if (dataSourceBooleanViewSchemaConverter != null)
            {
                return dataSourceBooleanViewSchemaConverter._DataSourceBooleanViewSchemaConverter;
            }
            return null;
        }

        /// <summary>
        /// Converts a ClrObject handle into a new wrapper; a null handle gives null instead of a
        /// wrapper.
        /// </summary>
        public static implicit operator DataSourceBooleanViewSchemaConverter(ClrObject rObject)
        {
            if (rObject!=null)
            {
                // The explicit reference cast throws InvalidCastException when the unwrapped
                // object is some other non-null type. A handle passed here must therefore refer to
                // this converter type.
                return new DataSourceBooleanViewSchemaConverter((System.Web.UI.Design.DataSourceBooleanViewSchemaConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Passes the inner converter, not the wrapper, to AsClrObject, so the handle describes the
        /// System object. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(DataSourceBooleanViewSchemaConverter dataSourceBooleanViewSchemaConverter)
        {
            if (dataSourceBooleanViewSchemaConverter != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dataSourceBooleanViewSchemaConverter._DataSourceBooleanViewSchemaConverter);
            }
            return null;
        }

        /// <summary>
        /// DispIds start at 0 here and run in declaration order to 66, and late-bound COM dispatch
        /// callers reach members by these numbers. Inserting, removing or renumbering a member
        /// changes which method an existing dispatch ID reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Calls go through the TypeConverter base type, but the calls are virtual, so the
            // wrapped converter's own overrides still run. The result is turned into the wrapper
            // collection type by the conversion that VallaRel.ComponentModel defines.
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Every context-taking overload sends the VallaRel context through
        /// UnWrap&lt;ITypeDescriptorContext&gt;, while Type arguments such as sourceType are only
        /// cast to System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        /// <summary>
        /// ConvertFrom comes as a pair for each parameter list. This object version (DispId 2)
        /// returns the raw System result. The ClrObject version (DispId 3) wraps its result, and
        /// overload resolution picks it when the caller's value is typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Same call as DispId 2; only the result handling differs, with the converter's output
        /// wrapped by AsClrObject. Example: a caller holding a ClrObject-typed value binds here by
        /// identity conversion and gets back a ClrObject, not a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// This two-argument GetStandardValues is declared on DataSourceViewSchemaConverter, not on
        /// TypeConverter, so the inner object is cast to that class to reach it. The filter is cast
        /// to System.Type and passed on unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context, Type typeFilter)
        {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) ((System.Web.UI.Design.DataSourceViewSchemaConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)typeFilter);
        }

        /// <summary>
        /// This and DispId 6 report what the inner converter says about its standard value list.
        /// The wrapper caches nothing, so each call asks the converter again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Context-free overloads like this one call the TypeConverter methods that take no
        /// context, which in .NET forward to the context-taking versions with a null context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertFrom(Type sourceType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CanConvertFrom((System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool CanConvertTo(Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CanConvertTo((System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        /// <summary>
        /// Uses the context-free TypeConverter.ConvertFrom, which in .NET converts with the current
        /// culture, so results for culture-sensitive input can vary with the calling thread's
        /// culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFrom(object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Identical call to DispId 10; the result is wrapped with AsClrObject instead of returned
        /// raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The invariant-string conversions come as four members, DispIds 12 to 15: with or without
        /// a context, each returning either object or ClrObject. All of them parse with the
        /// invariant culture, whatever the current culture is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(string text)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone. This
        /// method has the same parameter list as DispId 12 and differs only in returning ClrObject.
        /// ConvertFromString_ and CreateInstance_ follow the same scheme.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromInvariantString(text));
        }

        /// <summary>
        /// The context is unwrapped first; the text is passed as a plain string because string
        /// needs no conversion between the two sides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Without a culture argument, TypeConverter.ConvertFromString uses the current culture.
        /// The same text can therefore convert differently from ConvertFromInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(string text)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(text);
        }

        /// <summary>
        /// Same conversion as DispId 16, with the result wrapped by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(text));
        }

        /// <summary>
        /// Adds a context to the current-culture string conversion; the result is returned raw, and
        /// DispId 19 is the wrapped twin.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Here the caller's culture is used instead of the current one. The culture is cast to
        /// System.Globalization.CultureInfo, whereas the context goes through UnWrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// The value is unwrapped and destinationType is cast. This overload returns the
        /// converter's output raw, and DispId 23 returns it wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object ConvertTo(object value, Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Same call as DispId 22; both value overloads unwrap their argument the same way, so they
        /// differ only in the declared types seen by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// The full ConvertTo form converts all four arguments: context by UnWrap, culture and
        /// destinationType by casts, and value by UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// String-returning conversions need no ClrObject twin for the result. The pairs 26/27 and
        /// 28/29 therefore differ only in whether value is typed object or ClrObject, and both pass
        /// it through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Chosen when the value is typed as ClrObject; it unwraps and calls the same inner method
        /// as DispId 26.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Without a culture, TypeConverter.ConvertToString uses the current culture, so output can
        /// differ from ConvertToInvariantString for culture-sensitive values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The only ConvertToString pair (34/35) that lets the caller choose the culture; the
        /// culture is cast like the other culture arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The VallaRel dictionary is unwrapped to System.Collections.IDictionary before the call.
        /// The base TypeConverter.CreateInstance returns null unless the inner converter overrides
        /// it, which DispIds 40 and 41 report.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Same call as DispId 36; the created object, or null, is wrapped with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// The context and the dictionary are each unwrapped with their own UnWrap call before
        /// reaching the inner converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Asks the inner converter whether CreateInstance is supported; DispId 41 asks with a
        /// context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported()
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The System PropertyDescriptorCollection result is cast to the VallaRel collection type.
        /// The six GetProperties overloads differ by value typing (object or ClrObject), by
        /// context, and by an attribute filter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Both attribute-filtering overloads, DispIds 46 and 47, cast the VallaRel attribute array
        /// to System.Attribute[] so they reach the filtering TypeConverter.GetProperties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Forwards to the inner converter's answer on property support; DispId 49 asks with a
        /// context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetPropertiesSupported()
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// Unlike DispId 0, this context-free overload gets the plain ICollection from
        /// TypeConverter.GetStandardValues() and wraps it with ClrUtils.Wrap. It does not cast to
        /// the StandardValuesCollection wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesExclusive()
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool GetStandardValuesSupported()
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).GetStandardValuesSupported();
        }

        /// <summary>
        /// IsValid has four overloads, with and without a context, each taking the value as object
        /// or ClrObject. All of them unwrap the value and return the inner converter's answer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(56)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return ((System.ComponentModel.TypeConverter)_DataSourceBooleanViewSchemaConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Reports the inner converter's string rather than the wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override string ToString()
        {
            return ((System.Object)_DataSourceBooleanViewSchemaConverter).ToString();
        }

        /// <summary>
        /// Equals and GetHashCode both delegate to the inner object; changing one without the other
        /// breaks wrappers used as dictionary or set keys. The argument goes through UnwrapObject
        /// first, so the inner converter's Equals decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public override bool Equals(object obj)
        {
            return ((System.Object)_DataSourceBooleanViewSchemaConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for arguments typed as ClrObject; it unwraps and compares exactly as DispId 58
        /// does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_DataSourceBooleanViewSchemaConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrappers around the same inner converter get the same hash code, because only the inner
        /// object's hash is used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public override int GetHashCode()
        {
            return ((System.Object)_DataSourceBooleanViewSchemaConverter).GetHashCode();
        }

        /// <summary>
        /// Passes the same inner instance to Wrap, typed as the base-class wrapper, so callers can
        /// use the DataSourceViewSchemaConverter surface of this converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public DataSourceViewSchemaConverter AsDataSourceViewSchemaConverter()
        {
            return VallaRel.Common.ClrUtils.Wrap<DataSourceViewSchemaConverter>(_DataSourceBooleanViewSchemaConverter);
        }

        /// <summary>
        /// Declared without override or new, this hides object.GetType() for calls made through the
        /// wrapper type and reports the inner converter's runtime type. Calls through an
        /// object-typed reference still reach object.GetType() and get the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetType()
        {
            return (Type)((System.Object)_DataSourceBooleanViewSchemaConverter).GetType();
        }

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType() on this instance, so this returns the
            // VallaRel wrapper type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, so changes made through it affect what this wrapper
        /// forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return (object)_DataSourceBooleanViewSchemaConverter;
        }

        /// <summary>
        /// Passes the inner converter, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataSourceBooleanViewSchemaConverter);
        }

        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject operator,
        /// since both pass the inner converter to ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataSourceBooleanViewSchemaConverter);
        }

    }
}
