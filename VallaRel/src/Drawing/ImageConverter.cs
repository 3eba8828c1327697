/*
 * Exposes a System.Drawing.ImageConverter to callers of the VallaRel layer, including late-bound
 * COM dispatch callers. It holds one converter instance and forwards every operation to it. Each
 * forwarding method first turns VallaRel arguments into their framework forms through ClrUtils:
 * UnWrap for typed wrappers, UnwrapObject for plain or ClrObject values, and casts for types and
 * cultures. It then calls the wrapped converter and returns the result either raw or re-wrapped
 * with ClrUtils.AsClrObject. The implicit operators let callers move between the wrapper, the
 * framework converter and ClrObject without explicit calls, and the only state is the wrapped
 * converter, assigned in the constructors and read by every other member.
 */
using System;
using VallaRel.Common;
namespace VallaRel.Drawing {
    /// <summary>
    /// Holds no state beyond the wrapped converter, so two wrappers built around the same converter
    /// share all of its behaviour and any state it keeps.
    /// </summary>
    public class ImageConverter : IClrObject {
        /// <summary>
        /// The wrapped framework converter; every forwarding method dereferences it, so a wrapper
        /// holding null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Drawing.ImageConverter _ImageConverter;
        #region MARK: ImageConverter constructors
        /// <summary>
        /// Wraps an existing converter without copying it: later calls act on the very instance
        /// passed in, and no null check is made here.
        /// </summary>
        public ImageConverter(System.Drawing.ImageConverter imageConverter) {
            _ImageConverter = imageConverter;
        }
        /// <summary>
        /// Creates a fresh framework converter, so this wrapper is its only holder until Unwrap or
        /// a conversion operator hands it out.
        /// </summary>
        public ImageConverter() {
            _ImageConverter = new System.Drawing.ImageConverter();
        }
        /// <summary>
        /// Accepts the wrapper of the base TypeConverter type and has ClrUtils.UnWrap extract it as
        /// a System.Drawing.ImageConverter before chaining to the wrapping constructor; what
        /// happens for a converter of another kind is decided by UnWrap.
        /// </summary>
        public ImageConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.Drawing.ImageConverter>(typeconverter)) { }
        #endregion
        #region MARK: ImageConverter cast overloads
        /// <summary>
        /// A null framework converter maps to a null wrapper rather than to a wrapper around null;
        /// each non-null conversion builds a new wrapper, so two conversions of one converter give
        /// two distinct wrappers over the same instance.
        /// </summary>
        public static implicit operator ImageConverter(System.Drawing.ImageConverter imageConverter) { return imageConverter == null ? null : new ImageConverter(imageConverter); }
        /// <summary>
        /// Returns the held instance itself, so changes made through the result are seen by this
        /// wrapper too; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Drawing.ImageConverter(ImageConverter imageConverter) { return imageConverter == null ? (System.Drawing.ImageConverter)null : imageConverter._ImageConverter; }
        /// <summary>
        /// The unwrapped value goes through an explicit reference cast, so a ClrObject holding
        /// something other than an image converter fails at the cast instead of producing a
        /// wrapper.
        /// </summary>
        public static implicit operator ImageConverter(ClrObject rObject) { return rObject == null ? (ImageConverter)null : new ImageConverter((System.Drawing.ImageConverter)ClrUtils.UnwrapObject(rObject)); }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the held converter, the same path used by the
        /// AsClrObject method at the end, so both give the same kind of result.
        /// </summary>
        public static implicit operator ClrObject(ImageConverter imageConverter) { return imageConverter == null ? (ClrObject)null : ClrUtils.AsClrObject(imageConverter._ImageConverter); }
        #endregion
        #region MARK: ImageConverter method overloads
        /// <summary>
        /// The DispId values number the members consecutively from 0 and are what late-bound COM
        /// callers use to select a member, so inserting, removing or renumbering one changes which
        /// member those callers reach; adding members without disturbing them means using numbers
        /// after the last one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType) { return _ImageConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType) { return _ImageConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }
        /// <summary>
        /// Overloads come in pairs that differ only in taking object or ClrObject; both pass the
        /// value through ClrUtils.UnwrapObject, and the ClrObject form also wraps the framework
        /// result with ClrUtils.AsClrObject so results can stay inside the wrapper types. With
        /// System.Drawing.ImageConverter the usual input here is a byte array holding image data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) { return _ImageConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// Converts the unwrapped value to the requested destination type; the destination Type is
        /// cast to System.Type before the call, as in every overload here that takes a type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType) { return _ImageConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_ImageConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// The attribute array is cast to System.Attribute[] on the way in, and the framework
        /// result is cast back to the VallaRel property descriptor collection on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes)); }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes)); }
        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// Context-free overloads call the framework's matching context-free methods, which in
        /// TypeConverter delegate to the context-taking forms with a null context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool CanConvertFrom(Type sourceType) { return _ImageConverter.CanConvertFrom((System.Type)sourceType); }
        [System.Runtime.InteropServices.DispId(10)]
        public bool CanConvertTo(Type destinationType) { return _ImageConverter.CanConvertTo((System.Type)destinationType); }
        /// <summary>
        /// Context-free ConvertFrom pair, following the same object and ClrObject split as the
        /// context-taking pair above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFrom(object value) { return _ImageConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// Parses using the invariant culture regardless of the current thread culture, unlike
        /// ConvertFromString further down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(string text) { return _ImageConverter.ConvertFromInvariantString(text); }
        /// <summary>
        /// The trailing underscore is needed because this overload has the same parameters as the
        /// object-returning one above, and C# cannot overload on return type alone; the same holds
        /// for every other underscore-suffixed method here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(string text) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFromInvariantString(text)); }
        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return _ImageConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        /// <summary>
        /// Parses using the current culture; the overloads that take a culture use the one given
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(string text) { return _ImageConverter.ConvertFromString(text); }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(string text) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFromString(text)); }
        [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return _ImageConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [System.Runtime.InteropServices.DispId(21)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) { return _ImageConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) { return ClrUtils.AsClrObject(_ImageConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }
        /// <summary>
        /// Context-free ConvertTo pair; a result such as a byte array comes back raw from the
        /// object form and wrapped from the ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(object value, Type destinationType) { return _ImageConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_ImageConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// String results come back as plain .NET strings in both forms, so these pairs differ only
        /// in parameter type, not in return type, and need no underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value) { return _ImageConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value) { return _ImageConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ImageConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ImageConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value) { return _ImageConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value) { return _ImageConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ImageConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ImageConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) { return _ImageConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value) { return _ImageConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The dictionary wrapper is turned into a System.Collections.IDictionary with
        /// ClrUtils.UnWrap before the framework builds a new object from the property values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) { return _ImageConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_ImageConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return _ImageConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) { return ClrUtils.AsClrObject(_ImageConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        /// <summary>
        /// Reports whether the CreateInstance members above are usable for this converter; the
        /// answer comes straight from the framework converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported() { return _ImageConverter.GetCreateInstanceSupported(); }
        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// Same cast of the framework property collection back to the VallaRel wrapper as the
        /// context-taking GetProperties overloads earlier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnwrapObject(value))); }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnwrapObject(value))); }
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value))); }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return ((VallaRel.ComponentModel.PropertyDescriptorCollection)_ImageConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value))); }
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported() { return _ImageConverter.GetPropertiesSupported(); }
        /// <summary>
        /// This overload wraps the collection with ClrUtils.Wrap into the ICollection wrapper,
        /// while the context overload below casts to the standard values collection wrapper, so the
        /// two return different wrapper types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ImageConverter.GetStandardValues()); }
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) { return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_ImageConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive() { return _ImageConverter.GetStandardValuesExclusive(); }
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported() { return _ImageConverter.GetStandardValuesSupported(); }
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) { return _ImageConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// Forwards the unwrapped value and returns the framework's verdict as a plain bool in all
        /// four overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value) { return _ImageConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value) { return _ImageConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) { return _ImageConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value) { return _ImageConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Returns the wrapped converter's text, so the wrapper prints the same as the converter it
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString() { return _ImageConverter.ToString(); }
        /// <summary>
        /// Compares the wrapped converter with the unwrapped argument rather than comparing
        /// wrappers, so equality follows the framework converter's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj) { return _ImageConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj) { return _ImageConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hashes the wrapped converter, the same object Equals compares, keeping the two
        /// consistent for dictionary and set use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode() { return _ImageConverter.GetHashCode(); }
        /// <summary>
        /// Re-wraps the same converter as the base TypeConverter wrapper through ClrUtils.Wrap, the
        /// reverse of the TypeConverter constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter() { return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ImageConverter); }
        /// <summary>
        /// Has no new or override modifier, so it hides object.GetType: calls through a reference
        /// typed as this class get the wrapped converter's runtime type, while calls through an
        /// object reference get the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType() { return (Type)_ImageConverter.GetType(); }
        /// <summary>
        /// base.GetType() reaches object.GetType and bypasses the hiding method above, so this
        /// returns the wrapper's own runtime type, not the wrapped converter's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Hands out the held instance itself, so callers share it with this wrapper rather than
        /// getting a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap() { return _ImageConverter; }
        /// <summary>
        /// Passes the held converter to ClrUtils.AsPointer and returns that result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ImageConverter); }
        /// <summary>
        /// Same conversion as the implicit ClrObject operator, without that operator's null check
        /// on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ImageConverter); }
        #endregion
    }
}
