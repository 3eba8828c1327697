/*
 * Exposes a .NET Web designer data source converter through a VallaRel wrapper class that forwards
 * each call to one wrapped System.Web.UI.Design.HierarchicalDataSourceConverter instance. Every
 * forwarding method first turns VallaRel-side arguments into the System types the inner converter
 * expects. Contexts and dictionaries go through ClrUtils.UnWrap<T>, arbitrary values through
 * ClrUtils.UnwrapObject, and Type, CultureInfo and attribute arrays through casts. Results come
 * back either raw, as ClrObject via ClrUtils.AsClrObject, or cast or wrapped into VallaRel
 * collection types. Implicit operators and the As/Unwrap members let callers move between the
 * wrapper, the raw converter and ClrObject.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.ComponentModel;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// The wrapper holds no state beyond the inner converter, so two wrappers built around the same
    /// converter act on the same object and see the same results.
    /// </summary>
    public class HierarchicalDataSourceConverter : IClrObject
    {
        /// <summary>
        /// This is the single instance every member forwards to; it is set only by the
        /// constructors. If the constructor at the next line receives null, the field stays null
        /// and every forwarding call throws NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.HierarchicalDataSourceConverter _HierarchicalDataSourceConverter = null;
        /// <summary>
        /// Adopts an existing converter rather than copying it, so the caller and this wrapper
        /// share one instance.
        /// </summary>
        public HierarchicalDataSourceConverter(System.Web.UI.Design.HierarchicalDataSourceConverter hierarchicalDataSourceConverter)
        {
            _HierarchicalDataSourceConverter = hierarchicalDataSourceConverter;
        }
        /// <summary>
        /// Creates a fresh converter of its own; later calls go to this new instance and to no
        /// converter made elsewhere.
        /// </summary>
        public HierarchicalDataSourceConverter()
        {
            _HierarchicalDataSourceConverter = new System.Web.UI.Design.HierarchicalDataSourceConverter();
        }
        /// <summary>
        /// Lets a DataSourceConverter wrapper be viewed as this type. ClrUtils.UnWrap extracts its
        /// inner object as the hierarchical converter, and the constructor chains to the adopting
        /// constructor above, so both wrappers then share one inner converter. This is the reverse
        /// of AsDataSourceConverter.
        /// </summary>
        public HierarchicalDataSourceConverter(DataSourceConverter datasourceconverter) : this(ClrUtils.UnWrap<System.Web.UI.Design.HierarchicalDataSourceConverter>(datasourceconverter)) { }
        /// <summary>
        /// Maps null to null, so a null converter assigned to this type gives a null wrapper rather
        /// than a wrapper around null. Any other value gets a new wrapper each time, so two
        /// conversions of one converter give two distinct wrapper objects.
        /// </summary>
        public static implicit operator HierarchicalDataSourceConverter(System.Web.UI.Design.HierarchicalDataSourceConverter hierarchicalDataSourceConverter) { if (hierarchicalDataSourceConverter != null) { return new HierarchicalDataSourceConverter(hierarchicalDataSourceConverter); } return null; }
        /// <summary>
        /// Hands back the inner instance itself, not a copy, so changes made through the returned
        /// converter are seen through this wrapper. A null wrapper converts to null instead of
        /// throwing.
        /// </summary>
        public static implicit operator System.Web.UI.Design.HierarchicalDataSourceConverter(HierarchicalDataSourceConverter hierarchicalDataSourceConverter) { if (hierarchicalDataSourceConverter != null) { return hierarchicalDataSourceConverter._HierarchicalDataSourceConverter; } return null; }
        /// <summary>
        /// Casting null to ClrObject makes the comparison run between two ClrObject operands. Only
        /// a non-null value is unwrapped through ClrUtils.UnwrapObject and cast, so an object that
        /// unwraps to some other type fails that cast with InvalidCastException.
        /// </summary>
        public static implicit operator HierarchicalDataSourceConverter(ClrObject rObject) { if (rObject != (ClrObject)null) { return new HierarchicalDataSourceConverter((System.Web.UI.Design.HierarchicalDataSourceConverter)ClrUtils.UnwrapObject(rObject)); } return null; }
        /// <summary>
        /// Null wrappers map to null; otherwise the inner converter, not the wrapper, is what
        /// ClrUtils.AsClrObject receives.
        /// </summary>
        public static implicit operator ClrObject(HierarchicalDataSourceConverter hierarchicalDataSourceConverter) { if (hierarchicalDataSourceConverter != null) { return ClrUtils.AsClrObject(hierarchicalDataSourceConverter._HierarchicalDataSourceConverter); } return null; }
        /// <summary>
        /// The DispId values start at zero and rise by one per member in declaration order.
        /// Reordering or inserting members changes the identifiers that dispatch-based callers rely
        /// on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000000)]
        public Boolean CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType) { return _HierarchicalDataSourceConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }
        /// <summary>
        /// The Object overload returns the converted value as the inner converter produced it. The
        /// ClrObject overload below wraps the same result through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000001)]
        public Object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, Object value) { return _HierarchicalDataSourceConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// This overload can share the name ConvertFrom with the one above because its value
        /// parameter is ClrObject rather than Object. Where two overloads differ only in return
        /// type, the ClrObject one takes a trailing underscore instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000002)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// The context-taking overload casts the inner result to
        /// TypeConverter_StandardValuesCollection. The parameterless GetStandardValues further down
        /// goes through ClrUtils.Wrap&lt;ICollection&gt; instead, so the two overloads return
        /// different VallaRel types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000003)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) { return (TypeConverter_StandardValuesCollection)_HierarchicalDataSourceConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispId(0x00000004)]
        public Boolean GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _HierarchicalDataSourceConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispId(0x00000005)]
        public Boolean GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _HierarchicalDataSourceConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The overloads without a context only pass the remaining argument through. Whatever
        /// context the inner converter applies in that case is its own choice, not this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000006)]
        public Boolean CanConvertFrom(Type sourceType) { return _HierarchicalDataSourceConverter.CanConvertFrom((System.Type)sourceType); }
        [System.Runtime.InteropServices.DispId(0x00000007)]
        public Boolean CanConvertTo(Type destinationType) { return _HierarchicalDataSourceConverter.CanConvertTo((System.Type)destinationType); }
        [System.Runtime.InteropServices.DispId(0x00000008)]
        public Boolean CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType) { return _HierarchicalDataSourceConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }
        /// <summary>
        /// The value is unwrapped even when it is a plain Object, so a VallaRel wrapper passed as
        /// Object still reaches the inner converter as the object it stands for.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000009)]
        public Object ConvertFrom(Object value) { return _HierarchicalDataSourceConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000000a)]
        public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// The text goes to the inner converter unchanged, since string needs no unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000b)]
        public Object ConvertFromInvariantString(String text) { return _HierarchicalDataSourceConverter.ConvertFromInvariantString(text); }
        /// <summary>
        /// The trailing underscore sets this apart from the Object-returning overload with the same
        /// parameter list, because C# cannot overload on return type alone. The same pattern gives
        /// ConvertFromString_ and CreateInstance_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000c)]
        public ClrObject ConvertFromInvariantString_(String text) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFromInvariantString(text)); }
        [System.Runtime.InteropServices.DispId(0x0000000d)]
        public Object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, String text) { return _HierarchicalDataSourceConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispId(0x0000000e)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, String text) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        /// <summary>
        /// The overload without a culture leaves culture selection to the inner converter. Only the
        /// DispId 0x13 and 0x14 overloads pass an explicit CultureInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000000f)]
        public Object ConvertFromString(String text) { return _HierarchicalDataSourceConverter.ConvertFromString(text); }
        [System.Runtime.InteropServices.DispId(0x00000010)]
        public ClrObject ConvertFromString_(String text) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFromString(text)); }
        [System.Runtime.InteropServices.DispId(0x00000011)]
        public Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, String text) { return _HierarchicalDataSourceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispId(0x00000012)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, String text) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        /// <summary>
        /// The culture is cast to System.Globalization.CultureInfo before forwarding, and the
        /// context is unwrapped separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000013)]
        public Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, String text) { return _HierarchicalDataSourceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }
        [System.Runtime.InteropServices.DispId(0x00000014)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, String text) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }
        /// <summary>
        /// The destination type is cast to System.Type, and the value goes through
        /// ClrUtils.UnwrapObject. The ClrObject overload below differs only in wrapping the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000015)]
        public Object ConvertTo(Object value, Type destinationType) { return _HierarchicalDataSourceConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispId(0x00000016)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        [System.Runtime.InteropServices.DispId(0x00000017)]
        public Object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType) { return _HierarchicalDataSourceConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispId(0x00000018)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// The Object and ClrObject overloads unwrap their argument the same way and both return a
        /// plain String, so they give the same text for values that unwrap to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000019)]
        public String ConvertToInvariantString(Object value) { return _HierarchicalDataSourceConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000001A)]
        public String ConvertToInvariantString(ClrObject value) { return _HierarchicalDataSourceConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000001B)]
        public String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value) { return _HierarchicalDataSourceConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000001C)]
        public String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _HierarchicalDataSourceConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Same unwrapping pattern as ConvertToInvariantString. Here the string comes from
        /// ConvertToString on the inner converter, so culture handling is whatever that method
        /// applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000001D)]
        public String ConvertToString(Object value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000001E)]
        public String ConvertToString(ClrObject value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000001F)]
        public String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000020)]
        public String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000021)]
        public String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, Object value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000022)]
        public String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return _HierarchicalDataSourceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The property dictionary is unwrapped to System.Collections.IDictionary through
        /// ClrUtils.UnWrap before reaching the inner converter. The created object comes back raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000023)]
        public Object CreateInstance(VallaRel.Collections.IDictionary propertyValues) { return _HierarchicalDataSourceConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        /// <summary>
        /// Same call as above, but the created object is passed through ClrUtils.AsClrObject before
        /// returning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000024)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [System.Runtime.InteropServices.DispId(0x00000025)]
        public Object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return _HierarchicalDataSourceConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [System.Runtime.InteropServices.DispId(0x00000026)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        /// <summary>
        /// Callers can check this before calling CreateInstance; the wrapper itself performs no
        /// such check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000027)]
        public Boolean GetCreateInstanceSupported() { return _HierarchicalDataSourceConverter.GetCreateInstanceSupported(); }
        [System.Runtime.InteropServices.DispId(0x00000028)]
        public Boolean GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _HierarchicalDataSourceConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The inner result is cast to VallaRel's PropertyDescriptorCollection, so the cast needs a
        /// conversion between the two collection types to exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000029)]
        public PropertyDescriptorCollection GetProperties(Object value) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000002A)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000002B)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x0000002C)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The attribute array is cast to System.Attribute[], while context and value are unwrapped
        /// as in the other overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000002D)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value, AttributeArray attributes) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        [System.Runtime.InteropServices.DispId(0x0000002E)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return (PropertyDescriptorCollection)_HierarchicalDataSourceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        /// <summary>
        /// Callers can check this before calling GetProperties; the GetProperties overloads do not
        /// consult it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000002F)]
        public Boolean GetPropertiesSupported() { return _HierarchicalDataSourceConverter.GetPropertiesSupported(); }
        [System.Runtime.InteropServices.DispId(0x00000030)]
        public Boolean GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _HierarchicalDataSourceConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The inner converter's collection is wrapped with ClrUtils.Wrap&lt;ICollection&gt; rather
        /// than cast, unlike the context-taking overload at DispId 0x03.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000031)]
        public ICollection GetStandardValues() { return ClrUtils.Wrap<ICollection>(_HierarchicalDataSourceConverter.GetStandardValues()); }
        [System.Runtime.InteropServices.DispId(0x00000032)]
        public Boolean GetStandardValuesExclusive() { return _HierarchicalDataSourceConverter.GetStandardValuesExclusive(); }
        [System.Runtime.InteropServices.DispId(0x00000033)]
        public Boolean GetStandardValuesSupported() { return _HierarchicalDataSourceConverter.GetStandardValuesSupported(); }
        /// <summary>
        /// The value is unwrapped first, so validity is judged on the underlying object. The Object
        /// and ClrObject overloads therefore agree for the same wrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000034)]
        public Boolean IsValid(Object value) { return _HierarchicalDataSourceConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000035)]
        public Boolean IsValid(ClrObject value) { return _HierarchicalDataSourceConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000036)]
        public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value) { return _HierarchicalDataSourceConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(0x00000037)]
        public Boolean IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _HierarchicalDataSourceConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        #region Overrides of object
        /// <summary>
        /// The text comes from the inner converter, so it describes that converter rather than the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000038)]
        public override String ToString() { return _HierarchicalDataSourceConverter.ToString(); }
        /// <summary>
        /// Equality is decided by the inner converter against the unwrapped argument. A wrapper
        /// compares equal to whatever its inner converter considers equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000039)]
        public override Boolean Equals(Object obj) { return _HierarchicalDataSourceConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(0x0000003A)]
        public Boolean Equals(ClrObject obj) { return _HierarchicalDataSourceConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// The hash comes from the inner converter, just as Equals delegates to it, so both follow
        /// the inner converter's rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000003B)]
        public override Int32 GetHashCode() { return _HierarchicalDataSourceConverter.GetHashCode(); }
        #endregion Overrides of object
        /// <summary>
        /// Gives a DataSourceConverter-typed view of the same inner instance. The constructor
        /// taking a DataSourceConverter turns that view back into this type around the same
        /// converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000003C)]
        public DataSourceConverter AsDataSourceConverter() { return ClrUtils.Wrap<DataSourceConverter>(_HierarchicalDataSourceConverter); }
        /// <summary>
        /// Declared without override or new, so it hides object.GetType. A call through an
        /// object-typed reference still yields the wrapper's own type, while a call through this
        /// class yields the inner converter's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000003D)]
        public Type GetType() { return ((Type)_HierarchicalDataSourceConverter.GetType()); }
        /// <summary>
        /// base.GetType() reports the runtime type of this wrapper object, not of the converter it
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000003E)]
        public Type GetWrappedType() { return ((Type)base.GetType()); }
        /// <summary>
        /// Returns the inner instance itself, so changes made through it are shared with this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0000003F)]
        public Object Unwrap() { return _HierarchicalDataSourceConverter; }
        /// <summary>
        /// The pointer is taken from the inner converter, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000040)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_HierarchicalDataSourceConverter); }
        /// <summary>
        /// Same result as the ClrObject implicit operator for a non-null wrapper, minus the null
        /// check that an instance call makes unnecessary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x00000041)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_HierarchicalDataSourceConverter); }
    }
}
