/*
 * Wraps a System.Web.UI.Design.ExpressionsCollectionConverter so that callers working through
 * VallaRel types, including late-bound callers that use dispatch ids, can use it as an IClrObject.
 * Every member forwards to the one framework instance held in the private field. VallaRel
 * arguments are unwrapped through ClrUtils before the call, and each result is either returned raw
 * or wrapped again as a ClrObject. Most operations come in pairs that differ only in taking or
 * returning ClrObject instead of object. Implicit conversions link the wrapper, the framework
 * converter and ClrObject, and each of them maps null to null.
 */
namespace VallaRel.Web.UI.Design {
  /// <summary>
  /// The class has no state besides the one field, and conversions create a new wrapper each time.
  /// Wrapper identity therefore carries no meaning, while Equals and GetHashCode follow the inner
  /// instance.
  /// </summary>
  public class ExpressionsCollectionConverter : IClrObject {
    /// <summary>
    /// The wrapped framework converter. It is set only by the constructors and never reassigned, so
    /// a wrapper stays bound to one inner instance for its whole life. Nothing checks it for null,
    /// so a wrapper built around null throws NullReferenceException from every member that calls
    /// through it.
    /// </summary>
    private System.Web.UI.Design.ExpressionsCollectionConverter _ExpressionsCollectionConverter;

    /// <summary>
    /// Stores the given reference as it is, so this wrapper and any other holder of that converter
    /// share the same instance.
    /// </summary>
    public ExpressionsCollectionConverter(System.Web.UI.Design.ExpressionsCollectionConverter expressionsCollectionConverter) {
      _ExpressionsCollectionConverter = expressionsCollectionConverter;
    }

    /// <summary>
    /// Creates a fresh framework converter for the wrapper to own.
    /// </summary>
    public ExpressionsCollectionConverter() {
      _ExpressionsCollectionConverter = new global::System.Web.UI.Design.ExpressionsCollectionConverter();
    }

    /// <summary>
    /// Takes the same kind of value that AsTypeConverter returns and chains to the reference-taking
    /// constructor with the framework converter pulled out by UnWrap.
    /// </summary>
    public ExpressionsCollectionConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this((global::System.Web.UI.Design.ExpressionsCollectionConverter)VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.ExpressionsCollectionConverter>(typeconverter)) {

    }


    /// <summary>
    /// A null input gives null, not a wrapper around null, which keeps the null field case out of
    /// this path. Each non-null conversion allocates a new wrapper.
    /// </summary>
    public static implicit operator ExpressionsCollectionConverter(System.Web.UI.Design.ExpressionsCollectionConverter expressionsCollectionConverter) {
      if (expressionsCollectionConverter != null) {
        return new ExpressionsCollectionConverter(expressionsCollectionConverter);
      }

      return null;
    }

    /// <summary>
    /// Returns the inner reference itself, so the caller gets the same instance this wrapper
    /// forwards to.
    /// </summary>
    public static implicit operator System.Web.UI.Design.ExpressionsCollectionConverter(ExpressionsCollectionConverter expressionsCollectionConverter) {
      if (expressionsCollectionConverter != null) {
        return expressionsCollectionConverter._ExpressionsCollectionConverter;
      }

      return null;
    }

    /// <summary>
    /// The unwrapped object goes through an explicit reference cast. A ClrObject that holds some
    /// other non-null type throws InvalidCastException here rather than on a later call.
    /// </summary>
    public static implicit operator ExpressionsCollectionConverter(ClrObject rObject) {
      if (rObject != null) {
        return new ExpressionsCollectionConverter((System.Web.UI.Design.ExpressionsCollectionConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    /// <summary>
    /// AsClrObject is applied to the inner framework instance, not to the wrapper, so the ClrObject
    /// describes the framework converter.
    /// </summary>
    public static implicit operator ClrObject(ExpressionsCollectionConverter expressionsCollectionConverter) {
      if (expressionsCollectionConverter != null) {
        return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(expressionsCollectionConverter._ExpressionsCollectionConverter);
      }

      return null;
    }

    /// <summary>
    /// Dispatch ids run from 0 up to 65 in declaration order, with no gaps or repeats. Late-bound
    /// callers bind by number, so a new member should take the next free id instead of shifting
    /// existing ones.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value,Type destinationType) {
    	// Unwraps the context, converts the culture by cast and unwraps the value. The result is
    	// returned unwrapped, so it can be a raw framework object. The upcast to TypeConverter
    	// does not bypass the subclass's override, because this overload is virtual.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Type)destinationType);
    }

    [System.Runtime.InteropServices.DispId(1)]
    public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value,Type destinationType) {
    	// This is the same call as the object overload, with the result passed through
    	// AsClrObject. C# cannot overload on return type alone, so this pair is told apart by the
    	// static type of value: a caller holding a ClrObject binds here.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Type)destinationType));
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool CanConvertFrom(Type sourceType) {
    	// The base overload without a context delegates to the context-taking overload with a null
    	// context.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CanConvertFrom((global::System.Type)sourceType);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,Type sourceType) {
    	// The context is unwrapped before the call, so the framework converter never sees a
    	// VallaRel wrapper object.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Type)sourceType);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool CanConvertTo(Type destinationType) {
    	// Like CanConvertFrom without a context, this uses a null context inside the framework.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CanConvertTo((global::System.Type)destinationType);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context,Type destinationType) {
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Type)destinationType);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public object ConvertFrom(object value) {
    	// The framework turns this into a call with a null context and the current thread culture.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject ConvertFrom(ClrObject value) {
    	// The ClrObject input is unwrapped before the conversion, and the converted result is
    	// wrapped again.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value) {
    	// An explicit culture is passed through, so the result does not depend on the thread
    	// culture.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value) {
    	// This is the ClrObject twin of the previous overload and follows the same unwrap,
    	// convert, wrap path.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value)));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public object ConvertFromInvariantString(string text) {
    	// The framework parses with the invariant culture. The string needs no unwrapping and is
    	// passed on unchanged.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromInvariantString(text);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject ConvertFromInvariantString_(string text) {
    	// Both variants take only a string, so they cannot share a name. For the same text,
    	// ConvertFromInvariantString returns the raw object, while this variant returns that
    	// object after AsClrObject. ConvertFromString_ and CreateInstance_ follow the same naming
    	// rule.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromInvariantString(text));
    }

    [System.Runtime.InteropServices.DispId(12)]
    public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
    	// The context is unwrapped and the invariant culture is still used.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),text);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
    	// Takes the same inputs as the previous overload and returns the result wrapped as a
    	// ClrObject.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),text));
    }

    [System.Runtime.InteropServices.DispId(14)]
    public object ConvertFromString(string text) {
    	// The framework uses the current thread culture here. The same text can therefore give a
    	// different result from the invariant overloads when the thread culture is not invariant.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(text);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject ConvertFromString_(string text) {
    	// Gives the same result as ConvertFromString, passed through AsClrObject.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(text));
    }

    [System.Runtime.InteropServices.DispId(16)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
    	// Takes a context and still uses the current culture.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),text);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
    	// Gives the same result as the previous overload, wrapped through AsClrObject.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),text));
    }

    [System.Runtime.InteropServices.DispId(18)]
    public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
    	// Passes an explicit culture and the text straight to the framework converter.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,text);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
    	// Returns the result of the explicit-culture overload wrapped as a ClrObject.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,text));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public object ConvertTo(object value,Type destinationType) {
    	// The framework fills in a null context and the current culture.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Type)destinationType);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject ConvertTo(ClrObject value,Type destinationType) {
    	// Unwraps the value, converts it with the current culture and wraps the result.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Type)destinationType));
    }

    [System.Runtime.InteropServices.DispId(22)]
    public string ConvertToInvariantString(object value) {
    	// The framework formats with the invariant culture. The return is a plain string, so no
    	// wrapping is needed, and the object and ClrObject overloads differ only in their input.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(23)]
    public string ConvertToInvariantString(ClrObject value) {
    	// The ClrObject input is unwrapped in the same way as an object input.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(24)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
    	// The invariant culture still applies. Only the context is added.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(25)]
    public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
    	// This matches the previous overload for a value held as a ClrObject.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(26)]
    public string ConvertToString(object value) {
    	// The framework formats with the current thread culture, unlike ConvertToInvariantString.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(27)]
    public string ConvertToString(ClrObject value) {
    	// Same as above for a ClrObject value.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(28)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
    	// Adds a context and keeps the current culture.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(29)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
    	// The ClrObject form of the context overload.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(30)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value) {
    	// The culture is supplied explicitly, so the output does not follow the thread culture.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(31)]
    public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value) {
    	// The ClrObject form of the explicit-culture overload.
    	return (string)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),(global::System.Globalization.CultureInfo)culture,VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(32)]
    public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
    	// The property dictionary is unwrapped to System.Collections.IDictionary before the call,
    	// and whatever the framework returns, including null, comes back unchanged.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
    }

    [System.Runtime.InteropServices.DispId(33)]
    public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
    	// The framework result goes through AsClrObject instead of being returned raw.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
    }

    [System.Runtime.InteropServices.DispId(34)]
    public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
    	// Unwraps both the context and the dictionary before the call.
    	return (object)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
    }

    [System.Runtime.InteropServices.DispId(35)]
    public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
    	// Returns the context overload's result as a ClrObject.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
    }

    [System.Runtime.InteropServices.DispId(36)]
    public bool GetCreateInstanceSupported() {
    	// Reports whether CreateInstance is meant to be used with this converter, so callers check
    	// it before relying on CreateInstance.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetCreateInstanceSupported();
    }

    [System.Runtime.InteropServices.DispId(37)]
    public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
    	// Asks the same question within a given context.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [System.Runtime.InteropServices.DispId(38)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
    	// The framework collection is cast directly to the VallaRel collection type rather than
    	// going through Wrap.
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(39)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
    	// Only the input's static type differs from the object overload.
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(40)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
    	// Unwraps the context as well as the value.
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(41)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
    	// The ClrObject form of the context overload.
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(42)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value,AttributeArray attributes) {
    	// The attribute filter is converted by casting AttributeArray to System.Attribute[].
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Attribute[])attributes);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value,AttributeArray attributes) {
    	// Same as the previous overload, with the value held as a ClrObject.
    	return (VallaRel.ComponentModel.PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value),(global::System.Attribute[])attributes);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public bool GetPropertiesSupported() {
    	// Reports whether GetProperties is meant to be used, so callers check it first.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetPropertiesSupported();
    }

    [System.Runtime.InteropServices.DispId(45)]
    public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
    	// Asks the same question within a given context.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [System.Runtime.InteropServices.DispId(46)]
    public VallaRel.Collections.ICollection GetStandardValues() {
    	// The framework calls the context overload with a null context. The result is wrapped with
    	// Wrap as an ICollection, so this overload and the context one return different VallaRel
    	// types.
    	return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValues());
    }

    [System.Runtime.InteropServices.DispId(47)]
    public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
    	// The framework's StandardValuesCollection is cast directly to the VallaRel type instead
    	// of going through Wrap.
    	return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [System.Runtime.InteropServices.DispId(48)]
    public bool GetStandardValuesExclusive() {
    	// Reports whether the standard values are the only values allowed.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValuesExclusive();
    }

    [System.Runtime.InteropServices.DispId(49)]
    public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
    	// The context-aware form of the same query.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [System.Runtime.InteropServices.DispId(50)]
    public bool GetStandardValuesSupported() {
    	// Reports whether GetStandardValues is meant to be used.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValuesSupported();
    }

    [System.Runtime.InteropServices.DispId(51)]
    public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
    	// The context-aware form of the same query.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
    }

    [System.Runtime.InteropServices.DispId(52)]
    public bool IsValid(object value) {
    	// The framework delegates to the context overload with a null context.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(53)]
    public bool IsValid(ClrObject value) {
    	// The ClrObject value is unwrapped before validation.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(54)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
    	// Unwraps the context and the value before validation.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(55)]
    public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
    	// The ClrObject form of the context overload.
    	return (bool)((System.ComponentModel.TypeConverter)_ExpressionsCollectionConverter).IsValid(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),VallaRel.Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(56)]
    public override string ToString() {
    	// Returns the inner instance's text, so the wrapper prints as the framework converter
    	// does.
    	return (string)((object)_ExpressionsCollectionConverter).ToString();
    }

    [System.Runtime.InteropServices.DispId(57)]
    public override bool Equals(object obj) {
    	// The comparison is made by the inner instance against the unwrapped argument, so the
    	// result depends on what UnwrapObject yields, not on wrapper identity.
    	return (bool)((object)_ExpressionsCollectionConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(58)]
    public bool Equals(ClrObject obj) {
    	// This follows the same path for an argument held as a ClrObject.
    	return (bool)((object)_ExpressionsCollectionConverter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(59)]
    public override int GetHashCode() {
    	// Uses the inner instance's hash so that it stays consistent with Equals, which also
    	// defers to the inner instance.
    	return (int)((object)_ExpressionsCollectionConverter).GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(60)]
    public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
    	// Wraps the same inner instance as a VallaRel TypeConverter. The constructor that takes a
    	// TypeConverter accepts this kind of value.
    	return (VallaRel.ComponentModel.TypeConverter)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ExpressionsCollectionConverter);
    }

    [System.Runtime.InteropServices.DispId(61)]
    public new Type GetType() {
    	// Hides object.GetType with new and returns the inner instance's type. A caller holding
    	// the wrapper as object still gets the wrapper's own type.
    	return (Type)((object)_ExpressionsCollectionConverter).GetType();
    }

    [System.Runtime.InteropServices.DispId(62)]
    public Type GetWrappedType() {
    	// base.GetType() bypasses the hiding GetType above and returns the runtime type of this
    	// wrapper object, which can be a subclass because the class is not sealed.
    	return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(63)]
    public object Unwrap() {
    	// Returns the field itself, not a copy, so changes made through it are seen by this
    	// wrapper.
    	return (object)_ExpressionsCollectionConverter;
    }

    [System.Runtime.InteropServices.DispId(64)]
    public VallaRel.IntPtr AsPointer() {
    	// The result is cast to System.IntPtr and then returned as VallaRel.IntPtr, which relies
    	// on a conversion from System.IntPtr to that type.
    	return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_ExpressionsCollectionConverter);
    }

    [System.Runtime.InteropServices.DispId(65)]
    public ClrObject AsClrObject() {
    	// Matches the implicit ClrObject conversion. Because this is an instance call, there is no
    	// null check on the wrapper.
    	return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ExpressionsCollectionConverter);
    }

  }
}
