/*
 * Exposes the framework configuration converter that reads a whole number of seconds as a TimeSpan
 * and treats the word infinite as TimeSpan.MaxValue. It does this by holding one instance of that
 * converter and forwarding its conversion calls to it. Arguments arrive as VallaRel types or
 * ClrObject handles and pass through Common.ClrUtils before each call. Results return either raw
 * as object or re-wrapped by AsClrObject, depending on which overload of a pair is used. Implicit
 * operators move values between this class, the framework converter and ClrObject, and map null to
 * null. The held instance is set once in a constructor, so no call order has to be kept.
 */
namespace VallaRel.Configuration {	using System;
	using System.Runtime.Versioning;
	using System.Configuration;

	/// <summary>
	/// Implementing IClrObject lets generic code reach the held converter through Unwrap, AsPointer
	/// and AsClrObject at the end of the class. Equality, hashing and ToString are also answered by
	/// the held converter rather than by this object.
	/// </summary>
	public class TimeSpanSecondsOrInfiniteConverter : IClrObject {
		/// <summary>
		/// The single piece of state. It is assigned only in the constructors and only read
		/// afterwards, so all wrappers created from one framework instance act on that same object.
		/// </summary>
		private System.Configuration.TimeSpanSecondsOrInfiniteConverter _TimeSpanSecondsOrInfiniteConverter;
		
		/// <summary>
		/// Stores the argument as given, without a null check. Callers must pass a real converter,
		/// or every forwarding member will throw NullReferenceException on first use.
		/// </summary>
		public TimeSpanSecondsOrInfiniteConverter(System.Configuration.TimeSpanSecondsOrInfiniteConverter timeSpanSecondsOrInfiniteConverter) {
		     this._TimeSpanSecondsOrInfiniteConverter = timeSpanSecondsOrInfiniteConverter;
		}
		
		/// <summary>
		/// Creates and owns a new framework converter. No other code holds a reference to it unless
		/// Unwrap, AsPointer or AsClrObject later hand it out.
		/// </summary>
		public TimeSpanSecondsOrInfiniteConverter() {
		     this._TimeSpanSecondsOrInfiniteConverter = new System.Configuration.TimeSpanSecondsOrInfiniteConverter();
		}
		
		/// <summary>
		/// Accepts the base-converter wrapper and chains to the storing constructor.
		/// Common.ClrUtils.UnWrap is asked for the held object typed as the or-infinite converter,
		/// so a wrapper whose underlying converter is only the plain seconds converter cannot be
		/// used here.
		/// </summary>
		public TimeSpanSecondsOrInfiniteConverter(TimeSpanSecondsConverter timespansecondsconverter) : this(Common.ClrUtils.UnWrap<System.Configuration.TimeSpanSecondsOrInfiniteConverter>(timespansecondsconverter)) {
		}
		
		/// <summary>
		/// A null framework converter yields a null wrapper rather than a wrapper around null. This
		/// keeps the null check in the storing constructor from being needed on this path.
		/// </summary>
		public static  implicit operator TimeSpanSecondsOrInfiniteConverter(System.Configuration.TimeSpanSecondsOrInfiniteConverter timeSpanSecondsOrInfiniteConverter) {
		     if(timeSpanSecondsOrInfiniteConverter != null  ) {
		          return new TimeSpanSecondsOrInfiniteConverter(timeSpanSecondsOrInfiniteConverter);
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// Returns the held reference itself, so changes made through the result are seen through
		/// this wrapper too. A null wrapper converts to null.
		/// </summary>
		public static  implicit operator System.Configuration.TimeSpanSecondsOrInfiniteConverter(TimeSpanSecondsOrInfiniteConverter timeSpanSecondsOrInfiniteConverter) {
		     if(timeSpanSecondsOrInfiniteConverter != null  ) {
		          return timeSpanSecondsOrInfiniteConverter._TimeSpanSecondsOrInfiniteConverter;
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// The unwrapped object is cast explicitly. If the ClrObject holds something other than
		/// this framework converter, the cast throws InvalidCastException instead of returning
		/// null.
		/// </summary>
		public static  implicit operator TimeSpanSecondsOrInfiniteConverter(ClrObject rObject) {
		     if(rObject != null  ) {
		          return new TimeSpanSecondsOrInfiniteConverter((System.Configuration.TimeSpanSecondsOrInfiniteConverter)Common.ClrUtils.UnwrapObject(rObject));
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// Null maps to null. Otherwise the held converter, not this wrapper, is what gets packed
		/// into the ClrObject.
		/// </summary>
		public static  implicit operator ClrObject(TimeSpanSecondsOrInfiniteConverter timeSpanSecondsOrInfiniteConverter) {
		     if(timeSpanSecondsOrInfiniteConverter != null  ) {
		          return Common.ClrUtils.AsClrObject(timeSpanSecondsOrInfiniteConverter._TimeSpanSecondsOrInfiniteConverter);
		     }
		     else {
		          return null;
		     }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx,VallaRel.Globalization.CultureInfo ci,object value,Type type) {
		     // For example, TimeSpan.FromMinutes(2) converted to string gives "120", and
		     // TimeSpan.MaxValue gives "infinite". Seconds are cast to a whole number, so 90.7
		     // seconds becomes "90".
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,Common.ClrUtils.UnwrapObject(value),(System.Type)type);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx,VallaRel.Globalization.CultureInfo ci,ClrObject value,Type type) {
		     // Same call as the object-returning overload, but the result is wrapped with
		     // AsClrObject. It is selected when the value argument is a ClrObject rather than a
		     // plain object.
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,Common.ClrUtils.UnwrapObject(value),(System.Type)type));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx,VallaRel.Globalization.CultureInfo ci,object data) {
		     // For example, "45" becomes a TimeSpan of 45 seconds and "infinite" becomes
		     // TimeSpan.MaxValue. A string that is not a whole number of seconds is rejected with
		     // an exception rather than returning null.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,Common.ClrUtils.UnwrapObject(data));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx,VallaRel.Globalization.CultureInfo ci,ClrObject data) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Globalization.CultureInfo)ci,Common.ClrUtils.UnwrapObject(data)));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public Boolean CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx,Type type) {
		     // The framework converter reports string as the only target type. So
		     // CanConvertTo(ctx, typeof(string)) is true and CanConvertTo(ctx, typeof(int)) is
		     // false.
		     return _TimeSpanSecondsOrInfiniteConverter.CanConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public Boolean CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx,Type type) {
		     // String is likewise the only accepted source type here, so a number must be turned
		     // into text before ConvertFrom will take it.
		     return _TimeSpanSecondsOrInfiniteConverter.CanConvertFrom(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),(System.Type)type);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public Boolean CanConvertFrom(Type sourceType) {
		     return _TimeSpanSecondsOrInfiniteConverter.CanConvertFrom((System.Type)sourceType);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public Boolean CanConvertTo(Type destinationType) {
		     return _TimeSpanSecondsOrInfiniteConverter.CanConvertTo((System.Type)destinationType);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public object ConvertFrom(object value) {
		     // Goes through TypeConverter's context-free entry point, which ends in the same
		     // ConvertFrom as the three-argument overload.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public ClrObject ConvertFrom(ClrObject value) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value)));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public object ConvertFromInvariantString(string text) {
		     // Returns the converted TimeSpan boxed as object.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFromInvariantString(text);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public ClrObject ConvertFromInvariantString_(string text) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFromInvariantString(text));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public object ConvertFromString(string text) {
		     // String parsing is routed by TypeConverter to the ConvertFrom override, so
		     // "infinite" and whole-second text behave exactly as in ConvertFrom.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFromString(text);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public ClrObject ConvertFromString_(string text) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFromString(text));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,string text) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
		     // The culture is passed through. The seconds value is still parsed with the invariant
		     // culture, so a culture-specific digit or sign format is not honoured.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public object ConvertTo(object value,Type destinationType) {
		     // Shortest form of ConvertTo. No context or culture is supplied, and the same
		     // seconds-or-infinite formatting applies.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public ClrObject ConvertTo(ClrObject value,Type destinationType) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value),(System.Type)destinationType));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public string ConvertToInvariantString(object value) {
		     // Produces the same text as ConvertTo with string as the target, for example
		     // "infinite" for TimeSpan.MaxValue and "30" for thirty seconds.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public string ConvertToInvariantString(ClrObject value) {
		     // Takes a ClrObject instead of a plain object. After unwrapping, the call and its
		     // result are identical to the object overload.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public string ConvertToString(object value) {
		     // TypeConverter turns this into a ConvertTo call with string as the target, so the
		     // seconds-or-infinite rules apply here as well.
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public string ConvertToString(ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
		     // TypeConverter's default CreateInstance builds nothing from property values and
		     // returns null. Check GetCreateInstanceSupported before relying on a result.
		     return _TimeSpanSecondsOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
		     return _TimeSpanSecondsOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues) {
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public Boolean GetCreateInstanceSupported() {
		     // Reports whether CreateInstance can rebuild a value from a property dictionary. With
		     // TypeConverter's default this is false.
		     return _TimeSpanSecondsOrInfiniteConverter.GetCreateInstanceSupported();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public Boolean GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		     return _TimeSpanSecondsOrInfiniteConverter.GetCreateInstanceSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
		     // The framework result is converted to the VallaRel collection type by a cast rather
		     // than wrapped through ClrUtils.
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) {
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,object value,AttributeArray attributes) {
		     // The attribute array is cast to System.Attribute[] before the call. It filters which
		     // property descriptors the framework returns.
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value,AttributeArray attributes) {
		     return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanSecondsOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public Boolean GetPropertiesSupported() {
		     return _TimeSpanSecondsOrInfiniteConverter.GetPropertiesSupported();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public Boolean GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		     return _TimeSpanSecondsOrInfiniteConverter.GetPropertiesSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public VallaRel.Collections.ICollection GetStandardValues() {
		     // Unlike the context overload below, which uses a cast, this overload uses
		     // ClrUtils.Wrap. TypeConverter's default reports no standard values.
		     return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TimeSpanSecondsOrInfiniteConverter.GetStandardValues());
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		     return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_TimeSpanSecondsOrInfiniteConverter.GetStandardValues(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public Boolean GetStandardValuesExclusive() {
		     // Whether only the standard values are allowed. This matters only when
		     // GetStandardValuesSupported is true.
		     return _TimeSpanSecondsOrInfiniteConverter.GetStandardValuesExclusive();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public Boolean GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		     return _TimeSpanSecondsOrInfiniteConverter.GetStandardValuesExclusive(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public Boolean GetStandardValuesSupported() {
		     return _TimeSpanSecondsOrInfiniteConverter.GetStandardValuesSupported();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public Boolean GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
		     return _TimeSpanSecondsOrInfiniteConverter.GetStandardValuesSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public Boolean IsValid(object value) {
		     // TypeConverter.IsValid attempts a conversion and reports failure as false. So "12"
		     // and "infinite" are valid, while "abc" gives false instead of throwing.
		     return _TimeSpanSecondsOrInfiniteConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public Boolean IsValid(ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,object value) {
		     return _TimeSpanSecondsOrInfiniteConverter.IsValid(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context,ClrObject value) {
		     return _TimeSpanSecondsOrInfiniteConverter.IsValid(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public override string ToString() {
		     // Returns the held converter's text rather than this wrapper's, so log output names
		     // the framework type.
		     return _TimeSpanSecondsOrInfiniteConverter.ToString();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public override Boolean Equals(object obj) {
		     // The argument is unwrapped first, so the comparison is made against the underlying
		     // object, never against a wrapper reference.
		     return _TimeSpanSecondsOrInfiniteConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public Boolean Equals(ClrObject obj) {
		     return _TimeSpanSecondsOrInfiniteConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public override int GetHashCode() {
		     // Hashing comes from the held converter, matching Equals above. This keeps the
		     // wrapper usable as a key alongside the converter it holds.
		     return _TimeSpanSecondsOrInfiniteConverter.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public TimeSpanSecondsConverter AsTimeSpanSecondsConverter() {
		     // Hands out the same held instance viewed as the plain seconds converter. Because
		     // overrides dispatch virtually, calls through the new wrapper still map infinite to
		     // TimeSpan.MaxValue.
		     return Common.ClrUtils.Wrap<TimeSpanSecondsConverter>(_TimeSpanSecondsOrInfiniteConverter);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public VallaRel.Type GetType() {
		     return (Type)_TimeSpanSecondsOrInfiniteConverter.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public Type GetWrappedType() {
		     return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public object Unwrap() {
		     // Returns the stored reference itself, not a copy, so the caller shares state with
		     // this wrapper.
		     return _TimeSpanSecondsOrInfiniteConverter;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public VallaRel.IntPtr AsPointer() {
		     // Delegates to Common.ClrUtils with the held converter. This wrapper object is not
		     // what gets passed.
		     return Common.ClrUtils.AsPointer(_TimeSpanSecondsOrInfiniteConverter);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public ClrObject AsClrObject() {
		     // Packs the held converter, matching the implicit ClrObject operator, so both routes
		     // give the same underlying object.
		     return Common.ClrUtils.AsClrObject(_TimeSpanSecondsOrInfiniteConverter);
		}
	}
}
