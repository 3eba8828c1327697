/*
 * Exposes a framework configuration converter through a wrapper that holds one
 * System.Configuration.ConfigurationConverterBase and forwards its calls, apart from
 * GetWrappedType, to that instance. Arguments that arrive as library types (context, culture,
 * attribute array, dictionary, ClrObject) are turned back into framework values with ClrUtils
 * helpers or explicit casts before each call. Results come back either raw or re-wrapped with
 * ClrUtils.AsClrObject or ClrUtils.Wrap. Four implicit operators move values between the wrapper,
 * the framework converter and ClrObject, and each of them maps null to null. The single field is
 * the only state, and every instance method carries a DispId so late-bound callers can reach it by
 * number.
 */
using System;

using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Configuration {

    public class ConfigurationConverterBase : IClrObject {
        /// <summary>
        /// The held converter, set only by the constructors. Members that call through it
        /// dereference it, so a wrapper built around null throws NullReferenceException the first
        /// time one of them is used.
        /// </summary>
        private System.Configuration.ConfigurationConverterBase _ConfigurationConverterBase;

        /// <summary>
        /// Stores the given instance as it is, with no null check. Turning a null converter into a
        /// null wrapper is left to the implicit operators.
        /// </summary>
        public ConfigurationConverterBase(System.Configuration.ConfigurationConverterBase configurationConverterBase) {
            _ConfigurationConverterBase = configurationConverterBase;
        }

        /// <summary>
        /// Lets a library TypeConverter wrapper be viewed as this type: ClrUtils.UnWrap extracts
        /// the framework converter, and the call chains to the main constructor. AsTypeConverter
        /// goes the other way.
        /// </summary>
        public ConfigurationConverterBase(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationConverterBase>(typeconverter)) { }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same converter twice gives two
        /// distinct wrapper objects around one shared instance. Their GetHashCode results match
        /// because hashing is forwarded to that instance.
        /// </summary>
        public static implicit operator ConfigurationConverterBase(System.Configuration.ConfigurationConverterBase configurationConverterBase) {
            return configurationConverterBase == null ? null : new ConfigurationConverterBase(configurationConverterBase);
        }

        /// <summary>
        /// Returns the stored instance itself, not a copy, so a change made through either
        /// reference is seen through both.
        /// </summary>
        public static implicit operator System.Configuration.ConfigurationConverterBase(ConfigurationConverterBase configurationConverterBase) {
            return configurationConverterBase == null ? null : configurationConverterBase._ConfigurationConverterBase;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject yields an object of another kind, the explicit cast throws
        /// InvalidCastException. A null ClrObject yields a null wrapper.
        /// </summary>
        public static implicit operator ConfigurationConverterBase(ClrObject rObject) {
            return rObject == null ? null : new ConfigurationConverterBase((System.Configuration.ConfigurationConverterBase)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner converter, the same path the AsClrObject
        /// method takes.
        /// </summary>
        public static implicit operator ClrObject(ConfigurationConverterBase configurationConverterBase) {
            return configurationConverterBase == null ? null : ClrUtils.AsClrObject(configurationConverterBase._ConfigurationConverterBase);
        }

        /// <summary>
        /// DispIds run from 0 to 65 in declaration order, and late-bound callers bind to these
        /// numbers. Renumbering a member changes what an existing numeric binding reaches, and a
        /// new member needs a number that is not already used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertTo(ITypeDescriptorContext ctx, Type type) {
            // The library context is unwrapped to the framework ITypeDescriptorContext and the
            // type is passed through an explicit cast. The converter's boolean answer is returned
            // unchanged.
            return _ConfigurationConverterBase.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertFrom(ITypeDescriptorContext ctx, Type type) {
            return _ConfigurationConverterBase.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool CanConvertFrom(Type sourceType) {
            // This context-free form forwards only the type. The overload above also supplies a
            // descriptor context.
            return _ConfigurationConverterBase.CanConvertFrom((System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool CanConvertTo(Type destinationType) {
            return _ConfigurationConverterBase.CanConvertTo((System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertFrom(object value) {
            // The argument is unwrapped for the framework call, but the converted result is
            // returned raw as object. The ClrObject overload below wraps it instead.
            return _ConfigurationConverterBase.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertFrom(ClrObject value) {
            // When the argument is statically a ClrObject, overload resolution picks this version,
            // and the result is wrapped with ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            // The library CultureInfo is cast explicitly to System.Globalization.CultureInfo, so
            // the framework converter receives that culture together with the unwrapped context
            // and value.
            return _ConfigurationConverterBase.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFromInvariantString(string text) {
            // The text goes to the framework's invariant-culture parse untouched, and the result
            // comes back unwrapped.
            return _ConfigurationConverterBase.ConvertFromInvariantString(text);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFromInvariantString_(string text) {
            // C# cannot overload on return type alone, so the trailing underscore separates this
            // ClrObject-returning form from the object-returning form with the same parameters.
            // ConvertFromString_ and CreateInstance_ follow the same naming.
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) {
            // Only the context needs unwrapping here, because the text is already a plain string.
            return _ConfigurationConverterBase.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromString(string text) {
            // No culture is passed here. The three-argument overload further down lets the caller
            // choose one.
            return _ConfigurationConverterBase.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromString_(string text) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(ITypeDescriptorContext context, string text) {
            return _ConfigurationConverterBase.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            // Context, culture and text all reach the framework call. The culture is the only
            // argument converted by an explicit cast rather than a ClrUtils helper.
            return _ConfigurationConverterBase.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertTo(object value, Type destinationType) {
            // Both the value and the destination type are translated into framework values, and
            // the converted result comes back without wrapping.
            return _ConfigurationConverterBase.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) {
            // Full form, translating all four inputs. The ClrObject variant below differs only in
            // accepting a ClrObject and wrapping the result.
            return _ConfigurationConverterBase.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value) {
            // A string result needs no wrapping, so the object overload and the ClrObject overload
            // differ only in the argument type the caller holds. Both pass the value through
            // ClrUtils.UnwrapObject.
            return _ConfigurationConverterBase.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value) {
            return _ConfigurationConverterBase.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value) {
            return _ConfigurationConverterBase.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) {
            return _ConfigurationConverterBase.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value) {
            // Same pattern as ConvertToInvariantString, but no invariant culture is requested. The
            // culture-taking overloads below let the caller supply one.
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value) {
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value) {
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value) {
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            // The culture wrapper is cast and the value unwrapped before the framework formats it,
            // and the string comes back as is.
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
            return _ConfigurationConverterBase.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
            // The library dictionary is unwrapped to System.Collections.IDictionary so the
            // framework converter can read property values from it. The created object is returned
            // raw.
            return _ConfigurationConverterBase.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
            // Same creation as CreateInstance, with the new object wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            return _ConfigurationConverterBase.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported() {
            // Forwards the framework's answer, which callers can check before CreateInstance. The
            // wrapper never calls one of these members from the other.
            return _ConfigurationConverterBase.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            return _ConfigurationConverterBase.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value) {
            // PropertyDescriptorCollection here is the library's type, not
            // System.ComponentModel's, so the framework result passes through an implicit
            // conversion on return.
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) {
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) {
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) {
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) {
            // The AttributeArray is cast explicitly to System.Attribute[], and the framework uses
            // it to filter the properties it returns.
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
            return _ConfigurationConverterBase.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported() {
            return _ConfigurationConverterBase.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) {
            return _ConfigurationConverterBase.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues() {
            // This overload wraps the framework collection into the library ICollection with
            // ClrUtils.Wrap. The context overload below returns through an implicit conversion to
            // TypeConverter_StandardValuesCollection instead, so the two hand back different
            // types.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ConfigurationConverterBase.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            return _ConfigurationConverterBase.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive() {
            return _ConfigurationConverterBase.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return _ConfigurationConverterBase.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported() {
            return _ConfigurationConverterBase.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return _ConfigurationConverterBase.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value) {
            // The value is unwrapped before validation, and the result is the framework's boolean
            // unchanged. The ClrObject and context overloads follow the same path.
            return _ConfigurationConverterBase.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value) {
            return _ConfigurationConverterBase.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value) {
            return _ConfigurationConverterBase.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value) {
            return _ConfigurationConverterBase.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString() {
            // ToString, Equals and GetHashCode all forward to the held converter, so the wrapper
            // reports the identity of the instance it holds rather than its own.
            return _ConfigurationConverterBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject first, and the held converter is
            // compared with whatever that returns, not with the argument as given.
            return _ConfigurationConverterBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj) {
            return _ConfigurationConverterBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode() {
            return _ConfigurationConverterBase.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter() {
            // Re-wraps the same inner instance as the general TypeConverter wrapper, so both
            // wrappers act on one converter.
            return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ConfigurationConverterBase);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType() {
            // Marked new so that it hides object.GetType for callers of this class. It returns the
            // held converter's runtime type, cast to Type.
            return (Type)_ConfigurationConverterBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType() {
            // base.GetType reaches object.GetType on the wrapper itself, so this returns the
            // wrapper class's own runtime type. GetType above returns the held converter's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap() {
            // Hands out the held instance itself, so changes made through the result also affect
            // what this wrapper forwards to.
            return _ConfigurationConverterBase;
        }

        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConfigurationConverterBase);
        }

        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ConfigurationConverterBase);
        }
    }
}
