/*
 * Wraps a System.ServiceModel.XamlIntegration.EndpointIdentityConverter so that its
 * type-conversion members can be reached through VallaRel's own parameter and return types. Each
 * instance holds one inner converter, set at construction. Nearly every member forwards a single
 * call to that converter. Arguments pass through ClrUtils.UnWrap, ClrUtils.UnwrapObject or a cast
 * into the System types first, and results come back raw, cast, or wrapped by ClrUtils.AsClrObject
 * or ClrUtils.Wrap. Implicit operators move values between the wrapper, the inner converter and
 * ClrObject, mapping null to null, and each public member carries a fixed DispId from 0 to 65 for
 * late-bound callers.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;

namespace VallaRel.ServiceModel.XamlIntegration
{
    /// <summary>
    /// Holds no state besides the inner converter, so every behaviour seen through this class comes
    /// from that converter or from the ClrUtils conversions applied around each call.
    /// </summary>
    public class EndpointIdentityConverter : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. The forwarding members dereference it, so a wrapper built
        /// around null throws NullReferenceException on its first forwarded call, while Unwrap,
        /// AsPointer and AsClrObject only pass it along.
        /// </summary>
        System.ServiceModel.XamlIntegration.EndpointIdentityConverter _EndpointIdentityConverter;
        /// <summary>
        /// Adopts the given converter as is, with no null check. The implicit operator from the
        /// System type is the path that turns null into null instead of into a wrapper around null.
        /// </summary>
        public EndpointIdentityConverter(System.ServiceModel.XamlIntegration.EndpointIdentityConverter endpointIdentityConverter)
        {
            _EndpointIdentityConverter = endpointIdentityConverter;
        }
        /// <summary>
        /// Creates a fresh inner converter, so at this point no other code holds a reference to the
        /// converter this wrapper forwards to.
        /// </summary>
        public EndpointIdentityConverter()
        {
            _EndpointIdentityConverter = new System.ServiceModel.XamlIntegration.EndpointIdentityConverter();
        }
        /// <summary>
        /// Chains to the first constructor with the converter that ClrUtils.UnWrap extracts from
        /// the TypeConverter, typed as the System converter class.
        /// </summary>
        public EndpointIdentityConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.EndpointIdentityConverter>(typeconverter)) { }
        /// <summary>
        /// Null maps to null, not to a wrapper around null. Each non-null conversion allocates a
        /// new wrapper, so converting one converter twice gives two distinct wrapper objects over
        /// the same inner instance.
        /// </summary>
        public static implicit operator EndpointIdentityConverter(System.ServiceModel.XamlIntegration.EndpointIdentityConverter endpointIdentityConverter) { if (endpointIdentityConverter != null) { return new EndpointIdentityConverter(endpointIdentityConverter); } else { return null; } }
        /// <summary>
        /// Hands back the exact inner instance held by the wrapper, so the caller and the wrapper
        /// then share one converter object.
        /// </summary>
        public static implicit operator System.ServiceModel.XamlIntegration.EndpointIdentityConverter(EndpointIdentityConverter endpointIdentityConverter) { if (endpointIdentityConverter != null) { return endpointIdentityConverter._EndpointIdentityConverter; } else { return null; } }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the System converter type. A non-null
        /// object of any other type raises InvalidCastException here, before any wrapper is built.
        /// </summary>
        public static implicit operator EndpointIdentityConverter(ClrObject rObject) { if (rObject != null) { return new EndpointIdentityConverter((System.ServiceModel.XamlIntegration.EndpointIdentityConverter)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// Passes the inner converter, not this wrapper, to ClrUtils.AsClrObject, matching what the
        /// AsClrObject method at the end of the class does.
        /// </summary>
        public static implicit operator ClrObject(EndpointIdentityConverter endpointIdentityConverter) { if (endpointIdentityConverter != null) { return ClrUtils.AsClrObject(endpointIdentityConverter._EndpointIdentityConverter); } else { return null; } }
        /// <summary>
        /// DispIdAttribute fixes the dispatch identifier a late-bound COM caller uses to reach a
        /// member. Ids here run 0 to 65 in declaration order, so inserting or renumbering a member
        /// changes which member an existing id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return _EndpointIdentityConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) { return _EndpointIdentityConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        /// <summary>
        /// Makes the same inner call as DispId 1; only the value's declared type and the
        /// ClrUtils.AsClrObject wrapping of the result differ, so callers working in ClrObject stay
        /// in that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// Context-free overloads call the inner converter's matching context-free overload rather
        /// than passing a null context into the longer one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool CanConvertFrom(Type sourceType) { return _EndpointIdentityConverter.CanConvertFrom((System.Type)sourceType); }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return _EndpointIdentityConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool CanConvertTo(Type destinationType) { return _EndpointIdentityConverter.CanConvertTo((System.Type)destinationType); }
        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject before the inner call, the same step every
        /// object or ClrObject argument in this class takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object ConvertFrom(object value) { return _EndpointIdentityConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// Context and culture are converted separately, context through ClrUtils.UnWrap and
        /// culture by a cast, and then passed together with the unwrapped value in the inner
        /// converter's parameter order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) { return _EndpointIdentityConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// Strings reach the inner converter unchanged; no string parameter in this class goes
        /// through an unwrapping step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object ConvertFromInvariantString(string text) { return _EndpointIdentityConverter.ConvertFromInvariantString(text); }
        /// <summary>
        /// The trailing underscore separates this ClrObject-returning variant from the
        /// object-returning one above. C# cannot overload on return type alone when the parameters
        /// match, and the same pattern names the ConvertFromString_ and CreateInstance_ variants.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject ConvertFromInvariantString_(string text) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFromInvariantString(text)); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) { return _EndpointIdentityConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object ConvertFromString(string text) { return _EndpointIdentityConverter.ConvertFromString(text); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject ConvertFromString_(string text) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFromString(text)); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text) { return _EndpointIdentityConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        /// <summary>
        /// The culture cast hands the converter the System.Globalization.CultureInfo it expects,
        /// and the parsing rules then depend on that culture rather than the invariant one used by
        /// ConvertFromInvariantString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text) { return _EndpointIdentityConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }
        /// <summary>
        /// The argument order follows the inner converter, value first and then the target type,
        /// which is the reverse of the four-argument ConvertTo overloads above, where context and
        /// culture lead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object ConvertTo(object value, Type destinationType) { return _EndpointIdentityConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// The string-producing conversions return the inner converter's string directly, so the
        /// object and ClrObject overloads differ only in the declared type of the argument before
        /// unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public string ConvertToInvariantString(object value) { return _EndpointIdentityConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public string ConvertToInvariantString(ClrObject value) { return _EndpointIdentityConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value) { return _EndpointIdentityConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) { return _EndpointIdentityConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public string ConvertToString(object value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public string ConvertToString(ClrObject value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return _EndpointIdentityConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// propertyValues is converted by ClrUtils.UnWrap into System.Collections.IDictionary
        /// before the call, and the created object is returned without wrapping. CreateInstance_
        /// below wraps it as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public object CreateInstance(IDictionary propertyValues) { return _EndpointIdentityConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public ClrObject CreateInstance_(IDictionary propertyValues) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) { return _EndpointIdentityConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues) { return ClrUtils.AsClrObject(_EndpointIdentityConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        /// <summary>
        /// Answers for the inner converter, so whether CreateInstance is meaningful here is decided
        /// entirely by that converter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public bool GetCreateInstanceSupported() { return _EndpointIdentityConverter.GetCreateInstanceSupported(); }
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) { return _EndpointIdentityConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The inner result is cast to the PropertyDescriptorCollection type named in the
        /// signature, not passed through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public PropertyDescriptorCollection GetProperties(object value) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The attribute filter is cast to System.Attribute[] before the call. All other arguments
        /// are converted the same way as in the shorter overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return (PropertyDescriptorCollection)_EndpointIdentityConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public bool GetPropertiesSupported() { return _EndpointIdentityConverter.GetPropertiesSupported(); }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) { return _EndpointIdentityConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// Wraps the result with ClrUtils.Wrap&lt;VallaRel.Collections.ICollection&gt;, while the
        /// context overload below casts instead, so the two overloads return different types for
        /// the same kind of query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public ICollection GetStandardValues() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_EndpointIdentityConverter.GetStandardValues()); }
        /// <summary>
        /// The cast converts the inner converter's standard-values collection into the
        /// TypeConverter_StandardValuesCollection type declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return (TypeConverter_StandardValuesCollection)_EndpointIdentityConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public bool GetStandardValuesExclusive() { return _EndpointIdentityConverter.GetStandardValuesExclusive(); }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return _EndpointIdentityConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public bool GetStandardValuesSupported() { return _EndpointIdentityConverter.GetStandardValuesSupported(); }
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) { return _EndpointIdentityConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// Validity is judged by the inner converter on the unwrapped value; the wrapper adds no
        /// checks of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public bool IsValid(object value) { return _EndpointIdentityConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public bool IsValid(ClrObject value) { return _EndpointIdentityConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public bool IsValid(ITypeDescriptorContext context, object value) { return _EndpointIdentityConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value) { return _EndpointIdentityConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Returns the inner converter's text, not a description of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public override string ToString() { return _EndpointIdentityConverter.ToString(); }
        /// <summary>
        /// Equality is decided by the inner converter against whatever ClrUtils.UnwrapObject
        /// returns for obj. The (bool) cast does nothing to a value that is already bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public override bool Equals(object obj) { return (bool)_EndpointIdentityConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public bool Equals(ClrObject obj) { return (bool)_EndpointIdentityConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Defers to the inner converter, as Equals does, so hashing and equality are both based on
        /// the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public override int GetHashCode() { return (int)_EndpointIdentityConverter.GetHashCode(); }
        /// <summary>
        /// Presents the same inner converter as a TypeConverter wrapper through ClrUtils.Wrap, the
        /// reverse of the constructor that accepts a TypeConverter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public TypeConverter AsTypeConverter() { return ClrUtils.Wrap<TypeConverter>(_EndpointIdentityConverter); }
        /// <summary>
        /// Hides object.GetType with new. A call through this class's type returns the inner
        /// converter's runtime type, while a call through an object or interface reference still
        /// reaches object.GetType and returns the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public new Type GetType() { return (Type)_EndpointIdentityConverter.GetType(); }
        /// <summary>
        /// base.GetType() bypasses the hiding method above and returns the runtime type of this
        /// wrapper object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the inner instance typed as object. This is the same reference the implicit
        /// operator to the System converter type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public object Unwrap() { return (object)_EndpointIdentityConverter; }
        /// <summary>
        /// Hands the inner converter, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EndpointIdentityConverter); }
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper.
        /// That operator's null check is not needed here because the call runs on an existing
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EndpointIdentityConverter); }
    }
}
