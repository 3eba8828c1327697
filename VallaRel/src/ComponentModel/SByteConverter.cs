/*
 * Exposes a single framework SByteConverter, held in one field, to late-bound clients through
 * numbered dispatch members. The constructors set that field, and four implicit conversions move
 * between the wrapper, the framework object and a ClrObject handle, each giving null for null.
 * Every member follows one pattern: it unwraps library-typed arguments (the context through
 * UnWrap, culture and Type through explicit casts, values through UnwrapObject), calls the
 * framework member of the same name, and returns the result either raw or re-wrapped with
 * AsClrObject. The field is the only state, and no call order is required beyond construction.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
    /// <summary>
    /// Wraps one System.ComponentModel.SByteConverter so COM and script clients can call it; every
    /// member forwards to that single instance.
    /// </summary>
    public class SByteConverter : IClrObject {
        /// <summary>
        /// Set once by a constructor and never reassigned here; a null from the first constructor
        /// is kept and fails only when a member is called.
        /// </summary>
        private System.ComponentModel.SByteConverter _SByteConverter;
        /// <summary>
        /// The reference is stored as given, with no copy and no null check, so the caller and this
        /// wrapper hold the same framework object; Unwrap hands that same object back.
        /// </summary>
        public SByteConverter(System.ComponentModel.SByteConverter sByteConverter) {
            _SByteConverter = sByteConverter;
        }
        /// <summary>
        /// Creates a new framework converter that only this wrapper refers to, unless it is later
        /// passed out through Unwrap or a conversion operator.
        /// </summary>
        public SByteConverter() {
            _SByteConverter = new System.ComponentModel.SByteConverter();
        }
        /// <summary>
        /// Takes the base-class wrapper and requires that its wrapped object is an SByteConverter;
        /// the UnWrap conversion decides what happens otherwise.
        /// </summary>
        public SByteConverter(BaseNumberConverter basenumberconverter) : this(basenumberconverter.UnWrap<System.ComponentModel.SByteConverter>()) {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so null checks still hold on
        /// either side of the conversion.
        /// </summary>
        public static implicit operator SByteConverter(System.ComponentModel.SByteConverter sByteConverter) {
            if(sByteConverter != null) {
                // Each conversion builds a new wrapper, so converting the same framework object
                // twice gives two wrapper instances whose references differ; compare them with
                // Equals, which looks at the wrapped objects.
                return new SByteConverter(sByteConverter);
            }
            return null;
        }
        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so wrapper and unwrapped value share
        /// state and identity.
        /// </summary>
        public static implicit operator System.ComponentModel.SByteConverter(SByteConverter sByteConverter) {
            if(sByteConverter != null) {
                return sByteConverter._SByteConverter;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than an
        /// SByteConverter; a null ClrObject gives null.
        /// </summary>
        public static implicit operator SByteConverter(ClrObject rObject) {
            if(rObject != null) {
                // The cast runs before the constructor, so a handle that holds the wrong type
                // fails without creating any wrapper.
                return new SByteConverter((System.ComponentModel.SByteConverter)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(SByteConverter sByteConverter) {
            if(sByteConverter != null) {
                // The handle is made from the wrapped framework object, not from this wrapper, so
                // ClrObject consumers see the framework converter itself.
                return sByteConverter._SByteConverter.AsClrObject();
            }
            return null;
        }
#pragma warning disable CS1591
        /// <summary>
        /// DispIds are fixed per overload so late-bound callers can tell the same-named members
        /// apart; renumbering breaks clients that bind by id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            // Context and culture are unwrapped to their framework types before the call, and the
            // value is unwrapped so the framework converter sees the plain object, not the
            // wrapper.
            return _SByteConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        /// <summary>
        /// Same conversion as above but the result is re-wrapped, for clients that need a ClrObject
        /// handle instead of a marshalled value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
            // Which ConvertFrom overload runs is chosen at compile time from the static type of
            // value: a ClrObject argument binds here, and any other argument binds to DispId 0.
            return _SByteConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType) {
            // The explicit cast turns the library Type parameter into System.Type before the
            // framework call; the context is unwrapped the same way as in the conversion members.
            return _SByteConverter.CanConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)sourceType);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) {
            // Nothing here catches exceptions, so an unsupported value or destination type raises
            // an error from the framework call that reaches the caller unchanged.
            return _SByteConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) {
            // The arguments are prepared exactly as in DispId 3; only the boxed result is wrapped
            // into a ClrObject handle.
            return _SByteConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type t) {
            // This is the context-aware check; callers can test a destination type here before
            // calling ConvertTo to avoid an exception from it.
            return _SByteConverter.CanConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Type)t);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType) {
            // Calls the framework overload that takes no context, so any context-dependent
            // behaviour of the converter is not used.
            return _SByteConverter.CanConvertFrom((System.Type)sourceType);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType) {
            // Calls the framework overload that takes no context; it answers for the converter in
            // general, not for a particular property.
            return _SByteConverter.CanConvertTo((System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value) {
            // With no context or culture passed, the framework overload applies its own defaults
            // to the unwrapped value.
            return _SByteConverter.ConvertFrom(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value) {
            // Same call as DispId 8; the result is wrapped so the client gets a handle instead of
            // a marshalled value.
            return _SByteConverter.ConvertFrom(value.UnwrapObject()).AsClrObject();
        }
        /// <summary>
        /// Overloads with a trailing underscore differ only in return type; the suffix is needed
        /// because C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text) {
            // The text needs no unwrapping because a string is the same type on both sides. The
            // result is an sbyte, whose range is -128 to 127, so text such as 127 fits while 128
            // does not and fails in the framework call.
            return _SByteConverter.ConvertFromInvariantString(text);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text) {
            // The boxed sbyte from the framework is turned into a ClrObject handle instead of
            // being returned as a raw value.
            return _SByteConverter.ConvertFromInvariantString(text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            // The context is unwrapped and passed on, and the text is still parsed with the
            // invariant culture, just as in DispId 10.
            return _SByteConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            // Same as DispId 12 with the result wrapped; the text argument is passed through
            // untouched.
            return _SByteConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        /// <summary>
        /// Parsing uses the current culture, so the same text can give a different result from
        /// ConvertFromInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text) {
            return _SByteConverter.ConvertFromString(text);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text) {
            // Parses with the current culture, as DispId 14 does, and returns the result as a
            // handle.
            return _SByteConverter.ConvertFromString(text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            // Adds only the context; the culture used is still the current one, not one the caller
            // chooses.
            return _SByteConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            // Same call as DispId 16, returning a ClrObject handle.
            return _SByteConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            // Only this overload and DispId 19 let the caller choose the culture used to parse the
            // text; the culture is cast to the framework type first.
            return _SByteConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            // Same call as DispId 18, with the parsed result wrapped into a handle.
            return _SByteConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, text).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType) {
            // No context or culture is passed, so formatting follows the framework overload's
            // defaults for the chosen destination type.
            return _SByteConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) {
            // Same call as DispId 20; the converted result comes back as a handle.
            return _SByteConverter.ConvertTo(value.UnwrapObject(), (System.Type)destinationType).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value) {
            // The result is always a plain string, so there is no ClrObject-returning variant; the
            // overloads differ only in the type of the value parameter.
            return _SByteConverter.ConvertToInvariantString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value) {
            // The handle is unwrapped to its underlying object before formatting, so it is
            // formatted the same way as the raw value in DispId 22.
            return _SByteConverter.ConvertToInvariantString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            // The context is forwarded, but the invariant culture still decides the output.
            return _SByteConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
            // Same as DispId 24 with a ClrObject value.
            return _SByteConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value) {
            // Formats with the current culture, so the same value can give different text from
            // ConvertToInvariantString.
            return _SByteConverter.ConvertToString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value) {
            // Unwraps the handle, then formats with the current culture as DispId 26 does.
            return _SByteConverter.ConvertToString(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            // Adds the context; the culture used is still the current one.
            return _SByteConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
            // Same as DispId 28 for a ClrObject value.
            return _SByteConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            // The caller's culture is cast to the framework type; this and DispId 31 are the only
            // string conversions that take an explicit culture.
            return _SByteConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
            // Same as DispId 30 with the value supplied as a handle.
            return _SByteConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), (System.Globalization.CultureInfo)culture, value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
            // The dictionary is unwrapped to System.Collections.IDictionary before the call; the
            // result is whatever the framework returns, and GetCreateInstanceSupported tells
            // callers in advance whether this call is supported.
            return _SByteConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
            return _SByteConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            // Unwraps both the context and the dictionary before the call.
            return _SByteConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            return _SByteConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported() {
            // Callers can check this before calling CreateInstance, since CreateInstance adds
            // nothing to what the framework returns.
            return _SByteConverter.GetCreateInstanceSupported();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            // Context-aware form of the support check, to be paired with the CreateInstance
            // overload that takes a context.
            return _SByteConverter.GetCreateInstanceSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        /// <summary>
        /// The cast turns the framework result into this library's collection type; a null result
        /// depends on that conversion's handling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value) {
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) {
            // Same as DispId 38; the value is unwrapped first, so only the framework object is
            // examined.
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            // Forwards the context too, so the framework can base its answer on the property being
            // described.
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) {
            // The attribute array is cast to System.Attribute[] before the call; the framework
            // uses it as a filter on the properties returned.
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
            return (PropertyDescriptorCollection)_SByteConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), (System.Attribute[])attributes);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported() {
            // Pairs with GetProperties; callers can check it first to see whether property lists
            // are supported.
            return _SByteConverter.GetPropertiesSupported();
        }
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _SByteConverter.GetPropertiesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        /// <summary>
        /// Returns the wrapped interface type, while the context overload below uses a cast to the
        /// collection wrapper, so the two overloads give different types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues() {
            return _SByteConverter.GetStandardValues().Wrap<VallaRel.Collections.ICollection>();
        }
        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            // The framework collection is converted by the cast to this library's
            // StandardValuesCollection wrapper.
            return (TypeConverter_StandardValuesCollection)_SByteConverter.GetStandardValues(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive() {
            // Tells whether only the values from GetStandardValues are allowed; this is meaningful
            // only when GetStandardValuesSupported returns true.
            return _SByteConverter.GetStandardValuesExclusive();
        }
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _SByteConverter.GetStandardValuesExclusive(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported() {
            // Reports whether GetStandardValues has a list to give; callers check this before
            // requesting the values.
            return _SByteConverter.GetStandardValuesSupported();
        }
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _SByteConverter.GetStandardValuesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value) {
            // The framework checks whether the unwrapped value can become an sbyte, so text such
            // as -128 is valid while -129, which is out of range, is not.
            return _SByteConverter.IsValid(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value) {
            // Same check as DispId 52 after unwrapping the handle.
            return _SByteConverter.IsValid(value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            // Context-aware validity check; the value is unwrapped first, as in the other
            // overloads.
            return _SByteConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
            return _SByteConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString() {
            // Gives the framework converter's text, not a description of this wrapper.
            return _SByteConverter.ToString();
        }
        /// <summary>
        /// Compares the wrapped converter with the unwrapped argument, so a wrapper and the raw
        /// object it holds compare by the framework's rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj) {
            return _SByteConverter.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj) {
            // A ClrObject argument binds here instead of to the object override, and it is
            // unwrapped the same way before the comparison.
            return _SByteConverter.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode() {
            // The hash comes from the wrapped object, matching Equals, which also compares the
            // wrapped object; a change to one should be made to the other as well.
            return _SByteConverter.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(60)]
        public BaseNumberConverter AsBaseNumberConverter() {
            // Exposes the same framework instance through the base-class wrapper; the
            // BaseNumberConverter constructor of this class turns it back into an SByteConverter
            // wrapper.
            return _SByteConverter.Wrap<BaseNumberConverter>();
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type; GetWrappedType below
        /// reports this wrapper's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType() {
            return (Type)_SByteConverter.GetType();
        }
        /// <summary>
        /// base.GetType here is object.GetType on the wrapper, so it returns the wrapper class even
        /// though the name suggests the wrapped one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap() {
            // Returns the field as stored, so after the first constructor was given null this
            // returns null instead of throwing.
            return (object)_SByteConverter;
        }
        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer is taken from the wrapped framework converter, not from this wrapper
            // object.
            return _SByteConverter.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject() {
            // Gives the same handle as the implicit ClrObject conversion, but this method needs an
            // existing wrapper, while the operator also accepts null and returns null.
            return _SByteConverter.AsClrObject();
        }
#pragma warning restore CS1591
    }
}
