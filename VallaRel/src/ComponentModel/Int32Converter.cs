/*
 * Wraps a framework System.ComponentModel.Int32Converter in a VallaRel class that implements
 * IClrObject and forwards every conversion, validation, property and standard-value call to it. On
 * the way in, each VallaRel-side argument goes through ClrUtils (UnWrap<T> or UnwrapObject) or a
 * cast to its framework type. Results typed as ClrObject are passed back through
 * ClrUtils.AsClrObject. Most operations come in pairs, one taking or returning object and one
 * taking or returning ClrObject, each pair member with its own DispId. The single field is the
 * only state, and the implicit operators let callers move between the wrapper, the framework
 * converter and ClrObject without calling a constructor.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Globalization;
using IDictionary = VallaRel.Collections.IDictionary;

namespace VallaRel.ComponentModel
{

    public class Int32Converter: IClrObject{
        /// <summary>
        /// The wrapped framework converter. Only the constructors assign it and every member below
        /// reads it, so one wrapper always fronts the same converter instance.
        /// </summary>
        private System.ComponentModel.Int32Converter _Int32Converter;

        /// <summary>
        /// Stores the argument as is with no null check. A null here leaves a wrapper whose
        /// forwarding members throw NullReferenceException once they call into the field.
        /// </summary>
        public Int32Converter(System.ComponentModel.Int32Converter int32Converter){
            _Int32Converter = int32Converter;
        }

        /// <summary>
        /// Creates its own framework converter, so the held instance is shared with no other code
        /// until it is handed out through Unwrap or an implicit operator.
        /// </summary>
        public Int32Converter(){
            _Int32Converter = new System.ComponentModel.Int32Converter();
        }

        /// <summary>
        /// Chains to the first constructor after passing the BaseNumberConverter wrapper through
        /// ClrUtils.UnWrap&lt;System.ComponentModel.Int32Converter&gt;. It pairs with
        /// AsBaseNumberConverter near the end, which goes the other way.
        /// </summary>
        public Int32Converter(BaseNumberConverter basenumberconverter):this(ClrUtils.UnWrap<System.ComponentModel.Int32Converter>(basenumberconverter))
        {
        }

        /// <summary>
        /// A null framework converter becomes null, not a wrapper around null. Otherwise each
        /// conversion builds a new wrapper, so converting the same converter twice gives two
        /// distinct wrapper references.
        /// </summary>
        public static implicit operator Int32Converter(System.ComponentModel.Int32Converter int32Converter){
            return (int32Converter != null ? new Int32Converter(int32Converter): null);
        }

        /// <summary>
        /// Returns the held framework instance itself, not a copy, and maps a null wrapper to null.
        /// </summary>
        public static implicit operator System.ComponentModel.Int32Converter(Int32Converter int32Converter){
            return (int32Converter != null ? int32Converter._Int32Converter: null);
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the framework type. If that object is not
        /// an Int32Converter or derived from it, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Int32Converter(ClrObject rObject){
            return (rObject != null ? new Int32Converter((System.ComponentModel.Int32Converter)ClrUtils.UnwrapObject(rObject)): null);
        }

        /// <summary>
        /// Null maps to null. Otherwise the held converter goes through ClrUtils.AsClrObject, the
        /// same path as the AsClrObject method at the end of the class.
        /// </summary>
        public static implicit operator ClrObject(Int32Converter int32Converter){
            return (int32Converter != null ? ClrUtils.AsClrObject(int32Converter._Int32Converter): null);
        }

        /// <summary>
        /// DispId gives each member a fixed COM dispatch identifier, numbered from 0 in declaration
        /// order. Changing a number changes the ID that late-bound callers use to reach that
        /// member.
        /// </summary>
        [DispId(0)]
        public object ConvertFrom(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value){
            // The VallaRel culture is cast to the framework CultureInfo, and the value goes
            // through ClrUtils.UnwrapObject before the framework converter parses it.
            return _Int32Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(1)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value){
            // Makes the same call as the object overload above. Only the result differs: it goes
            // through ClrUtils.AsClrObject before being returned.
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        [DispId(2)]
        public bool CanConvertFrom(ITypeDescriptorContext context,Type sourceType){
            // The context is passed through ClrUtils.UnWrap<ITypeDescriptorContext> so the
            // framework receives its own interface type. The source type is forwarded with a cast.
            return _Int32Converter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        [DispId(3)]
        public object ConvertTo(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value,Type destinationType){
            return _Int32Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [DispId(4)]
        public ClrObject ConvertTo(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value,Type destinationType){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [DispId(5)]
        public bool CanConvertTo(ITypeDescriptorContext context,Type t){
            return _Int32Converter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)t);
        }

        [DispId(6)]
        public bool CanConvertFrom(Type sourceType){
            // Context-free form, in which the framework converter answers for the type alone. For
            // example, it returns true for typeof(string).
            return _Int32Converter.CanConvertFrom((System.Type)sourceType);
        }

        [DispId(7)]
        public bool CanConvertTo(Type destinationType){
            return _Int32Converter.CanConvertTo((System.Type)destinationType);
        }

        [DispId(8)]
        public object ConvertFrom(object value){
            return _Int32Converter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [DispId(9)]
        public ClrObject ConvertFrom(ClrObject value){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        [DispId(10)]
        public object ConvertFromInvariantString(string text){
            // Parses with the invariant culture, and the text is passed straight through with no
            // unwrapping. For example, "42" gives a boxed 42, and "0x1A" gives 26 because the
            // number converter reads a 0x prefix as hexadecimal. "2147483648", one past
            // Int32.MaxValue, makes the framework converter throw.
            return _Int32Converter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload two methods that differ
        /// only in return type, and this variant takes the same parameters as the object-returning
        /// one.
        /// </summary>
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFromInvariantString(text));
        }

        [DispId(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context,string text){
            return _Int32Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context,string text){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(14)]
        public object ConvertFromString(string text){
            // With no explicit culture, the framework converter parses with the current culture,
            // so the same text may be read differently than by ConvertFromInvariantString where
            // number formatting differs.
            return _Int32Converter.ConvertFromString(text);
        }

        [DispId(15)]
        public ClrObject ConvertFromString_(string text){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFromString(text));
        }

        [DispId(16)]
        public object ConvertFromString(ITypeDescriptorContext context,string text){
            return _Int32Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(17)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context,string text){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text){
            // The culture given here is cast to the framework CultureInfo and used for parsing in
            // place of the current culture.
            return _Int32Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        [DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,string text){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        [DispId(20)]
        public object ConvertTo(object value,Type destinationType){
            // Converts the unwrapped value to the destination type. For example, an int 42
            // reaching the framework converter with typeof(string) yields "42". The object result
            // is returned without wrapping.
            return _Int32Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        [DispId(21)]
        public ClrObject ConvertTo(ClrObject value,Type destinationType){
            return ClrUtils.AsClrObject(_Int32Converter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        [DispId(22)]
        public string ConvertToInvariantString(object value){
            // The string result is returned directly. Because of that, the object and ClrObject
            // overloads below differ in parameter type and need no underscore names.
            return _Int32Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value){
            return _Int32Converter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [DispId(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context,object value){
            return _Int32Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context,ClrObject value){
            return _Int32Converter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(26)]
        public string ConvertToString(object value){
            return _Int32Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(27)]
        public string ConvertToString(ClrObject value){
            return _Int32Converter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [DispId(28)]
        public string ConvertToString(ITypeDescriptorContext context,object value){
            return _Int32Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public string ConvertToString(ITypeDescriptorContext context,ClrObject value){
            return _Int32Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,object value){
            return _Int32Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context,VallaRel.Globalization.CultureInfo culture,ClrObject value){
            return _Int32Converter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        [DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues){
            // The dictionary is passed through ClrUtils.UnWrap<System.Collections.IDictionary>,
            // and the framework result comes back as a plain object.
            return _Int32Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues){
            return ClrUtils.AsClrObject(_Int32Converter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(34)]
        public object CreateInstance(ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues){
            return _Int32Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(35)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context,VallaRel.Collections.IDictionary propertyValues){
            return ClrUtils.AsClrObject(_Int32Converter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(36)]
        public bool GetCreateInstanceSupported(){
            return _Int32Converter.GetCreateInstanceSupported();
        }

        [DispId(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context){
            return _Int32Converter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value){
            return _Int32Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value){
            return _Int32Converter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,object value){
            return _Int32Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,ClrObject value){
            return _Int32Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,object value,AttributeArray attributes){
            // The AttributeArray is cast to System.Attribute[] before it is handed to the
            // framework GetProperties together with the unwrapped value.
            return _Int32Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,ClrObject value,AttributeArray attributes){
            return _Int32Converter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        [DispId(44)]
        public bool GetPropertiesSupported(){
            return _Int32Converter.GetPropertiesSupported();
        }

        [DispId(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context){
            return _Int32Converter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The collection is wrapped as a VallaRel ICollection here. The context overload
        /// returns the framework collection through an implicit conversion to
        /// TypeConverter_StandardValuesCollection.
        /// </summary>
        [DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues(){
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_Int32Converter.GetStandardValues());
        }

        [DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context){
            return _Int32Converter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(48)]
        public bool GetStandardValuesExclusive(){
            return _Int32Converter.GetStandardValuesExclusive();
        }

        [DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context){
            return _Int32Converter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(50)]
        public bool GetStandardValuesSupported(){
            return _Int32Converter.GetStandardValuesSupported();
        }

        [DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context){
            return _Int32Converter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(52)]
        public bool IsValid(object value){
            return _Int32Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(53)]
        public bool IsValid(ClrObject value){
            return _Int32Converter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context,object value){
            return _Int32Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context,ClrObject value){
            return _Int32Converter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [DispId(56)]
        public override string ToString(){
            return _Int32Converter.ToString();
        }

        [DispId(57)]
        public override bool Equals(object obj){
            // Equality is decided by the held converter, with the argument first passed through
            // ClrUtils.UnwrapObject. GetHashCode below also delegates, so both answers come from
            // the same underlying instance.
            return _Int32Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(58)]
        public bool Equals(ClrObject obj){
            return _Int32Converter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(59)]
        public override int GetHashCode(){
            return _Int32Converter.GetHashCode();
        }

        [DispId(60)]
        public BaseNumberConverter AsBaseNumberConverter(){
            // Passes the same held instance to ClrUtils.Wrap<BaseNumberConverter> to give the
            // base-class view. The constructor taking a BaseNumberConverter accepts such a
            // wrapper.
            return ClrUtils.Wrap<BaseNumberConverter>(_Int32Converter);
        }

        [DispId(61)]
        public Type GetType(){
            // Hides object.GetType and reports the runtime type of the held framework converter,
            // not of this wrapper.
            return _Int32Converter.GetType();
        }

        [DispId(62)]
        public Type GetWrappedType(){
            // base.GetType() is object.GetType on this instance, so this returns the VallaRel
            // wrapper type, the reverse of what GetType above reports.
            return base.GetType();
        }

        [DispId(63)]
        public object Unwrap(){
            // Returns the stored reference itself, the same object every member forwards to.
            return _Int32Converter;
        }

        [DispId(64)]
        public IntPtr AsPointer(){
            // Passes the held converter, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_Int32Converter);
        }

        [DispId(65)]
        public ClrObject AsClrObject(){
            return ClrUtils.AsClrObject(_Int32Converter);
        }
    }

}
