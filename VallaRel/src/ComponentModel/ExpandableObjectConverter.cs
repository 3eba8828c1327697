/*
 * Exposes one framework ExpandableObjectConverter to a late-bound host. Each numbered member turns
 * host-side arguments into framework ones, calls the single inner converter and hands the result
 * back. Contexts, dictionaries and values pass through the ClrUtils unwrap helpers, while cultures
 * and types pass through casts. Results come back raw, cast to a host wrapper type, or wrapped as
 * a ClrObject. Most operations therefore come in pairs, one for plain objects and one for
 * ClrObject values. The inner field is set once at construction and nothing here replaces it, so
 * every member works on that same instance.
 */
using System;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps one framework ExpandableObjectConverter so a host can reach it through the
    /// wrapped-object interface; every member forwards to that single instance.
    /// </summary>
    public class ExpandableObjectConverter : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped instance; the constructors only assign it, so any of them can leave it null
        /// and later calls on it would then throw.
        /// </summary>
        private System.ComponentModel.ExpandableObjectConverter _ExpandableObjectConverter;

        /// <summary>
        /// Adopts an existing framework instance without copying it, so the host and the framework
        /// share the same converter.
        /// </summary>
        public ExpandableObjectConverter(System.ComponentModel.ExpandableObjectConverter expandableObjectConverter)
        {
            // The other construction paths end here: the TypeConverter constructor chains to this
            // one and the implicit operators call it, so anything added here applies to all of
            // them.
            _ExpandableObjectConverter = expandableObjectConverter;
        }

        /// <summary>
        /// Creates a fresh framework converter for hosts that have none to hand.
        /// </summary>
        public ExpandableObjectConverter()
        {
            // Each call builds a separate framework converter, so two wrappers made this way never
            // share an inner instance.
            _ExpandableObjectConverter = new System.ComponentModel.ExpandableObjectConverter();
        }

        /// <summary>
        /// Accepts a wrapped TypeConverter and unwraps it to the expandable type; what happens when
        /// the wrapped object is another kind of converter depends on UnWrap.
        /// </summary>
        public ExpandableObjectConverter(TypeConverter typeconverter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ExpandableObjectConverter>(typeconverter))
        {
        }

        /// <summary>
        /// Null maps to null in both directions so optional arguments pass through the conversions
        /// without allocating an empty wrapper.
        /// </summary>
        public static implicit operator ExpandableObjectConverter(System.ComponentModel.ExpandableObjectConverter expandableObjectConverter)
            => expandableObjectConverter == null ? null : new ExpandableObjectConverter(expandableObjectConverter);
        /// <summary>
        /// Hands back the stored reference itself. Going from framework to wrapper and back returns
        /// the original object, while going from wrapper to framework and back yields a new wrapper
        /// around the same converter.
        /// </summary>
        public static implicit operator System.ComponentModel.ExpandableObjectConverter(ExpandableObjectConverter expandableObjectConverter)
            => expandableObjectConverter == null ? null : expandableObjectConverter._ExpandableObjectConverter;

        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not an
        /// ExpandableObjectConverter.
        /// </summary>
        public static implicit operator ExpandableObjectConverter(ClrObject rObject)
            => rObject == null ? null :
            new ExpandableObjectConverter((System.ComponentModel.ExpandableObjectConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

        /// <summary>
        /// Null stays null; otherwise the inner converter, not this wrapper, is what gets turned
        /// into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ExpandableObjectConverter expandableObjectConverter)
            => expandableObjectConverter == null ? null :
                VallaRel.Common.ClrUtils.AsClrObject(expandableObjectConverter._ExpandableObjectConverter);

        /// <summary>
        /// Each DispId is the fixed dispatch number a late-bound host calls; renumbering or
        /// reordering members breaks callers that bound to the old numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
                // The attribute array is converted with an explicit cast, while context and value
                // go through the unwrap helpers.
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// This overload differs from DispId 0 only in declaring the value as ClrObject, so the
        /// host picks between the two by dispatch number rather than by runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
                // For a plain ExpandableObjectConverter, the framework returns the value's own
                // properties filtered by the given attributes, which is what lets a property grid
                // expand the object.
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
                // A plain ExpandableObjectConverter answers true here whatever the context, and
                // that answer is what marks a value as expandable. A subclass passed to the first
                // constructor may answer differently.
                return _ExpandableObjectConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool CanConvertFrom(Type sourceType)
        {
                // The explicit cast turns the host Type argument into System.Type before the
                // framework sees it, and the same cast recurs in every overload that takes a Type.
                return _ExpandableObjectConverter.CanConvertFrom((System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
                // The framework's own context-free CanConvertFrom passes a null context to this
                // form, so DispId 3 and a call here with a null context normally agree.
                return _ExpandableObjectConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertTo(Type destinationType)
        {
                // For a plain ExpandableObjectConverter, only string is reported as a supported
                // destination. The ConvertToString and ConvertToInvariantString members below rely
                // on that.
                return _ExpandableObjectConverter.CanConvertTo((System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
                // Passing a null context here gives the same answer as the context-free overload
                // at DispId 5.
                return _ExpandableObjectConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object ConvertFrom(object value)
        {
                // The framework result is returned unchanged, so this overload hands the host a
                // raw object rather than a ClrObject. For a plain ExpandableObjectConverter, a
                // value it cannot convert makes the framework throw NotSupportedException.
                return _ExpandableObjectConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Overloads taking ClrObject wrap their result back into a ClrObject, while the object
        /// overloads return the raw framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject ConvertFrom(ClrObject value)
        {
                // The result of ConvertFrom is wrapped again so that host code keeps working only
                // with wrapped objects.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
                // Context and culture are converted the same way as in the shorter overloads, and
                // the converted value is returned without wrapping.
                return _ExpandableObjectConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
                // Wrapping happens only after the framework call returns, so an exception thrown
                // during conversion reaches the host without passing through AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFromInvariantString(string text)
        {
                // The framework parses with the invariant culture, so the same text gives the same
                // result whatever culture the current thread uses. Compare ConvertFromString
                // below.
                return _ExpandableObjectConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore separates the ClrObject-returning variant from the one returning
        /// object, because the two take the same parameters and C# cannot overload on return type
        /// alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
                // Parsing is the same as at DispId 11; only the result is passed to AsClrObject
                // afterwards.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
                // Only the context is unwrapped; the text goes through untouched, and invariant
                // parsing still applies.
                return _ExpandableObjectConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
                // This is the same call as DispId 13, with the result wrapped for hosts that work
                // only with ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromString(string text)
        {
                // Unlike the invariant overloads, the framework parses this text with the current
                // thread culture, so results can differ between machines with different culture
                // settings.
                return _ExpandableObjectConverter.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromString_(string text)
        {
                // This parses exactly as DispId 15 does, then wraps whatever the framework
                // returns.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
                // The context is unwrapped first; the culture is still the current thread culture
                // because none is supplied.
                return _ExpandableObjectConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
                // Same as DispId 17 with the result wrapped.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
                // The culture is turned into the framework CultureInfo by a cast; a null culture
                // is passed on to the framework as is.
                return _ExpandableObjectConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
                // Performs the same three-argument call as DispId 19 and wraps its result, so an
                // explicit culture can also be used by hosts that want a ClrObject back.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object ConvertTo(object value, Type destinationType)
        {
                // The destination type selects the output form. For a plain
                // ExpandableObjectConverter only string is supported by default, and any other
                // type makes the framework throw NotSupportedException.
                return _ExpandableObjectConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
                // The value is unwrapped before conversion and the converted result is wrapped
                // afterwards, so the host never handles a raw framework object on either side.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
                // The full overload lets the host choose both context and culture; the shorter
                // ConvertTo forms leave those choices to the framework.
                return _ExpandableObjectConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
                // Same four-argument call as DispId 23, with the result passed through
                // AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value)
        {
                // Formats with the invariant culture, so numbers and dates come out the same on
                // every machine. The string result needs no wrapping.
                return _ExpandableObjectConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value)
        {
                return _ExpandableObjectConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
                // Adding a context changes only what the framework may consult; formatting still
                // uses the invariant culture.
                return _ExpandableObjectConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
                // Same as DispId 27 except for the declared value type, which lets the host choose
                // the overload by number.
                return _ExpandableObjectConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value)
        {
                // Uses the current thread culture, unlike ConvertToInvariantString. By default the
                // framework produces the text from the value's own ToString.
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value)
        {
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
                // With a context but no culture, the framework still formats with the current
                // thread culture.
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
                // An explicit culture here replaces the current thread culture for this one call
                // only. The culture is cast in the same way as in the ConvertFromString overloads.
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
                // Same call as DispId 33; only the declared type of the value differs.
                return _ExpandableObjectConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// For a plain ExpandableObjectConverter, instance creation is not supported and the
        /// framework returns null. Check GetCreateInstanceSupported first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
                // The host dictionary is unwrapped to the framework IDictionary before the
                // converter builds the instance from it.
                return _ExpandableObjectConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
                // The result is wrapped even though it may be null for a converter that cannot
                // create instances.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
                // Both the context and the property dictionary are unwrapped before the framework
                // builds the instance.
                return _ExpandableObjectConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported()
        {
                // A plain ExpandableObjectConverter reports false here, which matches the null
                // result of CreateInstance above.
                return _ExpandableObjectConverter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
                // The context is unwrapped and passed on, but the base framework answer does not
                // depend on it.
                return _ExpandableObjectConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
                // The framework's context-free GetProperties supplies a null context and a
                // browsable-only attribute filter, so hidden properties are left out.
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
                // With a context but no attributes, the framework still applies its default
                // browsable filter before returning the collection.
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
                return (PropertyDescriptorCollection)_ExpandableObjectConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported()
        {
                // The framework answers this as it would with a null context, so the result
                // matches DispId 2 called with null.
                return _ExpandableObjectConverter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
                // The standard-values collection is wrapped as an ICollection here, whereas the
                // overload taking a context casts to the collection wrapper type instead.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ExpandableObjectConverter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
                // A plain ExpandableObjectConverter offers no standard values, so the framework
                // result that reaches the cast is null.
                return (TypeConverter_StandardValuesCollection)_ExpandableObjectConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
                // The base framework converter reports false, meaning values are not restricted to
                // a standard list.
                return _ExpandableObjectConverter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
                return _ExpandableObjectConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
                // The base framework converter reports false, which agrees with GetStandardValues
                // giving no collection.
                return _ExpandableObjectConverter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
                // The context is unwrapped only to be passed on; the base framework answer is the
                // same as without it.
                return _ExpandableObjectConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
                // The answer comes entirely from the inner converter; this wrapper only unwraps
                // the value.
                return _ExpandableObjectConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
                return _ExpandableObjectConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
                // Adds the unwrapped context to the same validity check as DispId 52.
                return _ExpandableObjectConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
                return _ExpandableObjectConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
                // For an inner converter that is not a subclass, this yields the framework type's
                // full name, System.ComponentModel.ExpandableObjectConverter, rather than the
                // wrapper's name.
                return _ExpandableObjectConverter.ToString();
        }

        /// <summary>
        /// Equality and hashing delegate to the inner converter, so two wrappers around the same
        /// instance compare equal and hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
                // The argument is unwrapped first so that a wrapper can be compared against the
                // framework object it holds.
                return _ExpandableObjectConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
                // Performs the same comparison as the override above, reachable by the host under
                // its own dispatch number with a ClrObject argument.
                return _ExpandableObjectConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
                return _ExpandableObjectConverter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter()
        {
                // The same inner instance is handed on as a TypeConverter wrapper, and the
                // constructor that takes a TypeConverter can turn it back into this type.
                return VallaRel.Common.ClrUtils.Wrap<TypeConverter>(_ExpandableObjectConverter);
        }

        /// <summary>
        /// Hides object.GetType so the host sees the wrapped framework type, not the wrapper's own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
                return (Type)_ExpandableObjectConverter.GetType();
        }

        /// <summary>
        /// base.GetType() is the wrapper's own runtime type, which GetType above hides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
                return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner instance itself, not a copy, so changes made through it affect this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
                return _ExpandableObjectConverter;
        }

        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
                // The pointer is derived from the inner framework converter, not from this wrapper
                // object.
                return VallaRel.Common.ClrUtils.AsPointer(_ExpandableObjectConverter);
        }

        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
                // For a non-null wrapper this gives the same result as the implicit conversion to
                // ClrObject. That operator also accepts a null wrapper, which this instance method
                // cannot be called on.
                return VallaRel.Common.ClrUtils.AsClrObject(_ExpandableObjectConverter);
        }
    }
}
