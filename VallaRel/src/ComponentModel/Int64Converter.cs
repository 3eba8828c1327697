using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Globalization;
using ComCollections_VallaRel = VallaRel.Collections;
using ComTypeConvertor_VallaRel = VallaRel.ComponentModel.TypeConverter_StandardValuesCollection;
using ComReflection_VallaRel = VallaRel.Reflection;
using ComIO_VallaRel = VallaRel.Runtime.Serialization;
using ComExcept_InterOp_VallaRel = VallaRel.Runtime.InteropServices;
using ComCommon_VallaRel= VallaRel.Common;

namespace VallaRel.ComponentModel
{

	/// <summary>
	/// Wraps and exposes Int64Converter as a COM object for use in Classic Visual Studios Like Visual Basic 6 and Visual C/C++.
	/// </summary>
	///
	[ComVisible(true)]
	[Guid("a4071bb5-b59f-343f-8ece-3a04ba8baef4")]
	[ClassInterface(ClassInterfaceType.None)]
	public class Int64Converter : IClrObject
	{
		private System.ComponentModel.Int64Converter _Int64Converter;
		
		/// <summary>
		/// The given converter is stored as is, with no null check. A null here makes every
		/// forwarding member throw NullReferenceException on first use.
		/// </summary>
		public Int64Converter(System.ComponentModel.Int64Converter int64Converter)
		{
			_Int64Converter = int64Converter;
		}
		
		public Int64Converter()
		{
			_Int64Converter = new System.ComponentModel.Int64Converter();
		}
		
		/// <summary>
		/// This lets a BaseNumberConverter wrapper be narrowed back to this type. The unwrapped
		/// object must be an Int64Converter for the result to be usable.
		/// </summary>
		public Int64Converter(BaseNumberConverter basenumberconverter) : this(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.Int64Converter>(basenumberconverter))
		{
		}
		
		/// <summary>
		/// A null framework converter maps to a null wrapper rather than to a wrapper around null.
		/// This keeps the invariant that a wrapper always holds an instance.
		/// </summary>
		public static implicit operator Int64Converter(System.ComponentModel.Int64Converter int64Converter)
		{
			return int64Converter == null ? null : new Int64Converter(int64Converter);
		}
		
		/// <summary>
		/// Unwrapping returns the shared inner instance, not a copy. Changes made through either
		/// side are visible through the other.
		/// </summary>
		public static implicit operator System.ComponentModel.Int64Converter(Int64Converter int64Converter)
		{
			return int64Converter == null ? null : int64Converter._Int64Converter;
		}
		
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than an
		/// Int64Converter throws InvalidCastException here.
		/// </summary>
		public static implicit operator Int64Converter(ClrObject rObject)
		{
			return rObject == null ? null : new Int64Converter((System.ComponentModel.Int64Converter)ComCommon_VallaRel.ClrUtils.UnwrapObject(rObject));
		}
		
		/// <summary>
		/// Null passes through as null, so a missing wrapper becomes a missing ClrObject and never
		/// a ClrObject around null.
		/// </summary>
		public static implicit operator ClrObject(Int64Converter int64Converter)
		{
			return int64Converter == null ? null : ComCommon_VallaRel.ClrUtils.AsClrObject(int64Converter._Int64Converter);
		}
		
		///	Converts the given object to the converter's native type.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 */
		[DispId(00)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The context parameter is the wrapper type from this namespace, which takes
			// precedence over the imported System.ComponentModel type. It is unwrapped to the
			// framework interface before the call. The value is unwrapped too, so a COM caller may
			// pass either a plain value or a wrapped CLR object.
			return _Int64Converter.ConvertFrom(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given object to the converter's native type.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 */
		[DispId(01)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			// This is the same conversion as the object overload, but the result is boxed into a
			// ClrObject. COM clients can then hold a converted value that has no native VARIANT
			// form.
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFrom(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value)));
		}
		
		///	Gets a value indicating whether this converter can
		/// convert an object of the given type to the type of 
		/// this converter, using the specified context.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `sourceType` System.Type
		 */
		[DispId(02)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return _Int64Converter.CanConvertFrom(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
		}
		
		///	Converts the given value object to the specified type, using the specified context and culture information.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 * `destinationType` System.Type
		 */
		[DispId(03)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _Int64Converter.ConvertTo(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		
		///	Converts the given value object to the specified type, using the specified context and culture information.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 * `destinationType` System.Type
		 */
		[DispId(04)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertTo(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		
		///	Gets a value indicating whether this converter can
		/// convert an object to the given destination type using the context.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `t` System.Type
		 */
		[DispId(05)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type t)
		{
			return _Int64Converter.CanConvertTo(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)t);
		}
		
		///	Gets a value indicating whether this converter can convert an object in the given source type to the native type of the converter.
		/**
		 * `sourceType` System.Type
		 */
		[DispId(06)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _Int64Converter.CanConvertFrom((System.Type)sourceType);
		}
		
		///	Gets a value indicating whether this converter can convert an object to the given destination
		/// type using the context.
		/**
		 * `destinationType` System.Type
		 */
		[DispId(07)]
		public bool CanConvertTo(Type destinationType)
		{
			return _Int64Converter.CanConvertTo((System.Type)destinationType);
		}
		
		///	Converts the given object to the converter's native type.
		/**
		 * `value` System.Object
		 */
		[DispId(08)]
		public object ConvertFrom(object value)
		{
			return _Int64Converter.ConvertFrom(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given object to the converter's native type.
		/**
		 * `value` System.Object
		 */
		[DispId(09)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFrom(ComCommon_VallaRel.ClrUtils.UnwrapObject(value)));
		}
		
		///	Converts the given string to the converter's native type using the invariant culture.
		/**
		 * `text` string
		 */
		[DispId(10)]
		public object ConvertFromInvariantString(string text)
		{
			// The invariant culture is applied by the framework converter. Text parsed here does
			// not depend on the caller's locale.
			return _Int64Converter.ConvertFromInvariantString(text);
		}
		
		///	Converts the given string to the converter's native type using the invariant culture.
		/**
		 * `text` string
		 */
		[DispId(11)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			// The trailing underscore is needed because this differs from the object overload only
			// in return type, which C# cannot overload on. The same holds for every method ending
			// in an underscore.
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFromInvariantString(text));
		}
		
		///	Converts the given string to the converter's native type using the invariant culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `text` string
		 */
		[DispId(12)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _Int64Converter.ConvertFromInvariantString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		///	Converts the given string to the converter's native type using the invariant culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `text` string
		 */
		[DispId(13)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFromInvariantString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		///	Converts the given string to the converter's native
		/// type.
		/**
		 * `text` string
		 */
		[DispId(14)]
		public object ConvertFromString(string text)
		{
			// This parses with the current culture of the thread making the COM call. Use the
			// invariant overloads when the text has to be the same on every machine.
			return _Int64Converter.ConvertFromString(text);
		}
		
		///	Converts the given string to the converter's native
		/// type.
		/**
		 * `text` string
		 */
		[DispId(15)]
		public ClrObject ConvertFromString_(string text)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFromString(text));
		}
		
		///	Converts the given string to the converter's native
		/// type.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `text` string
		 */
		[DispId(16)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _Int64Converter.ConvertFromString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		
		///	Converts the given string to the converter's native
		/// type.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `text` string
		 */
		[DispId(17)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFromString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		
		///	Converts the given string to the converter's native
		/// type using the specified culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `text` string
		 */
		[DispId(18)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			// The wrapper culture is turned into the framework CultureInfo through its conversion
			// operator before parsing.
			return _Int64Converter.ConvertFromString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
		}
		
		///	Converts the given string to the converter's native
		/// type using the specified culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `text` string
		 */
		[DispId(19)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertFromString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
		}
		
		///	Converts the given value object to the specified type, using
		/// the arguments.
		/**
		 * `value` System.Object
		 * `destinationType` System.Type
		 */
		[DispId(20)]
		public object ConvertTo(object value, Type destinationType)
		{
			// The destinationType parameter is handed on directly. Only the value is unwrapped.
			return _Int64Converter.ConvertTo(ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		
		///	Converts the given value object to the specified type, using
		/// the arguments.
		/**
		 * `value` System.Object
		 * `destinationType` System.Type
		 */
		[DispId(21)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.ConvertTo(ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		
		///	Converts the given value to a string using the invariant culture.
		/**
		 * `value` System.Object
		 */
		[DispId(22)]
		public string ConvertToInvariantString(object value)
		{
			// This overload and the ClrObject overload below share the same body. They exist as
			// separate members so that COM late binding sees distinct dispatch IDs.
			return _Int64Converter.ConvertToInvariantString(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given value to a string using the invariant culture.
		/**
		 * `value` System.Object
		 */
		[DispId(23)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _Int64Converter.ConvertToInvariantString(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given value to a string using the invariant culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(24)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _Int64Converter.ConvertToInvariantString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given value to a string using the invariant culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(25)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _Int64Converter.ConvertToInvariantString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given value to a string representation.
		/**
		 * `value` System.Object
		 */
		[DispId(26)]
		public string ConvertToString(object value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Converts the given value to a string representation.
		/**
		 * `value` System.Object
		 */
		[DispId(27)]
		public string ConvertToString(ClrObject value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		/// Converts the given value to a string representation.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(28)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		/// Converts the given value to a string representation.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(29)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		/// Converts the given value to a string representation using the specified culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 */
		[DispId(30)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		/// Converts the given value to a string representation using the specified culture.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `culture` System.Globalization.CultureInfo
		 * `value` System.Object
		 */
		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _Int64Converter.ConvertToString(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Creates an instance of this type given a set of property values for the object.
		/// This is useful for objects that are immutable, but still want to provide changable
		/// properties.
		/**
		 * `propertyValues` System.Collections.IDictionary
		 */
		[DispId(32)]
		public object CreateInstance(ComCollections_VallaRel.IDictionary propertyValues)
		{
			// The property dictionary wrapper is unwrapped to the framework IDictionary before it
			// is handed to the converter.
			return _Int64Converter.CreateInstance(ComCommon_VallaRel.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		///	Creates an instance of this type given a set of property values for the object.
		/// This is useful for objects that are immutable, but still want to provide changable
		/// properties.
		/**
		 * `propertyValues` System.Collections.IDictionary
		 */
		[DispId(33)]
		public ClrObject CreateInstance_(ComCollections_VallaRel.IDictionary propertyValues)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.CreateInstance(ComCommon_VallaRel.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		///	Creates an instance of this type given a set of property values for the object.
		/// This is useful for objects that are immutable, but still want to provide changable
		/// properties.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `propertyValues` System.Collections.IDictionary
		 */
		[DispId(34)]
		public object CreateInstance(ITypeDescriptorContext context, ComCollections_VallaRel.IDictionary propertyValues)
		{
			return _Int64Converter.CreateInstance(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		///	Creates an instance of this type given a set of property values for the object.
		/// This is useful for objects that are immutable, but still want to provide changable
		/// properties.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `propertyValues` System.Collections.IDictionary
		 */
		[DispId(35)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, ComCollections_VallaRel.IDictionary propertyValues)
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter.CreateInstance(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		///	Retrieves a value indicating whether changing a value on this object 
		/// requires a call to CreateInstance() to create a new value.
		[DispId(36)]
		public bool GetCreateInstanceSupported()
		{
			return _Int64Converter.GetCreateInstanceSupported();
		}
		
		///	Retrieves a value indicating whether changing a value on this object 
		/// requires a call to CreateInstance() to create a new value.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 */
		[DispId(37)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _Int64Converter.GetCreateInstanceSupported(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		///	Gets a collection of properties for the type of object
		/// specified by the value parameter.
		/**
		 * `value` System.Object
		 */
		[DispId(38)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			// The framework result is cast to the declared PropertyDescriptorCollection type
			// through its conversion.
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Gets a collection of properties for the type of object
		/// specified by the value parameter.
		/**
		 * `value` System.Object
		 */
		[DispId(39)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Gets a collection of properties for the type of object specified by the value parameter, using the specified context as a filter.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(40)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Gets a collection of properties for the type of object specified by the value parameter, using the specified context as a filter.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Gets a collection of properties for the type of object specified by the value parameter, using the specified context and attributes as filters.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 * `attributes` System.Attribute[]
		 */
		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attribute array wrapper is converted to System.Attribute[] by an explicit cast
			// before filtering.
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		///	Gets a collection of properties for the type of object specified by the value parameter, using the specified context and attributes as filters.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 * `attributes` System.Attribute[]
		 */
		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_Int64Converter.GetProperties(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		
		///	Retrieves a value indicating whether this type supports retrieval of a collection of
		/// properties using the GetProperties() method.
		[DispId(44)]
		public bool GetPropertiesSupported()
		{
			return _Int64Converter.GetPropertiesSupported();
		}
		
		///	Retrieves a value indicating whether this type supports retrieval of a collection of
		/// properties using the GetProperties() method.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 */
		[DispId(45)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _Int64Converter.GetPropertiesSupported(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		/// Retrieves a set of standard values for the data type this validator is designed for.
		[DispId(46)]
		public ComCollections_VallaRel.ICollection GetStandardValues()
		{
			// The framework collection is wrapped as a COM-visible ICollection, so callers never
			// receive the raw framework object.
			return ComCommon_VallaRel.ClrUtils.Wrap<ComCollections_VallaRel.ICollection>(_Int64Converter.GetStandardValues());
		}
		
		///	Retrieves a set of standard values for the data type this validator is designed for.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 */
		[DispId(47)]
		public ComTypeConvertor_VallaRel GetStandardValues(ITypeDescriptorContext context)
		{
			// The result is cast to the StandardValuesCollection wrapper alias rather than wrapped
			// through ClrUtils.Wrap.
			return (ComTypeConvertor_VallaRel)_Int64Converter.GetStandardValues(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		///	Retrieves a value indicating whether the list of standard values returned from GetStandardValues is an exclusive list.
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return _Int64Converter.GetStandardValuesExclusive();
		}
		
		///	Retrieves a value indicating whether the list of standard values returned from GetStandardValues is an exclusive list.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 */
		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _Int64Converter.GetStandardValuesExclusive(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		///	Retrieves a value indicating whether this object supports a standard set of values
		/// that can be picked from a list.
		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return _Int64Converter.GetStandardValuesSupported();
		}
		
		///	Retrieves a value indicating whether this object supports a standard set of values
		/// that can be picked from a list using custom context.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 */
		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _Int64Converter.GetStandardValuesSupported(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		///	Determines if the given value is valid for this type.
		/**
		 * `value` System.Object
		 */
		[DispId(52)]
		public bool IsValid(object value)
		{
			return _Int64Converter.IsValid(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Determines if the given value is valid for this type.
		/**
		 * `value` System.Object
		 */
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _Int64Converter.IsValid(ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Determines if the given value is valid for this type and for the specified context.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _Int64Converter.IsValid(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		///	Determines if the given value is valid for this type and for the specified context.
		/**
		 * `context` System.ComponentModel.ITypeDescriptorContext
		 * `value` System.Object
		 */
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _Int64Converter.IsValid(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ComCommon_VallaRel.ClrUtils.UnwrapObject(value));
		}
		
		/// <summary>
		/// The text comes from the wrapped converter, not from this wrapper.
		/// </summary>
		[DispId(56)]
		public override string ToString()
		{
			return _Int64Converter.ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped first. Comparing a wrapper with another wrapper, or with the
		/// raw converter, is therefore decided by the inner object's Equals.
		/// </summary>
		[DispId(57)]
		public override bool Equals(object obj)
		{
			return _Int64Converter.Equals(ComCommon_VallaRel.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _Int64Converter.Equals(ComCommon_VallaRel.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// This forwards to the wrapped converter so that the hash code matches the forwarded
		/// Equals above.
		/// </summary>
		[DispId(59)]
		public override int GetHashCode()
		{
			return _Int64Converter.GetHashCode();
		}
		
		/// <summary>
		/// This returns the same inner instance viewed through the base-class wrapper, so no new
		/// converter is created.
		/// </summary>
		[DispId(60)]
		public BaseNumberConverter AsBaseNumberConverter()
		{
			return ComCommon_VallaRel.ClrUtils.Wrap<BaseNumberConverter>(_Int64Converter);
		}
		
		/// <summary>
		/// This hides object.GetType and reports the wrapped framework type. COM clients see
		/// Int64Converter from System.ComponentModel here, not this wrapper class.
		/// </summary>
		[DispId(61)]
		public new Type GetType()
		{
			return (Type)_Int64Converter.GetType();
		}
		
		/// <summary>
		/// This calls object.GetType on the wrapper itself and returns the wrapper's own runtime
		/// type.
		/// </summary>
		[DispId(62)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// This gives out the live inner converter, so changes made to it affect this wrapper.
		/// </summary>
		[DispId(63)]
		public object Unwrap()
		{
			return _Int64Converter;
		}
		
		[DispId(64)]
		public IntPtr AsPointer()
		{
			return ComCommon_VallaRel.ClrUtils.AsPointer(_Int64Converter);
		}
		
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_Int64Converter);
		}
	}
}
