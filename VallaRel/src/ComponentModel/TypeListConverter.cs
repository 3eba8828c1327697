#pragma warning disable CS1591
using System;
using System.ComponentModel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// TypeListConverter (System.ComponentModel.TypeListConverter)
	/// </summary>
	public class TypeListConverter : IClrObject
    {
        /// <summary>
        /// This is the single wrapped converter that every member forwards to. Only the
        /// constructors assign it, and neither checks for null. If it is null, every forwarding
        /// member throws a NullReferenceException on first use.
        /// </summary>
        private System.ComponentModel.TypeListConverter _TypeListConverter;

        public TypeListConverter(System.ComponentModel.TypeListConverter typeListConverter) { _TypeListConverter = typeListConverter; }
        
		/// <summary>
		/// The base-typed argument is unwrapped to a TypeListConverter through ClrUtils.UnWrap and
		/// then handed to the other constructor. Whatever UnWrap returns for a converter of another
		/// type, or for null, is stored as is, so a failure may only show on the first forwarded
		/// call.
		/// </summary>
		public TypeListConverter(TypeConverter typeconverter) 
			 : this(ClrUtils.UnWrap<System.ComponentModel.TypeListConverter>(typeconverter))
		{
		}
		public static implicit operator TypeListConverter(System.ComponentModel.TypeListConverter typeListConverter) 
        {
            // A null converter maps to a null wrapper, so null passes through a conversion
            // unchanged. Any non-null converter gets a new wrapper each time, so two conversions
            // of one converter give two distinct wrappers.
            if(typeListConverter != null) return new TypeListConverter(typeListConverter); return null;
        }
    
        public static implicit operator System.ComponentModel.TypeListConverter(TypeListConverter typeListConverter) 
        {
            // A null wrapper converts to a null converter rather than throwing. Otherwise the
            // stored converter itself is returned, without a copy.
            if(typeListConverter != null) return typeListConverter._TypeListConverter; return null;
        }
    
        public static implicit operator TypeListConverter(ClrObject rObject) 
        {
            // The unwrapped object is cast directly to TypeListConverter. If the ClrObject holds
            // anything else, the cast throws InvalidCastException.
            if(!(rObject == null)) return new TypeListConverter((System.ComponentModel.TypeListConverter)ClrUtils.UnwrapObject(rObject)); return null;
        }

        public static implicit operator ClrObject(TypeListConverter typeListConverter) 
        {
            // This produces the generic handle for the wrapped converter, not for this wrapper.
            // Round-tripping through ClrObject therefore loses the wrapper's identity.
            if(typeListConverter != null) return (ClrObject)ClrUtils.AsClrObject(typeListConverter._TypeListConverter); return null;
        }


		/// <summary>
		/// Overrides <see langword="CanConvertFrom" />A.2.205.2
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Every context argument is unwrapped before the call, so the converter only ever sees
			// framework objects. Type is passed through a cast operator rather than being
			// unwrapped.
			return _TypeListConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
		}
	
		/// <summary>
		/// Overrides <see langword="CanConvertTo" />A.2.205.2
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _TypeListConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
		}
	
		/// <summary>
		/// Overrides <see langword="ConvertFrom" />A.2.205.2
		/// </summary> 
		[System.Runtime.InteropServices.DispId(2)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// This object-returning overload hands back the raw result. DispId 3 returns the same
			// value wrapped as a ClrObject. Both share one name and differ only by parameter type,
			// so scripting clients tell them apart by DispId.
			return _TypeListConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Overrides <see langword="ConvertFrom" />A.2.205.2
		/// </summary> 
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			// The value is unwrapped before conversion and the result is wrapped again. A null
			// result therefore goes through AsClrObject unchanged in meaning.
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
		}
	
		/// <summary>
		/// Overrides <see langword="ConvertTo" />A.2.205.2
		/// </summary> 
		[System.Runtime.InteropServices.DispId(4)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _TypeListConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
	
		/// <summary>
		/// Overrides <see langword="ConvertTo" />A.2.205.2
		/// </summary> 
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
	
		/// <summary>
		/// Overrides <see langword="GetStandardValues" />A.2.205.2
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// The cast to the wrapper collection relies on a conversion operator defined on that
			// type. If the converter returns null, the result depends on how that operator handles
			// null.
			return (TypeConverter_StandardValuesCollection)_TypeListConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
	
		/// <summary>
		/// Overrides <see langword="GetStandardValuesExclusive" />A.2.205.2
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _TypeListConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
	
		/// <summary>
		/// Overrides <see langword="GetStandardValuesSupported" />A.2.205.2
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _TypeListConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
	
		/// <summary>
		/// Indicates whether this converter can convert an object of the supplied type to its own type
		/// (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _TypeListConverter.CanConvertFrom((System.Type)sourceType);
		}
	
		/// <summary>
		/// Indicates whether this converter can convert an object to the supplied type
		/// (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool CanConvertTo(Type destinationType)
		{
			return _TypeListConverter.CanConvertTo((System.Type)destinationType);
		}
	
		/// <summary>
		/// Converts the given value object to the converter's native type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public object ConvertFrom(object value)
		{
			return _TypeListConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to the converter's native type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
	
		/// <summary>
		/// Converts from a string to the converter's native type using the invariant culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object ConvertFromInvariantString(string text)
		{
			// Parsing uses the invariant culture, so the text must follow invariant formatting
			// whatever the current thread culture is.
			return _TypeListConverter.ConvertFromInvariantString(text);
		}
	
		/// <summary>
		/// Converts from a string to the converter's native type using the invariant culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			// The trailing underscore is needed because this differs from DispId 13 only in return
			// type. C# cannot overload on return type alone, and the same pattern applies to every
			// method ending in an underscore.
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFromInvariantString(text));
		}
	
		/// <summary>
		/// Converts from a string to the converter's native type using the invariant culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _TypeListConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
	
		/// <summary>
		/// Converts from a string to the converter's native type using the invariant culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public object ConvertFromString(string text)
		{
			// With no culture given, the converter uses the current culture. The same text can
			// therefore parse differently on machines with different settings.
			return _TypeListConverter.ConvertFromString(text);
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFromString(text));
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _TypeListConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return _TypeListConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
		}
	
		/// <summary>
		/// Converts the specified text to an object (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
		}
	
		/// <summary>
		/// Converts the given value object to the specified type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public object ConvertTo(object value, Type destinationType)
		{
			return _TypeListConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
	
		/// <summary>
		/// Converts the given value object to the specified type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the invariant culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(object value)
		{
			return _TypeListConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the invariant culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _TypeListConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the invariant culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _TypeListConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the invariant culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _TypeListConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the current culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(object value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the current culture. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(ClrObject value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the current culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the current culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Converts the given value object to a string using the culture and the specified context. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _TypeListConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Recreates an object given a set of properties. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public object CreateInstance(IDictionary propertyValues)
		{
			// The dictionary wrapper is unwrapped to System.Collections.IDictionary first. The
			// base TypeConverter returns null here.
			return _TypeListConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
	
		/// <summary>
		/// Recreates an object given a set of properties. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public ClrObject CreateInstance_(IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
	
		/// <summary>
		/// Recreates an object given a set of properties. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _TypeListConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
	
		/// <summary>
		/// Recreates an object given a set of properties. (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_TypeListConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
	
		/// <summary>
		/// Determines if changing a value on this object should require a call to CreateInstance to create and new value (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			return _TypeListConverter.GetCreateInstanceSupported();
		}
	
		/// <summary>
		/// Determines if changing a value on this object should require a call to CreateInstance to create and new value (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _TypeListConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			// The cast relies on a conversion from the framework PropertyDescriptorCollection to
			// the wrapper collection. The base TypeConverter returns null here when properties are
			// unsupported.
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value using a specified context (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value using a specified context (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value type using a specified context and attributes (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attribute wrapper is converted to System.Attribute[] by a cast. A null
			// attributes argument depends on that conversion's null handling.
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
	
		/// <summary>
		/// Gets a collection of properties for the specified value type using a specified context and attributes (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_TypeListConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
	
		/// <summary>
		/// Determines if this object supports properties (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public bool GetPropertiesSupported()
		{
			return _TypeListConverter.GetPropertiesSupported();
		}
	
		/// <summary>
		/// Determines if this object supports properties (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _TypeListConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
	
		/// <summary>
		/// Gets a collection of standard values for the data type this type converter is designed for (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public ICollection GetStandardValues()
		{
			// The parameterless overload wraps its result through ClrUtils.Wrap, while the context
			// overload uses a cast. These two paths can return different wrapper shapes for the
			// same values.
			return ClrUtils.Wrap<ICollection>(_TypeListConverter.GetStandardValues());
		}
	
		/// <summary>
		/// Determines whether the standard values are an exclusive list (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesExclusive()
		{
			return _TypeListConverter.GetStandardValuesExclusive();
		}
	
		/// <summary>
		/// Determines whether this object supports a standard set of values (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported()
		{
			return _TypeListConverter.GetStandardValuesSupported();
		}
	
		/// <summary>
		/// Determines if the specified value is valid for this type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value)
		{
			return _TypeListConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Determines if the specified value is valid for this type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _TypeListConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Determines if the specified value is valid for this type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _TypeListConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Determines if the specified value is valid for this type (A.2.205.1)
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _TypeListConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
	
		/// <summary>
		/// Returns a <see langword="System.String" /> that represents the current Object. (Overrides Object.ToString())
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString()
		{
			// The text comes from the wrapped converter, so it names the converter's type and not
			// the wrapper's.
			return _TypeListConverter.ToString();
		}
	
		/// <summary>
		/// Determines whether the wrapped object equals the specified object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped converter against the unwrapped argument, so a
			// wrapper and its own converter compare equal. TypeConverter does not override Equals,
			// which makes this reference equality on the wrapped instance. Two wrappers around one
			// converter are therefore equal.
			return _TypeListConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
	
		/// <summary>
		/// Determines whether the wrapped object equals the specified object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _TypeListConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
	
		/// <summary>
		/// Returns the hash code of the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped converter to stay consistent with Equals. Wrappers
			// that are equal because they share a converter also share a hash.
			return _TypeListConverter.GetHashCode();
		}
	
		/// <summary>
		/// Returns the wrapped object as a TypeConverter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public TypeConverter AsTypeConverter()
		{
			// This gives a second wrapper typed as the base converter around the same instance,
			// with no copy.
			return ClrUtils.Wrap<TypeConverter>(_TypeListConverter);
		}
	
		/// <summary>
		/// Gets the type of the Object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public Type GetType()
		{
			// This hides Object.GetType rather than overriding it. A call through a variable typed
			// as this class reports the wrapped converter's type, while a call through an object
			// reference still reports the wrapper's type.
			return (Type)_TypeListConverter.GetType();
		}
	
		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			// Here base.GetType() is Object.GetType on this wrapper, so it returns the wrapper's
			// own type. The public GetType above returns the wrapped converter's type instead. The
			// names read as swapped, so check which one a caller needs before relying on either.
			return (Type)base.GetType();
		}
	
		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			// This returns the exact stored instance. Changes made through it are seen by this
			// wrapper.
			return _TypeListConverter;
		}
	
		[System.Runtime.InteropServices.DispId(64)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the wrapped converter and not for this wrapper.
			// How long it stays valid depends on that helper.
			return ClrUtils.AsPointer(_TypeListConverter);
		}
	
		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			// This matches the ClrObject conversion operator above, except that it is reached
			// through the instance and needs no null check.
			return ClrUtils.AsClrObject(_TypeListConverter);
		}
    }
}
