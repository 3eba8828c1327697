/*
 * Wraps a framework System.Web.UI.Design.WebControls.DataSourceIDConverter so that callers working
 * with wrapper types (contexts, cultures, dictionaries, attribute arrays and ClrObject values) can
 * use it. Most members follow one path: they turn each wrapper argument into its framework form
 * with a ClrUtils helper or a cast, call the member of the same name on the single held converter,
 * and either return the framework result as is or wrap it again. The held converter is set by a
 * constructor, and no member reassigns it afterwards, so every call on one wrapper acts on the
 * same framework instance. Implicit operators let the wrapper stand in for the framework converter
 * or a ClrObject and convert back, mapping null to null in all four directions.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Overloads usually come in pairs: one takes or returns plain object, and the other takes or
    /// returns ClrObject. C# overload resolution picks the ClrObject form when the argument's
    /// static type is ClrObject, so both forms reach the same framework call.
    /// </summary>
    public class DataSourceIDConverter : IClrObject
    {
        /// <summary>
        /// The wrapped framework converter that every forwarding member casts and calls. Only the
        /// constructors assign it. If the first constructor is given null, it stays null, and each
        /// forwarding member then throws NullReferenceException when it calls through it.
        /// </summary>
        private System.Web.UI.Design.WebControls.DataSourceIDConverter _DataSourceIDConverter;
        /// <summary>
        /// Adopts an existing framework converter without copying it, so the caller and this
        /// wrapper share one instance.
        /// </summary>
        public DataSourceIDConverter(System.Web.UI.Design.WebControls.DataSourceIDConverter dataSourceIDConverter) {
            _DataSourceIDConverter = dataSourceIDConverter;
        }
        /// <summary>
        /// Creates a fresh framework converter with its default constructor, for callers that have
        /// no instance to wrap.
        /// </summary>
        public DataSourceIDConverter()
        {
            _DataSourceIDConverter = new System.Web.UI.Design.WebControls.DataSourceIDConverter();
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework DataSourceIDConverter inside a wrapper
        /// TypeConverter, then chains to the adopting constructor. AsTypeConverter at DispId 60
        /// performs the reverse wrapping.
        /// </summary>
        public DataSourceIDConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataSourceIDConverter>(typeconverter)) { }
 
        /// <summary>
        /// A null framework reference yields a null wrapper rather than a wrapper around null.
        /// Assigning null therefore stays null instead of producing an object whose every call
        /// would fail.
        /// </summary>
        public static implicit operator DataSourceIDConverter(System.Web.UI.Design.WebControls.DataSourceIDConverter dataSourceIDConverter) {
            if (dataSourceIDConverter != null) {
                return new DataSourceIDConverter(dataSourceIDConverter);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held instance itself, so state changes made through the framework
        /// reference are seen through the wrapper too.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.DataSourceIDConverter(DataSourceIDConverter dataSourceIDConverter) {
            if (dataSourceIDConverter != null) {
                return dataSourceIDConverter._DataSourceIDConverter;
            }
            return null;
        }
        /// <summary>
        /// The explicit cast after UnwrapObject throws InvalidCastException when the unwrapped
        /// object is some other type. For example, a ClrObject holding a string fails here, not at
        /// a later call.
        /// </summary>
        public static implicit operator DataSourceIDConverter(ClrObject rObject) {
            if (rObject != (ClrObject)null) {
                return new DataSourceIDConverter((System.Web.UI.Design.WebControls.DataSourceIDConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the held converter, the same call that AsClrObject
        /// at DispId 65 makes, but guards a null wrapper first.
        /// </summary>
        public static implicit operator ClrObject(DataSourceIDConverter dataSourceIDConverter) {
            if (dataSourceIDConverter != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dataSourceIDConverter._DataSourceIDConverter);
            }
            return null;
        }
        

                /// <summary>
                /// DispId gives each public member a fixed dispatch identifier for late-bound COM
                /// callers. The numbers run consecutively from 0, and renumbering or reusing one
                /// changes which member such a caller reaches. This overload unwraps only the
                /// context; sourceType is already a System.Type and is passed as is.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,System.Type sourceType) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
        }

                /// <summary>
                /// Returns the framework converter's raw result typed as object, without wrapping
                /// it. The culture is cast to the framework CultureInfo, and the value goes through
                /// UnwrapObject so that a wrapped argument reaches the framework in its unwrapped
                /// form.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Makes the same framework call as DispId 1 but passes the result through
                /// AsClrObject. A caller holding a ClrObject value therefore gets a ClrObject back
                /// and can keep using wrapper conversions on it.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

                /// <summary>
                /// Standard values depend on the designer context handed in, so the context is
                /// unwrapped before the call. The framework StandardValuesCollection is then cast
                /// to the wrapper collection type. The context-free form at DispId 49 returns an
                /// ICollection instead.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

                /// <summary>
                /// Forwards to the framework result, which says whether only the listed standard
                /// values are allowed. The unwrapped context is the only input.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

                /// <summary>
                /// Reports whether the framework converter offers a standard value list for the
                /// given context. Callers can check this before calling GetStandardValues.
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


            
                /// <summary>
                /// The framework TypeConverter's context-free overloads call the context-taking
                /// ones with a null context. This method and its neighbors without a context
                /// therefore behave like passing null to the overloads above.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(System.Type sourceType) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CanConvertFrom(sourceType);
        }

        /// <summary>
        /// sourceType and destinationType are framework System.Type values on both sides, so the
        /// CanConvert methods need no unwrapping apart from the context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(System.Type destinationType) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CanConvertTo(destinationType);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,System.Type destinationType) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), destinationType);
        }

                /// <summary>
                /// Unwraps the value and returns the framework result as plain object. DispId 10 is
                /// the overload that wraps the result for ClrObject callers.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
        public object ConvertFrom(object value) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Chosen over DispId 9 whenever the argument's static type is ClrObject. The
                /// result goes through AsClrObject.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
        public ClrObject ConvertFrom(ClrObject value) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The framework ConvertFromInvariantString parses with the invariant culture, so the
        /// result does not depend on the current thread culture. The text is already a framework
        /// string and needs no unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFromInvariantString(string text) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromInvariantString(text);
        }

                /// <summary>
                /// The trailing underscore is required because C# cannot overload on return type
                /// alone. Without it, this ClrObject-returning form would clash with DispId 11,
                /// which has the same string parameter.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFromInvariantString_(string text) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromInvariantString(text));
        }

                /// <summary>
                /// Unwraps the context and passes it with the text to the framework invariant
                /// parse. The result comes back as plain object.
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

                /// <summary>
                /// Same call as DispId 13, with the result passed through AsClrObject. The
                /// underscore keeps it apart from the object-returning form with identical
                /// parameters.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Unlike the invariant forms, this one supplies no culture, so the framework converter's
        /// default culture handling applies. DispId 19 is the overload to use when a specific
        /// culture is required.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromString(string text) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(text);
        }

                /// <summary>
                /// Underscore variant of DispId 15 that wraps the parsed result in a ClrObject. It
                /// exists because both take just a string.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromString_(string text) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(text));
        }

                /// <summary>
                /// Passes the unwrapped context with the text and still supplies no culture.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

                /// <summary>
                /// Context-taking ConvertFromString whose result is wrapped through AsClrObject,
                /// named with the underscore for the same return-type reason as the other variants.
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

                /// <summary>
                /// The only ConvertFromString form that takes a culture. The wrapper CultureInfo is
                /// cast to the framework one before the call, so parsing follows that culture
                /// instead of the default.
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

                /// <summary>
                /// Culture-aware parse that returns a ClrObject. The framework call and argument
                /// conversions match DispId 19.
                /// </summary>
                [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }


                /// <summary>
                /// Unwraps the value but passes destinationType straight through. The framework
                /// result comes back as plain object, in whatever type the converter produced.
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
        public object ConvertTo(object value,System.Type destinationType) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), destinationType);
        }

                /// <summary>
                /// The ClrObject-argument overload. It converts the same way as DispId 21 and wraps
                /// the output with AsClrObject.
                /// </summary>
                [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertTo(ClrObject value,System.Type destinationType) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), destinationType));
        }

                /// <summary>
                /// Full-form ConvertTo. The context, culture and value are each converted to their
                /// framework forms, while destinationType is passed unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value,System.Type destinationType) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), destinationType);
        }

                /// <summary>
                /// Full-form ConvertTo for ClrObject values. Its argument handling is identical to
                /// DispId 23, and the result goes through AsClrObject.
                /// </summary>
                [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value,System.Type destinationType) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), destinationType));
        }

                /// <summary>
                /// String results need no wrapping, so this member returns the framework string
                /// directly. The framework method formats with the invariant culture.
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Identical body to DispId 25. Only the parameter's static type differs, which
                /// makes a ClrObject argument bind here during overload resolution.
                /// </summary>
                [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Invariant formatting with an unwrapped context passed alongside the unwrapped
                /// value.
                /// </summary>
                [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 27 with the same framework call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Formats the value to a string without a culture argument, leaving the framework
                /// converter's default culture handling in place.
                /// </summary>
                [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Same as DispId 29 for a ClrObject argument. The returned string is not wrapped.
                /// </summary>
                [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Adds the unwrapped context to the culture-free string conversion.
                /// </summary>
                [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 31.
                /// </summary>
                [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// The culture-aware string conversion. Its culture cast matches the one used by
                /// ConvertFromString at DispId 19.
                /// </summary>
                [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 33 with an identical framework call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value) {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


                /// <summary>
                /// The wrapper dictionary of property values is unwrapped to a framework
                /// IDictionary before the framework converter is asked to build an instance from
                /// it.
                /// </summary>
                [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

                /// <summary>
                /// Builds the same instance as DispId 35 and returns it through AsClrObject. The
                /// underscore is needed because the parameters match DispId 35.
                /// </summary>
                [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

                /// <summary>
                /// Context-taking CreateInstance. Both the context and the dictionary are unwrapped
                /// before the call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
            return (object)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

                /// <summary>
                /// ClrObject-returning twin of DispId 37.
                /// </summary>
                [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Callers can check this before calling CreateInstance, which depends on the framework
        /// converter supporting creation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported() {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetCreateInstanceSupported();
        }

        /// <summary>
        /// Same check as DispId 39, made against an unwrapped context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

                /// <summary>
                /// The framework PropertyDescriptorCollection is cast to the wrapper collection
                /// type on return. The value is unwrapped first.
                /// </summary>
                [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 41, differing only in which overload binds.
                /// </summary>
                [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Adds the unwrapped context to the property lookup.
                /// </summary>
                [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 43.
                /// </summary>
                [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// The wrapper AttributeArray is cast to System.Attribute[] before the call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value,AttributeArray attributes) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

                /// <summary>
                /// ClrObject-parameter twin of DispId 45. It converts the context, value and
                /// attributes the same way.
                /// </summary>
                [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value,AttributeArray attributes) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Indicates whether the GetProperties overloads above are supported by the framework
        /// converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public bool GetPropertiesSupported() {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetPropertiesSupported();
        }

        /// <summary>
        /// Context-taking form of DispId 47.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Unlike DispId 3, this form uses the ICollection-returning framework method and wraps it
        /// with ClrUtils.Wrap rather than casting to the wrapper StandardValuesCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Collections.ICollection GetStandardValues() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValues());
        }

        /// <summary>
        /// Context-free form of DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesExclusive() {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValuesExclusive();
        }

        /// <summary>
        /// Context-free form of DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported() {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetStandardValuesSupported();
        }

        /// <summary>
        /// Asks the framework converter whether the unwrapped value is acceptable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject-parameter twin of DispId 52.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Validation that takes the unwrapped context into account.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject-parameter twin of DispId 54.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

                /// <summary>
                /// Returns the framework converter's text rather than the wrapper's, so logging or
                /// display shows the wrapped object.
                /// </summary>
                [System.Runtime.InteropServices.DispId(56)]
        public override string ToString() {
            return (string)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).ToString();
        }

                /// <summary>
                /// Unwraps obj and compares it with the held converter through the framework
                /// object's Equals. The outcome therefore depends on what UnwrapObject returns for
                /// the argument.
                /// </summary>
                [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

                /// <summary>
                /// Same comparison as DispId 57, selected when the argument's static type is
                /// ClrObject.
                /// </summary>
                [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj) {
            return (bool)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the held converter so that hashing stays consistent with the Equals
        /// overrides, which also consult the held instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode() {
            return (int)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetHashCode();
        }

                /// <summary>
                /// Wraps the held converter as a wrapper TypeConverter. The TypeConverter
                /// constructor reverses this step.
                /// </summary>
                [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
            return (VallaRel.ComponentModel.TypeConverter)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DataSourceIDConverter);
        }

                /// <summary>
                /// This GetType hides object.GetType only for calls through this class's static
                /// type, and it reports the held framework converter's type. A call through an
                /// object or interface reference still reaches object.GetType and gets the
                /// wrapper's type. The System.Type result is then cast to the wrapper Type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(61)]
                public VallaRel.Type GetType() {
            return (System.Type)((System.Web.UI.Design.WebControls.DataSourceIDConverter)_DataSourceIDConverter).GetType();
        }

                /// <summary>
                /// Despite its name, this returns base.GetType(), the runtime type of this wrapper
                /// object. The framework converter's type comes from GetType at DispId 61.
                /// </summary>
                [System.Runtime.InteropServices.DispId(62)]
                public System.Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

                /// <summary>
                /// Returns the held framework instance itself, typed as object, with no copy or
                /// conversion.
                /// </summary>
                [System.Runtime.InteropServices.DispId(63)]
                public object Unwrap() {
            return (object)_DataSourceIDConverter;
        }

        /// <summary>
        /// The ClrUtils.AsPointer result is cast to System.IntPtr, then returned as the wrapper
        /// IntPtr type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer() {
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_DataSourceIDConverter);
        }

        /// <summary>
        /// The same ClrUtils.AsClrObject call as the implicit ClrObject operator. It needs no null
        /// guard because it runs on an existing wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject() {
            return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_DataSourceIDConverter);
        }


    }
}
