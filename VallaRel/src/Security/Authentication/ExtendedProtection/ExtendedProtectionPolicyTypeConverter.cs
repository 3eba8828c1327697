/*
 * Exposes the framework ExtendedProtectionPolicyTypeConverter to COM and script callers through
 * one wrapper type that holds a single inner converter. The inner converter is set once in a
 * constructor, from a given framework instance, a new one, or an unwrapped VallaRel TypeConverter,
 * and no member reassigns it. Implicit operators move between the wrapper, the framework type and
 * ClrObject, and each maps null to null. Each redirected call unwraps its arguments, calls the
 * matching framework overload, and returns the raw framework result, a ClrObject, or a VallaRel
 * type. The IClrObject members hand out the inner instance or its type. No member depends on
 * another having been called first.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System.Security.Authentication.ExtendedProtection;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Globalization;
namespace VallaRel.Security.Authentication.ExtendedProtection
{
    /// <summary>
    /// COM-visible wrapper around the framework ExtendedProtectionPolicyTypeConverter. Every member
    /// unwraps VallaRel contexts, cultures and values, forwards to the inner converter and, where
    /// the return type asks for it, wraps the result again.
    /// </summary>
    public class ExtendedProtectionPolicyTypeConverter : IClrObject
    {
        /// <summary>
        /// Single piece of state shared by every member. It is assigned only in the constructors,
        /// so one wrapper forwards to the same framework converter for its whole lifetime.
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter _ExtendedProtectionPolicyTypeConverter;

        /// <summary>
        /// Stores the given framework converter as is, with no null check. Callers must pass a
        /// non-null instance, because every forwarded member dereferences the field and would throw
        /// NullReferenceException otherwise.
        /// </summary>
        public ExtendedProtectionPolicyTypeConverter(
            System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter extendedProtectionPolicyTypeConverter) 
        { 
            _ExtendedProtectionPolicyTypeConverter = extendedProtectionPolicyTypeConverter;
        }
        /// <summary>
        /// Creates a new framework converter, so a wrapper built this way shares no state with any
        /// other converter.
        /// </summary>
        public ExtendedProtectionPolicyTypeConverter()
        {
            _ExtendedProtectionPolicyTypeConverter = new System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter();
        }
        /// <summary>
        /// Chains to the first constructor with the result of ClrUtils.UnWrap, so whatever instance
        /// that call returns becomes the inner converter.
        /// </summary>
        public ExtendedProtectionPolicyTypeConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter>(typeconverter)) { }

        /// <summary>
        /// A non-null framework converter gets a new wrapper on every conversion. Converting the
        /// same instance twice therefore gives two wrapper objects that are not reference-equal,
        /// though Equals on them forwards to the same inner converter.
        /// </summary>
        public static implicit operator ExtendedProtectionPolicyTypeConverter(System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter extendedProtectionPolicyTypeConverter)
        {
            if (extendedProtectionPolicyTypeConverter != null)
                 return new ExtendedProtectionPolicyTypeConverter(extendedProtectionPolicyTypeConverter);
            return null;
        }
        /// <summary>
        /// Returns the stored field itself rather than a copy, so the caller and the wrapper act on
        /// one framework object.
        /// </summary>
        public static implicit operator System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter
            (ExtendedProtectionPolicyTypeConverter extendedProtectionPolicyTypeConverter)
        {
             if (extendedProtectionPolicyTypeConverter != null)
                 return extendedProtectionPolicyTypeConverter._ExtendedProtectionPolicyTypeConverter;
            return null;
        }
        /// <summary>
        /// The explicit cast after ClrUtils.UnwrapObject is a runtime type check. If the ClrObject
        /// holds something that is not an ExtendedProtectionPolicyTypeConverter, the cast throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator ExtendedProtectionPolicyTypeConverter(ClrObject rObject)
        {
            if (rObject != null)
                 return new ExtendedProtectionPolicyTypeConverter((System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicyTypeConverter)ClrUtils.UnwrapObject(rObject));
            return null;
        }    
        /// <summary>
        /// Null maps to null; otherwise the inner converter, not this wrapper, is what goes into
        /// the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(ExtendedProtectionPolicyTypeConverter extendedProtectionPolicyTypeConverter)
        {
            if (extendedProtectionPolicyTypeConverter != null)
                 return ClrUtils.AsClrObject(extendedProtectionPolicyTypeConverter._ExtendedProtectionPolicyTypeConverter);
            return null;
        }
 
#region Redirected methods
        /// <summary>
        /// DispIds run from 0 to 65 in this class with no repeats. COM dispatch identifies each
        /// member by its id, so every overload needs its own number and a new member should take an
        /// unused one.
        /// </summary>
        [DispId(0)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
        {
            // The (bool) and (System.Type) casts are identity conversions; only the context is
            // actually converted, through ClrUtils.UnWrap.
            return (bool)_ExtendedProtectionPolicyTypeConverter.CanConvertTo(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }
        /// <summary>
        /// This overload and the next differ only in the type of value. The Object form returns the
        /// framework result unchanged, while the ClrObject form wraps it with ClrUtils.AsClrObject,
        /// so script callers pick the shape they want by argument type.
        /// </summary>
        [DispId(1)]
        public Object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value, System.Type destinationType)
        {
            // The culture cast is a user-defined conversion from the VallaRel CultureInfo to the
            // framework CultureInfo, as the argument types differ.
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(2)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, System.Type destinationType)
        {
            return ClrUtils.AsClrObject((object)_ExtendedProtectionPolicyTypeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// The context-free CanConvertFrom and CanConvertTo overloads pass only the type; the
        /// framework decides what those overloads mean without a context.
        /// </summary>
        [DispId(3)]
        public bool CanConvertFrom(System.Type sourceType)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.CanConvertFrom((System.Type)sourceType);
        }
        [DispId(4)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Type)sourceType);
        }
        [DispId(5)]
        public bool CanConvertTo(System.Type destinationType)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.CanConvertTo((System.Type)destinationType);
        }
        [DispId(6)]
        public Object ConvertFrom(Object value)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// For an argument that is already a ClrObject, the value is unwrapped before conversion
        /// and the result is wrapped again, so the round trip stays in ClrObject form.
        /// </summary>
        [DispId(7)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject((object)_ExtendedProtectionPolicyTypeConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }
        [DispId(8)]
        public Object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value));
        }
        [DispId(9)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject((object)_ExtendedProtectionPolicyTypeConverter.ConvertFrom(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value)));
        }
        /// <summary>
        /// ConvertFromInvariantString parses with the invariant culture, while the
        /// ConvertFromString overloads further down use the current culture unless a culture is
        /// passed, so the same text can convert differently.
        /// </summary>
        [DispId(10)]
        public Object ConvertFromInvariantString(string text)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFromInvariantString(text);
        }
        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning twin of a method
        /// whose parameters are identical takes a trailing underscore. The same pattern covers
        /// ConvertFromString_ and CreateInstance_.
        /// </summary>
        [DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.ConvertFromInvariantString(text));
        }
        [DispId(12)]
        public Object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    text);
        }
        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    text));
        }
        /// <summary>
        /// The text is passed through without unwrapping, because string needs no conversion
        /// between the COM side and the framework.
        /// </summary>
        [DispId(14)]
        public Object ConvertFromString(string text)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFromString(text);
        }
        [DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.ConvertFromString(text));
        }
        [DispId(16)]
        public Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    text);
        }
        [DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                text));
        }
        /// <summary>
        /// Only this pair of ConvertFromString overloads accepts a culture; the others leave the
        /// culture choice to the framework.
        /// </summary>
        [DispId(18)]
        public Object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                (System.Globalization.CultureInfo)culture, text);
        }
        [DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject((object)_ExtendedProtectionPolicyTypeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                (System.Globalization.CultureInfo)culture, text));
        }
        /// <summary>
        /// With no context or culture supplied, the framework performs the conversion with a null
        /// context and the current culture.
        /// </summary>
        [DispId(20)]
        public Object ConvertTo(Object value, System.Type destinationType)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(21)]
        public ClrObject ConvertTo(ClrObject value, System.Type destinationType)
        {
            return ClrUtils.AsClrObject((object)_ExtendedProtectionPolicyTypeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// Both ConvertToInvariantString overloads call ClrUtils.UnwrapObject, so a raw object and
        /// a ClrObject holding the same value give the same string. The string result is returned
        /// without wrapping.
        /// </summary>
        [DispId(22)]
        public string ConvertToInvariantString(Object value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        [DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ConvertToString follows the same pattern with the current culture instead of the
        /// invariant one.
        /// </summary>
        [DispId(26)]
        public string ConvertToString(Object value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, Object value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return (string)_ExtendedProtectionPolicyTypeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(32)]
        public Object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The VallaRel dictionary is unwrapped to the framework IDictionary the inner
            // CreateInstance expects. What gets built from its entries is decided by the framework
            // converter.
            return (object)_ExtendedProtectionPolicyTypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        [DispId(34)]
        public Object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return (object)_ExtendedProtectionPolicyTypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// Callers can check this before calling CreateInstance; the answer comes straight from the
        /// inner converter.
        /// </summary>
        [DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetCreateInstanceSupported();
        }
        [DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(Object value)
        {
            // The cast to the VallaRel collection type is a user-defined conversion, because the
            // inner call returns the System.ComponentModel type. Removing it would not compile.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        [DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        [DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value, AttributeArray attributes)
        {
            // AttributeArray becomes System.Attribute[] through a user-defined conversion, the
            // same way the result collection is converted on return.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                ClrUtils.UnwrapObject(value),
                (System.Attribute[])attributes);
        }
        [DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_ExtendedProtectionPolicyTypeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value),
                (System.Attribute[])attributes);
        }
        /// <summary>
        /// These flags come from the inner converter on every call; the wrapper caches nothing.
        /// </summary>
        [DispId(44)]
        public bool GetPropertiesSupported()
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetPropertiesSupported();
        }
        [DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // The framework collection is wrapped so script callers get the VallaRel ICollection
            // interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ExtendedProtectionPolicyTypeConverter.GetStandardValues());
        }
        [DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // As with GetProperties, the result is converted to the VallaRel standard-values type
            // through a user-defined conversion. The parameterless overload wraps through
            // ClrUtils.Wrap instead.
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_ExtendedProtectionPolicyTypeConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetStandardValuesExclusive();
        }
        [DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(50)]
        public bool GetStandardValuesSupported()
        {            
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetStandardValuesSupported();
        }
        [DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// The value is unwrapped first, so validity is judged on the framework object and not on
        /// its wrapper.
        /// </summary>
        [DispId(52)]
        public bool IsValid(Object value)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, Object value)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }                
        /// <summary>
        /// Forwarding makes the wrapper's text identical to the inner converter's text.
        /// </summary>
        [DispId(56)]
        public override string ToString()
        {
            return _ExtendedProtectionPolicyTypeConverter.ToString();
        }
        [DispId(57)]
        public override bool Equals(Object obj)
        {
            // Equality is decided by the inner converter against whatever ClrUtils.UnwrapObject
            // returns for obj, not by comparing wrapper references.
            return (bool)_ExtendedProtectionPolicyTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_ExtendedProtectionPolicyTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Forwarded to the inner converter so the hash follows the same object that Equals
        /// compares with.
        /// </summary>
        [DispId(59)]
        public override int GetHashCode()
        {
            return (int)_ExtendedProtectionPolicyTypeConverter.GetHashCode();
        }      
        /// <summary>
        /// Exposes the same inner instance through the general VallaRel TypeConverter wrapper.
        /// Passing that result to the constructor that takes a TypeConverter leads back to this
        /// type.
        /// </summary>
        [DispId(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_ExtendedProtectionPolicyTypeConverter);
        }
#endregion
#region IClrObject    
        /// <summary>
        /// Declared with the same name as object.GetType, so calls through this class's type reach
        /// this method. It reports the inner converter's runtime type, converted to VallaRel.Type
        /// on return.
        /// </summary>
        [DispId(61)]
        public VallaRel.Type GetType()
        { 
            return (System.Type)_ExtendedProtectionPolicyTypeConverter.GetType();
        }
        /// <summary>
        /// base.GetType() calls object.GetType and bypasses the GetType above, so it reports the
        /// runtime type of this wrapper object.
        /// </summary>
        [DispId(62)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored instance itself, the same reference the implicit operator to the
        /// framework type gives.
        /// </summary>
        [DispId(63)]
        public Object Unwrap()
        {
            return _ExtendedProtectionPolicyTypeConverter;
        }
        [DispId(64)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ExtendedProtectionPolicyTypeConverter);
        }
        /// <summary>
        /// Equivalent to the implicit conversion to ClrObject, except that it is callable through
        /// COM dispatch.
        /// </summary>
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ExtendedProtectionPolicyTypeConverter);
        }
#endregion
    }
}
