/*
 * Wraps one System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter so callers can use its
 * TypeConverter operations through VallaRel wrapper types. Each member forwards to the single
 * wrapped instance. On the way in, arguments are converted: context and dictionary arguments go
 * through ClrUtils.UnWrap, value arguments through ClrUtils.UnwrapObject, and Type and CultureInfo
 * arguments are cast. Results come back either raw or rewrapped with ClrUtils.AsClrObject,
 * ClrUtils.Wrap or a cast. Implicit operators convert between this wrapper, the wrapped converter
 * and ClrObject, with null always mapping to null.
 */
using System;
using System.Runtime.InteropServices;
using IntPtr = System.IntPtr;
using VallaRel.Common;


namespace VallaRel.ServiceModel.XamlIntegration {
using VallaRel;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

/// <summary>
/// VallaRel ServiceModel.XamlIntegration ServiceXNameTypeConverter Class
/// </summary>
public class ServiceXNameTypeConverter : IClrObject {
	/// <summary>
	/// The only state the class holds and the target of every forwarded call. No member checks it
	/// for null before dereferencing it, so it must be non-null for any method call to succeed.
	/// </summary>
	private System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter _ServiceXNameTypeConverter;

	/// <summary>
	/// Stores the given converter reference as-is, without copying it. Unwrap and the implicit
	/// conversion back to the System type therefore return this same object.
	/// </summary>
	public ServiceXNameTypeConverter(System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter serviceXNameTypeConverter) {
		_ServiceXNameTypeConverter = serviceXNameTypeConverter;
	}

	/// <summary>
	/// Builds a fresh underlying converter, so the wrapper owns an instance that no other wrapper
	/// shares.
	/// </summary>
	public ServiceXNameTypeConverter() {
		_ServiceXNameTypeConverter = new System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter();
	}

	/// <summary>
	/// Passes the wrapper TypeConverter through ClrUtils.UnWrap, requesting the concrete
	/// ServiceXNameTypeConverter type. It then chains to the storing constructor, so the field ends
	/// up holding whatever UnWrap returned.
	/// </summary>
	public ServiceXNameTypeConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter>(typeconverter)) { }

	/// <summary>
	/// Null maps to null; otherwise a new wrapper is allocated on every conversion. Converting the
	/// same converter twice therefore yields two distinct wrapper objects around one inner
	/// instance.
	/// </summary>
	public static implicit operator ServiceXNameTypeConverter(System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter serviceXNameTypeConverter) {
		return serviceXNameTypeConverter == null ? null: new ServiceXNameTypeConverter(serviceXNameTypeConverter); 
	}

	/// <summary>
	/// Hands back the inner field itself rather than a copy. Changes made through the result are
	/// visible through this wrapper too.
	/// </summary>
	public static implicit operator System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter(ServiceXNameTypeConverter serviceXNameTypeConverter) {
		return serviceXNameTypeConverter == null ? null: serviceXNameTypeConverter._ServiceXNameTypeConverter; 
	}

	/// <summary>
	/// The object returned by ClrUtils.UnwrapObject is cast to the concrete converter type. If it
	/// holds some other type, the explicit cast throws InvalidCastException before any wrapper is
	/// built.
	/// </summary>
	public static implicit operator ServiceXNameTypeConverter(ClrObject rObject) {
		return rObject == null ? null : new ServiceXNameTypeConverter((System.ServiceModel.XamlIntegration.ServiceXNameTypeConverter)ClrUtils.UnwrapObject(rObject));
	}

	/// <summary>
	/// Null gives null; otherwise the inner converter, not this wrapper, is what
	/// ClrUtils.AsClrObject receives.
	/// </summary>
	public static implicit operator ClrObject(ServiceXNameTypeConverter serviceXNameTypeConverter) {
		return serviceXNameTypeConverter == null ? null : ClrUtils.AsClrObject(serviceXNameTypeConverter._ServiceXNameTypeConverter);
	}

	/// <summary>
	/// DispIdAttribute gives each member a fixed COM dispatch ID, numbered 0 to 65 in declaration
	/// order. Inserting or reordering members shifts no existing IDs only if the new member takes
	/// an unused number. The context passes through ClrUtils.UnWrap and sourceType is cast to
	/// System.Type before the call.
	/// </summary>
	[DispIdAttribute(0)] public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType) {
		return _ServiceXNameTypeConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) sourceType);
	}

	/// <summary>
	/// Returns the inner converter's result object without wrapping it. The value argument is first
	/// passed through ClrUtils.UnwrapObject, so a wrapped value reaches the inner converter in its
	/// unwrapped form.
	/// </summary>
	[DispIdAttribute(1)] public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
		return _ServiceXNameTypeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// Same forwarded call as the object overload, but the result is rewrapped with
	/// ClrUtils.AsClrObject. A ClrObject argument binds here because it is the more specific
	/// overload.
	/// </summary>
	[DispIdAttribute(2)] public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value)));
	}

	[DispIdAttribute(3)] public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType) {
		return _ServiceXNameTypeConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) destinationType);
	}

	/// <summary>
	/// The destination Type is cast to System.Type. The value is unwrapped, the culture is cast,
	/// and the raw result is returned.
	/// </summary>
	[DispIdAttribute(4)] public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) {
		return _ServiceXNameTypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType);
	}

	/// <summary>
	/// Pairs with the object overload above; only the result wrapping differs.
	/// </summary>
	[DispIdAttribute(5)] public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType));
	}

	/// <summary>
	/// Context-free overloads forward straight to the matching TypeConverter overloads on the inner
	/// instance.
	/// </summary>
	[DispIdAttribute(6)] public bool CanConvertFrom(Type sourceType) {
		return _ServiceXNameTypeConverter.CanConvertFrom((System.Type) sourceType);
	}

	[DispIdAttribute(7)] public bool CanConvertTo(Type destinationType) {
		return _ServiceXNameTypeConverter.CanConvertTo((System.Type) destinationType);
	}

	/// <summary>
	/// The value is unwrapped, and the raw result object is returned.
	/// </summary>
	[DispIdAttribute(8)] public object ConvertFrom(object value) {
		return _ServiceXNameTypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(9)] public ClrObject ConvertFrom(ClrObject value) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
	}

	/// <summary>
	/// The text is forwarded unchanged because strings need no unwrapping.
	/// </summary>
	[DispIdAttribute(10)] public object ConvertFromInvariantString(string text) {
		return _ServiceXNameTypeConverter.ConvertFromInvariantString(text);
	}

	/// <summary>
	/// The trailing underscore is needed because C# cannot overload on return type alone. This
	/// would otherwise clash with the object-returning method above it, which has the same
	/// parameters.
	/// </summary>
	[DispIdAttribute(11)] public ClrObject ConvertFromInvariantString_(string text) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFromInvariantString(text));
	}

	/// <summary>
	/// The context passes through ClrUtils.UnWrap; the text goes through untouched.
	/// </summary>
	[DispIdAttribute(12)] public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return _ServiceXNameTypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
	}

	[DispIdAttribute(13)] public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
	}

	/// <summary>
	/// The text is forwarded as-is and the result is returned raw. The underscore-suffixed variant
	/// below is the one that wraps.
	/// </summary>
	[DispIdAttribute(14)] public object ConvertFromString(string text) {
		return _ServiceXNameTypeConverter.ConvertFromString(text);
	}

	[DispIdAttribute(15)] public ClrObject ConvertFromString_(string text) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFromString(text));
	}

	/// <summary>
	/// The context is unwrapped; the text goes through unchanged.
	/// </summary>
	[DispIdAttribute(16)] public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return _ServiceXNameTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
	}

	[DispIdAttribute(17)] public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
	}

	/// <summary>
	/// This is the only ConvertFromString pair that also takes a culture, which is cast to
	/// System.Globalization.CultureInfo.
	/// </summary>
	[DispIdAttribute(18)] public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
		return _ServiceXNameTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, text);
	}

	[DispIdAttribute(19)] public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, text));
	}

	/// <summary>
	/// The value is unwrapped and the destination Type is cast before forwarding.
	/// </summary>
	[DispIdAttribute(20)] public object ConvertTo(object value, Type destinationType) {
		return _ServiceXNameTypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) destinationType);
	}

	/// <summary>
	/// Rewraps the result with ClrUtils.AsClrObject. The name needs no underscore because the
	/// ClrObject parameter already distinguishes this overload.
	/// </summary>
	[DispIdAttribute(21)] public ClrObject ConvertTo(ClrObject value, Type destinationType) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) destinationType));
	}

	/// <summary>
	/// String results need no wrapping, so the object and ClrObject versions differ only in
	/// parameter type. Both end in the same ClrUtils.UnwrapObject call.
	/// </summary>
	[DispIdAttribute(22)] public string ConvertToInvariantString(object value) {
		return _ServiceXNameTypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(23)] public string ConvertToInvariantString(ClrObject value) {
		return _ServiceXNameTypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// The context is unwrapped through ClrUtils.UnWrap and the value through
	/// ClrUtils.UnwrapObject.
	/// </summary>
	[DispIdAttribute(24)] public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _ServiceXNameTypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(25)] public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _ServiceXNameTypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// Same shape as ConvertToInvariantString, with one pair per parameter list.
	/// </summary>
	[DispIdAttribute(26)] public string ConvertToString(object value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(27)] public string ConvertToString(ClrObject value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(28)] public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(29)] public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// The culture is cast, the context and value are unwrapped, and the inner string is returned
	/// directly.
	/// </summary>
	[DispIdAttribute(30)] public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(31)] public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) {
		return _ServiceXNameTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// The dictionary passes through ClrUtils.UnWrap as System.Collections.IDictionary, and the raw
	/// created object is returned.
	/// </summary>
	[DispIdAttribute(32)] public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
		return _ServiceXNameTypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
	}

	/// <summary>
	/// Rewraps the created object with ClrUtils.AsClrObject. The name carries an underscore because
	/// its parameters match the object-returning version.
	/// </summary>
	[DispIdAttribute(33)] public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
	}

	/// <summary>
	/// Unwraps both the context and the dictionary before forwarding.
	/// </summary>
	[DispIdAttribute(34)] public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
		return _ServiceXNameTypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
	}

	[DispIdAttribute(35)] public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
	}

	/// <summary>
	/// Plain bool pass-through; no conversion of arguments or result is involved.
	/// </summary>
	[DispIdAttribute(36)] public bool GetCreateInstanceSupported() {
		return _ServiceXNameTypeConverter.GetCreateInstanceSupported();
	}

	[DispIdAttribute(37)] public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _ServiceXNameTypeConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// The inner PropertyDescriptorCollection is turned into the VallaRel type by a cast. The
	/// result therefore depends on the explicit conversion that type defines.
	/// </summary>
	[DispIdAttribute(38)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(39)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(40)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(41)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// The attribute filter is cast from AttributeArray to System.Attribute[] before forwarding.
	/// </summary>
	[DispIdAttribute(42)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
	}

	[DispIdAttribute(43)] public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) {
		return (VallaRel.ComponentModel.PropertyDescriptorCollection) _ServiceXNameTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
	}

	/// <summary>
	/// Bool pass-through, matching the GetProperties overloads above.
	/// </summary>
	[DispIdAttribute(44)] public bool GetPropertiesSupported() {
		return _ServiceXNameTypeConverter.GetPropertiesSupported();
	}

	[DispIdAttribute(45)] public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _ServiceXNameTypeConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// The parameterless overload wraps its ICollection result with ClrUtils.Wrap. The context
	/// overload below instead casts to TypeConverter_StandardValuesCollection, so the two use
	/// different conversion paths.
	/// </summary>
	[DispIdAttribute(46)] public VallaRel.Collections.ICollection GetStandardValues() {
		return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ServiceXNameTypeConverter.GetStandardValues());
	}

	[DispIdAttribute(47)] public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) _ServiceXNameTypeConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// Each of the standard-values queries forwards directly and returns the bool unchanged.
	/// </summary>
	[DispIdAttribute(48)] public bool GetStandardValuesExclusive() {
		return _ServiceXNameTypeConverter.GetStandardValuesExclusive();
	}

	[DispIdAttribute(49)] public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _ServiceXNameTypeConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	[DispIdAttribute(50)] public bool GetStandardValuesSupported() {
		return _ServiceXNameTypeConverter.GetStandardValuesSupported();
	}

	[DispIdAttribute(51)] public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		return _ServiceXNameTypeConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
	}

	/// <summary>
	/// The value is unwrapped, and the inner converter decides validity.
	/// </summary>
	[DispIdAttribute(52)] public bool IsValid(object value) {
		return _ServiceXNameTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(53)] public bool IsValid(ClrObject value) {
		return _ServiceXNameTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// The context and value are both unwrapped before the validity check.
	/// </summary>
	[DispIdAttribute(54)] public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
		return _ServiceXNameTypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	[DispIdAttribute(55)] public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) {
		return _ServiceXNameTypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
	}

	/// <summary>
	/// Reports the inner converter's text, not anything about the wrapper.
	/// </summary>
	[DispIdAttribute(56)] public override string ToString() {
		return _ServiceXNameTypeConverter.ToString();
	}

	/// <summary>
	/// The argument is unwrapped and then compared by the inner converter. Equality is therefore
	/// judged on the wrapped instance, not on this wrapper object.
	/// </summary>
	[DispIdAttribute(57)] public override bool Equals(object obj) {
		return _ServiceXNameTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispIdAttribute(58)] public  bool Equals(ClrObject obj) {
		return _ServiceXNameTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
	}

	/// <summary>
	/// Taken from the inner instance so that it stays in step with Equals, which also delegates to
	/// it.
	/// </summary>
	[DispIdAttribute(59)] public override int GetHashCode() {
		return _ServiceXNameTypeConverter.GetHashCode();
	}

	/// <summary>
	/// Wraps the same inner instance as the general TypeConverter wrapper type, so both wrappers
	/// share one converter.
	/// </summary>
	[DispIdAttribute(60)] public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
		return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ServiceXNameTypeConverter);
	}

	/// <summary>
	/// The 'new' modifier hides object.GetType. Through this class's type, callers get the inner
	/// converter's runtime type, cast to Type.
	/// </summary>
	[DispIdAttribute(61)] public new Type GetType() {
		return (Type) _ServiceXNameTypeConverter.GetType();
	}

	/// <summary>
	/// base.GetType() is object.GetType on this wrapper, so this reports the wrapper class's own
	/// type.
	/// </summary>
	[DispIdAttribute(62)] public Type GetWrappedType() {
		return (Type) base.GetType();
	}

	/// <summary>
	/// Returns the field reference itself, the same object the implicit conversion to the System
	/// type yields.
	/// </summary>
	[DispIdAttribute(63)] public object Unwrap() {
		return _ServiceXNameTypeConverter;
	}

	/// <summary>
	/// Produces the pointer from the inner converter via ClrUtils.AsPointer, never from this
	/// wrapper.
	/// </summary>
	[DispIdAttribute(64)] public IntPtr AsPointer() {
		return ClrUtils.AsPointer(_ServiceXNameTypeConverter);
	}

	/// <summary>
	/// Same result as the implicit ClrObject conversion for a non-null wrapper, but without its
	/// null check.
	/// </summary>
	[DispIdAttribute(65)] public ClrObject AsClrObject() {
		return ClrUtils.AsClrObject(_ServiceXNameTypeConverter);
	}
}
}
