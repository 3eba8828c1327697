/*
 * Wraps a System.Diagnostics.Design.LogConverter so that callers working in VallaRel types can use
 * its TypeConverter members. Each forwarding method casts the held converter to
 * System.ComponentModel.TypeConverter and converts the VallaRel-side arguments into framework ones
 * through ClrUtils.UnWrap, ClrUtils.UnwrapObject or explicit casts. It then calls the framework
 * method and returns the result as is, or wrapped by ClrUtils.AsClrObject, ClrUtils.Wrap or a
 * cast. The only state is the wrapped converter reference, which is fixed at construction, so the
 * members can be called in any order. Implicit operators let the wrapper, the framework converter
 * and ClrObject stand in for one another.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Design;
using VallaRel.Globalization;

namespace VallaRel.Diagnostics.Design
{
    /// <summary>
    /// Every public member carries a DispId from 0 to 65, one per member with no gaps or repeats,
    /// so a caller that binds by dispatch ID can reach each overload separately. Inserting a member
    /// or renumbering changes which member an existing ID lands on.
    /// </summary>
    public class LogConverter
             : IClrObject
    {
        /// <summary>
        /// This field is the only state: the framework converter that every forwarding call goes
        /// to. Being readonly, it is set once by a constructor and never swapped. The implicit
        /// operator to the framework type and Unwrap therefore return the same instance that the
        /// forwarding calls act on.
        /// </summary>
        private readonly System.Diagnostics.Design.LogConverter _LogConverter;


        /// <summary>
        /// Stores the given reference as is, with no copy and no check. The forwarding members
        /// dereference this field through a cast and a method call, so passing null leaves a
        /// wrapper whose forwarding calls throw NullReferenceException.
        /// </summary>
        public LogConverter(System.Diagnostics.Design.LogConverter logConverter)
        { _LogConverter = logConverter; }

        /// <summary>
        /// Creates a new framework LogConverter, so this wrapper holds a converter that no other
        /// caller shares unless it is later handed out through Unwrap or the implicit operator.
        /// </summary>
        public LogConverter()
        { _LogConverter = new System.Diagnostics.Design.LogConverter(); }

        /// <summary>
        /// Chains to the wrapping constructor above after ClrUtils.UnWrap pulls a
        /// System.Diagnostics.Design.LogConverter out of the VallaRel TypeConverter. This narrows a
        /// general converter wrapper to this specific one, and it is the counterpart of
        /// AsTypeConverter near the end.
        /// </summary>
        public LogConverter(TypeConverter typeconverter) : this(ClrUtils.UnWrap<System.Diagnostics.Design.LogConverter>(typeconverter)) { }


        /// <summary>
        /// Each conversion allocates a new wrapper. Two conversions of the same framework converter
        /// therefore give two distinct wrapper objects that share one underlying converter.
        /// </summary>
        public static implicit operator LogConverter(System.Diagnostics.Design.LogConverter logConverter)
        {
            // Null maps to null rather than to a wrapper around null, so this path never produces
            // an instance whose field is empty.
            if (logConverter != null)
                return new LogConverter(logConverter);
            return null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, not a new converter, so whatever the caller does
        /// to it is seen through this wrapper too.
        /// </summary>
        public static implicit operator System.Diagnostics.Design.LogConverter(LogConverter logConverter)
        {
            // The null check lets a null wrapper convert to a null converter instead of throwing
            // when the field is read.
            if (logConverter != null)
                return logConverter._LogConverter;
            return null;
        }

        /// <summary>
        /// Goes from the general ClrObject form back to this wrapper. ClrUtils.UnwrapObject
        /// retrieves the underlying object, and the cast requires it to be a
        /// System.Diagnostics.Design.LogConverter. An object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator LogConverter(ClrObject rObject)
        {
            if (rObject != null)
                return new LogConverter((System.Diagnostics.Design.LogConverter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the wrapped converter, not from this wrapper. A round trip
        /// through ClrObject and the operator above therefore ends with a new wrapper over the same
        /// converter.
        /// </summary>
        public static implicit operator ClrObject(LogConverter logConverter)
        {
            if (logConverter != null)
                return ClrUtils.AsClrObject(logConverter._LogConverter);
            return null;
        }

        /// <summary>
        /// This forwarding pattern repeats in the members below. The field is cast to
        /// System.ComponentModel.TypeConverter so the base-class signature is called, and where
        /// that method is virtual, any override the framework converter supplies still runs. The
        /// context goes through ClrUtils.UnWrap to become a framework ITypeDescriptorContext, and
        /// the VallaRel Type is cast to System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType); }

        /// <summary>
        /// The value passes through ClrUtils.UnwrapObject before the call, and the framework result
        /// comes back raw as object, with no wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Makes the same framework call as the object overload above, but takes and returns
        /// ClrObject. The result is wrapped by ClrUtils.AsClrObject only after the framework
        /// returns. Both overloads can coexist because their parameter types differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// The framework collection reaches the caller through an explicit cast to
        /// TypeConverter_StandardValuesCollection, so this overload and the parameterless one
        /// return different types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return (TypeConverter_StandardValuesCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        [System.Runtime.InteropServices.DispId(4)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Context-free overload; the framework itself passes a null context on to the context
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertFrom(Type sourceType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CanConvertFrom((System.Type)sourceType); }

        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertTo(Type destinationType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CanConvertTo((System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType); }

        /// <summary>
        /// The value is unwrapped, but no context or culture is passed; the framework converter
        /// decides how to treat their absence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFrom(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFrom(ClrUtils.UnwrapObject(value))); }

        /// <summary>
        /// The text needs no unwrapping because string is shared by both sides. Parsing uses the
        /// invariant culture whatever the current thread culture is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromInvariantString(text); }

        /// <summary>
        /// The trailing underscore marks the variant that returns ClrObject. C# cannot overload
        /// methods that differ only in return type, and ConvertFromString_ and CreateInstance_
        /// follow the same naming.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromInvariantString(text)); }

        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        /// <summary>
        /// Passes no culture, unlike the overload under DispId 18, where the VallaRel culture is
        /// cast to System.Globalization.CultureInfo before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(text); }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(text)); }

        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }

        /// <summary>
        /// Here both the context and the culture are converted: the context through ClrUtils.UnWrap
        /// and the culture by an explicit cast. The text goes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, string text)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }

        /// <summary>
        /// Only the value is unwrapped; the destination type is cast to System.Type, and the
        /// converted result is returned raw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        [System.Runtime.InteropServices.DispId(22)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType); }

        /// <summary>
        /// Converts all four arguments, then wraps the framework result in ClrObject, so callers on
        /// the ClrObject side never handle the raw converted value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }

        /// <summary>
        /// String results need no wrapping, so the object and ClrObject overloads of the
        /// string-producing methods differ only in parameter type. Both send the value through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Uses the framework's default culture handling, unlike the overloads under DispIds 32 and
        /// 33, which cast and pass an explicit culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The VallaRel IDictionary of property values goes through ClrUtils.UnWrap to become a
        /// System.Collections.IDictionary before the framework builds the instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(IDictionary propertyValues)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        [System.Runtime.InteropServices.DispId(36)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, IDictionary propertyValues)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }

        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, IDictionary propertyValues)
        { return ClrUtils.AsClrObject(((System.ComponentModel.TypeConverter)_LogConverter).CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }

        /// <summary>
        /// Reports whether the CreateInstance members above are meant to be used with this
        /// converter; the answer comes straight from the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public bool GetCreateInstanceSupported()
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetCreateInstanceSupported(); }

        [System.Runtime.InteropServices.DispId(39)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// The framework result is converted to the VallaRel PropertyDescriptorCollection by an
        /// explicit cast, not through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(object value)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// The AttributeArray filter is cast to System.Attribute[], the type the framework expects,
        /// alongside the unwrapped context and value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        [System.Runtime.InteropServices.DispId(45)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        { return (PropertyDescriptorCollection)((System.ComponentModel.TypeConverter)_LogConverter).GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }

        /// <summary>
        /// Tells whether the GetProperties members above return anything useful for this converter;
        /// the answer comes straight from the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public bool GetPropertiesSupported()
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetPropertiesSupported(); }

        [System.Runtime.InteropServices.DispId(47)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        /// <summary>
        /// Unlike the context overload under DispId 3, this one wraps the returned collection as a
        /// VallaRel ICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Collections.ICollection GetStandardValues()
        { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValues()); }

        /// <summary>
        /// Reports whether the framework treats the standard values as the only allowed values,
        /// rather than as suggestions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive()
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValuesExclusive(); }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported()
        { return ((System.ComponentModel.TypeConverter)_LogConverter).GetStandardValuesSupported(); }

        /// <summary>
        /// The value is unwrapped first, so the validity check runs on the same object a conversion
        /// call would pass to the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).IsValid(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).IsValid(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        { return ((System.ComponentModel.TypeConverter)_LogConverter).IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Forwards to the wrapped converter, so the text describes the framework object rather
        /// than naming this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        { return ((object)_LogConverter).ToString(); }

        /// <summary>
        /// Equality is decided by the wrapped converter's own Equals, applied to whatever
        /// ClrUtils.UnwrapObject yields for the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        { return ((object)_LogConverter).Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        { return ((object)_LogConverter).Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Taken from the wrapped converter, which keeps the hash consistent with the Equals
        /// overloads above because both delegate to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        { return ((object)_LogConverter).GetHashCode(); }

        /// <summary>
        /// ClrUtils.Wrap re-wraps the same converter as the general VallaRel TypeConverter; the
        /// constructor taking a TypeConverter goes the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter()
        { return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_LogConverter); }

        /// <summary>
        /// Has the same signature as object.GetType and reports the wrapped converter's type, cast
        /// to VallaRel Type. A call through a reference typed as object still reaches
        /// object.GetType, since that method is non-virtual, and gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        { return (Type)((object)_LogConverter).GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
        /// itself, which is the reverse of what GetType above reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the same reference as the implicit operator to the framework type, but typed as
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        { return _LogConverter; }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer on the wrapped converter, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_LogConverter); }

        /// <summary>
        /// Gives the same result as the implicit operator to ClrObject, minus the null check on the
        /// wrapper, which an instance call never needs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_LogConverter); }
    }
}
