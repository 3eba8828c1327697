/*
 * Wraps two System.Configuration types, TimeSpanValidatorAttribute and TypeNameConverter, in
 * classes that each hold one framework instance and forward every member to it, plus a small
 * helper that exposes the attribute's two static range strings. Data enters a call through
 * ClrUtils.UnWrap, ClrUtils.UnwrapObject or a cast into the framework type, the framework method
 * runs, and the result comes back as a raw Object, as a ClrObject built by ClrUtils.AsClrObject,
 * or cast into a wrapper type. Implicit operators convert between a wrapper, its framework object
 * and ClrObject, and map null to null in each direction. Apart from the wrapped instance there is
 * no shared state, and no call order is needed beyond construction.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Common;

////////////////////////////////////////////////////////////////////////////////

namespace VallaRel.Configuration
{
    /// <summary>
    /// Each member forwards to the one framework attribute held in the field below, and the wrapper
    /// keeps no other state, so two wrappers built around the same instance see each other's
    /// changes to MinValueString, MaxValueString and ExcludeRange.
    /// </summary>
    public class TimeSpanValidatorAttribute : IClrObject
    {
        /// <summary>
        /// Every constructor assigns this field and nothing in the class reassigns it later, so all
        /// reads and writes of the validation range go through this single object.
        /// </summary>
        private System.Configuration.TimeSpanValidatorAttribute _TimeSpanValidatorAttribute;
        /// <summary>
        /// Stores the given reference as is, so this wrapper and any other holder of the attribute
        /// act on one object.
        /// </summary>
        public TimeSpanValidatorAttribute(System.Configuration.TimeSpanValidatorAttribute timeSpanValidatorAttribute)
        {
            _TimeSpanValidatorAttribute = timeSpanValidatorAttribute;
        }
        public TimeSpanValidatorAttribute()
        {
            _TimeSpanValidatorAttribute = new System.Configuration.TimeSpanValidatorAttribute();
        }
        /// <summary>
        /// Narrows a wrapper of the base validator attribute by extracting its framework object as
        /// a TimeSpanValidatorAttribute and then chaining to the storing constructor, so the base
        /// wrapper is expected to hold an object of that type.
        /// </summary>
        public TimeSpanValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute) : this(ClrUtils.UnWrap<System.Configuration.TimeSpanValidatorAttribute>(configurationvalidatorattribute)) { }
        /// <summary>
        /// Builds a new wrapper on each conversion, so wrapper identity is not preserved and Equals
        /// should be used instead of reference comparison. A null argument yields null rather than
        /// a wrapper around null.
        /// </summary>
        public static implicit operator TimeSpanValidatorAttribute(System.Configuration.TimeSpanValidatorAttribute timeSpanValidatorAttribute)
        {
            if (timeSpanValidatorAttribute != null)
                return new TimeSpanValidatorAttribute(timeSpanValidatorAttribute);
            return null;
        }
        /// <summary>
        /// Hands back the stored framework object itself, and a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Configuration.TimeSpanValidatorAttribute(TimeSpanValidatorAttribute timeSpanValidatorAttribute)
        {
            if (timeSpanValidatorAttribute != null)
                return timeSpanValidatorAttribute._TimeSpanValidatorAttribute;
            return null;
        }
        /// <summary>
        /// Unwraps the dispatch-side object and casts it directly, so an unwrapped value of any
        /// other type makes the cast throw InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator TimeSpanValidatorAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new TimeSpanValidatorAttribute((System.Configuration.TimeSpanValidatorAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// The ClrObject is built from the inner attribute and not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TimeSpanValidatorAttribute timeSpanValidatorAttribute)
        {
            if (timeSpanValidatorAttribute != null)
                return ClrUtils.AsClrObject(timeSpanValidatorAttribute._TimeSpanValidatorAttribute);
            return null;
        }
        /// <summary>
        /// DispId numbers the members from zero in declaration order and gives late-bound callers a
        /// fixed dispatch id for each member, so inserting a member or renumbering changes the ids
        /// that callers bind to.
        /// </summary>
        [DispId(0)] public ConfigurationValidatorBase ValidatorInstance { get { return (ConfigurationValidatorBase)_TimeSpanValidatorAttribute.ValidatorInstance; } }
        /// <summary>
        /// MinValue and MaxValue are read-only here. They reflect the TimeSpan the framework parses
        /// from MinValueString and MaxValueString, so the range is changed by setting the string
        /// properties.
        /// </summary>
        [DispId(1)] public TimeSpan MinValue { get { return (TimeSpan)_TimeSpanValidatorAttribute.MinValue; } }
        [DispId(2)] public TimeSpan MaxValue { get { return (TimeSpan)_TimeSpanValidatorAttribute.MaxValue; } }
        [DispId(3)] public string MinValueString { get { return _TimeSpanValidatorAttribute.MinValueString; } set { _TimeSpanValidatorAttribute.MinValueString = value; } }
        [DispId(4)] public string MaxValueString { get { return _TimeSpanValidatorAttribute.MaxValueString; } set { _TimeSpanValidatorAttribute.MaxValueString = value; } }
        /// <summary>
        /// When true, the validator rejects values inside the MinValue to MaxValue range instead of
        /// values outside it.
        /// </summary>
        [DispId(5)] public bool ExcludeRange { get { return _TimeSpanValidatorAttribute.ExcludeRange; } set { _TimeSpanValidatorAttribute.ExcludeRange = value; } }
        [DispId(6)] public Type ValidatorType { get { return (Type)_TimeSpanValidatorAttribute.ValidatorType; } }
        [DispId(7)] public Object TypeId { get { return _TimeSpanValidatorAttribute.TypeId; } }
        /// <summary>
        /// Holds the same value as TypeId but returned as a ClrObject. The trailing underscore is
        /// needed because two properties cannot share a name.
        /// </summary>
        [DispId(8)] public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_TimeSpanValidatorAttribute.TypeId); } }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the framework attribute
        /// compares itself with it, so the comparison is made against what that call yields and not
        /// against the wrapper reference. GetHashCode delegates to the same object, which keeps the
        /// two consistent.
        /// </summary>
        [DispId(9)] public override Boolean Equals(object obj) { return _TimeSpanValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(10)] public Boolean Equals(ClrObject obj) { return _TimeSpanValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(11)] public override Int32 GetHashCode() { return _TimeSpanValidatorAttribute.GetHashCode(); }
        /// <summary>
        /// Like Equals, Match unwraps its argument first, and the ClrObject overload lets dispatch
        /// callers pass a wrapped object without converting it.
        /// </summary>
        [DispId(12)] public Boolean Match(Object obj) { return _TimeSpanValidatorAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [DispId(13)] public Boolean Match(ClrObject obj) { return _TimeSpanValidatorAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [DispId(14)] public Boolean IsDefaultAttribute() { return _TimeSpanValidatorAttribute.IsDefaultAttribute(); }
        [DispId(15)] public override String ToString() { return _TimeSpanValidatorAttribute.ToString(); }
        /// <summary>
        /// Wraps the same inner attribute as the base validator attribute wrapper type, for callers
        /// that work with the base type.
        /// </summary>
        [DispId(16)] public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute() { return ClrUtils.Wrap<ConfigurationValidatorAttribute>(_TimeSpanValidatorAttribute); }
        [DispId(17)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TimeSpanValidatorAttribute); }
        /// <summary>
        /// Reports the runtime type of the wrapped framework attribute, converted by cast into the
        /// Type used here.
        /// </summary>
        [DispId(18)] public Type GetType() { return (Type)_TimeSpanValidatorAttribute.GetType(); }
        /// <summary>
        /// Unlike GetType above, this reports the type of this wrapper class itself through
        /// base.GetType.
        /// </summary>
        [DispId(19)] public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the inner framework object, the same reference that the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [DispId(20)] public Object Unwrap() { return _TimeSpanValidatorAttribute; }
        [DispId(21)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_TimeSpanValidatorAttribute); }
        [DispId(22)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TimeSpanValidatorAttribute); }
    }

    /// <summary>
    /// Exposes the framework attribute's two static strings as instance properties so that callers
    /// reaching members through a helper instance can read them, and it holds no state of its own.
    /// </summary>
    public class TimeSpanValidatorAttributeHelper
    {
        /// <summary>
        /// Each getter reads the framework's static member of the same name on every call, and
        /// neither property can be set.
        /// </summary>
        [DispId(0)] public String TimeSpanMinValue { get { return System.Configuration.TimeSpanValidatorAttribute.TimeSpanMinValue; } }
        [DispId(1)] public String TimeSpanMaxValue { get { return System.Configuration.TimeSpanValidatorAttribute.TimeSpanMaxValue; } }
    }

    /// <summary>
    /// Wraps the framework converter between Type objects and their string names. Every method
    /// forwards to the inner instance held in the field below after turning wrapper-typed arguments
    /// back into framework values.
    /// </summary>
    public class TypeNameConverter : IClrObject
    {
        /// <summary>
        /// Each constructor assigns this field once, and it is the only state every method reads.
        /// </summary>
        private System.Configuration.TypeNameConverter _TypeNameConverter;
        public TypeNameConverter(System.Configuration.TypeNameConverter typeNameConverter)
        {
            _TypeNameConverter = typeNameConverter;
        }
        public TypeNameConverter()
        {
            _TypeNameConverter = new System.Configuration.TypeNameConverter();
        }
        /// <summary>
        /// Narrows a wrapper of the base configuration converter by extracting its framework object
        /// as a TypeNameConverter, so the base wrapper is expected to hold that type.
        /// </summary>
        public TypeNameConverter(ConfigurationConverterBase configurationconverterbase) : this(ClrUtils.UnWrap<System.Configuration.TypeNameConverter>(configurationconverterbase)) { }
        /// <summary>
        /// Null converts to null, and any other value gets a new wrapper on each conversion.
        /// </summary>
        public static implicit operator TypeNameConverter(System.Configuration.TypeNameConverter typeNameConverter)
        {
            if (typeNameConverter != null)
                return new TypeNameConverter(typeNameConverter);
            return null;
        }
        public static implicit operator System.Configuration.TypeNameConverter(TypeNameConverter typeNameConverter)
        {
            if (typeNameConverter != null)
                return typeNameConverter._TypeNameConverter;
            return null;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not a framework
        /// TypeNameConverter.
        /// </summary>
        public static implicit operator TypeNameConverter(ClrObject rObject)
        {
            if (rObject != null)
                return new TypeNameConverter((System.Configuration.TypeNameConverter)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(TypeNameConverter typeNameConverter)
        {
            if (typeNameConverter != null)
                return ClrUtils.AsClrObject(typeNameConverter._TypeNameConverter);
            return null;
        }
        /// <summary>
        /// The context is unwrapped to the framework interface, the culture and the target type are
        /// converted by cast, and the value goes through ClrUtils.UnwrapObject. The framework
        /// result is then returned unchanged as Object.
        /// </summary>
        [DispId(0)] public Object ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, Object value, Type type) { return _TypeNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type); }
        /// <summary>
        /// Makes the same call as the overload above but takes a ClrObject value and passes the
        /// result through ClrUtils.AsClrObject for dispatch callers. Most members below come in
        /// such Object and ClrObject pairs.
        /// </summary>
        [DispId(1)] public ClrObject ConvertTo(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject value, Type type) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(value), (System.Type)type)); }
        [DispId(2)] public Object ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, Object data) { return _TypeNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data)); }
        [DispId(3)] public ClrObject ConvertFrom(ITypeDescriptorContext ctx, CultureInfo ci, ClrObject data) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, ClrUtils.UnwrapObject(data))); }
        [DispId(4)] public Boolean CanConvertTo(ITypeDescriptorContext ctx, Type type) { return _TypeNameConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type); }
        [DispId(5)] public Boolean CanConvertFrom(ITypeDescriptorContext ctx, Type type) { return _TypeNameConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type); }
        /// <summary>
        /// The context-free overloads call TypeConverter's inherited overloads, which pass a null
        /// context on to the versions that take one.
        /// </summary>
        [DispId(6)] public Boolean CanConvertFrom(Type sourceType) { return _TypeNameConverter.CanConvertFrom((System.Type)sourceType); }
        [DispId(7)] public Boolean CanConvertTo(Type destinationType) { return _TypeNameConverter.CanConvertTo((System.Type)destinationType); }
        [DispId(8)] public Object ConvertFrom(Object value) { return _TypeNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value)); }
        [DispId(9)] public ClrObject ConvertFrom(ClrObject value) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFrom(ClrUtils.UnwrapObject(value))); }
        /// <summary>
        /// Returns the parsed value as Object. The underscore sibling returns the same result as
        /// ClrObject and needs a different name because its parameter list is identical, and C#
        /// cannot overload on return type alone.
        /// </summary>
        [DispId(10)] public Object ConvertFromInvariantString(String text) { return _TypeNameConverter.ConvertFromInvariantString(text); }
        [DispId(11)] public ClrObject ConvertFromInvariantString_(String text) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFromInvariantString(text)); }
        [DispId(12)] public Object ConvertFromInvariantString(ITypeDescriptorContext context, String text) { return _TypeNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [DispId(13)] public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, String text) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [DispId(14)] public Object ConvertFromString(String text) { return _TypeNameConverter.ConvertFromString(text); }
        [DispId(15)] public ClrObject ConvertFromString_(String text) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFromString(text)); }
        [DispId(16)] public Object ConvertFromString(ITypeDescriptorContext context, String text) { return _TypeNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text); }
        [DispId(17)] public ClrObject ConvertFromString_(ITypeDescriptorContext context, String text) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text)); }
        [DispId(18)] public Object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, String text) { return _TypeNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text); }
        [DispId(19)] public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, String text) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text)); }
        [DispId(20)] public Object ConvertTo(Object value, Type destinationType) { return _TypeNameConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType); }
        [DispId(21)] public ClrObject ConvertTo(ClrObject value, Type destinationType) { return ClrUtils.AsClrObject(_TypeNameConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType)); }
        /// <summary>
        /// Both of these overloads unwrap either a raw object or a ClrObject but return a plain
        /// string, so no variant returning ClrObject is needed.
        /// </summary>
        [DispId(22)] public String ConvertToInvariantString(Object value) { return _TypeNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [DispId(23)] public String ConvertToInvariantString(ClrObject value) { return _TypeNameConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value)); }
        [DispId(24)] public String ConvertToInvariantString(ITypeDescriptorContext context, Object value) { return _TypeNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(25)] public String ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value) { return _TypeNameConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(26)] public String ConvertToString(Object value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [DispId(27)] public String ConvertToString(ClrObject value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnwrapObject(value)); }
        [DispId(28)] public String ConvertToString(ITypeDescriptorContext context, Object value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(29)] public String ConvertToString(ITypeDescriptorContext context, ClrObject value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(30)] public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, Object value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        [DispId(31)] public String ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value) { return _TypeNameConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The dictionary wrapper is unwrapped to System.Collections.IDictionary before the call,
        /// and the underscore variants repeat the call with the result wrapped as ClrObject.
        /// </summary>
        [DispId(32)] public Object CreateInstance(IDictionary propertyValues) { return _TypeNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [DispId(33)] public ClrObject CreateInstance_(IDictionary propertyValues) { return ClrUtils.AsClrObject(_TypeNameConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [DispId(34)] public Object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) { return _TypeNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)); }
        [DispId(35)] public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues) { return ClrUtils.AsClrObject(_TypeNameConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues))); }
        [DispId(36)] public Boolean GetCreateInstanceSupported() { return _TypeNameConverter.GetCreateInstanceSupported(); }
        [DispId(37)] public Boolean GetCreateInstanceSupported(ITypeDescriptorContext context) { return _TypeNameConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The framework collection is converted by cast into the wrapper collection type. The
        /// overloads differ only in whether a context and an attribute filter are passed.
        /// </summary>
        [DispId(38)] public PropertyDescriptorCollection GetProperties(Object value) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [DispId(39)] public PropertyDescriptorCollection GetProperties(ClrObject value) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnwrapObject(value)); }
        [DispId(40)] public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(41)] public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// The AttributeArray is cast to System.Attribute[] so that the framework can filter the
        /// properties by those attributes.
        /// </summary>
        [DispId(42)] public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, AttributeArray attributes) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        [DispId(43)] public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes) { return (PropertyDescriptorCollection)_TypeNameConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes); }
        [DispId(44)] public Boolean GetPropertiesSupported() { return _TypeNameConverter.GetPropertiesSupported(); }
        [DispId(45)] public Boolean GetPropertiesSupported(ITypeDescriptorContext context) { return _TypeNameConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// The two GetStandardValues overloads convert their results differently. The context-free
        /// one wraps through ClrUtils.Wrap as ICollection, while the other casts to
        /// TypeConverter_StandardValuesCollection.
        /// </summary>
        [DispId(46)] public ICollection GetStandardValues() { return ClrUtils.Wrap<ICollection>(_TypeNameConverter.GetStandardValues()); }
        [DispId(47)] public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return (TypeConverter_StandardValuesCollection)_TypeNameConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [DispId(48)] public Boolean GetStandardValuesExclusive() { return _TypeNameConverter.GetStandardValuesExclusive(); }
        [DispId(49)] public Boolean GetStandardValuesExclusive(ITypeDescriptorContext context) { return _TypeNameConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        [DispId(50)] public Boolean GetStandardValuesSupported() { return _TypeNameConverter.GetStandardValuesSupported(); }
        [DispId(51)] public Boolean GetStandardValuesSupported(ITypeDescriptorContext context) { return _TypeNameConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context)); }
        /// <summary>
        /// IsValid asks the framework converter whether the unwrapped value can be converted and
        /// does not return a converted result.
        /// </summary>
        [DispId(52)] public Boolean IsValid(Object value) { return _TypeNameConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [DispId(53)] public Boolean IsValid(ClrObject value) { return _TypeNameConverter.IsValid(ClrUtils.UnwrapObject(value)); }
        [DispId(54)] public Boolean IsValid(ITypeDescriptorContext context, Object value) { return _TypeNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }
        [DispId(55)] public Boolean IsValid(ITypeDescriptorContext context, ClrObject value) { return _TypeNameConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value)); }

        [DispId(56)] public override String ToString() { return _TypeNameConverter.ToString(); }
        /// <summary>
        /// Equality and the hash code both delegate to the inner converter, which keeps them
        /// consistent when wrappers are placed in hash-based collections.
        /// </summary>
        [DispId(57)] public override bool Equals(object obj) { return _TypeNameConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(58)] public Boolean Equals(ClrObject obj) { return _TypeNameConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(59)] public override Int32 GetHashCode() { return _TypeNameConverter.GetHashCode(); }
        /// <summary>
        /// Presents the same inner converter through the base configuration converter wrapper.
        /// </summary>
        [DispId(60)] public ConfigurationConverterBase AsConfigurationConverterBase() { return ClrUtils.Wrap<ConfigurationConverterBase>(_TypeNameConverter); }
        /// <summary>
        /// Returns the wrapped converter's runtime type converted to the Type used here, while
        /// GetWrappedType gives this class's own type.
        /// </summary>
        [DispId(61)] public Type GetType() { return (Type)_TypeNameConverter.GetType(); }
        [DispId(62)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(63)] public Object Unwrap() { return _TypeNameConverter; }
        /// <summary>
        /// Passes the inner converter to ClrUtils.AsPointer, which defines what the returned
        /// pointer refers to.
        /// </summary>
        [DispId(64)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_TypeNameConverter); }
        [DispId(65)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TypeNameConverter); }
    }
} //namespace VallaRel.Configuration

////////////////////////////////////////////////////////////////////////////////
