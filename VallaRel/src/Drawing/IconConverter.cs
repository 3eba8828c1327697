/*
 * Wraps one System.Drawing.IconConverter and exposes its type-converter API through VallaRel
 * types, with each public member tagged by a sequential DispId. Every member follows the same
 * path: VallaRel context, culture, dictionary and ClrObject arguments are unwrapped through
 * ClrUtils into framework types, the call is forwarded to the held converter, and the result is
 * either returned raw or rewrapped as a ClrObject. Most operations therefore come in pairs that
 * differ only in whether the value goes in or comes out as Object or as ClrObject. Implicit
 * operators convert among the wrapper, the framework converter and ClrObject, and each maps null
 * to null. The held converter is assigned only in the constructors, so a wrapper stays bound to
 * one instance for its whole life.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Holds no state beyond the single framework converter, so two wrappers built around the same
    /// instance behave identically, and anything done through one is seen through the other.
    /// </summary>
    public class IconConverter : IClrObject
    {
        // fields
        private System.Drawing.IconConverter _IconConverter;
        // cons
        public IconConverter(System.Drawing.IconConverter iconConverter)
        {
            // Callers must pass a non-null converter: every member below dereferences this field
            // directly, and nothing here checks it.
            _IconConverter = iconConverter;
        }
        public IconConverter()
        {
            // Creates a fresh framework converter, so the wrapper owns an instance that no other
            // code has seen.
            _IconConverter = new System.Drawing.IconConverter();
        }
        /// <summary>
        /// Lets a wrapper obtained as the base ExpandableObjectConverter be viewed again as an icon
        /// converter; the value from UnWrap is handed to the first constructor, and this is the
        /// reverse of AsExpandableObjectConverter.
        /// </summary>
        public IconConverter(VallaRel.ComponentModel.ExpandableObjectConverter expandableobjectconverter) : this(ClrUtils.UnWrap<System.Drawing.IconConverter>(expandableobjectconverter)) { }
        // static
        public static implicit operator IconConverter(System.Drawing.IconConverter iconConverter)
        {
            // Null stays null, so an absent framework object never turns into a wrapper around
            // null.
            if (iconConverter != null)
                return new IconConverter(iconConverter);
            else
                return null;
        }
        public static implicit operator System.Drawing.IconConverter(IconConverter iconConverter)
        {
            // Hands back the held instance itself, the same reference Unwrap returns, so changes
            // made through either side are shared.
            if (iconConverter != null)
                return iconConverter._IconConverter;
            else
                return null;
        }

        public static implicit operator IconConverter(ClrObject rObject)
        {
            // A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast to
            // System.Drawing.IconConverter, and that cast throws InvalidCastException if the
            // ClrObject holds some other type.
            if (!(rObject == (ClrObject)null))
                return new IconConverter((System.Drawing.IconConverter)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IconConverter iconConverter)
        {
            // Wraps the held instance through ClrUtils.AsClrObject; a null wrapper gives a null
            // ClrObject rather than a ClrObject around nothing.
            if (iconConverter != null)
                return ClrUtils.AsClrObject(iconConverter._IconConverter);
            return null;
        }
        // members
		[DispId(0)]
		public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			// Context goes through UnWrap to become the framework ITypeDescriptorContext; the Type
			// cast changes nothing, because Type here is already System.Type.
			return (_IconConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)sourceType));
		}
		[DispId(1)]
		public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			return (_IconConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Type)destinationType));
		}
		[DispId(2)]
		public  Object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
		{
			// Returns the framework result as is, for example an Icon, while the DispId 3 overload
			// below returns the same result wrapped as a ClrObject.
			return (_IconConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value)));
		}
		[DispId(3)]
		public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
		{
			// Same forwarding as the Object overload; only the wrapping of the return value
			// through ClrUtils.AsClrObject differs.
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value))));
		}
		[DispId(4)]
		public  Object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value, Type destinationType)
		{
			// Value passes through UnwrapObject before the framework converts it, and the
			// converted object comes back without wrapping.
			return (_IconConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value),(System.Type)destinationType));
		}
		[DispId(5)]
		public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value),(System.Type)destinationType)));
		}
		[DispId(6)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value, AttributeArray attributes)
		{
			// AttributeArray is cast to System.Attribute[] for the framework call, and the
			// framework collection is cast back to the VallaRel PropertyDescriptorCollection.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes));
		}
		[DispId(7)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
		{
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes));
		}
		[DispId(8)]
		public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Answers from the framework converter for the given context; the wrapper adds no rule
			// of its own.
			return (_IconConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
		}
		[DispId(9)]
		public bool CanConvertFrom(Type sourceType)
		{
			// Context-free overloads such as this one call the framework overloads that take no
			// context, rather than passing a null context.
			return (_IconConverter.CanConvertFrom((System.Type)sourceType));
		}
		[DispId(10)]
		public bool CanConvertTo(Type destinationType)
		{
			return (_IconConverter.CanConvertTo((System.Type)destinationType));
		}
		[DispId(11)]
		public  Object ConvertFrom(Object value)
		{
			// Value is unwrapped first so the framework converter sees the underlying object
			// rather than a VallaRel wrapper.
			return (_IconConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
		}
		[DispId(12)]
		public ClrObject ConvertFrom(ClrObject value)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFrom(ClrUtils.UnwrapObject(value))));
		}
		[DispId(13)]
		public  Object ConvertFromInvariantString(String text)
		{
			// Strings need no unwrapping and are handed over unchanged.
			return (_IconConverter.ConvertFromInvariantString(text));
		}
		[DispId(14)]
		public ClrObject ConvertFromInvariantString_(String text)
		{
			// The trailing underscore is needed because this method takes the same parameters as
			// the Object-returning overload, and C# cannot overload methods on return type alone.
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFromInvariantString(text)));
		}
		[DispId(15)]
		public  Object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, String text)
		{
			return (_IconConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}
		[DispId(16)]
		public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, String text)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text)));
		}
		[DispId(17)]
		public  Object ConvertFromString(String text)
		{
			return (_IconConverter.ConvertFromString(text));
		}
		[DispId(18)]
		public ClrObject ConvertFromString_(String text)
		{
			// Same suffix rule as ConvertFromInvariantString_: only the ClrObject wrapping of the
			// result separates it from ConvertFromString.
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFromString(text)));
		}
		[DispId(19)]
		public  Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, String text)
		{
			return (_IconConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
		}
		[DispId(20)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, String text)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text)));
		}
		[DispId(21)]
		public  Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, String text)
		{
			// Culture-aware form; the culture is cast to the framework CultureInfo before the text
			// is parsed.
			return (_IconConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text));
		}
		[DispId(22)]
		public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, String text)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,text)));
		}
		[DispId(23)]
		public  Object ConvertTo(Object value, Type destinationType)
		{
			// The converted result comes back raw; use the ClrObject overload to receive it
			// wrapped.
			return (_IconConverter.ConvertTo(ClrUtils.UnwrapObject(value),(System.Type)destinationType));
		}
		[DispId(24)]
		public ClrObject ConvertTo(ClrObject value, Type destinationType)
		{
			return (ClrUtils.AsClrObject(_IconConverter.ConvertTo(ClrUtils.UnwrapObject(value),(System.Type)destinationType)));
		}
		[DispId(25)]
		public  String ConvertToInvariantString(Object value)
		{
			// String results need no wrapping, so the Object and ClrObject overloads of this
			// method share the same body.
			return (_IconConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)));
		}
		[DispId(26)]
		public  String ConvertToInvariantString(ClrObject value)
		{
			return (_IconConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)));
		}
		[DispId(27)]
		public  String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
		{
			return (_IconConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(28)]
		public  String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return (_IconConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(29)]
		public  String ConvertToString(Object value)
		{
			return (_IconConverter.ConvertToString(ClrUtils.UnwrapObject(value)));
		}
		[DispId(30)]
		public  String ConvertToString(ClrObject value)
		{
			// Both ConvertToString overloads unwrap the value the same way and differ only in the
			// declared parameter type.
			return (_IconConverter.ConvertToString(ClrUtils.UnwrapObject(value)));
		}
		[DispId(31)]
		public  String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
		{
			return (_IconConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(32)]
		public  String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return (_IconConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(33)]
		public  String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
		{
			return (_IconConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value)));
		}
		[DispId(34)]
		public  String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
		{
			return (_IconConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),(System.Globalization.CultureInfo)culture,ClrUtils.UnwrapObject(value)));
		}
		[DispId(35)]
		public  Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
		{
			// The VallaRel dictionary is unwrapped to System.Collections.IDictionary before the
			// framework builds the instance.
			return (_IconConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(36)]
		public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
		{
			// Underscore suffix for the same reason as ConvertFromInvariantString_: parameters
			// match the Object-returning overload.
			return (ClrUtils.AsClrObject(_IconConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))));
		}
		[DispId(37)]
		public  Object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return (_IconConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
		}
		[DispId(38)]
		public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
		{
			return (ClrUtils.AsClrObject(_IconConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))));
		}
		[DispId(39)]
		public bool GetCreateInstanceSupported()
		{
			// Forwards unchanged, so the answer is whatever the framework converter reports.
			return (_IconConverter.GetCreateInstanceSupported());
		}
		[DispId(40)]
		public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (_IconConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
		}
		[DispId(41)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(Object value)
		{
			// Result is cast to the VallaRel collection, the same way the context overloads do it.
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnwrapObject(value)));
		}
		[DispId(42)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
		{
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnwrapObject(value)));
		}
		[DispId(43)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
		{
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(44)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_IconConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(45)]
		public bool GetPropertiesSupported()
		{
			return (_IconConverter.GetPropertiesSupported());
		}
		[DispId(46)]
		public VallaRel.Collections.ICollection GetStandardValues()
		{
			// This no-context overload rewraps the result as a VallaRel ICollection through
			// ClrUtils.Wrap, whereas the context overload below casts to
			// TypeConverter_StandardValuesCollection, so the two return different wrapper types.
			return (ClrUtils.Wrap<VallaRel.Collections.ICollection>(_IconConverter.GetStandardValues()));
		}
		[DispId(47)]
		public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return ((VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_IconConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
		}
		[DispId(48)]
		public bool GetStandardValuesExclusive()
		{
			return (_IconConverter.GetStandardValuesExclusive());
		}
		[DispId(49)]
		public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			// Forwards the context after UnWrap, like the other context overloads.
			return (_IconConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
		}
		[DispId(50)]
		public bool GetStandardValuesSupported()
		{
			return (_IconConverter.GetStandardValuesSupported());
		}
		[DispId(51)]
		public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
		{
			return (_IconConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)));
		}
		[DispId(52)]
		public bool IsValid(Object value)
		{
			// Validity is decided by the framework converter on the unwrapped value.
			return (_IconConverter.IsValid(ClrUtils.UnwrapObject(value)));
		}
		[DispId(53)]
		public bool IsValid(ClrObject value)
		{
			return (_IconConverter.IsValid(ClrUtils.UnwrapObject(value)));
		}
		[DispId(54)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
		{
			return (_IconConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(55)]
		public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
		{
			return (_IconConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value)));
		}
		[DispId(56)]
		public override  String ToString()
		{
			// ToString, Equals and GetHashCode all delegate to the held converter, so equality and
			// hash codes stay consistent with each other.
			return (_IconConverter.ToString());
		}
		[DispId(57)]
		public override  bool Equals(Object obj)
		{
			// Argument is unwrapped before the comparison, so the held converter is compared
			// against the underlying object and not against a wrapper.
			return (_IconConverter.Equals(ClrUtils.UnwrapObject(obj)));
		}
		[DispId(58)]
		public  bool Equals(ClrObject obj)
		{
			return (_IconConverter.Equals(ClrUtils.UnwrapObject(obj)));
		}
		[DispId(59)]
		public override int GetHashCode()
		{
			return (_IconConverter.GetHashCode());
		}
		[DispId(60)]
		public VallaRel.ComponentModel.ExpandableObjectConverter AsExpandableObjectConverter()
		{
			// Exposes the same held instance under the base-class wrapper and does not copy it;
			// the constructor taking an ExpandableObjectConverter reverses this.
			return (ClrUtils.Wrap<VallaRel.ComponentModel.ExpandableObjectConverter>(_IconConverter));
		}
		[DispId(61)]
		public Type GetType()
		{
			// Declared without override, since object.GetType is not virtual; it hides the
			// inherited method and reports the held converter's runtime type, not the wrapper's.
			return ((Type)_IconConverter.GetType());
		}
		[DispId(62)]
		public Type GetWrappedType()
		{
			// Uses base.GetType, so it returns this wrapper's own runtime type, the opposite of
			// what GetType above reports.
			return ((Type)base.GetType());
		}
		[DispId(63)]
		public Object Unwrap()
		{
			// Returns the exact held reference, the same one the implicit conversion to
			// System.Drawing.IconConverter yields.
			return (_IconConverter);
		}
		[DispId(64)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the held converter, not for this wrapper.
			return (ClrUtils.AsPointer(_IconConverter));
		}
		[DispId(65)]
		public ClrObject AsClrObject()
		{
			// Matches the implicit ClrObject conversion but needs no null branch, because it is
			// called on an existing wrapper.
			return (ClrUtils.AsClrObject(_IconConverter));
		}
	}
}
