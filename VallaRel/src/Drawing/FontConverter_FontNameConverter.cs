/*
 * Wraps one System.Drawing.FontConverter.FontNameConverter so the program's own wrapper types
 * (ClrObject, the VallaRel TypeConverter, ITypeDescriptorContext, CultureInfo, Type and collection
 * types) can drive it. Each public member passes its arguments through ClrUtils or an explicit
 * cast to get framework values, calls the member of the same name on the single inner converter,
 * and returns the result either as is or wrapped again. The private field, set only by the
 * constructors, is the only state, so no call order is needed after construction. Implicit
 * operators move between the wrapper, the raw converter and ClrObject, mapping null to null, and
 * DispId attributes give every public member a fixed dispatch number.
 */
using System;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Drawing
{
    public class FontConverter_FontNameConverter : VallaRel.IClrObject
    {
        /// <summary>
        /// The inner converter that every member delegates to; it is assigned only in the
        /// constructors and never replaced afterwards.
        /// </summary>
        private System.Drawing.FontConverter.FontNameConverter _FontNameConverter = null; 
        /// <summary>
        /// Stores the given reference without copying it, so this wrapper and any other holder of
        /// the same converter share one object.
        /// </summary>
        public FontConverter_FontNameConverter(System.Drawing.FontConverter.FontNameConverter fontConverter_FontNameConverter)
        {
			_FontNameConverter = fontConverter_FontNameConverter; 
        }

        /// <summary>
        /// Creates a fresh converter that only this wrapper references until it is handed out
        /// through Unwrap, AsClrObject or a conversion operator.
        /// </summary>
        public FontConverter_FontNameConverter()
        {
			_FontNameConverter = new System.Drawing.FontConverter.FontNameConverter(); 
        }

        /// <summary>
        /// The unwrapping runs in the chained call, before this constructor's empty body, so the
        /// inner field is set through the single-argument constructor above.
        /// </summary>
        public FontConverter_FontNameConverter(TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.Drawing.FontConverter.FontNameConverter>(typeconverter))
        {

            
        }

        /// <summary>
        /// A null converter gives a null wrapper rather than a wrapper around null; a non-null one
        /// gets a new wrapper on every conversion, and since no == operator is declared, two such
        /// wrappers are different references.
        /// </summary>
        public static implicit operator FontConverter_FontNameConverter(System.Drawing.FontConverter.FontNameConverter fontConverter_FontNameConverter)
        {

            if (fontConverter_FontNameConverter != null)
            {
                return new FontConverter_FontNameConverter(fontConverter_FontNameConverter);
            }

            return null;
        }

        /// <summary>
        /// Hands back the inner reference itself, so no new converter is created; null converts to
        /// null.
        /// </summary>
        public static implicit operator System.Drawing.FontConverter.FontNameConverter(FontConverter_FontNameConverter fontConverter_FontNameConverter)
        {

            if (fontConverter_FontNameConverter != null)
            {
                return fontConverter_FontNameConverter._FontNameConverter;
            }

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is non-null but
        /// not a FontNameConverter; a null ClrObject gives a null wrapper without calling ClrUtils.
        /// </summary>
        public static implicit operator FontConverter_FontNameConverter(ClrObject rObject) 
        {

			if(rObject != null) 
			{
				return new FontConverter_FontNameConverter((System.Drawing.FontConverter.FontNameConverter)ClrUtils.UnwrapObject(rObject));
			}

			return null;
        }

		/// <summary>
		/// Converts the inner converter, not this wrapper, through ClrUtils.AsClrObject, the same
		/// call the AsClrObject method makes at the end of the class.
		/// </summary>
		public static implicit operator ClrObject (FontConverter_FontNameConverter fontConverter_FontNameConverter)
        {

           if (fontConverter_FontNameConverter != null)
            {
                return ClrUtils.AsClrObject(fontConverter_FontNameConverter._FontNameConverter);
            }

            return null;
        }
		/// <summary>
		/// Dispatch numbers run from 0 to 66 in declaration order, one per member; a late-bound
		/// caller that looked up a number calls whatever member carries it, so renumbering or
		/// reusing a number changes which method such a caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
        public  bool CanConvertFrom (ITypeDescriptorContext context, Type sourceType) 
        {
			// The context is unwrapped to the framework ITypeDescriptorContext before the call, so
			// the inner converter never sees a wrapper type.
			return (bool)_FontNameConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); 
        }

		/// <summary>
		/// Returns the inner converter's result untouched; the ClrObject overload below makes the
		/// same call but wraps the result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
        public  object ConvertFrom (ITypeDescriptorContext context, CultureInfo culture, object value) 
        {
			return (object)_FontNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); 
        }

		/// <summary>
		/// Chosen by overload resolution when the caller's value is typed as ClrObject; the result
		/// goes through ClrUtils.AsClrObject, so this caller gets a ClrObject back instead of a raw
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
        public  ClrObject ConvertFrom (ITypeDescriptorContext context, CultureInfo culture, ClrObject value) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); 
        }

		[System.Runtime.InteropServices.DispId(3)]
        public  TypeConverter_StandardValuesCollection GetStandardValues (ITypeDescriptorContext context) 
        {
			// The framework collection returned by the inner converter is cast to
			// VallaRel.ComponentModel.TypeConverter_StandardValuesCollection, so callers of this
			// overload get that type rather than the ICollection wrapper that the parameterless
			// GetStandardValues returns.
			return (TypeConverter_StandardValuesCollection)(VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_FontNameConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); 
        }

		/// <summary>
		/// The context is unwrapped the same way as in the other context overloads; the boolean
		/// comes straight from the inner converter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
        public  bool GetStandardValuesExclusive (ITypeDescriptorContext context) 
        {
			return (bool)_FontNameConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); 
        }

		[System.Runtime.InteropServices.DispId(5)]
        public  bool GetStandardValuesSupported (ITypeDescriptorContext context) 
        {
			return (bool)_FontNameConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); 
        }

		/// <summary>
		/// Inside namespace VallaRel.Drawing the name Type binds to VallaRel.Type before the using
		/// directives are consulted, so the explicit cast is what turns the argument into the
		/// System.Type the inner converter takes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
        public  bool CanConvertFrom (Type sourceType) 
        {
			return (bool)_FontNameConverter.CanConvertFrom((System.Type)sourceType); 
        }

		[System.Runtime.InteropServices.DispId(7)]
        public  bool CanConvertTo (Type destinationType) 
        {
			// Same delegation pattern as CanConvertFrom, with no context passed to the inner
			// converter.
			return (bool)_FontNameConverter.CanConvertTo((System.Type)destinationType); 
        }

		[System.Runtime.InteropServices.DispId(8)]
        public  bool CanConvertTo (ITypeDescriptorContext context, Type destinationType) 
        {
			return (bool)_FontNameConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); 
        }

		[System.Runtime.InteropServices.DispId(9)]
        public  object ConvertFrom (object value) 
        {
			// The value is unwrapped before conversion so the inner converter receives the
			// underlying framework object.
			return (object)_FontNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(10)]
        public  ClrObject ConvertFrom (ClrObject value) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); 
        }

		[System.Runtime.InteropServices.DispId(11)]
        public  object ConvertFromInvariantString (string text) 
        {
			// Returns the raw result; the next member makes the identical call and wraps it.
			return (object)_FontNameConverter.ConvertFromInvariantString((string)text); 
        }

		/// <summary>
		/// The trailing underscore exists because this member has the same parameter list as the
		/// one above and differs only in return type, which C# cannot overload on; the same holds
		/// for every other name ending in an underscore.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
        public  ClrObject ConvertFromInvariantString_ (string text) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFromInvariantString((string)text)); 
        }

		[System.Runtime.InteropServices.DispId(13)]
        public  object ConvertFromInvariantString (ITypeDescriptorContext context, string text) 
        {
			// The text is passed on unchanged, and the context is unwrapped first.
			return (object)_FontNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (string)text); 
        }

		[System.Runtime.InteropServices.DispId(14)]
        public  ClrObject ConvertFromInvariantString_ (ITypeDescriptorContext context, string text) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (string)text)); 
        }

		[System.Runtime.InteropServices.DispId(15)]
        public  object ConvertFromString (string text) 
        {
			// No culture is passed here, so the choice of culture is left to the inner converter;
			// the three-argument overload further down passes one explicitly.
			return (object)_FontNameConverter.ConvertFromString((string)text); 
        }

		[System.Runtime.InteropServices.DispId(16)]
        public  ClrObject ConvertFromString_ (string text) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFromString((string)text)); 
        }

		[System.Runtime.InteropServices.DispId(17)]
        public  object ConvertFromString (ITypeDescriptorContext context, string text) 
        {
			// Adds an unwrapped context to the call made by the single-argument overload.
			return (object)_FontNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (string)text); 
        }

		[System.Runtime.InteropServices.DispId(18)]
        public  ClrObject ConvertFromString_ (ITypeDescriptorContext context, string text) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (string)text)); 
        }

		[System.Runtime.InteropServices.DispId(19)]
        public  object ConvertFromString (ITypeDescriptorContext context, CultureInfo culture, string text) 
        {
			// The culture argument is cast to System.Globalization.CultureInfo before the call,
			// like the Type arguments elsewhere.
			return (object)_FontNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (string)text); 
        }

		[System.Runtime.InteropServices.DispId(20)]
        public  ClrObject ConvertFromString_ (ITypeDescriptorContext context, CultureInfo culture, string text) 
        {
			// Same call as the overload above, with the result wrapped by ClrUtils.AsClrObject.
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (string)text)); 
        }

		[System.Runtime.InteropServices.DispId(21)]
        public  object ConvertTo (object value, Type destinationType) 
        {
			// Both the value and the destination type are converted to framework objects before
			// the call; the result is returned untouched.
			return (object)_FontNameConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); 
        }

		[System.Runtime.InteropServices.DispId(22)]
        public  ClrObject ConvertTo (ClrObject value, Type destinationType) 
        {
			// Same as the object overload, except the result is wrapped as a ClrObject.
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); 
        }

		[System.Runtime.InteropServices.DispId(23)]
        public  object ConvertTo (ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) 
        {
			// The full form of ConvertTo; every argument is unwrapped or cast before the call.
			return (object)_FontNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); 
        }

		[System.Runtime.InteropServices.DispId(24)]
        public  ClrObject ConvertTo (ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); 
        }

		[System.Runtime.InteropServices.DispId(25)]
        public  string ConvertToInvariantString (object value) 
        {
			// Both this overload and the ClrObject one below return string and differ in parameter
			// type, so no underscore name is needed, and both unwrap the value the same way.
			return (string)_FontNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(26)]
        public  string ConvertToInvariantString (ClrObject value) 
        {
			return (string)_FontNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(27)]
        public  string ConvertToInvariantString (ITypeDescriptorContext context, object value) 
        {
			// The context-taking form of the invariant-string conversion, with the same unwrapping
			// of context and value.
			return (string)_FontNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(28)]
        public  string ConvertToInvariantString (ITypeDescriptorContext context, ClrObject value) 
        {
			return (string)_FontNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(29)]
        public  string ConvertToString (object value) 
        {
			// Delegates with the value unwrapped; the string result needs no wrapping.
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(30)]
        public  string ConvertToString (ClrObject value) 
        {
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(31)]
        public  string ConvertToString (ITypeDescriptorContext context, object value) 
        {
			// Like the overload above, with an unwrapped context added.
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(32)]
        public  string ConvertToString (ITypeDescriptorContext context, ClrObject value) 
        {
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(33)]
        public  string ConvertToString (ITypeDescriptorContext context, CultureInfo culture, object value) 
        {
			// The culture is cast to the framework type; context and value are unwrapped as in the
			// other overloads.
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(34)]
        public  string ConvertToString (ITypeDescriptorContext context, CultureInfo culture, ClrObject value) 
        {
			return (string)_FontNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(35)]
        public  object CreateInstance (IDictionary propertyValues) 
        {
			// The dictionary argument is unwrapped to System.Collections.IDictionary before the
			// call.
			return (object)_FontNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); 
        }

		[System.Runtime.InteropServices.DispId(36)]
        public  ClrObject CreateInstance_ (IDictionary propertyValues) 
        {
			// Same call as the overload above, with the created object wrapped as a ClrObject.
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); 
        }

		[System.Runtime.InteropServices.DispId(37)]
        public  object CreateInstance (ITypeDescriptorContext context, IDictionary propertyValues) 
        {
			// Unwraps both the context and the dictionary before delegating.
			return (object)_FontNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); 
        }

		[System.Runtime.InteropServices.DispId(38)]
        public  ClrObject CreateInstance_ (ITypeDescriptorContext context, IDictionary propertyValues) 
        {
			return (ClrObject)ClrUtils.AsClrObject(_FontNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); 
        }

		[System.Runtime.InteropServices.DispId(39)]
        public  bool GetCreateInstanceSupported () 
        {
			// Delegates without a context; the context overload follows.
			return (bool)_FontNameConverter.GetCreateInstanceSupported(); 
        }

		[System.Runtime.InteropServices.DispId(40)]
        public  bool GetCreateInstanceSupported (ITypeDescriptorContext context) 
        {
			return (bool)_FontNameConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); 
        }

		[System.Runtime.InteropServices.DispId(41)]
        public  PropertyDescriptorCollection GetProperties (object value) 
        {
			// The framework PropertyDescriptorCollection is cast to
			// VallaRel.ComponentModel.PropertyDescriptorCollection, and every GetProperties
			// overload returns its result this way.
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(42)]
        public  PropertyDescriptorCollection GetProperties (ClrObject value) 
        {
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(43)]
        public  PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, object value) 
        {
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(44)]
        public  PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, ClrObject value) 
        {
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(45)]
        public  PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, object value, AttributeArray attributes) 
        {
			// The attribute array is cast to System.Attribute[] alongside the unwrapped context
			// and value.
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); 
        }

		[System.Runtime.InteropServices.DispId(46)]
        public  PropertyDescriptorCollection GetProperties (ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) 
        {
			return (PropertyDescriptorCollection)(VallaRel.ComponentModel.PropertyDescriptorCollection)_FontNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); 
        }

		[System.Runtime.InteropServices.DispId(47)]
        public  bool GetPropertiesSupported () 
        {
			// Asks the inner converter directly, passing no context.
			return (bool)_FontNameConverter.GetPropertiesSupported(); 
        }

		[System.Runtime.InteropServices.DispId(48)]
        public  bool GetPropertiesSupported (ITypeDescriptorContext context) 
        {
			return (bool)_FontNameConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); 
        }

		[System.Runtime.InteropServices.DispId(49)]
        public  ICollection GetStandardValues () 
        {
			// Unlike the context overload, this result is wrapped with ClrUtils.Wrap as
			// VallaRel.Collections.ICollection rather than cast to the standard-values collection
			// type.
			return (ICollection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_FontNameConverter.GetStandardValues()); 
        }

		[System.Runtime.InteropServices.DispId(50)]
        public  bool GetStandardValuesExclusive () 
        {
			return (bool)_FontNameConverter.GetStandardValuesExclusive(); 
        }

		[System.Runtime.InteropServices.DispId(51)]
        public  bool GetStandardValuesSupported () 
        {
			return (bool)_FontNameConverter.GetStandardValuesSupported(); 
        }

		[System.Runtime.InteropServices.DispId(52)]
        public  bool IsValid (object value) 
        {
			// The value is unwrapped first, so validity is judged on the underlying object, not on
			// a wrapper.
			return (bool)_FontNameConverter.IsValid(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(53)]
        public  bool IsValid (ClrObject value) 
        {
			return (bool)_FontNameConverter.IsValid(ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(54)]
        public  bool IsValid (ITypeDescriptorContext context, object value) 
        {
			// Context and value are both unwrapped before the inner converter judges validity.
			return (bool)_FontNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(55)]
        public  bool IsValid (ITypeDescriptorContext context, ClrObject value) 
        {
			return (bool)_FontNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); 
        }

		[System.Runtime.InteropServices.DispId(56)]
        public  override string ToString () 
        {
			// The text comes from the inner converter, not from this wrapper class.
			return _FontNameConverter.ToString(); 
        }

		[System.Runtime.InteropServices.DispId(57)]
        public  override bool Equals (object obj) 
        {
			// The argument is passed through ClrUtils.UnwrapObject and compared by the inner
			// converter's Equals, so the result does not depend on which wrapper instance is
			// called.
			return (bool)_FontNameConverter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

		[System.Runtime.InteropServices.DispId(58)]
        public  bool Equals (ClrObject obj) 
        {
			// Same comparison as the override above, for a ClrObject argument.
			return (bool)_FontNameConverter.Equals(ClrUtils.UnwrapObject(obj)); 
        }

		[System.Runtime.InteropServices.DispId(59)]
        public  override int GetHashCode () 
        {
			// Delegates to the inner converter so that hashing is decided by the same object that
			// decides Equals.
			return (int)_FontNameConverter.GetHashCode(); 
        }

		[System.Runtime.InteropServices.DispId(60)]
        public  TypeConverter AsTypeConverter () 
        {
			// Hands out the same inner converter through ClrUtils.Wrap, typed as the program's
			// TypeConverter wrapper.
			return (TypeConverter)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_FontNameConverter); 
        }

		[System.Runtime.InteropServices.DispId(61)]
        public  System.IDisposable AsIDisposable () 
        {
			// The wrapper class declares no Dispose of its own; this wraps the inner converter as
			// System.IDisposable instead.
			return (System.IDisposable)VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_FontNameConverter); 
        }

		[System.Runtime.InteropServices.DispId(62)]
        public  VallaRel.Type GetType () 
        {
			// Reports the inner converter's runtime type, converted to VallaRel.Type, not the type
			// of this wrapper.
			return (System.Type)_FontNameConverter.GetType(); 
        }

		[System.Runtime.InteropServices.DispId(63)]
        public  System.Type GetWrappedType () 
        {
			// base.GetType() is the runtime type of this wrapper object, so this member and
			// GetType above report different types.
			return base.GetType(); 
        }

		[System.Runtime.InteropServices.DispId(64)]
        public  object Unwrap () 
        {
			// Returns the inner converter itself, not a copy, so changes made through it are seen
			// by this wrapper.
			return _FontNameConverter; 
        }

		[System.Runtime.InteropServices.DispId(65)]
        public  VallaRel.IntPtr AsPointer()
        {
			// Passes the inner converter, not this wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_FontNameConverter);  
        }

		[System.Runtime.InteropServices.DispId(66)]
        public  ClrObject AsClrObject()
        {
			// Makes the same call as the implicit conversion operator to ClrObject, without that
			// operator's null check.
			return VallaRel.Common.ClrUtils.AsClrObject(_FontNameConverter);  
        }

    }
}
