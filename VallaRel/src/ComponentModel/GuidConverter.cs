/*
 * Wraps a System.ComponentModel.GuidConverter so it can be used through IClrObject and COM
 * dispatch. Each public member forwards to the one inner converter held in _GuidConverter. Wrapper
 * arguments go through Common.ClrUtils.UnWrap or UnwrapObject, or an explicit cast, before the
 * inner call. Results handed back as ClrObject go through AsClrObject. Implicit conversions move
 * between the wrapper, the System type and ClrObject, and build a fresh wrapper each time. The
 * inner reference is the only state, so members can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class GuidConverter : IClrObject
	{
		/// <summary>
		/// The only state. It is set once by a constructor and never reassigned. Several wrappers
		/// can share one inner converter, because each conversion builds a new wrapper around the
		/// same reference.
		/// </summary>
		private global::System.ComponentModel.GuidConverter _GuidConverter;

		public GuidConverter(global::System.ComponentModel.GuidConverter guidConverter)
		{
			// Stored as given, with no check. If it is null, the first forwarded member call
			// throws NullReferenceException.
			_GuidConverter = guidConverter;
		}
		public GuidConverter()
		{
			// Creates a new inner converter that no other caller holds until it is handed out
			// through Unwrap or a conversion.
			_GuidConverter = new global::System.ComponentModel.GuidConverter();
		}
		/// <summary>
		/// Turns a TypeConverter wrapper back into a GuidConverter wrapper, the reverse of
		/// AsTypeConverter. UnWrap is asked for the System GuidConverter, and the first constructor
		/// then stores it.
		/// </summary>
		public GuidConverter(TypeConverter typeconverter) : this(Common.ClrUtils.UnWrap<global::System.ComponentModel.GuidConverter>(typeconverter)) {}


		public static implicit operator GuidConverter(global::System.ComponentModel.GuidConverter guidConverter)
		{
		    // Null maps to null rather than to a wrapper around null, so callers can still test
		    // the result with == null. Each non-null conversion allocates a new wrapper.
		    return guidConverter == null? null : new GuidConverter(guidConverter);
		}
		
		public static implicit operator global::System.ComponentModel.GuidConverter(GuidConverter guidConverter)
		{
		    // Hands out the inner reference itself, so the System object and this wrapper are the
		    // same converter.
		    return guidConverter == null? null : guidConverter._GuidConverter;
		}

		public static implicit operator GuidConverter(ClrObject rObject)
		{
		    // The unwrapped object is cast to the System GuidConverter. If it is some other type,
		    // the cast throws InvalidCastException instead of returning null.
		    return rObject == null? null : new GuidConverter((global::System.ComponentModel.GuidConverter)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(GuidConverter guidConverter)
		{
		    return guidConverter == null? null : Common.ClrUtils.AsClrObject(guidConverter._GuidConverter);
		}
		
		
		/// <summary>
		/// DispId gives each member a fixed dispatch number for late-bound callers. Overloads share
		/// a name but each has its own number, counted from 0 in declaration order. Inserting or
		/// renumbering a member changes which method an existing id reaches.
		/// </summary>
		[DispId(0)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// The context wrapper is unwrapped to the System interface and the Type wrapper is
			// cast to System.Type. The answer comes entirely from the inner converter.
			return _GuidConverter.CanConvertFrom(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Type)sourceType);
		}
		[DispId(1)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _GuidConverter.CanConvertTo(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Type)destinationType);
		}
		[DispId(2)]
		public object ConvertFrom(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value)
		{
			// Returns the inner result as a plain object. The next overload takes the same inputs
			// except that the value is a ClrObject, and it returns the result through AsClrObject.
			return _GuidConverter.ConvertFrom(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(3)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, Globalization.CultureInfo culture, ClrObject value)
		{
			// The overload is picked by the static type of the value argument. A ClrObject
			// argument lands here and gets a ClrObject back, while any other argument lands on the
			// object overload above.
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFrom(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value)));
		}
		[DispId(4)]
		public object ConvertTo(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value, Type destinationType)
		{
			return _GuidConverter.ConvertTo(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType);
		}
		[DispId(5)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, Globalization.CultureInfo culture, ClrObject value, Type destinationType)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertTo(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType));
		}
		[DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _GuidConverter.CanConvertFrom((global::System.Type)sourceType);
		}
		[DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _GuidConverter.CanConvertTo((global::System.Type)destinationType);
		}
		[DispId(8)]
		public object ConvertFrom(object value)
		{
			// Unwraps the argument exactly as the ClrObject overload below does. The two differ
			// only in whether the result is wrapped again.
			return _GuidConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(9)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value)));
		}
		[DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			// The text is passed unchanged, since a string needs no unwrapping.
			return _GuidConverter.ConvertFromInvariantString( text);
		}
		/// <summary>
		/// The trailing underscore is needed because this overload has the same parameter list as
		/// the one above, and C# cannot overload on return type alone. The underscore form returns
		/// ClrObject, and ConvertFromString_ and CreateInstance_ follow the same pattern.
		/// </summary>
		[DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFromInvariantString( text));
		}
		[DispId(12)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			// The context is unwrapped to the System interface before the call. The text still
			// goes through as it is.
			return _GuidConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),  text);
		}
		[DispId(13)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),  text));
		}
		[DispId(14)]
		public object ConvertFromString(string text)
		{
			return _GuidConverter.ConvertFromString( text);
		}
		[DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFromString( text));
		}
		[DispId(16)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _GuidConverter.ConvertFromString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),  text);
		}
		[DispId(17)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFromString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context),  text));
		}
		[DispId(18)]
		public object ConvertFromString(ITypeDescriptorContext context, Globalization.CultureInfo culture, string text)
		{
			// Here the culture wrapper is also cast to System.Globalization.CultureInfo, the same
			// as in the three-argument ConvertFrom.
			return _GuidConverter.ConvertFromString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture,  text);
		}
		[DispId(19)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, Globalization.CultureInfo culture, string text)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertFromString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture,  text));
		}
		[DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{
			// destinationType is cast to System.Type, and the inner result is returned exactly as
			// produced, without wrapping.
			return _GuidConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType);
		}
		[DispId(21)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType));
		}
		/// <summary>
		/// Both ConvertToInvariantString overloads send the value through UnwrapObject and reach
		/// the inner converter the same way. The static type at the call site only decides which
		/// dispatch id is used.
		/// </summary>
		[DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			return _GuidConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _GuidConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(24)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _GuidConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(25)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _GuidConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(26)]
		public string ConvertToString(object value)
		{
			// Always returns a string, so there is no ClrObject-returning twin. The object and
			// ClrObject overloads differ only in their parameter type.
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(27)]
		public string ConvertToString(ClrObject value)
		{
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(28)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(29)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(30)]
		public string ConvertToString(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value)
		{
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, Globalization.CultureInfo culture, ClrObject value)
		{
			return _GuidConverter.ConvertToString(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(32)]
		public object CreateInstance(Collections.IDictionary propertyValues)
		{
			// propertyValues is unwrapped to System.Collections.IDictionary before the inner
			// converter uses it.
			return _GuidConverter.CreateInstance(Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
		}
		[DispId(33)]
		public ClrObject CreateInstance_(Collections.IDictionary propertyValues)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.CreateInstance(Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(34)]
		public object CreateInstance(ITypeDescriptorContext context, Collections.IDictionary propertyValues)
		{
			return _GuidConverter.CreateInstance(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
		}
		[DispId(35)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, Collections.IDictionary propertyValues)
		{
			return Common.ClrUtils.AsClrObject(_GuidConverter.CreateInstance(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			return _GuidConverter.GetCreateInstanceSupported();
		}
		[DispId(37)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _GuidConverter.GetCreateInstanceSupported(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(38)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			// The inner result is converted to the wrapper PropertyDescriptorCollection with a
			// cast, not with ClrUtils.Wrap.
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(39)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(40)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attribute array wrapper is cast to System.Attribute[] alongside the unwrapped
			// context and value.
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value), (global::System.Attribute[])attributes);
		}
		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_GuidConverter.GetProperties(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value), (global::System.Attribute[])attributes);
		}
		[DispId(44)]
		public bool GetPropertiesSupported()
		{
			return _GuidConverter.GetPropertiesSupported();
		}
		[DispId(45)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _GuidConverter.GetPropertiesSupported(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(46)]
		public Collections.ICollection GetStandardValues()
		{
			// Wraps the result with ClrUtils.Wrap as an ICollection wrapper. The context overload
			// below casts to TypeConverter_StandardValuesCollection instead, so the two return
			// different wrapper types.
			return Common.ClrUtils.Wrap<Collections.ICollection>(_GuidConverter.GetStandardValues());
		}
		[DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return (TypeConverter_StandardValuesCollection)_GuidConverter.GetStandardValues(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _GuidConverter.GetStandardValuesExclusive();
		}
		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _GuidConverter.GetStandardValuesExclusive(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _GuidConverter.GetStandardValuesSupported();
		}
		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _GuidConverter.GetStandardValuesSupported(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(52)]
		public bool IsValid(object value)
		{
			// Validity is decided by the inner converter after the value is unwrapped.
			return _GuidConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _GuidConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _GuidConverter.IsValid(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _GuidConverter.IsValid(Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(56)]
		public override string ToString()
		{
			// Returns the inner converter's text, so the wrapper prints like the System object it
			// holds.
			return _GuidConverter.ToString();
		}
		[DispId(57)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first and then compared by the inner converter. Equality
			// therefore depends on the inner objects, not on wrapper identity.
			return _GuidConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _GuidConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(59)]
		public override int GetHashCode()
		{
			// The hash comes from the inner converter, which keeps it consistent with Equals.
			return _GuidConverter.GetHashCode();
		}
		[DispId(60)]
		public TypeConverter AsTypeConverter()
		{
			// Gives a TypeConverter view of the same inner object. The TypeConverter constructor
			// above reverses it.
			return Common.ClrUtils.Wrap<TypeConverter>(_GuidConverter);
		}

		[DispId(61)]
		public Type GetType(){
			// This GetType hides object.GetType and reports the inner converter's runtime type
			// cast to Type. Called through a variable typed as object, it binds to object.GetType
			// and yields the wrapper class instead.
			return (Type)_GuidConverter.GetType();
		}

		[DispId(62)]
		public Type GetWrappedType(){
			// base.GetType() is object.GetType on this wrapper. Despite the method's name, it
			// returns the wrapper class, not the inner System type.
			return (Type)base.GetType();
		}
		[DispId(63)]
		public object Unwrap(){
			// Returns the inner reference itself, the same one the implicit conversion to the
			// System type hands out.
			return _GuidConverter;
		}
		[DispId(64)]
		public IntPtr AsPointer(){
			// The pointer is obtained from the inner converter, not from the wrapper.
			return Common.ClrUtils.AsPointer(_GuidConverter);
		}
		[DispId(65)]
		public ClrObject AsClrObject(){
			return Common.ClrUtils.AsClrObject(_GuidConverter);
		}
		
	}
}
