/*
 * Wraps a framework MultilineStringConverter in an IClrObject and exposes its TypeConverter
 * surface under dispatch IDs 0 to 65. Each conversion and query method forwards to the one stored
 * converter. Context arguments are converted to the framework ITypeDescriptorContext with
 * ClrUtils.UnWrap, value arguments pass through ClrUtils.UnwrapObject, and the ClrObject-returning
 * variants wrap the framework result with ClrUtils.AsClrObject. Many operations come in pairs, one
 * using object and one using ClrObject, so dispatch callers can pick either form. The wrapper
 * keeps no state beyond the converter reference, so its calls need no particular order.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;
using System;

namespace VallaRel.ComponentModel
{
    public class MultilineStringConverter : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and it is never reassigned. The first and third
        /// constructors store what they are given without a null check, so a null here only
        /// surfaces when a member is first called.
        /// </summary>
        private System.ComponentModel.MultilineStringConverter _MultilineStringConverter;

        public MultilineStringConverter(System.ComponentModel.MultilineStringConverter multilineStringConverter)
        {
            _MultilineStringConverter = multilineStringConverter;
        }

        /// <summary>
        /// Creates its own framework converter instead of wrapping an existing one.
        /// </summary>
        public MultilineStringConverter()
        {
            _MultilineStringConverter = new System.ComponentModel.MultilineStringConverter();
        }

        /// <summary>
        /// Unwraps a TypeConverter wrapper to the concrete framework MultilineStringConverter
        /// through ClrUtils, then defers to the storing constructor. AsTypeConverter at DispId 60
        /// goes the other way.
        /// </summary>
        public MultilineStringConverter(TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.ComponentModel.MultilineStringConverter>(typeconverter))
        {
        }

        /// <summary>
        /// Null maps to null, so an absent framework converter never becomes a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator MultilineStringConverter(System.ComponentModel.MultilineStringConverter multilineStringConverter)
        {
            if (multilineStringConverter != null)
            {
                return new MultilineStringConverter(multilineStringConverter);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so both sides refer to the same converter object.
        /// </summary>
        public static implicit operator System.ComponentModel.MultilineStringConverter(MultilineStringConverter multilineStringConverter)
        {
            if (multilineStringConverter != null)
            {
                return multilineStringConverter._MultilineStringConverter;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// MultilineStringConverter throws InvalidCastException.
        /// </summary>
        public static implicit operator MultilineStringConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new MultilineStringConverter((System.ComponentModel.MultilineStringConverter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the stored converter, not this wrapper, so the resulting ClrObject refers to the
        /// framework object.
        /// </summary>
        public static implicit operator ClrObject(MultilineStringConverter multilineStringConverter)
        {
            if (multilineStringConverter != null)
            {
                return ClrUtils.AsClrObject(multilineStringConverter._MultilineStringConverter);
            }
            return null;
        }

        #region  Methods

        /// <summary>
        /// The context is converted to the framework interface with ClrUtils.UnWrap and the value
        /// with ClrUtils.UnwrapObject. Culture and destinationType get no explicit unwrap call, so
        /// the compiler applies whatever implicit conversion their types define.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return _MultilineStringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType);
        }

        /// <summary>
        /// Makes the same call as the object overload, then wraps the result with
        /// ClrUtils.AsClrObject. The parameter types differ, which lets both overloads share one
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value), destinationType));
        }

        /// <summary>
        /// attributes is passed straight through. PropertyDescriptorCollection here is not the
        /// framework type, so the framework result reaches the caller through an implicit
        /// conversion applied at the return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), attributes);
        }

        /// <summary>
        /// Takes only a context, so it has no ClrObject twin. The parameterless form is at DispId
        /// 45.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _MultilineStringConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The context-free overloads leave it to the framework TypeConverter, which calls its
        /// context overload with a null context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _MultilineStringConverter.CanConvertFrom(sourceType);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return _MultilineStringConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), sourceType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _MultilineStringConverter.CanConvertTo(destinationType);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _MultilineStringConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), destinationType);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object ConvertFrom(object value)
        {
            return _MultilineStringConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// This is the full signature, context plus culture plus value. The shorter ConvertFrom
        /// overloads reduce to it on the framework side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _MultilineStringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object ConvertFromInvariantString(string text)
        {
            return _MultilineStringConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// C# cannot overload on return type alone. So when a ClrObject-returning variant has the
        /// same parameters as its object twin, it takes a trailing underscore, as here and at
        /// DispIds 16, 18, 20, 22, 36 and 38.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _MultilineStringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Unlike ConvertFromInvariantString above, which parses with the invariant culture, this
        /// form leaves the culture for the framework to choose.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object ConvertFromString(string text)
        {
            return _MultilineStringConverter.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _MultilineStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Lets the caller choose the culture explicitly. It is passed without an unwrap call, like
        /// the culture in ConvertTo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return _MultilineStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, text));
        }

        /// <summary>
        /// Has no context or culture, so the framework supplies null for both before converting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _MultilineStringConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.ConvertTo(ClrUtils.UnwrapObject(value), destinationType));
        }

        /// <summary>
        /// String results need no ClrObject twin. These pairs differ only in the value parameter's
        /// type, so they share one name without an underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(object value)
        {
            return _MultilineStringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _MultilineStringConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _MultilineStringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _MultilineStringConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(object value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(ClrObject value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _MultilineStringConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// propertyValues is converted to the framework IDictionary with ClrUtils.UnWrap before the
        /// call, and any context is converted the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public object CreateInstance(IDictionary propertyValues)
        {
            return _MultilineStringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Has the same parameters as the object version, so the ClrObject-returning variant needs
        /// the underscore.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _MultilineStringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported()
        {
            return _MultilineStringConverter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _MultilineStringConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return _MultilineStringConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported()
        {
            return _MultilineStringConverter.GetPropertiesSupported();
        }

        /// <summary>
        /// This context-free form wraps the framework collection with ClrUtils.Wrap as an
        /// ICollection. The context overload below returns a TypeConverter_StandardValuesCollection
        /// through an implicit conversion, so the two overloads have different result types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<ICollection>(_MultilineStringConverter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return _MultilineStringConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Exclusive, supported and the values themselves are queried separately. Each call reaches
        /// the framework converter afresh, because nothing is cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _MultilineStringConverter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _MultilineStringConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _MultilineStringConverter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _MultilineStringConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Validity is decided by the framework converter on whatever UnwrapObject returns for the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            return _MultilineStringConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _MultilineStringConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _MultilineStringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _MultilineStringConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Forwarded, so the wrapper's text is the framework converter's text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            return _MultilineStringConverter.ToString();
        }

        /// <summary>
        /// Equality and hashing both forward to the framework converter, so a wrapper's hash stays
        /// consistent with its forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            return _MultilineStringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _MultilineStringConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            return _MultilineStringConverter.GetHashCode();
        }

        /// <summary>
        /// Presents the same framework converter as a TypeConverter through ClrUtils.Wrap. The
        /// TypeConverter constructor unwraps it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            return ClrUtils.Wrap<TypeConverter>(_MultilineStringConverter);
        }

        #endregion Methods

        /// <summary>
        /// Has the same signature as object.GetType, so it hides it for callers of this class and
        /// reports the framework converter's type. GetWrappedType reports the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            return _MultilineStringConverter.GetType();
        }

        /// <summary>
        /// base.GetType() runs object.GetType on this instance, giving the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored converter itself, the same reference the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            return _MultilineStringConverter;
        }

        /// <summary>
        /// The pointer comes from ClrUtils for the stored converter, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MultilineStringConverter);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, exposed as a method so
        /// dispatch callers can reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MultilineStringConverter);
        }
    }
}
