/*
 * Exposes a System.Drawing.Printing.MarginsConverter to callers that work with VallaRel wrapper
 * types, giving each public member a fixed DispId. Each member converts its arguments to framework
 * types, calls the one converter held in the private field, and returns the result as is, cast to
 * a VallaRel type, or wrapped as a ClrObject. Context arguments go through ClrUtils.UnWrap, values
 * through ClrUtils.UnwrapObject, and Type, CultureInfo and attribute arguments are cast to their
 * System counterparts. The implicit operators move between this wrapper, the framework converter
 * and ClrObject, and each maps a null input to null. The only state is the inner converter, which
 * every constructor sets and every member reads, so no call order is needed after construction.
 */
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing{
	public class MarginsConverter : IClrObject{
			
		/// <summary>
		/// Every member dereferences this field. The first constructor stores its argument
		/// unchecked, so if a null converter is passed, each later member call throws
		/// NullReferenceException.
		/// </summary>
		private System.Drawing.Printing.MarginsConverter _MarginsConverter;
		/// <summary>
		/// Keeps the given converter itself, so changes made through this wrapper and through other
		/// holders of the same converter act on one shared object.
		/// </summary>
		public MarginsConverter(System.Drawing.Printing.MarginsConverter marginsConverter){
			_MarginsConverter = marginsConverter;
		}
		/// <summary>
		/// Creates a new framework converter that only this wrapper references until it is handed
		/// out through Unwrap, AsClrObject or a conversion.
		/// </summary>
		public MarginsConverter(){
			_MarginsConverter =  new System.Drawing.Printing.MarginsConverter();
		}
		/// <summary>
		/// Gets the framework converter out of the ExpandableObjectConverter wrapper with
		/// ClrUtils.UnWrap and chains to the first constructor. No new converter is created, and
		/// the null rule of the first constructor still applies.
		/// </summary>
		public MarginsConverter(ExpandableObjectConverter expandableobjectconverter) : this(ClrUtils.UnWrap<System.Drawing.Printing.MarginsConverter>(expandableobjectconverter)){ }
		
		/// <summary>
		/// Builds a new wrapper on each conversion. Converting the same framework converter twice
		/// gives two distinct wrapper objects, so == (reference equality for this class) is false
		/// between them.
		/// </summary>
		public static implicit operator MarginsConverter(System.Drawing.Printing.MarginsConverter marginsConverter){
			if(marginsConverter!=null) return new MarginsConverter(marginsConverter);
			else return null;
		}
		
		/// <summary>
		/// Returns the inner instance, not a copy, so callers that convert back to the framework
		/// type share state with this wrapper.
		/// </summary>
		public static implicit operator System.Drawing.Printing.MarginsConverter(MarginsConverter marginsConverter){
			if(marginsConverter != null) return marginsConverter._MarginsConverter;
			else return null;
		}
		
		/// <summary>
		/// ClrUtils.UnwrapObject's result is cast directly to the framework converter type. Any
		/// other runtime type makes the cast throw InvalidCastException before a wrapper is built.
		/// </summary>
		public static implicit operator MarginsConverter(ClrObject rObject){
			if(rObject != null) return new MarginsConverter((System.Drawing.Printing.MarginsConverter)ClrUtils.UnwrapObject(rObject));
			else return null;
		}
		
		/// <summary>
		/// Wraps the inner converter, not this wrapper, so the ClrObject refers to the same
		/// framework object that Unwrap returns.
		/// </summary>
		public static implicit operator ClrObject(MarginsConverter marginsConverter){
			if(marginsConverter != null) return ClrUtils.AsClrObject(marginsConverter._MarginsConverter);
			else return null;
		}

		#region ITypeConverter
		/// <summary>
		/// From here on the context argument always goes through
		/// ClrUtils.UnWrap&lt;System.ComponentModel.ITypeDescriptorContext&gt; before the call is
		/// forwarded, and Type arguments are cast to System.Type.
		/// </summary>
		[DispId(0)]
		public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType){
			return _MarginsConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
		}
		[DispId(1)]
		public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType){
			return _MarginsConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
		}
		/// <summary>
		/// The framework result is returned unchanged as object. The next overload returns the same
		/// result wrapped as a ClrObject.
		/// </summary>
		[DispId(2)]
		public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value){
			return _MarginsConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// The value is unwrapped in the same way as in the object overload. Only the return value
		/// differs, since it goes through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(3)]
		public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
		}
		[DispId(4)]
		public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType){
			return _MarginsConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		[DispId(5)]
		public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		/// <summary>
		/// The VallaRel dictionary is turned back into a System.Collections.IDictionary with
		/// ClrUtils.UnWrap before the inner converter builds the new instance from it.
		/// </summary>
		[DispId(6)]
		public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues){
			return _MarginsConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		/// <summary>
		/// This overload has the same parameters as the one above. C# cannot overload on return
		/// type alone, so the trailing underscore keeps the ClrObject-returning variant distinct.
		/// </summary>
		[DispId(7)]
		public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues){
			return ClrUtils.AsClrObject(_MarginsConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(8)]
		public bool GetCreateInstanceSupported(ITypeDescriptorContext context){
			return _MarginsConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(9)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		[DispId(10)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
		}
		[DispId(11)]
		public bool GetPropertiesSupported(ITypeDescriptorContext context){
			return _MarginsConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(12)]
		public bool CanConvertFrom(Type sourceType){
			return _MarginsConverter.CanConvertFrom((System.Type)sourceType);
		}
		[DispId(13)]
		public bool CanConvertTo(Type destinationType){
			return _MarginsConverter.CanConvertTo((System.Type)destinationType);
		}
		[DispId(14)]
		public object ConvertFrom(object value){
			return _MarginsConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
		}
		[DispId(15)]
		public ClrObject ConvertFrom(ClrObject value){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
		[DispId(16)]
		public object ConvertFromInvariantString(string text){
			return _MarginsConverter.ConvertFromInvariantString(text);
		}
		[DispId(17)]
		public ClrObject ConvertFromInvariantString_(string text){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFromInvariantString(text));
		}
		[DispId(18)]
		public object ConvertFromInvariantString(ITypeDescriptorContext context, string text){
			return _MarginsConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		[DispId(19)]
		public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		[DispId(20)]
		public object ConvertFromString(string text){
			return _MarginsConverter.ConvertFromString(text);
		}
		[DispId(21)]
		public ClrObject ConvertFromString_(string text){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFromString(text));
		}
		[DispId(22)]
		public object ConvertFromString(ITypeDescriptorContext context, string text){
			return _MarginsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
		}
		[DispId(23)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
		}
		[DispId(24)]
		public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text){
			return _MarginsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
		}
		[DispId(25)]
		public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
		}
		[DispId(26)]
		public object ConvertTo(object value, Type destinationType){
			return _MarginsConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
		}
		[DispId(27)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType){
			return ClrUtils.AsClrObject(_MarginsConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
		}
		[DispId(28)]
		public string ConvertToInvariantString(object value){
			return _MarginsConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		[DispId(29)]
		public string ConvertToInvariantString(ClrObject value){
			return _MarginsConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
		}
		[DispId(30)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, object value){
			return _MarginsConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(31)]
		public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value){
			return _MarginsConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(32)]
		public string ConvertToString(object value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		[DispId(33)]
		public string ConvertToString(ClrObject value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnwrapObject(value));
		}
		[DispId(34)]
		public string ConvertToString(ITypeDescriptorContext context, object value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(35)]
		public string ConvertToString(ITypeDescriptorContext context, ClrObject value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(36)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		[DispId(37)]
		public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value){
			return _MarginsConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
		}
		[DispId(38)]
		public object CreateInstance(IDictionary propertyValues){
			return _MarginsConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
		}
		[DispId(39)]
		public ClrObject CreateInstance_(IDictionary propertyValues){
			return ClrUtils.AsClrObject(_MarginsConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(40)]
		public bool GetCreateInstanceSupported(){
			return _MarginsConverter.GetCreateInstanceSupported();
		}
		[DispId(41)]
		public PropertyDescriptorCollection GetProperties(object value){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		[DispId(42)]
		public PropertyDescriptorCollection GetProperties(ClrObject value){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnwrapObject(value));
		}
		[DispId(43)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(44)]
		public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value){
			return (PropertyDescriptorCollection)_MarginsConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(45)]
		public bool GetPropertiesSupported(){
			return _MarginsConverter.GetPropertiesSupported();
		}
		[DispId(46)]
		public ICollection GetStandardValues(){
			return ClrUtils.Wrap<ICollection>(_MarginsConverter.GetStandardValues());
		}
		[DispId(47)]
		public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context){
			return (TypeConverter_StandardValuesCollection)_MarginsConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(48)]
		public bool GetStandardValuesExclusive(){
			return _MarginsConverter.GetStandardValuesExclusive();
		}
		[DispId(49)]
		public bool GetStandardValuesExclusive(ITypeDescriptorContext context){
			return _MarginsConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(50)]
		public bool GetStandardValuesSupported(){
			return _MarginsConverter.GetStandardValuesSupported();
		}
		[DispId(51)]
		public bool GetStandardValuesSupported(ITypeDescriptorContext context){
			return _MarginsConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
		}
		[DispId(52)]
		public bool IsValid(object value){
			return _MarginsConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		[DispId(53)]
		public bool IsValid(ClrObject value){
			return _MarginsConverter.IsValid(ClrUtils.UnwrapObject(value));
		}
		[DispId(54)]
		public bool IsValid(ITypeDescriptorContext context, object value){
			return _MarginsConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		[DispId(55)]
		public bool IsValid(ITypeDescriptorContext context, ClrObject value){
			return _MarginsConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
		}
		#endregion        		
		[DispId(56)]
		public override string ToString(){
			return _MarginsConverter.ToString();
		}
		[DispId(57)]
		public override bool Equals(object obj){
			return _MarginsConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(58)]
		public bool Equals(ClrObject obj){
			return _MarginsConverter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(59)]
		public override int GetHashCode(){
			return _MarginsConverter.GetHashCode();
		}
		/// <summary>
		/// Converts this object into an object that implements the ExpandableObjectConverter interface.
		/// </summary>
		[DispId(60)]
		public ExpandableObjectConverter AsExpandableObjectConverter(){
			// Wraps the same inner converter as an ExpandableObjectConverter view, so both
			// wrappers act on one framework object. The third constructor can turn that view back
			// into a MarginsConverter wrapper.
			return ClrUtils.Wrap<ExpandableObjectConverter>(_MarginsConverter);
		}
		/// <summary>
		/// Returns the type of the object that is wrapped by this object.
		/// </summary>
		[DispId(61)]
		public Type GetType() {return (Type)_MarginsConverter.GetType();}
		/// <summary>
		/// Returns the type of this object instance.
		/// </summary>
		[DispId(62)]
		public new Type GetWrappedType() {return (Type)base.GetType();}
		/// <summary>
		/// Returns the object that is wrapped by this object.
		/// </summary>
		[DispId(63)]
		public object Unwrap(){return _MarginsConverter;}
		/// <summary>
		/// Returns a memory address that points to the object this object wraps.
		/// </summary>
		[DispId(64)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MarginsConverter); }
		/// <summary>
		/// Returns an object that wraps this object.
		/// </summary>
		[DispId(65)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MarginsConverter); } 
	}
}
