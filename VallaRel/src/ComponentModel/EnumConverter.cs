/*
 * Wraps one System.ComponentModel.EnumConverter and lets callers that work with this library's
 * wrapper types convert enum values to and from strings and other types, and list standard values.
 * Nearly every method forwards to the inner converter. Arguments are first peeled with UnWrap or
 * UnwrapObject. Results come back raw as object, string or bool, or are rewrapped through
 * AsClrObject or Wrap. Many operations come in pairs: one deals in plain object and one in
 * ClrObject. The implicit operators let the wrapper, the framework converter and ClrObject stand
 * in for one another, mapping null to null. Each public instance method carries a distinct DispId,
 * numbered 0 to 65 in source order.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class EnumConverter : IClrObject
    {
        /// <summary>
        /// The single framework converter every call goes to. Only the constructors set it, and
        /// nothing checks it for null, so a wrapper built on null fails on its first forwarded
        /// call. It is the same instance that Unwrap and the implicit conversion hand out, so the
        /// wrapper keeps no copy of its own.
        /// </summary>
        private System.ComponentModel.EnumConverter _EnumConverter;

        /// <summary>
        /// Wraps an existing converter without copying it. The implicit operator from the framework
        /// type goes through here.
        /// </summary>
        public EnumConverter(System.ComponentModel.EnumConverter enumConverter)
        {
            _EnumConverter = enumConverter;
        }

        /// <summary>
        /// Builds a fresh framework converter for the given type. For example, typeof(DayOfWeek)
        /// makes every later conversion work on that enum's names and values.
        /// </summary>
        public EnumConverter(Type type)
        {
            _EnumConverter = new System.ComponentModel.EnumConverter(type);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever UnWrap yields from the library
        /// TypeConverter, rather than creating a new converter.
        /// </summary>
        public EnumConverter(TypeConverter typeconverter) : this(typeconverter.UnWrap<System.ComponentModel.EnumConverter>())
        {

        }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around nothing. Each non-null conversion
        /// allocates a new wrapper, so converting one framework converter twice gives two distinct
        /// wrapper objects.
        /// </summary>
        public static implicit operator EnumConverter(System.ComponentModel.EnumConverter enumConverter)
        {
            if (enumConverter != null)
            {
                return new EnumConverter(enumConverter);
            }
            return null;
        }

        /// <summary>
        /// Hands back the inner converter itself, so framework code sees the same instance this
        /// wrapper forwards to.
        /// </summary>
        public static implicit operator System.ComponentModel.EnumConverter(EnumConverter enumConverter)
        {
            if (enumConverter != null)
            {
                return enumConverter._EnumConverter;
            }
            return null;
        }
        /// <summary>
        /// The object held by the ClrObject is cast to the framework EnumConverter, so a ClrObject
        /// holding anything else makes the cast fail rather than yield null.
        /// </summary>
        public static implicit operator EnumConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EnumConverter((System.ComponentModel.EnumConverter)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the inner converter, not from the wrapper, matching what
        /// AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(EnumConverter enumConverter)
        {
            if (enumConverter != null)
            {
                return enumConverter._EnumConverter.AsClrObject();
            }
            return null;
        }


        #region Members

        /// <summary>
        /// The context goes through UnWrap to reach the framework ITypeDescriptorContext the inner
        /// converter expects. Every context-taking member below does the same, while Type arguments
        /// pass unchanged.
        /// </summary>
        [DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return _EnumConverter.CanConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), sourceType);
        }

        [DispId(1)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _EnumConverter.CanConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), destinationType);
        }

        /// <summary>
        /// The culture is passed along without an UnWrap step, unlike the context. With a converter
        /// built for DayOfWeek, a value of "Monday" yields DayOfWeek.Monday, returned here as a
        /// plain object.
        /// </summary>
        [DispId(2)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _EnumConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject());
        }

        /// <summary>
        /// Same conversion as the overload above, but the value is unwrapped from its ClrObject
        /// first and the result is wrapped back with AsClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _EnumConverter.ConvertFrom(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// The value is unwrapped before conversion, so a wrapped enum value converts as the enum
        /// itself. For example, DayOfWeek.Monday with typeof(string) gives "Monday".
        /// </summary>
        [DispId(4)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return _EnumConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject(), destinationType);
        }

        [DispId(5)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
           return _EnumConverter.ConvertTo(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject(), destinationType).AsClrObject();
        }

        /// <summary>
        /// The framework StandardValuesCollection reaches the library collection type through an
        /// implicit conversion. The context-free GetStandardValues further down instead wraps
        /// explicitly with Wrap&lt;ICollection&gt;.
        /// </summary>
        [DispId(6)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
           return _EnumConverter.GetStandardValues(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        [DispId(7)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _EnumConverter.GetStandardValuesExclusive(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        [DispId(8)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _EnumConverter.GetStandardValuesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Both IsValid overloads unwrap the value first, so the check runs on the underlying value
        /// whether or not it arrived wrapped.
        /// </summary>
        [DispId(9)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _EnumConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        [DispId(10)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _EnumConverter.IsValid(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        #endregion

        #region Members from TypeConverter

        /// <summary>
        /// Members inherited from the framework TypeConverter, forwarded without a context
        /// argument.
        /// </summary>
        [DispId(11)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _EnumConverter.CanConvertFrom(sourceType);
        }

        [DispId(12)]
        public bool CanConvertTo(Type destinationType)
        {
            return _EnumConverter.CanConvertTo(destinationType);
        }

        [DispId(13)]
        public object ConvertFrom(object value)
        {
            return _EnumConverter.ConvertFrom(value.UnwrapObject());
        }

        [DispId(14)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return _EnumConverter.ConvertFrom(value.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// Uses the framework's invariant-culture parse. On a converter for FileAccess, "Read,
        /// Write" gives Read 1 | Write 2 = 3, which is FileAccess.ReadWrite, whatever the caller's
        /// culture.
        /// </summary>
        [DispId(15)]
        public object ConvertFromInvariantString(string text)
        {
            return _EnumConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Names ending in an underscore return ClrObject. C# does not allow overloads that differ
        /// only in return type, and these take the same parameters as their object-returning twins.
        /// </summary>
        [DispId(16)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return _EnumConverter.ConvertFromInvariantString(text).AsClrObject();
        }

        [DispId(17)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _EnumConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }

        [DispId(18)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return _EnumConverter.ConvertFromInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }

        /// <summary>
        /// Plain string parse through the inner converter's ConvertFromString; the text is a plain
        /// string, so nothing is unwrapped.
        /// </summary>
        [DispId(19)]
        public object ConvertFromString(string text)
        {
            return _EnumConverter.ConvertFromString(text);
        }

        [DispId(20)]
        public ClrObject ConvertFromString_(string text)
        {
            return _EnumConverter.ConvertFromString(text).AsClrObject();
        }

        [DispId(21)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _EnumConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text);
        }

        [DispId(22)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return _EnumConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), text).AsClrObject();
        }

        /// <summary>
        /// The culture passes through unchanged, and only the context is unwrapped.
        /// </summary>
        [DispId(23)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return _EnumConverter.ConvertFromString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, text);
        }

        [DispId(24)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return _EnumConverter.ConvertFromString(
                context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, text).AsClrObject();
        }

        /// <summary>
        /// Context-free ConvertTo; the value is unwrapped so the inner converter sees the
        /// underlying enum value, not a wrapper.
        /// </summary>
        [DispId(25)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _EnumConverter.ConvertTo(value.UnwrapObject(), destinationType);
        }

        [DispId(26)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return _EnumConverter.ConvertTo(value.UnwrapObject(), destinationType).AsClrObject();
        }

        /// <summary>
        /// Formats with the invariant culture. A FileAccess value of 3 comes back as "ReadWrite".
        /// </summary>
        [DispId(27)]
        public string ConvertToInvariantString(object value)
        {
            return _EnumConverter.ConvertToInvariantString(value.UnwrapObject());
        }

        [DispId(28)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _EnumConverter.ConvertToInvariantString(value.UnwrapObject());
        }

        [DispId(29)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _EnumConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        [DispId(30)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _EnumConverter.ConvertToInvariantString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        /// <summary>
        /// Culture-dependent formatting counterpart of ConvertToInvariantString; each overload
        /// unwraps the value before forwarding.
        /// </summary>
        [DispId(31)]
        public string ConvertToString(object value)
        {
            return _EnumConverter.ConvertToString(value.UnwrapObject());
        }

        [DispId(32)]
        public string ConvertToString(ClrObject value)
        {
            return _EnumConverter.ConvertToString(value.UnwrapObject());
        }

        [DispId(33)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _EnumConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        [DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _EnumConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        [DispId(35)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _EnumConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject());
        }

        [DispId(36)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _EnumConverter.ConvertToString(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), culture, value.UnwrapObject());
        }

        /// <summary>
        /// The library dictionary is unwrapped to System.Collections.IDictionary before the call.
        /// The result is whatever the inner converter builds from those property values.
        /// </summary>
        [DispId(37)]
        public object CreateInstance(IDictionary propertyValues)
        {
            return _EnumConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>());
        }

        [DispId(38)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            return _EnumConverter.CreateInstance(propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }

        [DispId(39)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _EnumConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>());
        }

        [DispId(40)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _EnumConverter.CreateInstance(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), propertyValues.UnWrap<System.Collections.IDictionary>()).AsClrObject();
        }

        /// <summary>
        /// Reports whether the inner converter supports CreateInstance, so callers can check before
        /// calling it.
        /// </summary>
        [DispId(41)]
        public bool GetCreateInstanceSupported()
        {
            return _EnumConverter.GetCreateInstanceSupported();
        }

        [DispId(42)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _EnumConverter.GetCreateInstanceSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// The value is unwrapped, and the returned PropertyDescriptorCollection is passed back
        /// without AsClrObject wrapping.
        /// </summary>
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return _EnumConverter.GetProperties(value.UnwrapObject());
        }

        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return _EnumConverter.GetProperties(value.UnwrapObject());
        }

        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return _EnumConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        [DispId(46)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return _EnumConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject());
        }

        /// <summary>
        /// The attributes argument is handed over as it is, with no unwrap step, unlike context and
        /// value.
        /// </summary>
        [DispId(47)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return _EnumConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), attributes);
        }

        [DispId(48)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return _EnumConverter.GetProperties(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), value.UnwrapObject(), attributes);
        }

        [DispId(49)]
        public bool GetPropertiesSupported()
        {
            return _EnumConverter.GetPropertiesSupported();
        }

        [DispId(50)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _EnumConverter.GetPropertiesSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        /// <summary>
        /// Unlike the context overload above, the framework collection is wrapped explicitly with
        /// Wrap&lt;ICollection&gt;.
        /// </summary>
        [DispId(51)]
        public ICollection GetStandardValues()
        {
            return _EnumConverter.GetStandardValues().Wrap<ICollection>();
        }

        [DispId(52)]
        public bool GetStandardValuesExclusive()
        {
            return _EnumConverter.GetStandardValuesExclusive();
        }

        [DispId(53)]
        public bool GetStandardValuesSupported()
        {
            return _EnumConverter.GetStandardValuesSupported();
        }

        [DispId(54)]
        public bool IsValid(object value)
        {
            return _EnumConverter.IsValid(value.UnwrapObject());
        }

        [DispId(55)]
        public bool IsValid(ClrObject value)
        {
            return _EnumConverter.IsValid(value.UnwrapObject());
        }

        /// <summary>
        /// Forwards, so the wrapper prints as the inner converter does.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            return _EnumConverter.ToString();
        }

        /// <summary>
        /// Equals unwraps its argument, so the inner converter is compared with the underlying
        /// object rather than a wrapper. GetHashCode below also forwards, which keeps both tied to
        /// the inner instance.
        /// </summary>
        [DispId(57)]
        public override bool Equals(object obj)
        {
            return _EnumConverter.Equals(obj.UnwrapObject());
        }

        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _EnumConverter.Equals(obj.UnwrapObject());
        }

        [DispId(59)]
        public override int GetHashCode()
        {
            return _EnumConverter.GetHashCode();
        }

        /// <summary>
        /// Views the same inner converter through the library TypeConverter wrapper, for APIs that
        /// take the base type.
        /// </summary>
        [DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            return _EnumConverter.Wrap<TypeConverter>();
        }

        #endregion

        #region Framework Extensions
        /// <summary>
        /// The new modifier hides object.GetType, so GetType reports the inner framework
        /// converter's type. GetWrappedType below uses base.GetType to report this wrapper's own
        /// type.
        /// </summary>
        [DispId(61)]
        public new Type GetType() => _EnumConverter.GetType();
        [DispId(62)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the inner instance itself, the same one the implicit framework conversion
        /// yields.
        /// </summary>
        [DispId(63)]
        public object Unwrap() => _EnumConverter;

        /// <summary>
        /// Pointer and ClrObject views are both taken from the inner converter, not from the
        /// wrapper.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return _EnumConverter.AsPointer();
        }

        [DispId(65)]
        public ClrObject AsClrObject() => _EnumConverter.AsClrObject(); 
        #endregion 
    }
}
