/*
 * Lets late-bound scripting or COM clients use a framework configuration enum converter. Each
 * wrapper is built from an existing framework converter, an enum type, a base-converter wrapper or
 * a ClrObject, and holds that converter in its one field. Every public member unwraps its wrapper
 * arguments, calls the same-named framework method on that field and hands the result back.
 * Results come back raw, boxed as a ClrObject, or converted to a wrapper type. Contexts are
 * unwrapped through ClrUtils.UnWrap and plain values through ClrUtils.UnwrapObject, and no call
 * order is needed beyond construction.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Wraps one System.Configuration.GenericEnumConverter and forwards every member to it, so
	/// scripting or COM clients can use it through dispatch IDs. The wrapper holds no state of its
	/// own beyond the wrapped converter.
	/// </summary>
	public class GenericEnumConverter : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned, so every member below acts on the same
		/// framework instance.
		/// </summary>
		private System.Configuration.GenericEnumConverter _GenericEnumConverter;

		/// <summary>
		/// Stores the instance without a null check; if null is passed, every later member call
		/// throws NullReferenceException.
		/// </summary>
		public GenericEnumConverter(System.Configuration.GenericEnumConverter genericEnumConverter)
		{
			_GenericEnumConverter = genericEnumConverter;
		}

		/// <summary>
		/// Builds a new framework converter for the given enum type, so conversions accept and
		/// produce members of that enum only.
		/// </summary>
		public GenericEnumConverter(Type typeEnum)
		{
			// The enum type reaches the framework constructor unchanged, so any check on it is the
			// framework's and any exception it throws comes out of this constructor.
			_GenericEnumConverter = new System.Configuration.GenericEnumConverter(typeEnum);
		}

		/// <summary>
		/// Rewraps an object that was passed in as its base converter type; the unwrap is typed, so
		/// the result must really be a GenericEnumConverter.
		/// </summary>
		public GenericEnumConverter(VallaRel.Configuration.ConfigurationConverterBase configurationconverterbase) : this(ClrUtils.UnWrap<System.Configuration.GenericEnumConverter>(configurationconverterbase)) {}

		/// <summary>
		/// Null maps to null in both directions, so a missing converter stays missing instead of
		/// becoming a wrapper around null.
		/// </summary>
		public static implicit operator VallaRel.Configuration.GenericEnumConverter(System.Configuration.GenericEnumConverter genericEnumConverter)
		{
			return genericEnumConverter == null ? null : new VallaRel.Configuration.GenericEnumConverter(genericEnumConverter);
		}

		/// <summary>
		/// Hands back the stored instance itself, not a copy, so framework code that receives it
		/// works on the same converter this wrapper uses.
		/// </summary>
		public static implicit operator System.Configuration.GenericEnumConverter(VallaRel.Configuration.GenericEnumConverter genericEnumConverter)
		{
			return genericEnumConverter == null ? null : genericEnumConverter._GenericEnumConverter;
		}

		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds any type
		/// other than GenericEnumConverter.
		/// </summary>
		public static implicit operator VallaRel.Configuration.GenericEnumConverter(ClrObject rObject)
		{
			// Each conversion allocates a new wrapper, so converting the same ClrObject twice
			// gives two distinct wrapper objects around one converter; compare them with Equals,
			// not by reference.
			return rObject == null ? null : new VallaRel.Configuration.GenericEnumConverter((System.Configuration.GenericEnumConverter)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// This boxes the framework converter, not the wrapper, so converting the ClrObject back
		/// gives a fresh wrapper around the same converter.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Configuration.GenericEnumConverter genericEnumConverter)
		{
			// Gives the same result as AsClrObject for a non-null wrapper; only the null case
			// differs, because this operator returns null instead of calling ClrUtils.
			return genericEnumConverter == null ? null : ClrUtils.AsClrObject(genericEnumConverter._GenericEnumConverter);
		}

		/// <summary>
		/// Dispatch IDs are numbered in declaration order from 0; inserting or reordering members
		/// shifts them and breaks clients bound by ID.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object data)
		{
			// The context is unwrapped to the framework interface, but the culture is passed as is
			// and relies on a conversion from the wrapper type.
			return _GenericEnumConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data));
		}

		/// <summary>
		/// The ClrObject overloads differ from the object overloads only in boxing the result, so
		/// late-bound clients keep a handle to the framework object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, VallaRel.ClrObject data)
		{
			// C# picks this overload over the object form whenever the data argument is statically
			// a ClrObject, even though both unwrap the data the same way.
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(data)));
		}

		/// <summary>
		/// The type argument is a plain System.Type and is passed without unwrapping, unlike the
		/// context and the value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object value, Type type)
		{
			// The value goes through UnwrapObject, so a wrapper passed as a plain object reaches
			// the framework as the raw object it holds.
			return _GenericEnumConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type);
		}

		/// <summary>
		/// Differs from ConvertTo at DispId 2 only in the ClrObject value parameter and in boxing
		/// the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, VallaRel.ClrObject value, Type type)
		{
			// The conversion result is boxed after the framework call returns, so any exception
			// from the conversion reaches the caller before boxing.
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), ci, ClrUtils.UnwrapObject(value), type));
		}

		/// <summary>
		/// Both arguments follow the framework's order, context first and destination type second,
		/// matching the framework overload that takes a context.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
		{
			// The context is unwrapped to the framework interface type, so a wrapper that does not
			// hold that interface fails inside UnWrap before the framework is called.
			return _GenericEnumConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}

		/// <summary>
		/// Mirrors CanConvertTo at DispId 4 for the opposite direction, with the same unwrapping of
		/// the context.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
		{
			return _GenericEnumConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), type);
		}

		/// <summary>
		/// The one-argument forms call the framework's TypeConverter overloads that take no
		/// context, which supply a null context themselves.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			// The source type is a plain Type, so nothing is unwrapped here.
			return _GenericEnumConverter.CanConvertFrom(sourceType);
		}

		/// <summary>
		/// Counterpart of CanConvertFrom(Type) for the destination side; no context is passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _GenericEnumConverter.CanConvertTo(destinationType);
		}

		/// <summary>
		/// The context-free ConvertFrom leaves the context and culture to the framework's
		/// TypeConverter overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object ConvertFrom(object value)
		{
			// Only the value is unwrapped; a value that is not a wrapper reaches the framework
			// unchanged.
			return _GenericEnumConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Same framework call as the object form at DispId 8, with the result boxed so late-bound
		/// clients keep a handle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject ConvertFrom(VallaRel.ClrObject value)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}

		/// <summary>
		/// Strings cross dispatch unchanged, so the text needs no unwrapping; the framework parses
		/// it with the invariant culture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			// The object result is returned unboxed; the underscore form at DispId 11 is the boxed
			// variant.
			return _GenericEnumConverter.ConvertFromInvariantString(text);
		}

		/// <summary>
		/// The trailing underscore separates the ClrObject-returning form, because overloads cannot
		/// differ by return type alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFromInvariantString(text));
		}

		/// <summary>
		/// Adds a context to the invariant-culture parse; the culture is still fixed by the
		/// framework.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			// The context is unwrapped here, while the text passes straight through.
			return _GenericEnumConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		/// <summary>
		/// Boxed counterpart of DispId 12, taking the same context and text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// The string forms differ from the invariant forms above only in which culture the
		/// framework uses when parsing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object ConvertFromString(string text)
		{
			return _GenericEnumConverter.ConvertFromString(text);
		}

		/// <summary>
		/// Boxed form of ConvertFromString(string) at DispId 14.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFromString(text));
		}

		/// <summary>
		/// Context-taking string parse; the culture is still chosen by the framework.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return _GenericEnumConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}

		/// <summary>
		/// Boxed counterpart of DispId 16.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}

		/// <summary>
		/// The only string parse that lets the caller choose the culture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			// The culture wrapper is passed as is and relies on its conversion to the framework
			// CultureInfo, as in ConvertFrom at DispId 0.
			return _GenericEnumConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
		}

		/// <summary>
		/// Boxed counterpart of DispId 18, with the same context, culture and text handling.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
		}

		/// <summary>
		/// No context or culture is taken here; the framework's two-argument ConvertTo supplies
		/// both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{
			// The value is unwrapped and the destination type is passed unchanged.
			return _GenericEnumConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
		}

		/// <summary>
		/// Boxed counterpart of DispId 20.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject ConvertTo(VallaRel.ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
		}

		/// <summary>
		/// String results are returned as is, so these methods have no boxed underscore variants.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			// The value is unwrapped before the framework formats it with the invariant culture.
			return _GenericEnumConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Both overloads return a string, so only the parameter type separates this one from
		/// DispId 22.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public string ConvertToInvariantString(VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Adds a context to the invariant-culture formatting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _GenericEnumConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Formats with the culture the framework picks, unlike the invariant forms at DispId 22 to
		/// 25.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public string ConvertToString(object value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public string ConvertToString(VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The context is unwrapped to the framework interface; the value is unwrapped separately.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The only ConvertToString form that takes a caller-chosen culture, which is passed as is
		/// like the culture in ConvertFromString at DispId 18.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The dictionary wrapper is unwrapped to the framework IDictionary before the framework
		/// builds anything.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			// The framework's result is returned unboxed; CreateInstance_ at DispId 33 boxes the
			// same result.
			return _GenericEnumConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		/// <summary>
		/// Adds an unwrapped context ahead of the unwrapped dictionary, matching the framework
		/// parameter order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return _GenericEnumConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_GenericEnumConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		/// <summary>
		/// Lets a client ask the framework whether CreateInstance is supported before calling it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			return _GenericEnumConverter.GetCreateInstanceSupported();
		}

		/// <summary>
		/// Context-taking form of the same question.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _GenericEnumConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The returned framework collection becomes the wrapper type through a conversion on the
		/// return value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{
			return _GenericEnumConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
		{
			// Returns the same wrapper collection type as the object form; only the value
			// parameter type differs.
			return _GenericEnumConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _GenericEnumConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The attributes argument is passed without unwrapping, unlike the context and the value
		/// beside it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			return _GenericEnumConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, AttributeArray attributes)
		{
			return _GenericEnumConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
		}

		/// <summary>
		/// Lets a client ask the framework whether GetProperties is supported before calling it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public bool GetPropertiesSupported()
		{
			return _GenericEnumConverter.GetPropertiesSupported();
		}

		[System.Runtime.InteropServices.DispId(45)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _GenericEnumConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			// This result goes through ClrUtils.Wrap and not an implicit conversion, because the
			// framework returns the ICollection interface.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_GenericEnumConverter.GetStandardValues());
		}

		/// <summary>
		/// Unlike DispId 46, this result gets a concrete wrapper type through an implicit
		/// conversion instead of ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _GenericEnumConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Reports whether the framework treats its standard values as the only allowed values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _GenericEnumConverter.GetStandardValuesExclusive();
		}

		[System.Runtime.InteropServices.DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _GenericEnumConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Reports whether the framework offers standard values for this converter at all.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _GenericEnumConverter.GetStandardValuesSupported();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return _GenericEnumConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The value is unwrapped first, so a wrapper of a valid value is judged on the raw object
		/// it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value)
		{
			return _GenericEnumConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.IsValid(ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{
			return _GenericEnumConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
		{
			return _GenericEnumConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Returns the framework converter's text, not a description of the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{
			return _GenericEnumConverter.ToString();
		}

		[System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj)
		{
			// Equality is delegated after unwrapping, so a wrapper compares equal to another
			// wrapper or to the raw object around the same converter.
			return _GenericEnumConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This overload does not override object.Equals; it is picked only when the argument is
		/// statically a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _GenericEnumConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash comes from the wrapped converter, so wrappers that Equals treats as equal also
		/// hash alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{
			return _GenericEnumConverter.GetHashCode();
		}

		/// <summary>
		/// Returns the same framework instance viewed as its base type, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Configuration.ConfigurationConverterBase AsConfigurationConverterBase()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationConverterBase>(_GenericEnumConverter);
		}

		/// <summary>
		/// Hides object.GetType with a new member so that clients see the wrapped framework type;
		/// GetWrappedType gives the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public Type GetType()
		{
			return _GenericEnumConverter.GetType();
		}

		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			// Here base refers to object.GetType, which returns the runtime type of this wrapper.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			// Returns the stored converter itself, the same instance the implicit conversion to
			// the framework type yields.
			return _GenericEnumConverter;
		}

		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is taken for the framework converter, not for this wrapper object.
			return ClrUtils.AsPointer(_GenericEnumConverter);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			// Same ClrUtils call as the implicit ClrObject conversion, but as a member that
			// late-bound clients can reach by dispatch ID.
			return ClrUtils.AsClrObject(_GenericEnumConverter);
		}
	}
}
