/*
 * Wraps a System.Configuration.TimeSpanSecondsConverter so that it can be called through a
 * dispatch interface. Every member forwards to one held converter instance. Arguments arrive as
 * VallaRel wrapper types and are turned into their CLR counterparts before the call, through
 * ClrUtils.UnWrap, ClrUtils.UnwrapObject or explicit casts. Results come back either raw or
 * re-wrapped through ClrUtils.AsClrObject or ClrUtils.Wrap. The held instance is set only by a
 * constructor, and the implicit operators let callers move freely between this wrapper, the CLR
 * converter and ClrObject.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	/// <summary>
	/// The DispId values run from 0 to 65 in declaration order, one per public member, so dispatch
	/// callers address members by these numbers. Inserting or renumbering a member shifts what an
	/// existing id reaches.
	/// </summary>
	public class TimeSpanSecondsConverter : IClrObject
	{
		/// <summary>
		/// This is assigned only in the constructors and read by every other member. A null passed
		/// to the first constructor is stored as is, and any member that dereferences this field
		/// then throws NullReferenceException.
		/// </summary>
		private System.Configuration.TimeSpanSecondsConverter _TimeSpanSecondsConverter;

		/// <summary>
		/// The given converter is held by reference, so calls through this wrapper act on the same
		/// object as any other code holding that converter.
		/// </summary>
		public TimeSpanSecondsConverter(System.Configuration.TimeSpanSecondsConverter timeSpanSecondsConverter)
		{
			_TimeSpanSecondsConverter = timeSpanSecondsConverter;
		}
		/// <summary>
		/// Creates a new converter, so this wrapper is the only holder of its inner instance.
		/// </summary>
		public TimeSpanSecondsConverter()
		{ _TimeSpanSecondsConverter = new System.Configuration.TimeSpanSecondsConverter(); }
		
		/// <summary>
		/// Narrows a base-typed wrapper back to this type by unwrapping it to the CLR converter and
		/// chaining to the first constructor. It is the reverse of AsConfigurationConverterBase
		/// further down.
		/// </summary>
		public TimeSpanSecondsConverter(ConfigurationConverterBase configurationconverterbase )
			:this(ClrUtils.UnWrap<System.Configuration.TimeSpanSecondsConverter>(configurationconverterbase)) {}

		/// <summary>
		/// A null converter maps to a null wrapper rather than a wrapper around null. Each
		/// conversion allocates a new wrapper, so converting the same converter twice yields two
		/// distinct wrapper objects around one instance.
		/// </summary>
		public static implicit operator TimeSpanSecondsConverter(System.Configuration.TimeSpanSecondsConverter timeSpanSecondsConverter) { if (timeSpanSecondsConverter != null) return new TimeSpanSecondsConverter(timeSpanSecondsConverter); else return null; }
		/// <summary>
		/// Hands back the held instance itself, not a copy, and maps a null wrapper to null.
		/// </summary>
		public static implicit operator System.Configuration.TimeSpanSecondsConverter(TimeSpanSecondsConverter timeSpanSecondsConverter) { if (timeSpanSecondsConverter != null) return timeSpanSecondsConverter._TimeSpanSecondsConverter; else return null; }

		/// <summary>
		/// The unwrapped object goes through an explicit reference cast. If it is not a
		/// System.Configuration.TimeSpanSecondsConverter, the cast throws InvalidCastException
		/// before any wrapper is built.
		/// </summary>
		public static implicit operator TimeSpanSecondsConverter(ClrObject rObject) { if (rObject != null) return new TimeSpanSecondsConverter((System.Configuration.TimeSpanSecondsConverter)ClrUtils.UnwrapObject(rObject)); else return null; }
		/// <summary>
		/// A null wrapper gives a null ClrObject. Otherwise the held converter is wrapped through
		/// ClrUtils.AsClrObject, the same path as the AsClrObject method at the end.
		/// </summary>
		public static implicit operator ClrObject(TimeSpanSecondsConverter timeSpanSecondsConverter) { if (timeSpanSecondsConverter != null) return ClrUtils.AsClrObject(timeSpanSecondsConverter._TimeSpanSecondsConverter);else return null; }

        /// <summary>
        /// Members come in pairs from here on. The object overload returns the converter's raw
        /// result. The ClrObject overload unwraps its argument the same way and passes the result
        /// through ClrUtils.AsClrObject. The context is unwrapped to the System.ComponentModel
        /// interface, and the culture and type are cast to their System counterparts.
        /// </summary>
        [DispId(0)]public object ConvertTo( VallaRel.ComponentModel.ITypeDescriptorContext ctx, CultureInfo ci, object value, Type type ) { return  _TimeSpanSecondsConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type); }
        [DispId(1)]public ClrObject ConvertTo( VallaRel.ComponentModel.ITypeDescriptorContext ctx, CultureInfo ci, ClrObject value, Type type ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type)); }
        /// <summary>
        /// The data is passed through ClrUtils.UnwrapObject in both overloads, so the converter
        /// always receives what UnwrapObject returns, never the wrapper argument itself.
        /// </summary>
        [DispId(2)]public object ConvertFrom( VallaRel.ComponentModel.ITypeDescriptorContext ctx, CultureInfo ci, object data ) { return  _TimeSpanSecondsConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data)); }
        [DispId(3)]public ClrObject ConvertFrom( VallaRel.ComponentModel.ITypeDescriptorContext ctx, CultureInfo ci, ClrObject data ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data))); }
        /// <summary>
        /// The boolean queries need no result wrapping. Only the context and the type are converted
        /// on the way in.
        /// </summary>
        [DispId(4)]public bool CanConvertTo( VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type ) { return  _TimeSpanSecondsConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type); }
        [DispId(5)]public bool CanConvertFrom( VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type ) { return  _TimeSpanSecondsConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type); }
        [DispId(6)]public bool CanConvertFrom( Type sourceType ) { return  _TimeSpanSecondsConverter.CanConvertFrom((System.Type)sourceType); }
        [DispId(7)]public bool CanConvertTo( Type destinationType ) { return  _TimeSpanSecondsConverter.CanConvertTo((System.Type)destinationType); }
        [DispId(8)]public object ConvertFrom( object value ) { return  _TimeSpanSecondsConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
        [DispId(9)]public ClrObject ConvertFrom( ClrObject value ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// The string input passes straight through because string needs no wrapping.
        /// </summary>
        [DispId(10)]public object ConvertFromInvariantString( string text ) { return  _TimeSpanSecondsConverter.ConvertFromInvariantString(text); }
        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning variant with the
        /// same parameters carries a trailing underscore. The same pattern applies to
        /// ConvertFromString_ and CreateInstance_.
        /// </summary>
        [DispId(11)]public ClrObject ConvertFromInvariantString_( string text ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFromInvariantString(text)); }
        [DispId(12)]public object ConvertFromInvariantString( VallaRel.ComponentModel.ITypeDescriptorContext context, string text ) { return  _TimeSpanSecondsConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [DispId(13)]public ClrObject ConvertFromInvariantString_( VallaRel.ComponentModel.ITypeDescriptorContext context, string text ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [DispId(14)]public object ConvertFromString( string text ) { return  _TimeSpanSecondsConverter.ConvertFromString(text); }
        [DispId(15)]public ClrObject ConvertFromString_( string text ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFromString(text)); }
        /// <summary>
        /// The context overloads forward the unwrapped context, so the converter sees the CLR
        /// ITypeDescriptorContext rather than the VallaRel wrapper.
        /// </summary>
        [DispId(16)]public object ConvertFromString( VallaRel.ComponentModel.ITypeDescriptorContext context, string text ) { return  _TimeSpanSecondsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [DispId(17)]public ClrObject ConvertFromString_( VallaRel.ComponentModel.ITypeDescriptorContext context, string text ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [DispId(18)]public object ConvertFromString( VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text ) { return  _TimeSpanSecondsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture, text); }
        [DispId(19)]public ClrObject ConvertFromString_( VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture, text)); }
        /// <summary>
        /// Converts a value to destinationType without a context or culture. The value is unwrapped
        /// first, and only the ClrObject overload re-wraps the result.
        /// </summary>
        [DispId(20)]public object ConvertTo( object value, Type destinationType ) { return  _TimeSpanSecondsConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [DispId(21)]public ClrObject ConvertTo( ClrObject value, Type destinationType ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// The ToString-style conversions return a string directly, so the object and ClrObject
        /// overloads differ only in the declared parameter type. Both unwrap the value the same
        /// way.
        /// </summary>
        [DispId(22)]public string ConvertToInvariantString( object value ) { return  _TimeSpanSecondsConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [DispId(23)]public string ConvertToInvariantString( ClrObject value ) { return  _TimeSpanSecondsConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [DispId(24)]public string ConvertToInvariantString( VallaRel.ComponentModel.ITypeDescriptorContext context, object value ) { return  _TimeSpanSecondsConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(25)]public string ConvertToInvariantString( VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value ) { return  _TimeSpanSecondsConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(26)]public string ConvertToString( object value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [DispId(27)]public string ConvertToString( ClrObject value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [DispId(28)]public string ConvertToString( VallaRel.ComponentModel.ITypeDescriptorContext context, object value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(29)]public string ConvertToString( VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The culture is cast to System.Globalization.CultureInfo before forwarding, just as in
        /// ConvertTo and ConvertFromString.
        /// </summary>
        [DispId(30)]public string ConvertToString( VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [DispId(31)]public string ConvertToString( VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value ) { return  _TimeSpanSecondsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The property dictionary is unwrapped to System.Collections.IDictionary before the
        /// converter sees it.
        /// </summary>
        [DispId(32)]public object CreateInstance( VallaRel.Collections.IDictionary propertyValues ) { return  _TimeSpanSecondsConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [DispId(33)]public ClrObject CreateInstance_( VallaRel.Collections.IDictionary propertyValues ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [DispId(34)]public object CreateInstance( VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues ) { return  _TimeSpanSecondsConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [DispId(35)]public ClrObject CreateInstance_( VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues ) { return ClrUtils.AsClrObject( _TimeSpanSecondsConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        /// <summary>
        /// Reports whether the converter supports CreateInstance, with or without a context.
        /// </summary>
        [DispId(36)]public bool GetCreateInstanceSupported(  ) { return  _TimeSpanSecondsConverter.GetCreateInstanceSupported(); }
        [DispId(37)]public bool GetCreateInstanceSupported( VallaRel.ComponentModel.ITypeDescriptorContext context ) { return  _TimeSpanSecondsConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The returned collection is cast from the System.ComponentModel type to the VallaRel
        /// PropertyDescriptorCollection rather than wrapped through ClrUtils.
        /// </summary>
        [DispId(38)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( object value ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [DispId(39)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( ClrObject value ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [DispId(40)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( VallaRel.ComponentModel.ITypeDescriptorContext context, object value ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(41)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The attribute filter is cast from AttributeArray to System.Attribute[] before
        /// forwarding.
        /// </summary>
        [DispId(42)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value),(System.Attribute[]) attributes); }
        [DispId(43)]public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties( VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes ) { return (VallaRel.ComponentModel.PropertyDescriptorCollection) _TimeSpanSecondsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value),(System.Attribute[]) attributes); }
        [DispId(44)]public bool GetPropertiesSupported(  ) { return  _TimeSpanSecondsConverter.GetPropertiesSupported(); }
        [DispId(45)]public bool GetPropertiesSupported( VallaRel.ComponentModel.ITypeDescriptorContext context ) { return  _TimeSpanSecondsConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// TypeConverter.GetStandardValues() without a context returns an ICollection, so the
        /// result goes through ClrUtils.Wrap. The context overload below returns a
        /// StandardValuesCollection, which is cast to its VallaRel counterpart instead.
        /// </summary>
        [DispId(46)]public VallaRel.Collections.ICollection GetStandardValues(  ) { return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _TimeSpanSecondsConverter.GetStandardValues()); }
        [DispId(47)]public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues( VallaRel.ComponentModel.ITypeDescriptorContext context ) { return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) _TimeSpanSecondsConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// These are plain boolean queries; only the context needs unwrapping.
        /// </summary>
        [DispId(48)]public bool GetStandardValuesExclusive(  ) { return  _TimeSpanSecondsConverter.GetStandardValuesExclusive(); }
        [DispId(49)]public bool GetStandardValuesExclusive( VallaRel.ComponentModel.ITypeDescriptorContext context ) { return  _TimeSpanSecondsConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [DispId(50)]public bool GetStandardValuesSupported(  ) { return  _TimeSpanSecondsConverter.GetStandardValuesSupported(); }
        [DispId(51)]public bool GetStandardValuesSupported( VallaRel.ComponentModel.ITypeDescriptorContext context ) { return  _TimeSpanSecondsConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The value is unwrapped before validation in both the object and ClrObject overloads.
        /// </summary>
        [DispId(52)]public bool IsValid( object value ) { return  _TimeSpanSecondsConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [DispId(53)]public bool IsValid( ClrObject value ) { return  _TimeSpanSecondsConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [DispId(54)]public bool IsValid( VallaRel.ComponentModel.ITypeDescriptorContext context, object value ) { return  _TimeSpanSecondsConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(55)]public bool IsValid( VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value ) { return  _TimeSpanSecondsConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// ToString, Equals and GetHashCode all defer to the inner converter, so two wrappers
        /// around one instance hash the same.
        /// </summary>
        [DispId(56)]public override string ToString(  ) { return  _TimeSpanSecondsConverter.ToString(); }
        /// <summary>
        /// The argument is unwrapped before the comparison, so equality is decided against whatever
        /// ClrUtils.UnwrapObject yields, not against the argument as passed.
        /// </summary>
        [DispId(57)]public override bool Equals( object obj ) { return  _TimeSpanSecondsConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(58)]public bool Equals( ClrObject obj ) { return  _TimeSpanSecondsConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(59)]public override int GetHashCode(  ) { return  _TimeSpanSecondsConverter.GetHashCode(); }
		
		/// <summary>
		/// Gives a base-typed wrapper over the same inner instance. Passing that wrapper back to
		/// the ConfigurationConverterBase constructor recovers this type.
		/// </summary>
		[DispId(60)]public ConfigurationConverterBase AsConfigurationConverterBase() { return ClrUtils.Wrap<ConfigurationConverterBase>(_TimeSpanSecondsConverter); }
		
        /// <summary>
        /// Returns the inner converter's runtime type cast to Type. Object.GetType is not virtual,
        /// so this method hides it and is used only when the call is made through a reference typed
        /// as this wrapper class.
        /// </summary>
        [DispId(61)]public Type GetType() { return (Type) _TimeSpanSecondsConverter.GetType(); }
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of this wrapper
        /// object, cast to Type.
        /// </summary>
        [DispId(62)]public Type GetWrappedType() { return (Type) base.GetType(); }
        /// <summary>
        /// Returns the held instance itself, the same object the implicit conversion to the CLR
        /// type produces.
        /// </summary>
        [DispId(63)]public object Unwrap() { return _TimeSpanSecondsConverter; }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the inner converter, not with this wrapper.
        /// </summary>
        [DispId(64)]public IntPtr AsPointer() { return ClrUtils.AsPointer(_TimeSpanSecondsConverter); }
        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but reached through an instance
        /// call, so it has no null-wrapper branch.
        /// </summary>
        [DispId(65)]public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TimeSpanSecondsConverter); }
	};
}
