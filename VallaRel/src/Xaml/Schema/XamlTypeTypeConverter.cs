using ClrPlain = System.Xaml.Schema.XamlTypeTypeConverter;

namespace VallaRel.Xaml.Schema
{
	///<summary>
	/// A type converter for members of type <c>XamlType</c>.
	///</summary>
	public class XamlTypeTypeConverter : IClrObject
	{
		/// <summary>
		/// The framework converter that every member forwards to. Members read it without a null
		/// check, so a wrapper built around null throws on its first forwarded call, while the
		/// conversion operators below never build one that way.
		/// </summary>
		private ClrPlain _XamlTypeTypeConverter;

		/// <summary>
		/// Wraps an existing framework converter without copying it. The wrapper and any other
		/// holder share one instance.
		/// </summary>
		public XamlTypeTypeConverter(ClrPlain xamlTypeTypeConverter)
		{

			_XamlTypeTypeConverter = xamlTypeTypeConverter;
		}

		/// <summary>
		/// Creates a new framework converter that this wrapper alone references until Unwrap or a
		/// conversion hands it out.
		/// </summary>
		public XamlTypeTypeConverter()
		{

			_XamlTypeTypeConverter = new ClrPlain();
			
		}

		/// <summary>
		/// Accepts the general TypeConverter wrapper and takes out the framework
		/// XamlTypeTypeConverter it holds, so a converter obtained through the general API can be
		/// used through this type. What happens when the inner object is some other converter
		/// depends on ClrUtils.UnWrap.
		/// </summary>
		public XamlTypeTypeConverter(VallaRel.ComponentModel.TypeConverter typeconverter):this(VallaRel.Common.ClrUtils.UnWrap<ClrPlain>(typeconverter))
		{
		}

		/// <summary>
		/// Null maps to null, so a missing converter passes through as null instead of becoming a
		/// wrapper that throws when first used.
		/// </summary>
		public static implicit operator XamlTypeTypeConverter(ClrPlain xamlTypeTypeConverter)
		{
			if (xamlTypeTypeConverter != null)
			{
				return new XamlTypeTypeConverter(xamlTypeTypeConverter);
			}
			return null;
		}

		/// <summary>
		/// Null maps to null. Otherwise this returns the same inner instance, not a copy.
		/// </summary>
		public static implicit operator ClrPlain(XamlTypeTypeConverter xamlTypeTypeConverter)
		{
			if (xamlTypeTypeConverter != null)
			{
				return xamlTypeTypeConverter._XamlTypeTypeConverter;
			}
			return null;
		}

		/// <summary>
		/// The cast on null makes the comparison use ClrObject's equality rather than one of this
		/// type's conversions. A null ClrObject gives a null wrapper.
		/// </summary>
		public static implicit operator XamlTypeTypeConverter(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				// The direct cast throws InvalidCastException when the ClrObject holds anything
				// other than a framework XamlTypeTypeConverter.
				return new XamlTypeTypeConverter((ClrPlain)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Null maps to null, so the four conversions keep null symmetric in both directions.
		/// </summary>
		public static implicit operator ClrObject(XamlTypeTypeConverter xamlTypeTypeConverter)
		{
			if (xamlTypeTypeConverter != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(xamlTypeTypeConverter._XamlTypeTypeConverter);
			}
			return null;
		}


		///<summary>
		/// Determines whether this <c>XamlTypeTypeConverter</c> can convert from the specified source type.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="sourceType">A <c>Type</c> that represents the type from which to convert.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(0)]

		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{ 
			// This file has no using for System, so Type here is the VallaRel Type. The cast
			// converts it to System.Type before the framework call. The context is unwrapped the
			// same way, so the framework sees its own interface.
			return _XamlTypeTypeConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);  
		}

		///<summary>
		/// Converts the given value to the type of this converter.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="culture">The <c>CultureInfo</c> to use as the current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(1)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{ 
			// The value is unwrapped before conversion, so passing a wrapper gives the same result
			// as passing the object inside it. The result comes back raw, unlike the ClrObject
			// overload below.
			return _XamlTypeTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// Paired with DispId 1. It takes and returns ClrObject for COM callers, and wraps the
		/// framework result with AsClrObject. The DispId numbers identify members to late-bound COM
		/// clients, so they must stay as they are when members are added or reordered.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
		{ 
			// The same forwarding as the object overload, except the result is wrapped instead of
			// returned raw.
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		///<summary>
		/// Determines whether this <c>XamlTypeTypeConverter</c> can convert the object to the specified type.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="destinationType">The <c>Type</c> to which to convert the value.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(3)]

		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{ 
			// The VallaRel Type and context are converted to their framework counterparts, as in
			// CanConvertFrom.
			return _XamlTypeTypeConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);  
		}

		///<summary>
		/// Converts the specified value object to the specified type.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="culture">The <c>CultureInfo</c> to use as the current culture.</param>
		/// <param name="value">The <c>Object</c> to convert.</param>
		/// <param name="destinationType">The <c>Type</c> to which to convert the value.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(4)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
		{ 
			// The value is unwrapped, and the destination Type is cast to System.Type. The
			// framework converter decides how to handle an unsupported destination.
			return _XamlTypeTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 4. The result is wrapped with AsClrObject.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));  
		}

		///<summary>
		/// Determines whether this <c>XamlTypeTypeConverter</c> can convert from the specified source type.
		///</summary>
		/// <param name="sourceType">A <c>Type</c> that represents the type from which to convert.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(6)]

		public bool CanConvertFrom(Type sourceType)
		{ 
			// The context-free form. The framework converter receives no context.
			return _XamlTypeTypeConverter.CanConvertFrom((System.Type)sourceType);  
		}

		///<summary>
		/// Determines whether this <c>XamlTypeTypeConverter</c> can convert the object to the specified type.
		///</summary>
		/// <param name="destinationType">The <c>Type</c> to which to convert the value.</param>
		/// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(7)]

		public bool CanConvertTo(Type destinationType)
		{ 
			// The context-free form of CanConvertTo.
			return _XamlTypeTypeConverter.CanConvertTo((System.Type)destinationType);  
		}

		///<summary>
		/// Converts the given value to the type of this converter.
		///</summary>
		/// <param name="value">The value to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(8)]
		public object ConvertFrom(object value)
		{ 
			// Unwraps before forwarding, so a wrapped value and its plain value convert alike.
			return _XamlTypeTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 8.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public ClrObject ConvertFrom(ClrObject value)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		///<summary>
		/// Converts the given text to the type of this converter, using the invariant culture information.
		///</summary>
		/// <param name="text">The text to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted text.</returns>
		[global::System.Runtime.InteropServices.DispId(10)]

		public object ConvertFromInvariantString(string text)
		{ 
			// The text goes through unchanged because strings need no wrapping. The result is the
			// raw framework object.
			return _XamlTypeTypeConverter.ConvertFromInvariantString(text);  
		}

		/// <summary>
		/// The trailing underscore is needed because this differs from DispId 10 only in its return
		/// type. C# cannot overload on return type alone, so the name must differ.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]

		public ClrObject ConvertFromInvariantString_(string text)
		{ 
			// Same call as DispId 10, with the result wrapped for COM callers.
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFromInvariantString(text));  
		}

		///<summary>
		/// Converts the given text to the type of this converter, using the invariant culture information and the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="text">The text to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted text.</returns>
		[global::System.Runtime.InteropServices.DispId(12)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{ 
			// The context is unwrapped, and the text is passed as is.
			return _XamlTypeTypeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text);  
		}

		/// <summary>
		/// The underscore name sets this apart from DispId 12, which has the same parameters.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(13)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text));  
		}

		///<summary>
		/// Converts the given text to an object, using the current culture information.
		///</summary>
		/// <param name="text">The text to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted text.</returns>
		[global::System.Runtime.InteropServices.DispId(14)]

		public System.Object ConvertFromString(string text)
		{ 
			// Uses the current culture, unlike ConvertFromInvariantString, so the same text can
			// convert differently depending on the thread culture.
			return _XamlTypeTypeConverter.ConvertFromString(text);  
		}

		/// <summary>
		/// The underscore name is needed because the parameters match DispId 14.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFromString(text));  
		}

		///<summary>
		/// Converts the given text to an object, using the specified context and the current culture information.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="text">The text to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted text.</returns>
		[global::System.Runtime.InteropServices.DispId(16)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{ 
			// The context is unwrapped before forwarding. The culture is still the current one.
			return _XamlTypeTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text);  
		}

		/// <summary>
		/// The underscore name is needed because the parameters match DispId 16.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text));  
		}

		///<summary>
		/// Converts the given text to an object, using the specified context and culture information.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="culture">The <c>CultureInfo</c> to use as the current culture.</param>
		/// <param name="text">The text to convert.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted text.</returns>
		[global::System.Runtime.InteropServices.DispId(18)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{ 
			// The VallaRel CultureInfo is cast to the framework CultureInfo, so the caller's
			// culture, not the thread's, governs the conversion.
			return _XamlTypeTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, text);  
		}

		/// <summary>
		/// The underscore name is needed because the parameters match DispId 18.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(19)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, text));  
		}

		///<summary>
		/// Converts the specified value object to the specified type.
		///</summary>
		/// <param name="value">The <c>Object</c> to convert.</param>
		/// <param name="destinationType">The <c>Type</c> to which to convert the value.</param>
		/// <returns cref="object">An <c>Object</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{ 
			// The context-free form. The value is unwrapped and the destination type is converted
			// to System.Type.
			return _XamlTypeTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 20. The result is wrapped.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(21)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));  
		}

		///<summary>
		/// Converts the given value to a string representation, using the invariant culture information.
		///</summary>
		/// <param name="value">The value to convert.</param>
		/// <returns cref="string">A <c>String</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(22)]
		public string ConvertToInvariantString(object value)
		{ 
			// The string result needs no wrapping, so the ClrObject overload below returns string
			// as well.
			return _XamlTypeTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// Differs from DispId 22 only in parameter type. Both unwrap, so they behave alike.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{ 
			return _XamlTypeTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Converts the given value to a string representation using the invariant culture information and the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="value">The value to convert.</param>
		/// <returns cref="string">A <c>String</c> that represents the converted value.</returns>
		[global::System.Runtime.InteropServices.DispId(24)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{ 
			// The context and value are both unwrapped before forwarding.
			return _XamlTypeTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 24.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{ 
			return _XamlTypeTypeConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Converts the specified object to a string representation.
		///</summary>
		/// <param name="value">The <c>Object</c> to convert to a <c>String</c>.</param>
		/// <returns cref="string">A <c>String</c> that contains the text value of the object, if converted successfully; otherwise, <c>null</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(26)]
		public string ConvertToString(object value)
		{ 
			// The value is unwrapped, so a wrapper is converted as the object it holds rather than
			// as itself.
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 26.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(27)]
		public string ConvertToString(ClrObject value)
		{ 
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Converts the specified object to a string representation, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="value">The <c>Object</c> to convert to a <c>String</c>.</param>
		/// <returns cref="string">A <c>String</c> that contains the text value of the object, if converted successfully; otherwise, <c>null</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(28)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{ 
			// The context and value are unwrapped before forwarding.
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 28.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{ 
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Converts the specified object to a string representation, using the specified context and culture information.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="culture">The <c>CultureInfo</c> to use as the current culture.</param>
		/// <param name="value">The <c>Object</c> to convert to a <c>String</c>.</param>
		/// <returns cref="string">A <c>String</c> that contains the text value of the object, if converted successfully; otherwise, <c>null</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
		{ 
			// The caller's culture is cast to the framework CultureInfo and used instead of the
			// current culture.
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 30.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
		{ 
			return _XamlTypeTypeConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary> Creates an object of the converter's type, based on data stored in a dictionary.
		///</summary>
		/// <param name="propertyValues">Dictionary containing the property values needed to create the object.</param>
		/// <returns cref="object">The object constructed from the dictionary.</returns>
		[global::System.Runtime.InteropServices.DispId(32)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{ 
			// The dictionary wrapper is unwrapped to the framework IDictionary before the call.
			return _XamlTypeTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));  
		}

		/// <summary>
		/// The underscore name is needed because the parameters match DispId 32. The result is
		/// wrapped.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(33)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));  
		}

		///<summary> Creates an object of the converter's type, based on data stored in a dictionary, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="propertyValues">Dictionary containing the property values needed to create the object.</param>
		/// <returns cref="object">The object constructed from the dictionary.</returns>
		[global::System.Runtime.InteropServices.DispId(34)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{ 
			// The context and dictionary are both unwrapped to framework interfaces.
			return _XamlTypeTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));  
		}

		/// <summary>
		/// The underscore name is needed because the parameters match DispId 34.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(35)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{ 
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));  
		}

		///<summary> Returns whether an object should be created with the <c>CreateInstance</c> method.
		///</summary>
		/// <returns cref="bool"><c>true</c> if <c>CreateInstance</c> is supported; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(36)]
		public bool GetCreateInstanceSupported()
		{ 
			// Pure delegation. Nothing is wrapped or unwrapped.
			return _XamlTypeTypeConverter.GetCreateInstanceSupported();  
		}

		///<summary> Returns whether an object should be created with the <c>CreateInstance</c> method, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <returns cref="bool"><c>true</c> if this type can be created with the properties in the dictionary; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(37)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{ 
			// The context is unwrapped before asking.
			return _XamlTypeTypeConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));  
		}

		///<summary> Gets a collection of properties for the type of object specified.
		///</summary>
		/// <param name="value">The object to retrieve properties for.</param>
		/// <returns>A <c>PropertyDescriptorCollection</c> with the properties of the object.</returns>
		[global::System.Runtime.InteropServices.DispId(38)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
		{ 
			// The framework PropertyDescriptorCollection is converted to the VallaRel collection
			// by an explicit cast.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 38. The return type is the same.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(39)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
		{ 
			// Unwraps the value, then converts the result with the same cast as DispId 38.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		///<summary> Gets a collection of properties for the type of object specified, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="value">The object to retrieve properties for.</param>
		/// <returns>A <c>PropertyDescriptorCollection</c> with the properties of the object.</returns>
		[global::System.Runtime.InteropServices.DispId(40)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{ 
			// The context and value are unwrapped, and the result is cast to the VallaRel
			// collection.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 40.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(41)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{ 
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value)));  
		}

		///<summary> Gets a collection of properties for the type of object specified, using the specified context and attribute array.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="value">The object to retrieve properties for.</param>
		/// <param name="attributes">An array of attributes that is used as a filter.</param>
		/// <returns>A <c>PropertyDescriptorCollection</c> with the properties of the object.</returns>
		[global::System.Runtime.InteropServices.DispId(42)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
		{ 
			// The AttributeArray is cast to System.Attribute[] so it can serve as the framework's
			// filter.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 42.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(43)]

		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{ 
			// Same conversions as DispId 42, with the value taken from a ClrObject.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_XamlTypeTypeConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes));  
		}

		///<summary> Returns whether <c>GetProperties</c> should be called on this converter.
		///</summary>
		/// <returns cref="bool"><c>true</c> if properties are supported; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(44)]
		public bool GetPropertiesSupported()
		{ 
			// Pure delegation.
			return _XamlTypeTypeConverter.GetPropertiesSupported();  
		}

		///<summary> Gets a value indicating whether this object supports properties, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <returns cref="bool"><c>true</c> if properties are supported; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(45)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{ 
			// The context is unwrapped before asking.
			return _XamlTypeTypeConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));  
		}

		///<summary>
		/// Returns a collection of standard values for the data type this converter is designed for.
		///</summary>
		/// <returns>A collection that holds a standard set of valid values, or null if the data type does not support a standard set of values.</returns>
		[global::System.Runtime.InteropServices.DispId(46)]

		public VallaRel.Collections.ICollection GetStandardValues()
		{ 
			// The context-free form returns a general ICollection wrapper, while the context form
			// below returns the StandardValuesCollection wrapper. The two overloads differ in
			// return shape.
			return (VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XamlTypeTypeConverter.GetStandardValues()));  
		}

		///<summary>
		/// Returns a collection of standard values for the data type this converter is designed for, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <returns>A <c>TypeConverter.StandardValuesCollection</c> that holds a standard set of valid values, or null if the data type does not support a standard set of values.</returns>
		[global::System.Runtime.InteropServices.DispId(47)]

		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{ 
			// The framework StandardValuesCollection is converted to the VallaRel type by an
			// explicit cast.
			return ((VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_XamlTypeTypeConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context)));  
		}

		///<summary>
		///  Returns whether the collection of standard values returned from <c>GetStandardValues</c> is an exclusive list of possible values.
		///</summary>
		/// <returns cref="bool"><c>true</c> if the standard values are an exhaustive list of possible values; <c>false</c> if other values are possible.</returns>
		[global::System.Runtime.InteropServices.DispId(48)]
		public bool GetStandardValuesExclusive()
		{ 
			// Pure delegation.
			return _XamlTypeTypeConverter.GetStandardValuesExclusive();  
		}

		///<summary>
		///  Returns whether the collection of standard values returned from <c>GetStandardValues</c> is an exclusive list of possible values, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <returns cref="bool"><c>true</c> if the standard values are an exhaustive list of possible values; <c>false</c> if other values are possible.</returns>
		[global::System.Runtime.InteropServices.DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{ 
			// The context is unwrapped before asking.
			return _XamlTypeTypeConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));  
		}

		///<summary>
		/// Returns whether this object supports a standard set of values that can be picked from a list.
		///</summary>
		/// <returns cref="bool"><c>true</c> if <c>GetStandardValues</c> should be called to find a common set of values the object supports; otherwise <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesSupported()
		{ 
			// Pure delegation.
			return _XamlTypeTypeConverter.GetStandardValuesSupported();  
		}

		///<summary>
		/// Gets a value indicating whether this object supports a standard set of values that can be picked from a list, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <returns cref="bool"><c>true</c> if <c>GetStandardValues</c> should be called to find a common set of values the object supports; otherwise <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{ 
			// The context is unwrapped before asking.
			return _XamlTypeTypeConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));  
		}

		///<summary>
		/// Returns a value indicating whether the specified value is valid for this converter.
		///</summary>
		/// <param name="value">The value to examine.</param>
		/// <returns cref="bool"><c>true</c> if the specified value is valid; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value)
		{ 
			// Unwraps first, so validity is judged on the plain object, not on a wrapper around
			// it.
			return _XamlTypeTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 52.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(ClrObject value)
		{ 
			return _XamlTypeTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Returns a value indicating whether the specified value is a valid value, using the specified context.
		///</summary>
		/// <param name="context">A <c>ITypeDescriptorContext</c> that provides a format context.</param>
		/// <param name="value">The value to examine.</param>
		/// <returns cref="bool"><c>true</c> if the specified value is valid in the context; otherwise, <c>false</c>.</returns>
		[global::System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
		{ 
			// The context and value are unwrapped before the check.
			return _XamlTypeTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		/// <summary>
		/// The ClrObject counterpart of DispId 54.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{ 
			return _XamlTypeTypeConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));  
		}

		///<summary>
		/// Returns a string that represents the wrapped converter.
		///</summary>
		/// <returns cref="string">A string that represents the wrapped converter.</returns>
		[global::System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{ 
			// Reports the inner converter's text, not this wrapper's type name.
			return _XamlTypeTypeConverter.ToString();  
		}



		/// <summary>
		/// Equality is decided by the inner converter against the unwrapped argument. A wrapper and
		/// the framework object it holds can therefore compare equal to each other.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj)
		{ 
			// The argument is unwrapped so that comparing two wrappers compares their inner
			// objects.
			return _XamlTypeTypeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));  
		}

		/// <summary>
		/// The ClrObject overload, with the same unwrapping rule as the object overload.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj)
		{ 
			return _XamlTypeTypeConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));  
		}



		/// <summary>
		/// Delegates to the inner converter, matching Equals, so wrappers of one inner object hash
		/// alike.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{ 
			return _XamlTypeTypeConverter.GetHashCode();  
		}

		///<summary> Views this object as a type converter.
		///</summary>
		/// <returns>The wrapped converter of this object, as a <c>TypeConverter</c> type.</returns>
		[global::System.Runtime.InteropServices.DispId(60)]

		public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
		{ 
			// Re-wraps the same inner converter as the general TypeConverter wrapper. No new
			// framework object is made.
			return (VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_XamlTypeTypeConverter));  
		}



		/// <summary>
		/// Hides object.GetType and reports the inner converter's runtime type, converted to the
		/// VallaRel Type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(61)]
		public Type GetType()
		{
			return ((Type)_XamlTypeTypeConverter.GetType());
	}

		[global::System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			// Returns the runtime type of this wrapper class itself, by way of base.GetType. This
			// is the opposite of GetType above.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Hands out the inner instance itself, so changes made through it are seen by this
		/// wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			return _XamlTypeTypeConverter;
		}

		[global::System.Runtime.InteropServices.DispId(64)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the inner converter, not for this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_XamlTypeTypeConverter);
		}

		[global::System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			// Wraps the inner converter, not this wrapper, as a ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_XamlTypeTypeConverter);
		}
	}
}
