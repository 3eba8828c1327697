/*
 * Wraps one System.Configuration.CommaDelimitedStringCollectionConverter so its type-converter
 * members can be called with VallaRel wrapper types and through COM dispatch. Each member forwards
 * to the single inner converter held in the private field. Before forwarding, it unwraps any
 * wrapper-typed arguments: contexts and dictionaries through ClrUtils.UnWrap<T>, values through
 * ClrUtils.UnwrapObject, and cultures, types and attribute arrays by cast. It returns the result
 * raw, as a ClrObject through ClrUtils.AsClrObject, or cast or wrapped into a VallaRel type.
 * Implicit operators move between the wrapper, the inner converter and ClrObject, and map null to
 * null. No state is kept beyond the inner instance, so the calls need no particular order.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    /// <summary>
    /// The DispId numbers 0 through 65 give each public member its own dispatch identifier.
    /// Late-bound COM callers reach members by these numbers, so inserting or renumbering a member
    /// changes which method an existing caller invokes.
    /// </summary>
    public class CommaDelimitedStringCollectionConverter : IClrObject
    {
        /// <summary>
        /// This field is the only state, and every member forwards to it. It is assigned only in
        /// the constructors. The storing constructor keeps whatever it receives, including null,
        /// and then any forwarding member throws NullReferenceException when called.
        /// </summary>
        private System.Configuration.CommaDelimitedStringCollectionConverter _CommaDelimitedStringCollectionConverter;

        /// <summary>
        /// Stores the given reference as is, without copying, so this wrapper and any other holder
        /// of the converter share one object.
        /// </summary>
        public CommaDelimitedStringCollectionConverter(System.Configuration.CommaDelimitedStringCollectionConverter commaDelimitedStringCollectionConverter)
        {
            _CommaDelimitedStringCollectionConverter = commaDelimitedStringCollectionConverter;
        }

        /// <summary>
        /// Null gives null rather than a wrapper around null. Each conversion builds a new wrapper,
        /// so converting the same converter twice yields two distinct wrapper objects that share
        /// one inner instance.
        /// </summary>
        public static implicit operator CommaDelimitedStringCollectionConverter(System.Configuration.CommaDelimitedStringCollectionConverter commaDelimitedStringCollectionConverter)
        {
            if (commaDelimitedStringCollectionConverter != null)
                return new CommaDelimitedStringCollectionConverter(commaDelimitedStringCollectionConverter);
            return null;
        }

		/// <summary>
		/// Returns the stored inner instance itself, so a round trip holds: wrapping a converter
		/// and converting back gives the same reference that went in.
		/// </summary>
		public static implicit operator System.Configuration.CommaDelimitedStringCollectionConverter(CommaDelimitedStringCollectionConverter commaDelimitedStringCollectionConverter)
        {
            if (commaDelimitedStringCollectionConverter != null)
                return commaDelimitedStringCollectionConverter._CommaDelimitedStringCollectionConverter;
            return null;
        }

		/// <summary>
		/// Creates a fresh inner converter, so a wrapper made this way shares its inner object with
		/// nobody until Unwrap or a conversion hands it out.
		/// </summary>
		public CommaDelimitedStringCollectionConverter() 
        {
            _CommaDelimitedStringCollectionConverter = new System.Configuration.CommaDelimitedStringCollectionConverter();
        }

		/// <summary>
		/// Recovers the inner converter from a ConfigurationConverterBase wrapper through
		/// ClrUtils.UnWrap&lt;T&gt;, then reuses the storing constructor.
		/// AsConfigurationConverterBase near the end goes the other way.
		/// </summary>
		public CommaDelimitedStringCollectionConverter(ConfigurationConverterBase configurationconverterbase)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.CommaDelimitedStringCollectionConverter>(configurationconverterbase)) { }


		/// <summary>
		/// The unwrapped object is cast explicitly to the System converter type. If UnwrapObject
		/// yields some other non-null type, this throws InvalidCastException instead of returning
		/// null.
		/// </summary>
		public static implicit operator CommaDelimitedStringCollectionConverter(ClrObject rObject)
        {
            if (rObject != null)
                return new CommaDelimitedStringCollectionConverter((System.Configuration.CommaDelimitedStringCollectionConverter)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the inner converter, not this wrapper, is what goes into
        /// the ClrObject. Converting that ClrObject back through the operator above therefore
        /// builds a new wrapper rather than returning this one.
        /// </summary>
        public static implicit operator ClrObject(CommaDelimitedStringCollectionConverter commaDelimitedStringCollectionConverter)
        {
            if (commaDelimitedStringCollectionConverter != null)
                return Common.ClrUtils.AsClrObject(commaDelimitedStringCollectionConverter._CommaDelimitedStringCollectionConverter);
            return null;
        }

        /// <summary>
        /// DispId 0 and 1 perform the same conversion. This one returns the inner result untouched,
        /// while the ClrObject overload below passes it through AsClrObject. The context goes
        /// through UnWrap&lt;T&gt; and the value through UnwrapObject, while culture and
        /// destination type are converted by casts, so all four reach the inner ConvertTo as System
        /// types.
        /// </summary>
        [DispId(0)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object value, Type type)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, Common.ClrUtils.UnwrapObject(value), (System.Type)type);
        }

        /// <summary>
        /// Overload resolution picks this one when the value is statically a ClrObject. It unwraps
        /// the input and also rewraps the output, whereas the object overload above leaves the
        /// result raw.
        /// </summary>
        [DispId(1)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject value, Type type)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)type));
        }

        /// <summary>
        /// The incoming data goes through UnwrapObject before the inner ConvertFrom sees it, and
        /// the result comes back exactly as the inner converter produced it.
        /// </summary>
        [DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object data)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, VallaRel.Common.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// The ClrObject twin of the method above. It takes and returns ClrObject, so C# can tell
        /// the two apart by parameter type without a name suffix.
        /// </summary>
        [DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, ClrObject data)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, VallaRel.Common.ClrUtils.UnwrapObject(data)));
        }

        /// <summary>
        /// Only the context needs unwrapping here. The type is cast, and the boolean answer comes
        /// straight from the inner converter.
        /// </summary>
        [DispId(4)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
        {
            return _CommaDelimitedStringCollectionConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }

        [DispId(5)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
        {
            return _CommaDelimitedStringCollectionConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }

        /// <summary>
        /// The context-free forms at DispId 6 and 7 take only a type, which is cast to System.Type
        /// before forwarding.
        /// </summary>
        [DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _CommaDelimitedStringCollectionConverter.CanConvertFrom((System.Type)sourceType);
        }

        [DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _CommaDelimitedStringCollectionConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// The single-argument conversion. It unwraps the value and returns the inner result
        /// without any wrapping.
        /// </summary>
        [DispId(8)]
        public object ConvertFrom(object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The text is a plain string, so it is handed to the inner converter with no unwrapping at
        /// all.
        /// </summary>
        [DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is required here. This method takes exactly the same parameters
        /// as the one above and differs only in returning ClrObject, and C# cannot overload on
        /// return type alone. The same reasoning applies to every other underscore-suffixed member
        /// in this class.
        /// </summary>
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFromInvariantString(text));
        }

        /// <summary>
        /// The context is unwrapped and the string passed through. The ClrObject-returning twin
        /// follows under the underscore name.
        /// </summary>
        [DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// This and the next five members mirror the invariant-string group with the
        /// culture-sensitive ConvertFromString. Each overload comes in a raw form and an underscore
        /// form that wraps the result through AsClrObject.
        /// </summary>
        [DispId(14)]
        public object ConvertFromString(string text)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFromString(text);
        }

        [DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFromString(text));
        }

        /// <summary>
        /// Adds the type-descriptor context, which is unwrapped through UnWrap&lt;T&gt;. The text
        /// stays a plain string.
        /// </summary>
        [DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// The fullest ConvertFromString overload, taking context, culture and text. The culture is
        /// cast to System.Globalization.CultureInfo before forwarding.
        /// </summary>
        [DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        [DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// The context-free ConvertTo. The value is unwrapped and the destination type cast, and
        /// the inner result is returned raw.
        /// </summary>
        [DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Same as above but rewraps the result through AsClrObject, matching the ClrObject
        /// parameter type.
        /// </summary>
        [DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// The four ConvertToInvariantString overloads all return a string directly, so no output
        /// wrapping is needed. The object and ClrObject forms differ only in declared parameter
        /// type, and both route the value through UnwrapObject.
        /// </summary>
        [DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The ConvertToString overloads follow the same pattern as the invariant group above. They
        /// add a culture-bearing pair at DispId 30 and 31.
        /// </summary>
        [DispId(26)]
        public string ConvertToString(object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The culture is converted by cast, like the other culture parameters, before the inner
        /// ConvertToString runs.
        /// </summary>
        [DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The property dictionary is unwrapped to System.Collections.IDictionary through
        /// UnWrap&lt;T&gt;. Whether the inner converter can create instances at all is reported by
        /// GetCreateInstanceSupported below.
        /// </summary>
        [DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _CommaDelimitedStringCollectionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _CommaDelimitedStringCollectionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Forwards directly; the answer comes from the inner converter, so this wrapper adds no
        /// logic of its own.
        /// </summary>
        [DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _CommaDelimitedStringCollectionConverter.GetCreateInstanceSupported();
        }

        [DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _CommaDelimitedStringCollectionConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The inner call returns a System.ComponentModel.PropertyDescriptorCollection. The cast
        /// converts it into the wrapper-side ComponentModel.PropertyDescriptorCollection that this
        /// method declares.
        /// </summary>
        [DispId(38)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(39)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(40)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(41)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The attribute filter is cast to System.Attribute[] so it reaches the inner GetProperties
        /// as a plain CLR array, alongside the unwrapped context and value.
        /// </summary>
        [DispId(42)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [DispId(43)]
        public ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (ComponentModel.PropertyDescriptorCollection)_CommaDelimitedStringCollectionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Pairs with the GetProperties overloads above. Both the context-free and context-taking
        /// forms forward unchanged.
        /// </summary>
        [DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _CommaDelimitedStringCollectionConverter.GetPropertiesSupported();
        }

        [DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _CommaDelimitedStringCollectionConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The two GetStandardValues overloads return different shapes. This one wraps the inner
        /// result as Collections.ICollection through ClrUtils.Wrap&lt;T&gt;, while the context
        /// overload below casts it to TypeConverter_StandardValuesCollection.
        /// </summary>
        [DispId(46)]
        public Collections.ICollection GetStandardValues()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(_CommaDelimitedStringCollectionConverter.GetStandardValues());
        }

        [DispId(47)]
        public ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (ComponentModel.TypeConverter_StandardValuesCollection)_CommaDelimitedStringCollectionConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The exclusive and supported queries in this and the next three members forward
        /// unchanged. Only their context arguments are unwrapped.
        /// </summary>
        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _CommaDelimitedStringCollectionConverter.GetStandardValuesExclusive();
        }

        [DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _CommaDelimitedStringCollectionConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _CommaDelimitedStringCollectionConverter.GetStandardValuesSupported();
        }

        [DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _CommaDelimitedStringCollectionConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The four IsValid overloads unwrap the value, and the context where given, and then
        /// return the inner verdict.
        /// </summary>
        [DispId(52)]
        public bool IsValid(object value)
        {
            return _CommaDelimitedStringCollectionConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _CommaDelimitedStringCollectionConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _CommaDelimitedStringCollectionConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Reports the inner converter's text, not the wrapper's, so the wrapper prints like the
        /// object it holds.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            return _CommaDelimitedStringCollectionConverter.ToString();
        }

        /// <summary>
        /// Compares the inner converter with the unwrapped argument, so equality follows the inner
        /// object's Equals rather than wrapper identity.
        /// </summary>
        [DispId(57)]
        public override bool Equals(object obj)
        {
            return _CommaDelimitedStringCollectionConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Lets a ClrObject argument bind without first being treated as object. The comparison
        /// itself is the same as the override above.
        /// </summary>
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _CommaDelimitedStringCollectionConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner converter, so two wrappers around the same instance hash alike. Two
        /// results of the implicit operator for one converter are an example.
        /// </summary>
        [DispId(59)]
        public override int GetHashCode()
        {
            return _CommaDelimitedStringCollectionConverter.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner instance as a ConfigurationConverterBase, the reverse of the
        /// constructor that takes one.
        /// </summary>
        [DispId(60)]
        public ConfigurationConverterBase AsConfigurationConverterBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<ConfigurationConverterBase>(_CommaDelimitedStringCollectionConverter);
        }

        /// <summary>
        /// The `new` modifier hides object.GetType. Through a reference of this class, the call
        /// reports the inner converter's type. Through an object reference, the ordinary GetType
        /// runs and reports the wrapper class instead.
        /// </summary>
        [DispId(61)]
        public new Type GetType()
        {
            return (Type)_CommaDelimitedStringCollectionConverter.GetType();
        }

        /// <summary>
        /// Calls object.GetType on this instance, so the result is this wrapper class's own runtime
        /// type, whereas GetType above gives the inner converter's type.
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the inner instance itself. Changes made through it are seen by this wrapper
        /// too, because both refer to one object.
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            return _CommaDelimitedStringCollectionConverter;
        }

        /// <summary>
        /// Passes the inner converter, not the wrapper, to ClrUtils.AsPointer, so the pointer
        /// refers to the System object.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CommaDelimitedStringCollectionConverter);
        }

        /// <summary>
        /// Makes the same call as the ClrObject implicit operator, minus its null check, since an
        /// instance method always has a non-null receiver.
        /// </summary>
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CommaDelimitedStringCollectionConverter);
        }
    }
}
