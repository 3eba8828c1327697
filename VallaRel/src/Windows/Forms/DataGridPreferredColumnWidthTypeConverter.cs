/*
 * Wraps one platform DataGridPreferredColumnWidthTypeConverter and exposes its TypeConverter
 * members under dispatch ids to callers that work in VallaRel types. Each call converts its
 * VallaRel arguments to platform ones, through ClrUtils helpers or explicit casts, and forwards
 * them to the single held converter. The ClrObject-returning overloads wrap the result again with
 * AsClrObject. The held instance is the only state and is assigned only in the constructors.
 * Implicit operators move between the wrapper, the platform type and ClrObject, mapping null to
 * null, and the last region hands the inner object back out as an object, a pointer, a ClrObject
 * or type information.
 */
namespace VallaRel.Windows.Forms
{
    public class DataGridPreferredColumnWidthTypeConverter : IClrObject
    {
        /// <summary>
        /// The single converter that every member forwards to. No constructor checks it for null,
        /// so a wrapper built around null throws NullReferenceException on its first forwarded
        /// call, including ToString, Equals and GetHashCode.
        /// </summary>
        private System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter _DataGridPreferredColumnWidthTypeConverter;

        /// <summary>
        /// Stores the given reference itself, not a copy, so later use of the same platform object
        /// elsewhere is shared with this wrapper.
        /// </summary>
        public DataGridPreferredColumnWidthTypeConverter(System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter dataGridPreferredColumnWidthTypeConverter)
        {
            _DataGridPreferredColumnWidthTypeConverter = dataGridPreferredColumnWidthTypeConverter;
        }

        /// <summary>
        /// Creates a new platform converter, so this wrapper holds an instance that nothing else
        /// refers to until Unwrap, AsClrObject or a conversion operator hands it out.
        /// </summary>
        public DataGridPreferredColumnWidthTypeConverter()
        {
            _DataGridPreferredColumnWidthTypeConverter = new System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter();
        }

        /// <summary>
        /// Accepts the general TypeConverter wrapper, the type AsTypeConverter returns. It narrows
        /// it to the specific platform converter with ClrUtils.UnWrap and then chains to the
        /// constructor above. What happens when the general wrapper holds a different converter
        /// type depends on UnWrap.
        /// </summary>
        public DataGridPreferredColumnWidthTypeConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter>(typeconverter))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so wrappers produced here always
        /// hold a converter. Each non-null conversion allocates a new wrapper, so converting the
        /// same converter twice gives two distinct wrapper objects. Compare them with Equals, which
        /// delegates to the inner object, and not by reference.
        /// </summary>
        public static implicit operator DataGridPreferredColumnWidthTypeConverter(System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter dataGridPreferredColumnWidthTypeConverter)
        {
            if (dataGridPreferredColumnWidthTypeConverter != null)
            {
                return new DataGridPreferredColumnWidthTypeConverter(dataGridPreferredColumnWidthTypeConverter);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so the caller and this wrapper share one platform
        /// object; a null wrapper converts to null instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter(DataGridPreferredColumnWidthTypeConverter dataGridPreferredColumnWidthTypeConverter)
        {
            if (dataGridPreferredColumnWidthTypeConverter != null)
            {
                return dataGridPreferredColumnWidthTypeConverter._DataGridPreferredColumnWidthTypeConverter;
            }

            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and then casts the result to the platform converter type. A
        /// non-null object of another type makes the cast throw InvalidCastException. If
        /// UnwrapObject yields null, the cast passes null through and the new wrapper holds null.
        /// </summary>
        public static implicit operator DataGridPreferredColumnWidthTypeConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DataGridPreferredColumnWidthTypeConverter((System.Windows.Forms.DataGridPreferredColumnWidthTypeConverter)
                    VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Passes the inner converter, not this wrapper, to AsClrObject, so the resulting ClrObject
        /// carries the platform object directly.
        /// </summary>
        public static implicit operator ClrObject(DataGridPreferredColumnWidthTypeConverter dataGridPreferredColumnWidthTypeConverter)
        {
            if (dataGridPreferredColumnWidthTypeConverter != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridPreferredColumnWidthTypeConverter._DataGridPreferredColumnWidthTypeConverter);
            }

            return null;
        }

        #region Methods
        #region TypeConverter
        /// <summary>
        /// The DispId values number the members 0 to 65 in source order, one id each. Late-bound
        /// callers reach members by these ids, so inserting, removing or renumbering a member
        /// changes which method existing callers reach. Here the context is unwrapped to the
        /// platform interface and the source type is cast before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(
            VallaRel.ComponentModel.ITypeDescriptorContext context,
            Type sourceType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Type)sourceType);
        }

        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject so the inner converter receives a platform
        /// object, not a VallaRel wrapper. The result is returned exactly as the platform converter
        /// produced it. DispId 2 is the same call with the result rewrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object ConvertTo(
            VallaRel.ComponentModel.ITypeDescriptorContext context,
            VallaRel.Globalization.CultureInfo culture,
            object value,
            Type destinationType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.Type)destinationType);
        }

        /// <summary>
        /// Same conversion as DispId 1, but the value arrives as a ClrObject and the result is
        /// passed through AsClrObject, so callers working only in ClrObject values never see a raw
        /// platform object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject ConvertTo(
            VallaRel.ComponentModel.ITypeDescriptorContext context,
            VallaRel.Globalization.CultureInfo culture,
            ClrObject value,
            Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.Type)destinationType));
        }

        /// <summary>
        /// Follows the same split as ConvertTo: this overload returns the raw platform result and
        /// DispId 4 wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object ConvertFrom(
            VallaRel.ComponentModel.ITypeDescriptorContext context,
            VallaRel.Globalization.CultureInfo culture,
            object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The ClrObject argument is unwrapped and the result rewrapped, so a ConvertTo result from
        /// DispId 2 can be fed back in without manual unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ConvertFrom(
            VallaRel.ComponentModel.ITypeDescriptorContext context,
            VallaRel.Globalization.CultureInfo culture,
            ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The context-free overloads call the matching platform overloads that take no context, so
        /// any context-dependent behaviour of the platform converter is not used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CanConvertFrom((System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertTo(Type destinationType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CanConvertTo((System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Type)destinationType);
        }

        /// <summary>
        /// The value is unwrapped first, so a wrapped platform object and its unwrapped form reach
        /// the converter in the same form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The text string is passed through unchanged, because strings need no wrapping. The
        /// invariant-string variants use the invariant culture, so the text they accept does not
        /// depend on the current regional settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone. This
        /// method takes the same parameters as DispId 10 and differs only in returning a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text);
        }

        /// <summary>
        /// Combines the context unwrapping of DispId 12 with the ClrObject rewrapping of DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text));
        }

        /// <summary>
        /// Unlike the invariant variants, the culture used here is left to the platform converter's
        /// own rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFromString(text);
        }

        /// <summary>
        /// Underscore suffix for the same return-type-only reason as ConvertFromInvariantString_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text));
        }

        /// <summary>
        /// The VallaRel CultureInfo is converted with an explicit cast, not a ClrUtils helper, and
        /// the result is handed to the platform converter together with the unwrapped context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, text);
        }

        /// <summary>
        /// Same as DispId 18 with the result wrapped by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// Two-argument form with no context and no culture. The value is unwrapped and the
        /// destination type is cast before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// The ClrObject parameter type makes this a normal overload of DispId 20, so no underscore
        /// is needed. Only the return value is wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Both the object and ClrObject overloads return a plain string, which needs no
        /// rewrapping. They differ only in the parameter type, so no underscore pair is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Same unwrap-and-forward pattern as ConvertToInvariantString, but it goes through the
        /// platform converter's ordinary string conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The culture is cast to the platform CultureInfo, as in ConvertFromString DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The VallaRel dictionary of property values is unwrapped to
        /// System.Collections.IDictionary before forwarding. This overload returns the raw result
        /// and DispId 33 wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _DataGridPreferredColumnWidthTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Unwraps both the context and the dictionary, then wraps the created object with
        /// AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// A caller can ask this before calling CreateInstance. The answer comes entirely from the
        /// platform converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The platform property collection is converted to the VallaRel
        /// PropertyDescriptorCollection with an explicit cast, not a ClrUtils helper. How a null
        /// collection or the conversion itself behaves depends on that cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The VallaRel AttributeArray is cast to System.Attribute[], so the attribute filter
        /// reaches the platform converter as a plain array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataGridPreferredColumnWidthTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Result comes straight from the platform converter; it tells callers whether
        /// GetProperties is worth calling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// This overload wraps the platform ICollection with ClrUtils.Wrap, while DispId 47 casts
        /// its result to the StandardValuesCollection wrapper. The two overloads therefore return
        /// different VallaRel types for similar platform results.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridPreferredColumnWidthTypeConverter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_DataGridPreferredColumnWidthTypeConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Whether the standard values are the only allowed values is decided by the platform
        /// converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Paired with GetStandardValues: a caller can check this before requesting the values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The value is unwrapped with UnwrapObject before the check, as in the conversion methods,
        /// so the platform converter judges a platform object rather than the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DataGridPreferredColumnWidthTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        #endregion

        #region Object
        /// <summary>
        /// Reports the inner converter's text, not this wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            return _DataGridPreferredColumnWidthTypeConverter.ToString();
        }

        /// <summary>
        /// The argument is unwrapped and compared by the inner converter's Equals, so equality
        /// follows the platform object. GetHashCode below also delegates to the inner object, which
        /// keeps hashing consistent with this equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            return _DataGridPreferredColumnWidthTypeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gives ClrObject callers the same comparison. Because its parameter type differs, it is a
        /// separate overload and not an override of object.Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridPreferredColumnWidthTypeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates so that equal inner objects give equal hash codes, matching the delegated
        /// Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            return _DataGridPreferredColumnWidthTypeConverter.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Wraps the inner converter as the general TypeConverter wrapper, the same type the third
        /// constructor accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DataGridPreferredColumnWidthTypeConverter);
        }
        #endregion

        #region Wrap/Unwrap
        /// <summary>
        /// The new modifier hides object.GetType. Calls through a variable of this wrapper's type
        /// report the inner converter's type, while calls through an object reference still reach
        /// object.GetType and report the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            return (Type)_DataGridPreferredColumnWidthTypeConverter.GetType();
        }

        /// <summary>
        /// Calling base.GetType() skips the hiding member above and returns this wrapper's own
        /// runtime type. So GetWrappedType names the wrapper and GetType names the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, the same object the implicit conversion to the
        /// platform type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            return _DataGridPreferredColumnWidthTypeConverter;
        }

        /// <summary>
        /// The pointer is obtained by ClrUtils for the inner converter, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridPreferredColumnWidthTypeConverter);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, but as a method that
        /// callers using the dispatch ids can reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridPreferredColumnWidthTypeConverter);
        }
        #endregion
    }
}
