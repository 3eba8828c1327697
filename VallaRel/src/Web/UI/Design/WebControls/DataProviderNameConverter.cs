/*
 * Wraps the framework's design-time DataProviderNameConverter so it can be reached through the
 * IClrObject contract, with every public member tagged by a fixed DispId. The wrapper holds one
 * framework converter and forwards each TypeConverter call to it. On the way in, wrapper-side
 * arguments are converted to framework types with ClrUtils.UnWrap, ClrUtils.UnwrapObject or
 * explicit casts. On the way out, results are returned as they are, cast, or packed with
 * ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit operators move values between this wrapper, the
 * framework converter and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI.Design.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
	using ComponentModel;
	using Collections;
	using Common;
	using Drawing;
	using Globalization;
	using Reflection;
	using Runtime;
 
	public class DataProviderNameConverter : IClrObject
	{
		/// <summary>
		/// The single framework converter that every member forwards to. It is assigned only in the
		/// constructors and never reassigned, so one wrapper stays bound to one converter for its
		/// lifetime.
		/// </summary>
		private System.Web.UI.Design.WebControls.DataProviderNameConverter _DataProviderNameConverter;
		
		/// <summary>
		/// Stores the given converter without a null check. The implicit operator filters out null
		/// before calling this, but a direct call with null makes every forwarding member throw
		/// NullReferenceException.
		/// </summary>
		public DataProviderNameConverter(System.Web.UI.Design.WebControls.DataProviderNameConverter dataProviderNameConverter)
		{
			_DataProviderNameConverter = dataProviderNameConverter;
		}
		
		/// <summary>
		/// Creates a new framework converter, so a wrapper built this way owns an instance that
		/// nothing else references until Unwrap, AsPointer or AsClrObject hands it out.
		/// </summary>
		public DataProviderNameConverter()
		{
			_DataProviderNameConverter = new System.Web.UI.Design.WebControls.DataProviderNameConverter();
		}
		
		/// <summary>
		/// The reverse of AsStringConverter: it unwraps a StringConverter to the framework
		/// DataProviderNameConverter type and then chains to the storing constructor.
		/// </summary>
		public DataProviderNameConverter(StringConverter stringconverter) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataProviderNameConverter>(stringconverter))
		{
		}
		
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same framework instance twice
		/// yields two distinct wrappers around one converter. A null input returns null without
		/// constructing anything.
		/// </summary>
		public static implicit operator DataProviderNameConverter(System.Web.UI.Design.WebControls.DataProviderNameConverter dataProviderNameConverter)
		{
			return dataProviderNameConverter != null ? new DataProviderNameConverter(dataProviderNameConverter) : (DataProviderNameConverter)null;
		}
		
		/// <summary>
		/// Returns the held instance itself rather than a copy. A null wrapper yields null instead
		/// of a dereference.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.DataProviderNameConverter(DataProviderNameConverter dataProviderNameConverter)
		{
			return dataProviderNameConverter != null ? dataProviderNameConverter._DataProviderNameConverter : (System.Web.UI.Design.WebControls.DataProviderNameConverter) null;
		}
		
		/// <summary>
		/// The unwrapped object is cast to the framework converter type, so a ClrObject holding
		/// anything else fails with InvalidCastException. A null ClrObject returns null before
		/// ClrUtils is called.
		/// </summary>
		public static implicit operator DataProviderNameConverter(ClrObject rObject)
		{
			return rObject != null ? new DataProviderNameConverter((System.Web.UI.Design.WebControls.DataProviderNameConverter)ClrUtils.UnwrapObject(rObject)) : (DataProviderNameConverter)null;
		}
		
		/// <summary>
		/// Null stays null here. Otherwise the held converter, not this wrapper, is what gets
		/// packed into the ClrObject.
		/// </summary>
		public static implicit operator ClrObject(DataProviderNameConverter dataProviderNameConverter)
		{
			return dataProviderNameConverter != null ? ClrUtils.AsClrObject(dataProviderNameConverter._DataProviderNameConverter) : (ClrObject) null;
		}

		/// <summary>
		/// The DispId values run from 0 to 65 with one per member and give each member a stable
		/// dispatch identifier, so renumbering changes what late-bound callers invoke. This
		/// overload casts the framework result to the wrapper-side collection type, unlike the
		/// parameterless GetStandardValues, which uses ClrUtils.Wrap.
		/// </summary>
		[DispId(0)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return (TypeConverter_StandardValuesCollection)_DataProviderNameConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[DispId(1)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return _DataProviderNameConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(2)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return _DataProviderNameConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The context overloads unwrap the context first. The single-argument forms such as
		/// CanConvertFrom(Type) call the framework overloads that take no context.
		/// </summary>
		[DispId(3)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return _DataProviderNameConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type) sourceType);
		}

		/// <summary>
		/// Returns the converted value as a plain object after unwrapping the input. Its twin below
		/// differs only in taking and returning ClrObject.
		/// </summary>
		[DispId(4)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _DataProviderNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture,ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Because this overload's value parameter is ClrObject, the compiler selects it over the
		/// object overload whenever the argument's static type is ClrObject, and the result comes
		/// back packed by ClrUtils.AsClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture,ClrUtils.UnwrapObject(value)));
		}

		[DispId(6)]
		public bool CanConvertFrom(Type sourceType)
		{
			return _DataProviderNameConverter.CanConvertFrom((System.Type) sourceType);
		}

		[DispId(7)]
		public bool CanConvertTo(Type destinationType)
		{
			return _DataProviderNameConverter.CanConvertTo((System.Type)destinationType);
		}

		[DispId(8)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return _DataProviderNameConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type) destinationType);
		}

		[DispId(9)]
		public object ConvertFrom(object value)
		{
			return _DataProviderNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(10)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}

		[DispId(11)]
		public object ConvertFromInvariantString(string text)
		{
			return _DataProviderNameConverter.ConvertFromInvariantString(text);
		}
		
		/// <summary>
		/// C# cannot overload on return type alone, so members whose parameters match an
		/// object-returning member take a trailing underscore and return ClrObject. For example,
		/// ConvertFromInvariantString(text) returns object and ConvertFromInvariantString_(text)
		/// wraps the same result.
		/// </summary>
		[DispId(12)]
		public ClrObject ConvertFromInvariantString_(string text)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFromInvariantString(text));
		}
		
		[DispId(13)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
		{
			return _DataProviderNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}
		
		[DispId(14)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}

		[DispId(15)]
		public object ConvertFromString(string text)
		{
			return _DataProviderNameConverter.ConvertFromString(text);
		}
		
		[DispId(16)]
		public ClrObject ConvertFromString_(string text)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFromString(text));
		}
		
		[DispId(17)]
		public object ConvertFromString(ITypeDescriptorContext context, string text)
		{
			return _DataProviderNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}
		
		[DispId(18)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}

		[DispId(19)]

		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			// The culture argument is cast explicitly to System.Globalization.CultureInfo so the
			// framework overload that takes both context and culture is the one bound.
			return _DataProviderNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture, text);
		}

		[DispId(20)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture, text));
		}

		[DispId(21)]
		public object ConvertTo(object value, Type destinationType)
		{
			// The value is unwrapped but destinationType is only cast, so the conversion target
			// reaches the framework converter as a System.Type.
			return _DataProviderNameConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) destinationType);
		}
		
		[DispId(22)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertTo(ClrUtils.UnwrapObject(value),(System.Type) destinationType));
		}

		[DispId(23)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return _DataProviderNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture,ClrUtils.UnwrapObject(value),(System.Type) destinationType);
		}
		
		[DispId(24)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture,ClrUtils.UnwrapObject(value),(System.Type) destinationType));
		}

		[DispId(25)]
		public string ConvertToInvariantString(object value)
		{
			// The object and ClrObject overloads run the same body, and both send the value
			// through ClrUtils.UnwrapObject. They exist so either static argument type binds.
			return _DataProviderNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(26)]
		public string ConvertToInvariantString(ClrObject value)
		{
			return _DataProviderNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(27)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
		{
			return _DataProviderNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}
		
		[DispId(28)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataProviderNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}

		[DispId(29)]
		public string ConvertToString(object value)
		{
			// The string comes straight back from the framework converter with no wrapping, since
			// string needs none.
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(30)]
		public string ConvertToString(ClrObject value)
		{
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(31)]
		public string ConvertToString(ITypeDescriptorContext context, object value)
		{
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}
		
		[DispId(32)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}
		
		[DispId(33)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
		{
			return _DataProviderNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
		}

		[DispId(35)]
		public object CreateInstance(IDictionary propertyValues)
		{
			// The dictionary of property values is unwrapped to System.Collections.IDictionary
			// before the framework converter builds anything from it.
			return _DataProviderNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(36)]
		public ClrObject CreateInstance_(IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[DispId(37)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return _DataProviderNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[DispId(38)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			return ClrUtils.AsClrObject(_DataProviderNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			// Pairs with CreateInstance. The answer comes from the framework converter, so this
			// wrapper adds no capability of its own.
			return _DataProviderNameConverter.GetCreateInstanceSupported();
		}
		
		[DispId(40)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return _DataProviderNameConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(object value)
		{
			// The framework result is cast to the wrapper-side PropertyDescriptorCollection type.
			// That cast is the only conversion applied to the result.
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}

		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
		{
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}

		[DispId(44)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
		{
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}

		[DispId(45)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
		{
			// The attributes filter is cast to System.Attribute[] so the framework overload with
			// three parameters receives a plain array.
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[]) attributes);
		}
		
		[DispId(46)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return (PropertyDescriptorCollection)_DataProviderNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[]) attributes);
		}
		
		[DispId(47)]
		public bool GetPropertiesSupported()
		{
			return _DataProviderNameConverter.GetPropertiesSupported();
		}
		
		[DispId(48)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return _DataProviderNameConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[DispId(49)]
		public ICollection GetStandardValues()
		{
			// Unlike the context overload, this one packs the result with ClrUtils.Wrap as
			// ICollection instead of casting it.
			return ClrUtils.Wrap<ICollection>(_DataProviderNameConverter.GetStandardValues());
		}
		
		[DispId(50)]
		public bool GetStandardValuesExclusive()
		{
			return _DataProviderNameConverter.GetStandardValuesExclusive();
		}
		
		[DispId(51)]
		public bool GetStandardValuesSupported()
		{
			return _DataProviderNameConverter.GetStandardValuesSupported();
		}
		
		[DispId(52)]
		public bool IsValid(object value)
		{
			// Validity is decided entirely by the framework converter after the value is
			// unwrapped.
			return _DataProviderNameConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return _DataProviderNameConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value)
		{
			return _DataProviderNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}
		
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value)
		{
			return _DataProviderNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
		}

		[DispId(56)]
		public override string ToString()
		{
			// Gives the text of the held converter, not a description of this wrapper.
			return _DataProviderNameConverter.ToString();
		}

		[DispId(57)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the comparison, and the held converter decides
			// equality. Equals(ClrObject) below does the same for ClrObject arguments.
			return _DataProviderNameConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(58)]
		public bool Equals(ClrObject obj)
		{
			return _DataProviderNameConverter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(59)]
		public override int GetHashCode()
		{
			// Uses the held converter's hash so that hashing agrees with the forwarding Equals.
			return _DataProviderNameConverter.GetHashCode();
		}
		
		[DispId(60)]
		public StringConverter AsStringConverter()
		{
			// Exposes the held converter as the StringConverter wrapper type. The StringConverter
			// constructor performs the inverse.
			return ClrUtils.Wrap<StringConverter>(_DataProviderNameConverter);
		}
		
		[DispId(61)]
		public new Type GetType()
		{
			// Declared with new, so it hides object.GetType only when called through this
			// wrapper's static type. It returns the held converter's runtime type, while a call
			// through an object reference still reports the wrapper's type.
			return (Type)_DataProviderNameConverter.GetType();
		}
		
		[DispId(62)]
		public Type GetWrappedType()
		{
			// Calls base.GetType, which returns this wrapper class's runtime type, the counterpart
			// to the GetType above.
			return (Type)base.GetType();
		}
		
		[DispId(63)]
		public object Unwrap()
		{
			// Hands out the same converter instance the wrapper forwards to, so changes made
			// through the result are seen by this wrapper.
			return _DataProviderNameConverter;
		}
		
		[DispId(64)]
		public IntPtr AsPointer()
		{
			// The pointer is computed by ClrUtils from the held converter rather than from this
			// wrapper.
			return ClrUtils.AsPointer(_DataProviderNameConverter);
		}
		
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			// Does the same as the implicit ClrObject operator, but as an instance call with no
			// null branch.
			return ClrUtils.AsClrObject(_DataProviderNameConverter);
		}
	}
}
