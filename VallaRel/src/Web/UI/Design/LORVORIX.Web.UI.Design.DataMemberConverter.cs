/*
 * Wraps a framework System.Web.UI.Design.DataMemberConverter and exposes it through members that
 * each forward one call to that single wrapped instance. Arguments arrive as VallaRel types or
 * ClrObject handles. ClrUtils helpers or casts turn them into their framework counterparts, and
 * the framework result comes back either raw or rewrapped as a ClrObject. The implicit operators
 * convert in both directions and map null to null. The trailing members expose the wrapped
 * instance raw, as a pointer, as a ClrObject or as a VallaRel TypeConverter, and every member
 * carries a fixed DispId so late-bound callers reach it by number.
 */
using System;
using VallaRel.Common;
using Utility = VallaRel.Common.ClrUtils;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Globalization;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Holds no state beyond one framework converter, so the wrapper behaves exactly like the
    /// converter it was built from, including any exceptions that converter throws.
    /// </summary>
    public class DataMemberConverter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned here. If a constructor receives null, the
        /// field stays null and every member that dereferences it throws NullReferenceException,
        /// while Unwrap simply returns null.
        /// </summary>
        System.Web.UI.Design.DataMemberConverter _DataMemberConverter;

        /// <summary>
        /// Adopts the given instance as is, with no copy and no null check. The implicit operator
        /// from the framework type comes through here only after its own null test.
        /// </summary>
        public DataMemberConverter(System.Web.UI.Design.DataMemberConverter dataMemberConverter)
        {
            _DataMemberConverter = dataMemberConverter;
        }

		/// <summary>
		/// Creates a fresh framework converter, so no other reference to it exists until Unwrap or
		/// a conversion hands it out.
		/// </summary>
		public DataMemberConverter()
		{
			_DataMemberConverter = new System.Web.UI.Design.DataMemberConverter();
		}

		/// <summary>
		/// Asks ClrUtils.UnWrap for the framework DataMemberConverter inside the VallaRel
		/// TypeConverter, then chains to the adopting constructor. AsTypeConverter at DispId 60
		/// performs the opposite step.
		/// </summary>
		public DataMemberConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this(Utility.UnWrap<System.Web.UI.Design.DataMemberConverter>(typeconverter))
		{
		}

        /// <summary>
        /// A null framework reference becomes a null wrapper here, rather than a wrapper around
        /// null whose calls would throw.
        /// </summary>
        public static implicit operator DataMemberConverter(System.Web.UI.Design.DataMemberConverter dataMemberConverter)
        {
            if(dataMemberConverter is null) {
                return null;
            }

            return new DataMemberConverter(dataMemberConverter);
        }

        /// <summary>
        /// Hands back the inner instance itself, so converting a framework object to a wrapper and
        /// back yields the same reference.
        /// </summary>
        public static implicit operator System.Web.UI.Design.DataMemberConverter(DataMemberConverter dataMemberConverter)
        {
            if(dataMemberConverter is null) {
                return null;
            }

            return dataMemberConverter._DataMemberConverter;
        }

		/// <summary>
		/// Null is detected with ClrObject's own == operator against a null ClrObject. Any other
		/// handle is unwrapped and cast to the framework converter, and a handle to a different
		/// kind of object makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator DataMemberConverter(ClrObject rObject)
		{
			if(rObject == ((ClrObject)null)) {
				return null;
			}

			return new DataMemberConverter((System.Web.UI.Design.DataMemberConverter)Utility.UnwrapObject(rObject));
		}

		/// <summary>
		/// A null wrapper becomes a null ClrObject. Otherwise ClrUtils.AsClrObject builds the
		/// handle from the inner converter, the same call the AsClrObject member at DispId 65
		/// makes.
		/// </summary>
		public static implicit operator ClrObject(DataMemberConverter dataMemberConverter)
		{
			if(dataMemberConverter is null) {
				return null;
			}

			return Utility.AsClrObject(dataMemberConverter._DataMemberConverter);
		}

        #region Methods

		/// <summary>
		/// Each member taking a context unwraps the VallaRel ITypeDescriptorContext to the
		/// framework interface with UnWrap&lt;T&gt; before forwarding. sourceType needs no change
		/// because both sides use System.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType){
			return _DataMemberConverter.CanConvertFrom((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)sourceType);
		}

		/// <summary>
		/// Returns the framework result unconverted as object, while the DispId 2 overload makes
		/// the same call and wraps the result as a ClrObject. In both, the value argument goes
		/// through UnwrapObject before it reaches the converter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value){
			return _DataMemberConverter.ConvertFrom((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value));
		}

		/// <summary>
		/// Takes the same parameters as DispId 1 except for the static type of value. C# picks this
		/// overload when the caller's argument is typed ClrObject, and the result is then
		/// rewrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFrom((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value)));
		}

		/// <summary>
		/// Casts the framework StandardValuesCollection to the VallaRel collection type. The
		/// context-free GetStandardValues at DispId 49 wraps through Utility.Wrap instead, so the
		/// two paths return different VallaRel types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context){
			return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_DataMemberConverter.GetStandardValues(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context){
			return _DataMemberConverter.GetStandardValuesExclusive(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
			return _DataMemberConverter.GetStandardValuesSupported(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Like the other overloads without a context, this forwards to the framework's
		/// context-free overload of the same name rather than supplying a context.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public bool CanConvertFrom(Type sourceType){
			return _DataMemberConverter.CanConvertFrom((System.Type)sourceType);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool CanConvertTo(Type destinationType){
			return _DataMemberConverter.CanConvertTo((System.Type)destinationType);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType){
			return _DataMemberConverter.CanConvertTo((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)destinationType);
		}

		/// <summary>
		/// Only the value is unwrapped. The object result is returned exactly as the framework
		/// produced it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public object ConvertFrom(object value){
			return _DataMemberConverter.ConvertFrom((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject ConvertFrom(ClrObject value){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFrom((object)Utility.UnwrapObject(value)));
		}

		/// <summary>
		/// The text passes straight through because a string needs no wrapping.
		/// ConvertFromInvariantString parses with the invariant culture rather than the thread's
		/// culture.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public object ConvertFromInvariantString(string text){
			return _DataMemberConverter.ConvertFromInvariantString(text);
		}

		/// <summary>
		/// The trailing underscore is needed because this overload has the same parameter list as
		/// DispId 11 and differs only in return type, which C# cannot overload on.
		/// ConvertFromString_ and CreateInstance_ are named the same way for the same reason.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject ConvertFromInvariantString_(string text){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFromInvariantString(text));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
			return _DataMemberConverter.ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFromInvariantString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object ConvertFromString(string text){
			return _DataMemberConverter.ConvertFromString(text);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject ConvertFromString_(string text){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFromString(text));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
			return _DataMemberConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}

		/// <summary>
		/// culture is cast to the framework CultureInfo before forwarding. Every member that
		/// accepts a VallaRel CultureInfo follows the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text){
			return _DataMemberConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text){
			return Utility.AsClrObject(_DataMemberConverter.ConvertFromString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text));
		}

		/// <summary>
		/// Only value is unwrapped; destinationType is passed on as the same System.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object ConvertTo(object value, Type destinationType){
			return _DataMemberConverter.ConvertTo((object)Utility.UnwrapObject(value),(System.Type)destinationType);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType){
			return Utility.AsClrObject(_DataMemberConverter.ConvertTo((object)Utility.UnwrapObject(value),(System.Type)destinationType));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType){
			return _DataMemberConverter.ConvertTo((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value),(System.Type)destinationType);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType){
			return Utility.AsClrObject(_DataMemberConverter.ConvertTo((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value),(System.Type)destinationType));
		}

		/// <summary>
		/// The string result needs no ClrObject twin. The object and ClrObject overloads therefore
		/// differ only in argument type and make identical calls once the argument is unwrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public string ConvertToInvariantString(object value){
			return _DataMemberConverter.ConvertToInvariantString((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public string ConvertToInvariantString(ClrObject value){
			return _DataMemberConverter.ConvertToInvariantString((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value){
			return _DataMemberConverter.ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(28)]
		public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
			return _DataMemberConverter.ConvertToInvariantString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public string ConvertToString(object value){
			return _DataMemberConverter.ConvertToString((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(30)]
		public string ConvertToString(ClrObject value){
			return _DataMemberConverter.ConvertToString((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value){
			return _DataMemberConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
			return _DataMemberConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value){
			return _DataMemberConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(34)]
		public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value){
			return _DataMemberConverter.ConvertToString((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,(object)Utility.UnwrapObject(value));
		}

		/// <summary>
		/// propertyValues is unwrapped to System.Collections.IDictionary with UnWrap&lt;T&gt;, the
		/// same helper these members use for contexts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public object CreateInstance(VallaRel.Collections.IDictionary propertyValues){
			return _DataMemberConverter.CreateInstance(Utility.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues){
			return Utility.AsClrObject(_DataMemberConverter.CreateInstance(Utility.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues){
			return _DataMemberConverter.CreateInstance(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Utility.UnWrap<System.Collections.IDictionary>(propertyValues));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues){
			return Utility.AsClrObject(_DataMemberConverter.CreateInstance(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),Utility.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public bool GetCreateInstanceSupported(){
			return _DataMemberConverter.GetCreateInstanceSupported();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
			return _DataMemberConverter.GetCreateInstanceSupported(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// The framework PropertyDescriptorCollection result is cast to the VallaRel collection
		/// type rather than wrapped through Utility.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		/// <summary>
		/// attributes is cast from AttributeArray to System.Attribute[] and forwarded together with
		/// the unwrapped context and value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value),(System.Attribute[])attributes);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes){
			return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DataMemberConverter.GetProperties((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value),(System.Attribute[])attributes);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public bool GetPropertiesSupported(){
			return _DataMemberConverter.GetPropertiesSupported();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context){
			return _DataMemberConverter.GetPropertiesSupported(Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}

		/// <summary>
		/// Unlike the context overload at DispId 3, this wraps the result with Utility.Wrap as a
		/// VallaRel ICollection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public VallaRel.Collections.ICollection GetStandardValues(){
			return Utility.Wrap<VallaRel.Collections.ICollection>(_DataMemberConverter.GetStandardValues());
		}

		[System.Runtime.InteropServices.DispId(50)]
		public bool GetStandardValuesExclusive(){
			return _DataMemberConverter.GetStandardValuesExclusive();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public bool GetStandardValuesSupported(){
			return _DataMemberConverter.GetStandardValuesSupported();
		}

		[System.Runtime.InteropServices.DispId(52)]
		public bool IsValid(object value){
			return _DataMemberConverter.IsValid((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(53)]
		public bool IsValid(ClrObject value){
			return _DataMemberConverter.IsValid((object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value){
			return _DataMemberConverter.IsValid((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value){
			return _DataMemberConverter.IsValid((System.ComponentModel.ITypeDescriptorContext)Utility.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(object)Utility.UnwrapObject(value));
		}

		/// <summary>
		/// Reports the framework converter's text, not a description of the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public override string ToString(){
			return _DataMemberConverter.ToString();
		}

		/// <summary>
		/// Compares the framework converter against the unwrapped argument. GetHashCode below comes
		/// from the same inner object, so equality and hashing stay consistent, as hashed
		/// collections require.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public override bool Equals(object obj){
			return _DataMemberConverter.Equals((object)Utility.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(58)]
		public bool Equals(ClrObject obj){
			return _DataMemberConverter.Equals((object)Utility.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(59)]
		public override int GetHashCode(){
			return _DataMemberConverter.GetHashCode();
		}
		#endregion

		#region Properties

        #endregion
        /// <summary>
        /// Gives a VallaRel TypeConverter view of the same inner converter through Utility.Wrap,
        /// the reverse of the constructor that takes a TypeConverter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
		{
			return Utility.Wrap<VallaRel.ComponentModel.TypeConverter>(_DataMemberConverter);
		}

        /// <summary>
        /// Hides object.GetType for callers that hold the wrapper type and reports the inner
        /// converter's type. A call through an object reference still reaches object.GetType and
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            return _DataMemberConverter.GetType();
        }

		/// <summary>
		/// base.GetType() bypasses the hiding GetType member above, so this returns the runtime
		/// type of the wrapper object rather than of the inner converter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner reference itself, the same object that the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
			return _DataMemberConverter;
		}

        /// <summary>
        /// ClrUtils.AsPointer is applied to the inner converter, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            return Utility.AsPointer(_DataMemberConverter);
        }

        /// <summary>
        /// Produces the same handle as the implicit conversion to ClrObject, but without that
        /// operator's null test on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
		{
			return Utility.AsClrObject(_DataMemberConverter);
		}
    }
}
