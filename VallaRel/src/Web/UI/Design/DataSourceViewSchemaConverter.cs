/*
 * Wraps a System.Web.UI.Design.DataSourceViewSchemaConverter in a class that implements IClrObject
 * and exposes the converter's members under fixed COM dispatch identifiers. Each member follows
 * the same path. Arguments given as VallaRel types are turned into their System counterparts
 * through Common.ClrUtils or explicit casts, and the call goes to the single held converter. The
 * result comes back unchanged, as a ClrObject, or wrapped or cast into a VallaRel type. The held
 * converter is the only state: one of the three constructors sets it and nothing reassigns it, so
 * every call on one wrapper reaches the same inner instance. Four implicit operators move between
 * the wrapper, the raw converter and ClrObject, and each maps null to null.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using System;
using System.Runtime.InteropServices;
using TypeConverter = VallaRel.ComponentModel.TypeConverter;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Every public member carries a DispId, numbered 0 to 66 with no gaps. A new member needs an
    /// unused number. Changing an existing number breaks late-bound callers that look members up by
    /// identifier rather than by name.
    /// </summary>
    public class DataSourceViewSchemaConverter : IClrObject
    {
        /// <summary>
        /// The inner converter that receives every forwarded call. It is assigned only in the
        /// constructors. Every member below dereferences it, so it must not be null when they run.
        /// </summary>
        private System.Web.UI.Design.DataSourceViewSchemaConverter _DataSourceViewSchemaConverter;

        /// <summary>
        /// Keeps the given instance itself rather than a copy, so this wrapper and other holders of
        /// that reference share one converter. Null is not rejected here, and a wrapper built from
        /// null throws NullReferenceException on its first forwarded call.
        /// </summary>
        public DataSourceViewSchemaConverter(System.Web.UI.Design.DataSourceViewSchemaConverter dataSourceViewSchemaConverter)
        {
            _DataSourceViewSchemaConverter = dataSourceViewSchemaConverter;
        }

        /// <summary>
        /// Creates a fresh inner converter, so the wrapper is usable without supplying one.
        /// </summary>
        public DataSourceViewSchemaConverter()
        {
            _DataSourceViewSchemaConverter = new System.Web.UI.Design.DataSourceViewSchemaConverter();
        }

        /// <summary>
        /// Chains to the first constructor, so the unwrapped value ends up in the field by the same
        /// route. This is the reverse of AsTypeConverter further down, which wraps the inner
        /// converter as this same VallaRel TypeConverter type.
        /// </summary>
        public DataSourceViewSchemaConverter(TypeConverter typeconverter) :
            this(Common.ClrUtils.UnWrap<System.Web.UI.Design.DataSourceViewSchemaConverter>(typeconverter))
        {
        }

        /// <summary>
        /// The cast to object forces a plain reference comparison with null, so no user-defined
        /// equality operator takes part. A null converter yields a null wrapper rather than a
        /// wrapper holding null.
        /// </summary>
        public static implicit operator DataSourceViewSchemaConverter(System.Web.UI.Design.DataSourceViewSchemaConverter dataSourceViewSchemaConverter)
        {
            if ((object)dataSourceViewSchemaConverter != null)
                return new DataSourceViewSchemaConverter(dataSourceViewSchemaConverter);
            return null;
        }
        /// <summary>
        /// The null-conditional access returns null for a null wrapper instead of throwing. For a
        /// non-null wrapper it hands back the held instance itself.
        /// </summary>
        public static implicit operator System.Web.UI.Design.DataSourceViewSchemaConverter(DataSourceViewSchemaConverter dataSourceViewSchemaConverter)
        {
            return dataSourceViewSchemaConverter?._DataSourceViewSchemaConverter;
        }

        /// <summary>
        /// The null test uses whatever equality ClrObject defines against a null ClrObject. Only a
        /// non-null value is unwrapped and then cast to the converter type, and that cast throws
        /// InvalidCastException if the unwrapped object is a different type.
        /// </summary>
        public static implicit operator DataSourceViewSchemaConverter(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new DataSourceViewSchemaConverter((System.Web.UI.Design.DataSourceViewSchemaConverter)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// This does the same conversion as the AsClrObject method near the end, plus a guard,
        /// because an operator can receive a null wrapper while an instance method cannot.
        /// </summary>
        public static implicit operator ClrObject(DataSourceViewSchemaConverter dataSourceViewSchemaConverter)
        {
            if (dataSourceViewSchemaConverter != null)
                return Common.ClrUtils.AsClrObject(dataSourceViewSchemaConverter._DataSourceViewSchemaConverter);
            return null;
        }

        /// <summary>
        /// The context goes through UnWrap, the Type through an explicit cast, and the boolean
        /// answer comes back unchanged.
        /// </summary>
        [DispId(0)]
        public Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return _DataSourceViewSchemaConverter.CanConvertFrom(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Type)sourceType);
        }

        /// <summary>
        /// The value goes through UnwrapObject before reaching the converter. The raw result is
        /// returned as a plain Object.
        /// </summary>
        [DispId(1)]
        public Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            return _DataSourceViewSchemaConverter.ConvertFrom(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// This has the same inputs as the overload above but is picked when the caller's value is
        /// statically a ClrObject. The result is converted with AsClrObject, so the caller stays in
        /// the wrapped world.
        /// </summary>
        [DispId(2)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFrom(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The inner call's result is converted to the VallaRel collection type by an explicit
            // cast. The parameterless overload further down wraps its result with
            // Wrap<ICollection> instead.
            return (TypeConverter_StandardValuesCollection)_DataSourceViewSchemaConverter.GetStandardValues(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(4)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context, Type typeFilter)
        {
            // This is the same as the single-argument form but also passes the filter Type,
            // converted by cast.
            return (TypeConverter_StandardValuesCollection)_DataSourceViewSchemaConverter.GetStandardValues(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Type)typeFilter);
        }

        [DispId(5)]
        public Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // The context is unwrapped and the inner converter's boolean is returned directly. The
            // same pattern serves GetStandardValuesSupported below.
            return _DataSourceViewSchemaConverter.GetStandardValuesExclusive(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(6)]
        public Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _DataSourceViewSchemaConverter.GetStandardValuesSupported(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(7)]
        public Boolean CanConvertFrom(Type sourceType)
        {
            // This context-free form skips the UnWrap step, because only the Type needs
            // converting.
            return _DataSourceViewSchemaConverter.CanConvertFrom((System.Type)sourceType);
        }

        [DispId(8)]
        public Boolean CanConvertTo(Type destinationType)
        {
            return _DataSourceViewSchemaConverter.CanConvertTo((System.Type)destinationType);
        }

        [DispId(9)]
        public Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _DataSourceViewSchemaConverter.CanConvertTo(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Type)destinationType);
        }

        [DispId(10)]
        public Object ConvertFrom(Object value)
        {
            return _DataSourceViewSchemaConverter.ConvertFrom(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(11)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFrom(
				Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The underscore version below takes exactly the same parameters. Because C# cannot
        /// overload on return type alone, the ClrObject-returning variant needs a different name.
        /// The same scheme applies to ConvertFromString_ and CreateInstance_.
        /// </summary>
        [DispId(12)]
        public Object ConvertFromInvariantString(String text)
        {
            return _DataSourceViewSchemaConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// This gives the same result as ConvertFromInvariantString(String), run through
        /// AsClrObject before returning.
        /// </summary>
        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(String text)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFromInvariantString(text));
        }

        [DispId(14)]
        public Object ConvertFromInvariantString(ITypeDescriptorContext context, String text)
        {
            // The text is passed through untouched, since String needs no conversion. Only the
            // context is unwrapped.
            return _DataSourceViewSchemaConverter.ConvertFromInvariantString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text);
        }

        [DispId(15)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, String text)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFromInvariantString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text));
        }

        /// <summary>
        /// The text is parsed with no context or culture supplied to the inner converter. The
        /// overloads below add the context and then the culture.
        /// </summary>
        [DispId(16)]
        public Object ConvertFromString(String text)
        {
            return _DataSourceViewSchemaConverter.ConvertFromString(text);
        }

        [DispId(17)]
        public ClrObject ConvertFromString_(String text)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFromString(text));
        }

        [DispId(18)]
        public Object ConvertFromString(ITypeDescriptorContext context, String text)
        {
            return _DataSourceViewSchemaConverter.ConvertFromString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text);
        }

        [DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, String text)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFromString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				text));
        }

        [DispId(20)]
        public Object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, String text)
        {
            // The culture is converted by explicit cast. Order matters: the inner method takes
            // context, then culture, then text.
            return _DataSourceViewSchemaConverter.ConvertFromString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				text);
        }

        [DispId(21)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, String text)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertFromString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				text));
        }

        [DispId(22)]
        public Object ConvertTo(Object value, Type destinationType)
        {
            // The destination Type is cast and the value unwrapped. Inner ConvertTo receives the
            // value first, then the target type.
            return _DataSourceViewSchemaConverter.ConvertTo(
				Common.ClrUtils.UnwrapObject(value),
				(System.Type)destinationType);
        }

        [DispId(23)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // This differs from the Object form above only in the static type of the value and in
            // wrapping the result with AsClrObject.
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertTo(
				Common.ClrUtils.UnwrapObject(value),
				(System.Type)destinationType));
        }

        [DispId(24)]
        public Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            // The argument order is context, culture, value, destination type, and each is
            // converted separately before forwarding.
            return _DataSourceViewSchemaConverter.ConvertTo(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value),
				(System.Type)destinationType);
        }

        [DispId(25)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.ConvertTo(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value),
				(System.Type)destinationType));
        }

        [DispId(26)]
        public String ConvertToInvariantString(Object value)
        {
            // The result is already a String, so no wrapping is needed on the way back, and the
            // Object and ClrObject overloads return the same kind of value.
            return _DataSourceViewSchemaConverter.ConvertToInvariantString(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(27)]
        public String ConvertToInvariantString(ClrObject value)
        {
            // UnwrapObject is applied exactly as in the Object overload above. The two forms
            // forward identical calls and differ only in which one the compiler picks for the
            // caller's argument type.
            return _DataSourceViewSchemaConverter.ConvertToInvariantString(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(28)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, Object value)
        {
            return _DataSourceViewSchemaConverter.ConvertToInvariantString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public String ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _DataSourceViewSchemaConverter.ConvertToInvariantString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(30)]
        public String ConvertToString(Object value)
        {
            // This forwards to the inner ConvertToString with no context or culture. The overloads
            // that follow add them in that order.
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(31)]
        public String ConvertToString(ClrObject value)
        {
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(32)]
        public String ConvertToString(ITypeDescriptorContext context, Object value)
        {
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(33)]
        public String ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(34)]
        public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            // This is the fullest ConvertToString form. The context is unwrapped, the culture cast
            // and the value unwrapped before the call.
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(35)]
        public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _DataSourceViewSchemaConverter.ConvertToString(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Globalization.CultureInfo)culture,
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(36)]
        public Object CreateInstance(IDictionary propertyValues)
        {
            // The property dictionary is converted to System.Collections.IDictionary with UnWrap,
            // the same helper used for contexts.
            return _DataSourceViewSchemaConverter.CreateInstance(
				Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(37)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            // This forwards the same call as the Object version and wraps the new instance with
            // AsClrObject.
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.CreateInstance(
				Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(38)]
        public Object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            // The context comes first, then the property dictionary, each unwrapped separately.
            return _DataSourceViewSchemaConverter.CreateInstance(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [DispId(39)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter.CreateInstance(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(40)]
        public Boolean GetCreateInstanceSupported()
        {
            // The inner converter's answer is returned without conversion. The context overload
            // below differs only by unwrapping the context first.
            return _DataSourceViewSchemaConverter.GetCreateInstanceSupported();
        }

        [DispId(41)]
        public Boolean GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _DataSourceViewSchemaConverter.GetCreateInstanceSupported(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(Object value)
        {
            // The inner collection is converted to the VallaRel PropertyDescriptorCollection by
            // explicit cast.
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            // This has the same path as the Object overload, because both value types go through
            // UnwrapObject.
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value)
        {
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(46)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, AttributeArray attributes)
        {
            // The attribute filter is converted from AttributeArray to System.Attribute[] by
            // explicit cast before forwarding.
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value),
				(System.Attribute[])attributes);
        }

        [DispId(47)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_DataSourceViewSchemaConverter.GetProperties(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value),
				(System.Attribute[])attributes);
        }

        [DispId(48)]
        public Boolean GetPropertiesSupported()
        {
            // This forwards to the inner converter with no context. The next overload unwraps a
            // context first.
            return _DataSourceViewSchemaConverter.GetPropertiesSupported();
        }

        [DispId(49)]
        public Boolean GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _DataSourceViewSchemaConverter.GetPropertiesSupported(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(50)]
        public ICollection GetStandardValues()
        {
            // Unlike the context overloads, which cast to TypeConverter_StandardValuesCollection,
            // this result is wrapped as the VallaRel ICollection through Wrap.
            return Common.ClrUtils.Wrap<ICollection>(_DataSourceViewSchemaConverter.GetStandardValues());
        }

        [DispId(51)]
        public Boolean GetStandardValuesExclusive()
        {
            return _DataSourceViewSchemaConverter.GetStandardValuesExclusive();
        }

        [DispId(52)]
        public Boolean GetStandardValuesSupported()
        {
            return _DataSourceViewSchemaConverter.GetStandardValuesSupported();
        }

        [DispId(53)]
        public Boolean IsValid(Object value)
        {
            // The value is unwrapped before the inner validity check, and the boolean is returned
            // as is.
            return _DataSourceViewSchemaConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(54)]
        public Boolean IsValid(ClrObject value)
        {
            // This has the same path as the Object overload above, because both go through
            // UnwrapObject.
            return _DataSourceViewSchemaConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(55)]
        public Boolean IsValid(ITypeDescriptorContext context, Object value)
        {
            // The context is unwrapped alongside the value. The ClrObject overload below forwards
            // the same call.
            return _DataSourceViewSchemaConverter.IsValid(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(56)]
        public Boolean IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _DataSourceViewSchemaConverter.IsValid(
				Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(57)]
        public override String ToString()
        {
            // The text comes entirely from the inner converter, so the wrapper prints like the
            // object it holds.
            return _DataSourceViewSchemaConverter.ToString();
        }

        [DispId(58)]
        public override Boolean Equals(Object obj)
        {
            // The inner converter decides equality, and it is compared against the unwrapped form
            // of obj rather than obj itself.
            return _DataSourceViewSchemaConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(59)]
        public Boolean Equals(ClrObject obj)
        {
            // The ClrObject form takes the same route through UnwrapObject as the override above.
            return _DataSourceViewSchemaConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(60)]
        public override int GetHashCode()
        {
            // The hash is the inner converter's own, so two wrappers around one inner instance
            // produce the same hash code.
            return _DataSourceViewSchemaConverter.GetHashCode();
        }

        [DispId(61)]
        public TypeConverter AsTypeConverter()
        {
            // The held converter is wrapped as the VallaRel TypeConverter, which is the type the
            // TypeConverter constructor accepts.
            return Common.ClrUtils.Wrap<TypeConverter>(_DataSourceViewSchemaConverter);
        }

        [DispId(62)]
        public Type GetType()
        {
            // This hides object.GetType only where the static type is this class. It returns the
            // inner converter's runtime type, cast to Type. A call through an object reference
            // still reaches object.GetType and yields the wrapper's type.
            return (Type)_DataSourceViewSchemaConverter.GetType();
        }

        [DispId(63)]
        public Type GetWrappedType()
        {
            // base.GetType() runs object.GetType on this instance, so this returns the runtime
            // type of the wrapper class, not of the held converter.
            return (Type)base.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // This returns the held reference itself, not a copy. Changes made through it are seen
            // by every later call on this wrapper.
            return _DataSourceViewSchemaConverter;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer is obtained from the inner converter through Common.ClrUtils, not from
            // the wrapper.
            return Common.ClrUtils.AsPointer(_DataSourceViewSchemaConverter);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // This matches the implicit conversion to ClrObject but has no null guard, because an
            // instance method cannot run on a null wrapper.
            return Common.ClrUtils.AsClrObject(_DataSourceViewSchemaConverter);
        }

    } // public class DataSourceViewSchemaConverter : IClrObject


} // namespace VallaRel.Web.UI.Design
