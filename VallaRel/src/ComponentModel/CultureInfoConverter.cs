/*
 * Wraps a System.ComponentModel.CultureInfoConverter so that code working with VallaRel wrapper
 * types can use it, and forwards every member to the one instance held in _CultureInfoConverter.
 * Arguments are converted inward first: contexts and dictionaries pass through ClrUtils.UnWrap,
 * values pass through ClrUtils.UnwrapObject, and cultures, types and attribute arrays are cast to
 * their System counterparts. Results come back either raw or passed through ClrUtils.AsClrObject
 * or ClrUtils.Wrap. Implicit operators convert between this wrapper, the System converter and
 * ClrObject, and map null to null. Each public member carries its own DispId for late-bound
 * callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Common;
namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Holds no state besides the wrapped converter, so two wrappers around the same converter
    /// behave the same. Each inward conversion allocates a new wrapper rather than reusing an
    /// existing one.
    /// </summary>
    public class CultureInfoConverter : IClrObject
    {

        /// <summary>
        /// Set only by a constructor and never reassigned. No member checks it for null, so a
        /// wrapper built around null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.ComponentModel.CultureInfoConverter _CultureInfoConverter;

        /// <summary>
        /// Stores the given converter by reference without copying or null-checking it. Every
        /// implicit conversion into this type goes through this constructor.
        /// </summary>
        public CultureInfoConverter(System.ComponentModel.CultureInfoConverter cultureInfoConverter)
        {
            _CultureInfoConverter = cultureInfoConverter;
        }

        /// <summary>
        /// Creates a fresh System converter, so the wrapper can be used without the caller
        /// supplying any CLR object.
        /// </summary>
        public CultureInfoConverter()
        {
            _CultureInfoConverter = new System.ComponentModel.CultureInfoConverter();
        }


        /// <summary>
        /// Accepts the TypeConverter wrapper form, recovers the System converter with
        /// ClrUtils.UnWrap and chains to the wrapping constructor. Whatever UnWrap returns is
        /// stored without a check.
        /// </summary>
        public CultureInfoConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ComponentModel.CultureInfoConverter>(typeconverter) ) {}

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Because each non-null conversion
        /// allocates a new wrapper, two converted results of the same converter are never the same
        /// reference.
        /// </summary>
        public static implicit operator CultureInfoConverter(System.ComponentModel.CultureInfoConverter cultureInfoConverter)
        {
            if (cultureInfoConverter != null) 
            {
                return new CultureInfoConverter(cultureInfoConverter);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored converter itself, not a copy, so this wrapper and the caller share
        /// one instance.
        /// </summary>
        public static implicit operator System.ComponentModel.CultureInfoConverter(CultureInfoConverter cultureInfoConverter)
        {
            if (cultureInfoConverter != null)
            {
                return cultureInfoConverter._CultureInfoConverter;
            }
            return null;
        }
        //implicit Clr Wrapper
        public static implicit operator CultureInfoConverter(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // System CultureInfoConverter. If UnwrapObject yields null, the cast succeeds and
                // the new wrapper holds null.
                return new CultureInfoConverter((System.ComponentModel.CultureInfoConverter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CultureInfoConverter cultureInfoConverter)
        {
            if (cultureInfoConverter != null)
            {
                // Goes through ClrUtils.AsClrObject on the inner converter, the same call that
                // AsClrObject() makes further down.
                return ClrUtils.AsClrObject(cultureInfoConverter._CultureInfoConverter);
            }
            return null;
        }

        #region Methods

        /// <summary>
        /// DispId values run from 0 upward in declaration order and must stay unique within the
        /// class. Late-bound callers dispatch by these numbers, so renumbering an existing member
        /// changes which method they reach. The optional context goes through ClrUtils.UnWrap
        /// before it reaches the System converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return _CultureInfoConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }

        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return _CultureInfoConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }

        /// <summary>
        /// Overloads come in pairs. The object form returns the System converter's result
        /// unchanged, and the ClrObject form returns the same result passed through
        /// ClrUtils.AsClrObject. An argument statically typed as ClrObject binds to the ClrObject
        /// form at compile time, because that overload is more specific.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) { return _CultureInfoConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }

        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) { return _CultureInfoConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        /// <summary>
        /// This context form converts the result by casting it to
        /// TypeConverter_StandardValuesCollection. The parameterless form further down wraps the
        /// result as a VallaRel ICollection through ClrUtils.Wrap instead, so the two overloads
        /// return different types for the same values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return (TypeConverter_StandardValuesCollection)_CultureInfoConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return _CultureInfoConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) { return _CultureInfoConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// The context-free overloads call the System converter's own context-free members, which
        /// in the framework forward with a null context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool CanConvertFrom(Type sourceType) { return _CultureInfoConverter.CanConvertFrom((System.Type)sourceType); }

        [System.Runtime.InteropServices.DispId(10)]
        public bool CanConvertTo(Type destinationType) { return _CultureInfoConverter.CanConvertTo((System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFrom(object value) { return _CultureInfoConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// Worked example: ConvertFromInvariantString("fr-FR") returns the
        /// System.Globalization.CultureInfo for that name as a plain object, not as a VallaRel
        /// CultureInfo wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(string text) { return _CultureInfoConverter.ConvertFromInvariantString(text); }

        /// <summary>
        /// The trailing underscore is needed because this overload differs from the one above only
        /// in return type, and C# cannot overload on return type alone. The same holds for
        /// ConvertFromString_ and CreateInstance_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(string text) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFromInvariantString(text)); }

        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) { return _CultureInfoConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(string text) { return _CultureInfoConverter.ConvertFromString(text); }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(string text) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFromString(text)); }

        [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(ITypeDescriptorContext context, string text) { return _CultureInfoConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        /// <summary>
        /// The VallaRel culture is cast to System.Globalization.CultureInfo before forwarding, so
        /// the System converter parses with the culture that cast yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object ConvertFromString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) { return _CultureInfoConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }

        [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(object value, Type destinationType) { return _CultureInfoConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_CultureInfoConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        /// <summary>
        /// The object and ClrObject overloads have identical bodies because the result is a string
        /// either way. Only the static type of the argument decides which one is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value) { return _CultureInfoConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value) { return _CultureInfoConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value) { return _CultureInfoConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) { return _CultureInfoConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, object value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) { return _CultureInfoConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The VallaRel dictionary is converted with ClrUtils.UnWrap before forwarding. The object
        /// form returns the new instance raw, and the CreateInstance_ form passes it through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) { return _CultureInfoConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_CultureInfoConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return _CultureInfoConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_CultureInfoConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported() { return _CultureInfoConverter.GetCreateInstanceSupported(); }

        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) { return _CultureInfoConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject first, and the forwarded result is
        /// converted to PropertyDescriptorCollection by cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(object value) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// AttributeArray is cast to System.Attribute[] before forwarding, so the filter the System
        /// converter applies is whatever attributes that cast yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        [System.Runtime.InteropServices.DispId(46)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return (PropertyDescriptorCollection)_CultureInfoConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        [System.Runtime.InteropServices.DispId(47)]
        public bool GetPropertiesSupported() { return _CultureInfoConverter.GetPropertiesSupported(); }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) { return _CultureInfoConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// For the System CultureInfoConverter the standard values are CultureInfo objects,
        /// returned here wrapped through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Collections.ICollection GetStandardValues() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CultureInfoConverter.GetStandardValues()); }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesExclusive() { return _CultureInfoConverter.GetStandardValuesExclusive(); }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported() { return _CultureInfoConverter.GetStandardValuesSupported(); }

        /// <summary>
        /// Every IsValid overload unwraps the value the same way the conversion methods do, and the
        /// System converter gives the answer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value) { return _CultureInfoConverter.IsValid(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value) { return _CultureInfoConverter.IsValid(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value) { return _CultureInfoConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value) { return _CultureInfoConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString() { return _CultureInfoConverter.ToString(); }

        /// <summary>
        /// Equality and hashing both delegate to the wrapped converter, which keeps them consistent
        /// with each other. Equals passes obj through ClrUtils.UnwrapObject first, so the result
        /// for a wrapper argument depends on what that call returns for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        //=== Method Overrides
        public override bool Equals(object obj) { return _CultureInfoConverter.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj) { return _CultureInfoConverter.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode() { return _CultureInfoConverter.GetHashCode(); }

        #region Cast Methods
        /// <summary>
        /// Returns the same converter seen through the TypeConverter wrapper, built by
        /// ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter() { return ClrUtils.Wrap<TypeConverter>(_CultureInfoConverter); }

        #endregion

        #region + Common Methods

        /// <summary>
        /// Hides object.GetType with new. A call through a variable of this wrapper type reports
        /// the wrapped System converter's type, while a call through an object reference still
        /// reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType() { return (Type)_CultureInfoConverter.GetType(); }

        /// <summary>
        /// base.GetType() is the non-virtual object.GetType, so this returns the runtime type of
        /// the wrapper object, not of the wrapped converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the wrapped converter itself, the same reference that the implicit conversion to
        /// the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap() { return _CultureInfoConverter; }

        /// <summary>
        /// Passes the wrapped converter to ClrUtils.AsPointer; the meaning and lifetime of the
        /// pointer are set there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CultureInfoConverter); }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, but because it is called
        /// on an instance it never sees null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CultureInfoConverter); }

        #endregion

        #endregion // Methods

    }
}
