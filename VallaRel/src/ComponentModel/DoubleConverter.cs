namespace VallaRel.ComponentModel
{
	using VallaRel.Collections;
	using VallaRel.Globalization;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Runtime.InteropServices.ComTypes;
	/// <summary>
	/// Represents a <see cref="System.ComponentModel.DoubleConverter"/>.
	/// </summary>
	public class DoubleConverter : IClrObject
	{
		/// <summary>
		/// The wrapped framework converter. Every member forwards to it, so it must be non-null
		/// before any call other than the conversion operators.
		/// </summary>
		private System.ComponentModel.DoubleConverter _DoubleConverter;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleConverter"/> class.
		/// </summary>
		/// <param name="doubleConverter">The <see cref="System.ComponentModel.DoubleConverter"/> to represent.</param>
		public DoubleConverter(System.ComponentModel.DoubleConverter doubleConverter)
		{
			// The instance is stored as given, with no copy and no null check. A null argument is
			// only noticed when a later member dereferences the field.
			_DoubleConverter = doubleConverter;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleConverter"/> class.
		/// </summary>
		public DoubleConverter()
		{
			// The parameterless constructor lets COM clients create a working converter without
			// first obtaining a framework instance.
			_DoubleConverter = new System.ComponentModel.DoubleConverter();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleConverter"/> class.
		/// </summary>
		/// <param name="basenumberconverter">A <see cref="BaseNumberConverter"/> that represents the <see cref="System.ComponentModel.DoubleConverter"/> to represent.</param>
		public DoubleConverter(BaseNumberConverter basenumberconverter) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DoubleConverter>(basenumberconverter))
		{
		}
		
		/// <summary>
		/// Converts a <see cref="System.ComponentModel.DoubleConverter"/> to a <see cref="DoubleConverter"/>.
		/// </summary>
		/// <param name="doubleConverter">The <see cref="System.ComponentModel.DoubleConverter"/> to convert.</param>
		/// <returns>The <see cref="System.ComponentModel.DoubleConverter"/> represented as a <see cref="DoubleConverter"/>.</returns>
		public static implicit operator DoubleConverter(System.ComponentModel.DoubleConverter doubleConverter)
		{
			// Null maps to null, so the implicit conversion never produces a wrapper around a null
			// field.
			if ((doubleConverter != null)) {
				// Each conversion builds a new wrapper over the same framework object. Two
				// wrappers of one converter are therefore distinct references, and only the
				// overridden Equals treats them as related.
				return new DoubleConverter(doubleConverter);
			}
			else {
				// A null source yields a null wrapper instead of throwing, which keeps the
				// implicit conversion usable on optional values.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="DoubleConverter"/> to a <see cref="System.ComponentModel.DoubleConverter"/>.
		/// </summary>
		/// <param name="doubleConverter">The <see cref="DoubleConverter"/> to convert.</param>
		/// <returns>The <see cref="DoubleConverter"/> represented as a <see cref="System.ComponentModel.DoubleConverter"/>.</returns>
		public static implicit operator System.ComponentModel.DoubleConverter(DoubleConverter doubleConverter)
		{
			// A null wrapper converts to a null framework converter instead of dereferencing the
			// field.
			if ((doubleConverter != null)) {
				// This returns the stored framework instance itself, so callers on both sides
				// share one converter object.
				return doubleConverter._DoubleConverter;
			}
			else {
				// Null in gives null out, matching the reverse conversion above.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="DoubleConverter"/>.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> to convert.</param>
		/// <returns>The <see cref="ClrObject"/> represented as a <see cref="DoubleConverter"/>.</returns>
		public static implicit operator DoubleConverter(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper, without unwrapping.
			if ((rObject != null)) {
				// The cast throws InvalidCastException when the unwrapped object is not a
				// framework DoubleConverter. Only converters of that exact type hierarchy can pass
				// through here.
				return new DoubleConverter(((System.ComponentModel.DoubleConverter)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			}
			else {
				// Null stays null so the conversion is total over null input.
				return null;
			}
		}
		
		/// <summary>
		/// Converts a <see cref="DoubleConverter"/> to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="doubleConverter">The <see cref="DoubleConverter"/> to convert.</param>
		/// <returns>The <see cref="DoubleConverter"/> represented as a <see cref="ClrObject"/>.</returns>
		public static implicit operator ClrObject(DoubleConverter doubleConverter)
		{
			// A null wrapper maps to a null ClrObject instead of a ClrObject around a null
			// reference.
			if ((doubleConverter != null)) {
				// This wraps the inner framework converter, not this wrapper. Unwrapping the
				// result later gives back the framework object directly.
				return VallaRel.Common.ClrUtils.AsClrObject(doubleConverter._DoubleConverter);
			}
			else {
				// Null in gives null out, symmetric with the ClrObject-to-wrapper conversion.
				return null;
			}
		}
		
		/// <summary>
		/// Converts the given object to the type of this converter, using the specified context and
		/// culture information.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="context">An &lt;see cref="ITypeDescriptorContext"></see&gt; that indicates the context in which the formatter operates.</param>
		/// <param name="culture">A &lt;see cref="CultureInfo"></see&gt; that represents the locale of the conversion.</param>
		/// <param name="value">An &lt;see cref="object"></see&gt; to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(0)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Each wrapper argument is unwrapped before forwarding, so the framework converter
			// only ever sees framework types. The culture relies on an explicit conversion from
			// the wrapper CultureInfo. The raw result is returned unwrapped for callers that
			// accept plain variants.
			return _DoubleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given object to the type of this converter, using the specified context and
		/// culture information.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="context">An &lt;see cref="ITypeDescriptorContext"></see&gt; that indicates the context in which the formatter operates.</param>
		/// <param name="culture">A &lt;see cref="CultureInfo"></see&gt; that represents the locale of the conversion.</param>
		/// <param name="value">An &lt;see cref="object"></see&gt; to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			// This is the same call as the object overload, but the result is wrapped in a
			// ClrObject. Exceptions from the framework converter propagate unchanged to the
			// caller.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		
		/// <summary>
		/// Determines whether this converter can convert an object of the specified source type to the
		/// native type of the converter using the context.
		/// </summary>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from. This may be null, so you should always check. Also, properties on the context object may also return null.</param>
		/// <param name="sourceType">A Type that represents the type you want to convert from.</param>
		[System.Runtime.InteropServices.DispId(2)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// The Type argument goes through an explicit conversion to System.Type before the
			// framework check runs.
			return _DoubleConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Type)(sourceType)));
		}
		
		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture
		/// information.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="context">An &lt;see cref="ITypeDescriptorContext"></see&gt; that indicates the context in which the conversion is occurring.</param>
		/// <param name="culture">A &lt;see cref="CultureInfo"></see&gt; that represents the locale of the conversion.</param>
		/// <param name="value">The &lt;see cref="object"></see&gt; to convert.</param>
		/// <param name="destinationType">The &lt;see cref="Type"></see&gt; to which <paramref name="value">value</paramref> is attempting to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(3)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// The destination type is converted to System.Type and the value is unwrapped, so a
			// ClrObject or wrapper passed as an object is seen as its inner value.
			return _DoubleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType)));
		}
		
		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture
		/// information.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="context">An &lt;see cref="ITypeDescriptorContext"></see&gt; that indicates the context in which the conversion is occurring.</param>
		/// <param name="culture">A &lt;see cref="CultureInfo"></see&gt; that represents the locale of the conversion.</param>
		/// <param name="value">The &lt;see cref="object"></see&gt; to convert.</param>
		/// <param name="destinationType">The &lt;see cref="Type"></see&gt; to which <paramref name="value">value</paramref> is attempting to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			// This mirrors the object overload, differing only in wrapping the converted result in
			// a ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType))));
		}
		
		/// <summary>
		/// Determines whether this converter can convert an object to the given destination type using the
		/// context.
		/// </summary>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from. This may be null, so you should always check. Also, properties on the context object may also return null.</param>
		/// <param name="t">A &lt;see cref="Type"></see&gt; that represents the type you want to convert to.</param>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type t)
		{
			// The context-aware capability check. The context is unwrapped first, and a null
			// context is passed through to the framework as is.
			return _DoubleConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Type)(t)));
		}
		
		/// <summary>
		/// Determines whether this converter can convert an object of the specified source type to the
		/// native type of the converter.
		/// </summary>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <param name="sourceType">A Type that represents the type you want to convert from.</param>
		[System.Runtime.InteropServices.DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			// This context-free overload forwards directly without unwrapping, since only a Type
			// is involved.
			return _DoubleConverter.CanConvertFrom(((System.Type)(sourceType)));
		}
		
		/// <summary>
		/// Determines whether this converter can convert an object to the given destination type.
		/// </summary>
		/// <returns>
		/// true if this converter can perform the conversion; otherwise, false.
		/// </returns>
		/// <param name="destinationType">A &lt;see cref="Type"></see&gt; that represents the type you want to convert to.</param>
		[System.Runtime.InteropServices.DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			// A context-free destination check. Only the Type conversion happens here.
			return _DoubleConverter.CanConvertTo(((System.Type)(destinationType)));
		}
		
		/// <summary>
		/// Converts the given value object to the type of this converter.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="value">An &lt;see cref="object"></see&gt; to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(8)]
		public object ConvertFrom(object value)
		{
			// The value is unwrapped so a wrapped string or number reaches the framework parser as
			// its inner value.
			return _DoubleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value object to the type of this converter.
		/// </summary>
		/// <returns>
		/// An &lt;see cref="object"></see&gt; that represents the converted value.
		/// </returns>
		/// <param name="value">An &lt;see cref="object"></see&gt; to convert.</param>
		/// <exception cref="NotSupportedException">
		///  The conversion cannot be performed.
		/// </exception>
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			// This has a distinct DispId from the object overload, so late-bound callers can
			// choose whether the result comes back raw or wrapped.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
		}
		
		/// <summary>
		/// Converts the given text to the appropriate object. There is no context and the formatter uses the invariant culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			// The text is forwarded unchanged. Parsing uses the invariant culture regardless of
			// the caller's thread culture.
			return _DoubleConverter.ConvertFromInvariantString(text);
		}
		
		/// <summary>
		/// Converts the given text to the appropriate object. There is no context and the formatter uses the invariant culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			// The trailing underscore keeps the name distinct from the raw-result overload,
			// because the two differ only in return type, which C# cannot overload on.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFromInvariantString(text));
		}
		
		/// <summary>
		/// Converts the given text to the appropriate object. The formatter uses the invariant culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the formatting context.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			// The context is unwrapped, and the invariant culture still governs parsing.
			return _DoubleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		/// <summary>
		/// Converts the given text to the appropriate object. The formatter uses the invariant culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the formatting context.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			// Same as the previous overload with the result wrapped. The underscore name avoids a
			// return-type-only overload.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(14)]
		public object ConvertFromString(string text)
		{
			// Unlike the invariant variants, this parses with the culture the framework selects by
			// default.
			return _DoubleConverter.ConvertFromString(text);
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			// The wrapped-result twin of ConvertFromString(string). The underscore suffix
			// separates it from the raw overload.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFromString(text));
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter, using the specified context.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(16)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			// The context is unwrapped before forwarding, and the text passes through untouched.
			return _DoubleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter, using the specified context.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			// Wrapped-result twin of the context overload.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter, using the specified context and culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> that represents the culture of the type to convert to.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(18)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			// The culture is converted explicitly from the wrapper type, so parsing follows the
			// caller-supplied culture instead of a default.
			return _DoubleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), text);
		}
		
		/// <summary>
		/// Converts the specified text to the type of this converter, using the specified context and culture.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> that represents the culture of the type to convert to.</param>
		/// <param name="text">The <see cref="String"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			// The wrapped-result twin of the culture-aware parse.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), text));
		}
		
		/// <summary>
		/// Converts the given value object to the specified type.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"></see> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the <paramref name="value"/> parameter to.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{
			// This context-free conversion still unwraps the value and converts the destination
			// type before forwarding.
			return _DoubleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType)));
		}
		
		/// <summary>
		/// Converts the given value object to the specified type.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"></see> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the <paramref name="value"/> parameter to.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			// Identical forwarding to the object overload, with the result wrapped in a ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType))));
		}
		
		/// <summary>
		/// Converts the given value to a string using the invariant culture and no extra context information.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			// The value is unwrapped first so a wrapped number is formatted as its numeric value
			// rather than as the wrapper object.
			return _DoubleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value to a string using the invariant culture and no extra context information.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{
			// A ClrObject input goes through the same unwrapping path as the object overload.
			return _DoubleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value to a string using the invariant culture and the specified context information.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the formatting context.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(24)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			// The context and value are both unwrapped, and formatting uses the invariant culture.
			return _DoubleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value to a string using the invariant culture and the specified context information.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the formatting context.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		[System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			// The ClrObject input form of the context-aware invariant formatting.
			return _DoubleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value into a string.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(26)]
		public string ConvertToString(object value)
		{
			// This formats with the framework's default culture, not the invariant one, so output
			// can differ between machines.
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the given value into a string.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(27)]
		public string ConvertToString(ClrObject value)
		{
			// The ClrObject input form of ConvertToString(object).
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the specified value object to a string representation using the specified context.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(28)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			// The context is unwrapped and passed on, and the culture is left to the framework.
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the specified value object to a string representation using the specified context.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			// The ClrObject input form of the context-aware ConvertToString.
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the specified value object to a string representation using the specified context.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> to use for the conversion.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The explicit culture argument decides the output format. The same double can render
			// with different decimal separators depending on it.
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Converts the specified <paramref name="value"/> object to a string representation using the specified context.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="object"/> to convert.</param>
		/// <exception cref="NotSupportedException">
		/// The method or operation is not supported.
		/// </exception>
		[System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			// The ClrObject input form of the culture-aware ConvertToString.
			return _DoubleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Creates a new <see cref="object"/> of the type that this converter is designed to support.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
		[System.Runtime.InteropServices.DispId(32)]
		public object CreateInstance(IDictionary propertyValues)
		{
			// The dictionary wrapper is unwrapped to a framework IDictionary before the call.
			return _DoubleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		/// <summary>
		/// Creates a new <see cref="object"/> of the type that this converter is designed to support.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
		[System.Runtime.InteropServices.DispId(33)]
		public ClrObject CreateInstance_(IDictionary propertyValues)
		{
			// The wrapped-result twin. The underscore suffix is needed because only the return
			// type differs from the raw overload.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		/// <summary>
		/// Creates a new <see cref="object"/> of the type that this converter is designed to support.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
		[System.Runtime.InteropServices.DispId(34)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			// The context and the property dictionary are both unwrapped before forwarding.
			return _DoubleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		/// <summary>
		/// Creates a new <see cref="object"/> of the type that this converter is designed to support.
		/// </summary>
		/// <returns>
		/// An <see cref="object"/> representing the converted value.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="propertyValues">An <see cref="IDictionary"/> of new property values.</param>
		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			// The wrapped-result twin of the context-aware CreateInstance.
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		/// <summary>
		/// Determines if changing a value on this object should require a call to CreateInstance to create
		/// a new value.
		/// </summary>
		/// <returns>
		/// true if changing a property on this object requires a call to CreateInstance to create a new value; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			// The context-free query, forwarded as is.
			return _DoubleConverter.GetCreateInstanceSupported();
		}
		
		/// <summary>
		/// Determines if changing a value on this object should require a call to CreateInstance to create
		/// a new value, using the specified context.
		/// </summary>
		/// <returns>
		/// true if changing a property on this object requires a call to CreateInstance to create a new value; otherwise, false.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		[System.Runtime.InteropServices.DispId(37)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			// The context is unwrapped before the query.
			return _DoubleConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A &lt;see cref="PropertyDescriptorCollection"></see&gt; with the properties that are exposed for this type.
		/// </returns>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		[System.Runtime.InteropServices.DispId(38)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			// The framework collection is cast to the wrapper PropertyDescriptorCollection. This
			// relies on an explicit conversion defined on that wrapper type.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value))));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this type.
		/// </returns>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		[System.Runtime.InteropServices.DispId(39)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			// This matches the object overload, but the value arrives as a ClrObject.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value))));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this type.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		[System.Runtime.InteropServices.DispId(40)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			// The context and value are unwrapped, and the result is converted to the wrapper
			// collection.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value))));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this type.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		[System.Runtime.InteropServices.DispId(41)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			// The ClrObject input form of the context-aware GetProperties.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value))));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this type.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		/// <param name="attributes">An array of <see cref="Attribute"/> objects that describe the properties.</param>
		[System.Runtime.InteropServices.DispId(42)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attribute filter is converted from the wrapper array type to System.Attribute[]
			// before forwarding.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
		}
		
		/// <summary>
		/// Gets the set of properties for this type.
		/// </summary>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> with the properties that are exposed for this type.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to get the properties for.</param>
		/// <param name="attributes">An array of <see cref="Attribute"/> objects that describe the properties.</param>
		[System.Runtime.InteropServices.DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			// The ClrObject input form of the filtered GetProperties.
			return ((PropertyDescriptorCollection)(_DoubleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
		}
		
		/// <summary>
		/// Determines if this object supports properties.
		/// </summary>
		/// <returns>
		/// true if the <see cref="M:System.ComponentModel.TypeConverter.GetProperties(System.Object)"></see> method should be called to find the properties of this object; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(44)]
		public bool GetPropertiesSupported()
		{
			// The context-free capability query, forwarded unchanged.
			return _DoubleConverter.GetPropertiesSupported();
		}
		
		/// <summary>
		/// Determines if this object supports properties using the specified context.
		/// </summary>
		/// <returns>
		/// true if the &lt;see cref="M:System.ComponentModel.TypeConverter.GetProperties(System.ComponentModel.ITypeDescriptorContext,System.Object,System.Attribute[])"></see&gt; method should be called to find the properties of this object; otherwise, false.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		[System.Runtime.InteropServices.DispId(45)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// The context is unwrapped before the capability query.
			return _DoubleConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Gets a collection of standard values for the data type this converter is designed for.
		/// </summary>
		/// <returns>
		/// A <see cref="System.Collections.ICollection"/>, or null if the data type does not support a standard set of values.
		/// </returns>
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			// The framework collection is wrapped as a VallaRel ICollection. A null result from
			// the framework is handed to Wrap as is.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DoubleConverter.GetStandardValues());
		}
		
		/// <summary>
		/// Gets a collection of standard values for the data type this converter is designed for when
		/// provided with a format context.
		/// </summary>
		/// <returns>
		/// A &lt;see cref="System.Collections.ICollection"></see&gt;, or null if the data type does not support a standard set of values.
		/// </returns>
		/// <param name="context">An &lt;see cref="ITypeDescriptorContext"></see&gt; object that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
		[System.Runtime.InteropServices.DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// The context overload returns the wrapper StandardValuesCollection through an
			// explicit conversion, instead of the generic ICollection wrapper used above.
			return ((TypeConverter_StandardValuesCollection)(_DoubleConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context))));
		}
		
		/// <summary>
		/// Gets a value indicating whether the list of standard values returned from
		/// <see cref="DoubleConverter.GetStandardValues(ITypeDescriptorContext)"/>
		/// is an exclusive list of possible values.
		/// </summary>
		/// <returns>
		/// true if the &lt;see cref="M:System.ComponentModel.TypeConverter.TypeConverter`1.StandardValues"></see&gt; is an exhaustive list of possible values; false if other values are possible.
		/// </returns>
		[System.Runtime.InteropServices.DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			// The context-free exclusivity query, forwarded unchanged.
			return _DoubleConverter.GetStandardValuesExclusive();
		}
		
		/// <summary>
		/// Gets a value indicating whether the list of standard values returned from
		/// <see cref="DoubleConverter.GetStandardValues(ITypeDescriptorContext)"/>
		/// is an exclusive list of possible values, using the specified context.
		/// </summary>
		/// <returns>
		/// true if the &lt;see cref="M:System.ComponentModel.TypeConverter.TypeConverter`1.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)"></see&gt; is an exhaustive list of possible values; false if other values are possible.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		[System.Runtime.InteropServices.DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// The context is unwrapped before the exclusivity query.
			return _DoubleConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Gets a value indicating whether this object supports a standard set of values that can be picked
		/// from a list.
		/// </summary>
		/// <returns>
		/// true if the &lt;see cref="M:System.ComponentModel.TypeConverter.TypeConverter`1.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)"></see&gt; should be called to find a common set of values the object supports; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesSupported()
		{
			// The context-free support query, forwarded unchanged.
			return _DoubleConverter.GetStandardValuesSupported();
		}
		
		/// <summary>
		/// Gets a value indicating whether this object supports a standard set of values that can be picked
		/// from a list using the specified context.
		/// </summary>
		/// <returns>
		/// true if the &lt;see cref="M:System.ComponentModel.TypeConverter.TypeConverter`1.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)"></see&gt; method should be called to find a common set of values the object supports; otherwise, false.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		[System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			// The context is unwrapped before the support query.
			return _DoubleConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// <summary>
		/// Determines if the given value is valid.
		/// </summary>
		/// <returns>
		/// true if the value is valid; otherwise, false.
		/// </returns>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to test the validity of.</param>
		[System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value)
		{
			// The value is unwrapped so validity is judged on the inner value, not on a wrapper.
			return _DoubleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Determines if the given value is valid.
		/// </summary>
		/// <returns>
		/// true if the value is valid; otherwise, false.
		/// </returns>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to test the validity of.</param>
		[System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(ClrObject value)
		{
			// The ClrObject input form of IsValid.
			return _DoubleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Determines if the given value is valid using the specified context.
		/// </summary>
		/// <returns>
		/// true if the value is valid; otherwise, false.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to test the validity of.</param>
		[System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			// The context and value are both unwrapped before validation.
			return _DoubleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Determines if the given value is valid using the specified context.
		/// </summary>
		/// <returns>
		/// true if the value is valid; otherwise, false.
		/// </returns>
		/// <param name="context">The <see cref="ITypeDescriptorContext"></see> that provides the context for this conversion.</param>
		/// <param name="value">An <see cref="object"/> that specifies the type of object to test the validity of.</param>
		[System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			// The ClrObject input form of the context-aware IsValid.
			return _DoubleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// Returns a string that represents the wrapped converter.
		/// </summary>
		/// <returns>
		/// A string instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{
			// The text comes from the wrapped converter, so it describes the framework type rather
			// than this wrapper.
			return _DoubleConverter.ToString();
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare with the current object. </param>
		[System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj)
		{
			// Equality is delegated to the inner converter, with the argument unwrapped. A wrapper
			// compared with another wrapper of the same converter, or with the converter itself,
			// gets the framework's answer.
			return _DoubleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare with the current object. </param>
		[System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj)
		{
			// This ClrObject overload unwraps the argument the same way, so both Equals forms
			// agree for the same inner object.
			return _DoubleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data
		/// structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current Object.
		/// </returns>
		[System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{
			// The hash is taken from the inner converter so it stays consistent with the delegated
			// Equals.
			return _DoubleConverter.GetHashCode();
		}
		
		/// <summary>
		/// Returns the current object as a <see cref="BaseNumberConverter"/>
		/// </summary>
		/// <returns>A <see cref="BaseNumberConverter"/> that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(60)]
		public BaseNumberConverter AsBaseNumberConverter()
		{
			// This exposes the same inner converter through the base-class wrapper, without
			// creating a new converter.
			return VallaRel.Common.ClrUtils.Wrap<BaseNumberConverter>(_DoubleConverter);
		}
		
		/// <summary>
		/// Gets the <see cref="T:System.Type"/> of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(61)]
		public Type GetType()
		{
			// This reports the wrapped framework object's runtime type, not the wrapper's.
			return ((Type)(_DoubleConverter.GetType()));
		}
		
		/// <summary>
		/// Gets the <see cref="Type"/> of the current instance.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> instance that represents the exact runtime type of the current instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			// base.GetType() yields this wrapper class's own runtime type, in contrast to GetType
			// above, which reports the inner object.
			return ((Type)(base.GetType()));
		}
		
		/// <summary>
		/// Gets the inner object.
		/// </summary>
		/// <returns>The inner object.</returns>
		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			// This returns the stored framework instance itself, the same object the implicit
			// conversion hands out.
			return _DoubleConverter;
		}
		
		/// <summary>
		/// Returns the unmanaged pointer of the wrapped object.
		/// </summary>
		/// <returns>The unmanaged pointer of the wrapped object.</returns>
		[System.Runtime.InteropServices.DispId(64)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer refers to the inner framework converter, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_DoubleConverter);
		}
		
		/// <summary>
		/// This returns the inner converter as a ClrObject, matching the implicit conversion to
		/// ClrObject for a non-null wrapper. The DispIds in this class are distinct per member so
		/// late-bound callers can tell overloads apart, and renumbering them changes what
		/// already-bound callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DoubleConverter);
		}
	}
}
