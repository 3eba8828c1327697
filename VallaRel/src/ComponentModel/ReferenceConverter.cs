/*
 * Exposes a System.ComponentModel.ReferenceConverter through the IClrObject interface, holding one
 * framework converter and forwarding each call to it. Incoming object and ClrObject arguments go
 * through ClrUtils.UnwrapObject, while descriptor contexts and dictionaries go through
 * ClrUtils.UnWrap with the framework interface as type argument. Object results are either
 * returned raw or passed through ClrUtils.AsClrObject, which is why most conversion methods come
 * in pairs. Implicit conversions link the wrapper, the framework converter and ClrObject, and each
 * maps null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Globalization;
using System.ComponentModel;
using Attribute = System.Attribute;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class ReferenceConverter : IClrObject 
    {
        /// <summary>
        /// The single framework converter behind every method. Only the constructors set it and
        /// nothing replaces it, so the wrapper's behaviour is fixed at construction.
        /// </summary>
        private System.ComponentModel.ReferenceConverter _ReferenceConverter;
        
        
        #region Constructor
        /// <summary>
        /// Keeps the given converter as is, with no null check. A wrapper around null throws
        /// NullReferenceException from every forwarding call, though Unwrap still returns null.
        /// </summary>
        public ReferenceConverter(System.ComponentModel.ReferenceConverter referenceConverter)
        {
            _ReferenceConverter = referenceConverter;
        }
        
        
        /// <summary>
        /// Builds a new framework converter for the given type rather than taking one created
        /// elsewhere.
        /// </summary>
        public ReferenceConverter(Type type)
        {
            _ReferenceConverter = new System.ComponentModel.ReferenceConverter(type);
        }
        
        /// <summary>
        /// Unwraps the TypeConverter wrapper with ClrUtils.UnWrap, asking for the framework
        /// ReferenceConverter. It then hands the result to the first constructor, which stores it
        /// without a check.
        /// </summary>
        public ReferenceConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.ComponentModel.ReferenceConverter>(typeconverter)){}
        #endregion


        #region Type Casting
        /// <summary>
        /// Allocates a new wrapper on each conversion, so reference equality between wrappers says
        /// nothing. Equals below compares through the framework converter instead.
        /// </summary>
        public static implicit operator ReferenceConverter(System.ComponentModel.ReferenceConverter referenceConverter)
        {
            return referenceConverter != null ? new ReferenceConverter(referenceConverter) : null;
        }
        
        
        /// <summary>
        /// Returns the held framework converter itself, and null converts to null.
        /// </summary>
        public static implicit operator System.ComponentModel.ReferenceConverter(ReferenceConverter referenceConverter)
        {
            return referenceConverter != null ? referenceConverter._ReferenceConverter : null;
        }
        
        /// <summary>
        /// Uses a direct cast after unwrapping. A ClrObject holding anything but a
        /// ReferenceConverter throws InvalidCastException, while an unwrapped null still yields a
        /// wrapper around null.
        /// </summary>
        public static implicit operator ReferenceConverter(ClrObject rObject)
        {
            return rObject != null ? new ReferenceConverter(((System.ComponentModel.ReferenceConverter)ClrUtils.UnwrapObject(rObject))) : null;
        }
        
        public static implicit operator ClrObject(ReferenceConverter referenceConverter)
        {
            return referenceConverter != null ? ClrUtils.AsClrObject(referenceConverter._ReferenceConverter) : null;
        }
        #endregion

        
        #region Methods

        /// <summary>
        /// DispId numbers run from 0 in declaration order, and late-bound callers dispatch on them,
        /// so adding a member anywhere but the end shifts every later ID. The context is unwrapped
        /// to the framework ITypeDescriptorContext before the call.
        /// </summary>
        [DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return _ReferenceConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),sourceType);
        }
        
        /// <summary>
        /// Returns the framework result untouched. Its ClrObject twin below unwraps the value the
        /// same way but wraps the result with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(1)]
        public /*System.Object */object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Differs from the object overload only in the value parameter type, which is enough for
        /// C# overload resolution, so this name needs no suffix.
        /// </summary>
        [DispId(2)]
        public /*System.Object */ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/ClrObject value)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        /// The destination type goes to the framework converter unchanged; only context and value
        /// are unwrapped.
        /// </summary>
        [DispId(3)]
        public /*System.Object */object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/object value, /*System.Type*/Type destinationType)
        {
            return _ReferenceConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value),destinationType);
        }
        
        [DispId(4)]
        public /*System.Object */ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/ClrObject value, /*System.Type*/Type destinationType)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value),destinationType));
        }
        
        /// <summary>
        /// The framework StandardValuesCollection leaves here through an implicit conversion to
        /// TypeConverter_StandardValuesCollection. The unwrapped context is what the framework
        /// converter searches for candidate references.
        /// </summary>
        [DispId(5)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return _ReferenceConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// Together with GetStandardValuesSupported, this flag tells a caller whether the standard
        /// values list is the complete set of allowed choices.
        /// </summary>
        [DispId(6)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _ReferenceConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        [DispId(7)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _ReferenceConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// The context-free overloads from here call the framework's matching overloads directly,
        /// with no context to unwrap.
        /// </summary>
        [DispId(8)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _ReferenceConverter.CanConvertFrom(sourceType);
        }
        
        [DispId(9)]
        public bool CanConvertTo(Type destinationType)
        {
            return _ReferenceConverter.CanConvertTo(destinationType);
        }
        
        [DispId(10)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _ReferenceConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),destinationType);
        }
        
        /// <summary>
        /// The framework's single-argument ConvertFrom runs with no context and the current
        /// culture.
        /// </summary>
        [DispId(11)]
        public /*System.Object */object ConvertFrom(/*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(12)]
        public /*System.Object */ClrObject ConvertFrom(/*System.Object*/ClrObject value)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        /// ConvertFromInvariantString and its underscore twin take identical parameters. C# cannot
        /// overload on return type alone, so the trailing underscore marks the variant that returns
        /// a ClrObject.
        /// </summary>
        [DispId(13)]
        public /*System.Object */object ConvertFromInvariantString(/*System.String*/string text)
        {
            return _ReferenceConverter.ConvertFromInvariantString(text);
        }
        
        /// <summary>
        /// Wraps the converted result with ClrUtils.AsClrObject; the string itself needs no
        /// unwrapping.
        /// </summary>
        [DispId(14)]
        public /*System.Object */ClrObject ConvertFromInvariantString_(/*System.String*/string text)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFromInvariantString(text));
        }
        
        [DispId(15)]
        public /*System.Object */object ConvertFromInvariantString(ITypeDescriptorContext context, /*System.String*/string text)
        {
            return _ReferenceConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
        }
        
        [DispId(16)]
        public /*System.Object */ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, /*System.String*/string text)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
        }
        
        /// <summary>
        /// The same underscore scheme applies to ConvertFromString, where each parameter list
        /// appears twice.
        /// </summary>
        [DispId(17)]
        public /*System.Object */object ConvertFromString(/*System.String*/string text)
        {
            return _ReferenceConverter.ConvertFromString(text);
        }
        
        [DispId(18)]
        public /*System.Object */ClrObject ConvertFromString_(/*System.String*/string text)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFromString(text));
        }
        
        [DispId(19)]
        public /*System.Object */object ConvertFromString(ITypeDescriptorContext context, /*System.String*/string text)
        {
            return _ReferenceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text);
        }
        
        [DispId(20)]
        public /*System.Object */ClrObject ConvertFromString_(ITypeDescriptorContext context, /*System.String*/string text)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),text));
        }
        
        /// <summary>
        /// The culture goes to the framework call as given, with no ClrUtils step, unlike the
        /// context beside it.
        /// </summary>
        [DispId(21)]
        public /*System.Object */object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, /*System.String*/string text)
        {
            return _ReferenceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,text);
        }
        
        [DispId(22)]
        public /*System.Object */ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, /*System.String*/string text)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,text));
        }
        
        /// <summary>
        /// Both object and ClrObject value overloads reach the same framework call; only the result
        /// handling differs between this pair.
        /// </summary>
        [DispId(23)]
        public /*System.Object */object ConvertTo(/*System.Object*/object value, /*System.Type*/Type destinationType)
        {
            return _ReferenceConverter.ConvertTo(ClrUtils.UnwrapObject(value),destinationType);
        }
        
        [DispId(24)]
        public /*System.Object */ClrObject ConvertTo(/*System.Object*/ClrObject value, /*System.Type*/Type destinationType)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.ConvertTo(ClrUtils.UnwrapObject(value),destinationType));
        }
        
        /// <summary>
        /// String results need no wrapping. The object and ClrObject overloads therefore differ
        /// only in how the value comes in and share one return type.
        /// </summary>
        [DispId(25)]
        public /*System.String */string ConvertToInvariantString(/*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(26)]
        public /*System.String */string ConvertToInvariantString(/*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(27)]
        public /*System.String */string ConvertToInvariantString(ITypeDescriptorContext context, /*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(28)]
        public /*System.String */string ConvertToInvariantString(ITypeDescriptorContext context, /*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(29)]
        public /*System.String */string ConvertToString(/*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(30)]
        public /*System.String */string ConvertToString(/*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(31)]
        public /*System.String */string ConvertToString(ITypeDescriptorContext context, /*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(32)]
        public /*System.String */string ConvertToString(ITypeDescriptorContext context, /*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(33)]
        public /*System.String */string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/object value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value));
        }
        
        [DispId(34)]
        public /*System.String */string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, /*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),culture,ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// The dictionary is unwrapped to System.Collections.IDictionary with ClrUtils.UnWrap
        /// before the framework converter sees it, the same route used for contexts.
        /// </summary>
        [DispId(35)]
        public /*System.Object */object CreateInstance(/*System.Collections.IDictionary*/IDictionary propertyValues)
        {
            return _ReferenceConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Takes the underscore suffix for the same reason as ConvertFromString_: its parameters
        /// are identical and only the ClrObject result differs.
        /// </summary>
        [DispId(36)]
        public /*System.Object */ClrObject CreateInstance_(/*System.Collections.IDictionary*/IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        [DispId(37)]
        public /*System.Object */object CreateInstance(ITypeDescriptorContext context, /*System.Collections.IDictionary*/IDictionary propertyValues)
        {
            return _ReferenceConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        [DispId(38)]
        public /*System.Object */ClrObject CreateInstance_(ITypeDescriptorContext context, /*System.Collections.IDictionary*/IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ReferenceConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        /// <summary>
        /// Reports whether the framework converter supports CreateInstance; the context overload
        /// below unwraps its context first.
        /// </summary>
        [DispId(39)]
        public bool GetCreateInstanceSupported()
        {
            return _ReferenceConverter.GetCreateInstanceSupported();
        }
        
        [DispId(40)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _ReferenceConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(/*System.Object*/object value)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(/*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, /*System.Object*/object value)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, /*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// AttributeArray becomes System.Attribute[] through an explicit cast, so it relies on a
        /// conversion declared on AttributeArray. The context and value take the usual ClrUtils
        /// routes.
        /// </summary>
        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, /*System.Object*/object value, AttributeArray attributes)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
        }
        
        [DispId(46)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, /*System.Object*/ClrObject value, AttributeArray attributes)
        {
            return _ReferenceConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value),(System.Attribute[])attributes);
        }
        
        [DispId(47)]
        public bool GetPropertiesSupported()
        {
            return _ReferenceConverter.GetPropertiesSupported();
        }
        
        [DispId(48)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _ReferenceConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// This context-free form passes the framework collection through
        /// ClrUtils.Wrap&lt;ICollection&gt;. The context overload above converts to
        /// TypeConverter_StandardValuesCollection instead, so the two return different types.
        /// </summary>
        [DispId(49)]
        public /*System.Collections.ICollection*/ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<ICollection>(_ReferenceConverter.GetStandardValues());
        }
        
        [DispId(50)]
        public bool GetStandardValuesExclusive()
        {
            return _ReferenceConverter.GetStandardValuesExclusive();
        }
        
        [DispId(51)]
        public bool GetStandardValuesSupported()
        {
            return _ReferenceConverter.GetStandardValuesSupported();
        }
        
        /// <summary>
        /// The framework converter judges validity on the unwrapped value. The four IsValid
        /// overloads cover object or ClrObject values, each with and without a context.
        /// </summary>
        [DispId(52)]
        public bool IsValid(/*System.Object*/object value)
        {
            return _ReferenceConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(53)]
        public bool IsValid(/*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, /*System.Object*/object value)
        {
            return _ReferenceConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, /*System.Object*/ClrObject value)
        {
            return _ReferenceConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(value));
        }
        
        [DispId(56)]
        public override /*System.String */string ToString()
        {
            return _ReferenceConverter.ToString();
        }
        
        /// <summary>
        /// Compares the held converter with the unwrapped argument. Equality is therefore whatever
        /// the framework converter's Equals decides, not whether two wrappers are the same object.
        /// </summary>
        [DispId(57)]
        public override bool Equals(/*System.Object*/object obj)
        {
            return _ReferenceConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(58)]
        public bool Equals(/*System.Object*/ClrObject obj)
        {
            return _ReferenceConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Takes its hash code from the held converter, in line with Equals delegating to it.
        /// </summary>
        [DispId(59)]
        public override /*System.Int32*/int GetHashCode()
        {
            return _ReferenceConverter.GetHashCode();
        }
        
        /// <summary>
        /// Hands the same framework converter out, wrapped as a TypeConverter through
        /// ClrUtils.Wrap, for callers that expect the base converter type.
        /// </summary>
        [DispId(60)]
        public /*System.ComponentModel.TypeConverter*/TypeConverter AsTypeConverter()
        {
            return ClrUtils.Wrap<TypeConverter>(_ReferenceConverter);
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the framework converter's type. GetWrappedType
        /// reports this wrapper's own type through base.GetType().
        /// </summary>
        [DispId(61)]
        public new Type GetType()
        {
            return _ReferenceConverter.GetType();
        }
        
        [DispId(62)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held converter with no ClrUtils step, unlike AsPointer and AsClrObject
        /// below.
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            return _ReferenceConverter;
        }
        
        [DispId(64)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ReferenceConverter);
        }
        
        [DispId(65)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ReferenceConverter);
        }
        #endregion
    }
}
