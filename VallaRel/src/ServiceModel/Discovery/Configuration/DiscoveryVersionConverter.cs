using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    /// <summary>
    /// Converts DiscoveryVersion to and from string representation
    /// </summary>
    public class DiscoveryVersionConverter : IClrObject
    {
        /// <summary>
        /// The single framework converter that every member forwards to. No member replaces it
        /// after construction, so every call on one wrapper reaches the same instance.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter _DiscoveryVersionConverter;
        /// <summary>
        /// DiscoveryVersionConverter Constructor
        /// </summary>
        /// <param name="discoveryVersionConverter">DiscoveryVersionConverter</param>
        public DiscoveryVersionConverter(System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter discoveryVersionConverter)
        {
            // The argument is stored without a null check. A wrapper built around null fails with
            // a NullReferenceException on the first forwarded call, not here.
            _DiscoveryVersionConverter = discoveryVersionConverter;
        }

        /// <summary>
        /// DiscoveryVersionConverter Constructor
        /// </summary>
        public DiscoveryVersionConverter()
        {
            // A parameterless construction gets its own fresh framework converter, so it shares no
            // state with other wrappers.
            _DiscoveryVersionConverter = new System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter();
        }

        /// <summary>
        /// Converts DiscoveryVersion to and from string representation
        /// </summary>
        /// <param name="typeconverter">TypeConverter</param>
        public DiscoveryVersionConverter(VallaRel.ComponentModel.TypeConverter typeconverter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter>(typeconverter))
        {

        }


        #region Match Constructors
        /// <summary>
        /// Implicit Cast Operator
        /// </summary>
        /// <param name="discoveryVersionConverter">DiscoveryVersionConverter</param>
        public static implicit operator DiscoveryVersionConverter(System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter discoveryVersionConverter)
        {
            // Null maps to null rather than to a wrapper around null, so a converted reference
            // stays null-testable on the wrapper side.
            if (discoveryVersionConverter != null)
            {
                // Each conversion allocates a new wrapper. Two conversions of one converter give
                // distinct wrappers, which still compare equal through Equals because both forward
                // to the same inner instance.
                return new DiscoveryVersionConverter(discoveryVersionConverter);
            }
            return null;
        }

        /// <summary>
        /// Implicit Cast Operator
        /// </summary>
        /// <param name="discoveryVersionConverter">DiscoveryVersionConverter</param>
        public static implicit operator System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter(DiscoveryVersionConverter discoveryVersionConverter)
        {
            // A null wrapper converts back to null instead of throwing, mirroring the opposite
            // conversion above.
            if (discoveryVersionConverter != null)
            {
                // This returns the stored instance itself, so changes made through either side are
                // visible to the other.
                return discoveryVersionConverter._DiscoveryVersionConverter;
            }
            return null;
        }
        #endregion

        #region Implicit Cast Operations
        /// <summary>
        /// Implicit Cast Operator
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        public static implicit operator DiscoveryVersionConverter(ClrObject rObject)
        {
            // The null is cast to ClrObject so the comparison is made as between two ClrObject
            // values.
            if (rObject != (ClrObject)null)
            {
                var t = VallaRel.Common.ClrUtils.UnwrapObject(rObject);
                // This explicit cast throws InvalidCastException when the unwrapped object is some
                // other type. If unwrapping yields null, the cast passes and the result is a
                // wrapper around null, which fails on its first call.
                return new DiscoveryVersionConverter((System.ServiceModel.Discovery.Configuration.DiscoveryVersionConverter)t);
            }
            // For this class type, default is null.
            return default;
        }

        /// <summary>
        /// Implicit Cast Operator
        /// </summary>
        /// <param name="discoveryVersionConverter">DiscoveryVersionConverter</param>
        public static implicit operator ClrObject(DiscoveryVersionConverter discoveryVersionConverter)
        {
            if (discoveryVersionConverter != null)
            {
                // The ClrObject is built from the inner framework converter, not from this
                // wrapper, so later unwrapping gives back the framework object.
                return VallaRel.Common.ClrUtils.AsClrObject(discoveryVersionConverter._DiscoveryVersionConverter);
            }
            // A null wrapper yields the default ClrObject value rather than an exception.
            return default;
        }
        #endregion

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="sourceType">Type</param>
		[System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // The context arrives as a library wrapper and is unwrapped to the framework interface
            // before forwarding. The answer comes entirely from the framework converter.
            return _DiscoveryVersionConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            return _DiscoveryVersionConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The culture goes through an explicit conversion from the library's CultureInfo
            // wrapper to the framework type. The value is unwrapped so the framework sees the
            // underlying object rather than a wrapper.
            return _DiscoveryVersionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // This twin of the object-returning overload wraps the result as a ClrObject, for
            // callers that pass the result on to other wrapped components.
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">object</param>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Same unwrapping as in ConvertFrom. Only the value is unwrapped; the destination type
            // is passed through as is.
            return _DiscoveryVersionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">ClrObject</param>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter
        /// </summary>
        /// <param name="sourceType">Type</param>
		[System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // The overloads without a context forward to the framework's own context-free
            // overloads. They do not call the context versions with null from here.
            return _DiscoveryVersionConverter.CanConvertFrom((System.Type)sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type
        /// </summary>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _DiscoveryVersionConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter
        /// </summary>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            return _DiscoveryVersionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given object to the type of this converter
        /// </summary>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the invariant culture information
        /// </summary>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            // Text is passed through unchanged, so null or unrecognized text is handled entirely
            // by the framework converter, including any exception it throws.
            return _DiscoveryVersionConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the invariant culture information
        /// </summary>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // The trailing underscore is needed because C# cannot overload by return type alone.
            // This variant differs from ConvertFromInvariantString(string) only in returning a
            // ClrObject. The same naming holds for every other member that ends in an underscore.
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFromInvariantString(text));
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the invariant culture information and a specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _DiscoveryVersionConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the invariant culture information and a specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Converts the given text string to the type of this converter.
        /// </summary>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            // The culture used here is chosen by the framework converter. Use
            // ConvertFromInvariantString when the text must parse the same way under every
            // culture.
            return _DiscoveryVersionConverter.ConvertFromString(text);
        }

        /// <summary>
        /// Converts the given text string to the type of this converter.
        /// </summary>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFromString(text));
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return _DiscoveryVersionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// Converts the given text string to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Overloaded method. Converts text to object.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return _DiscoveryVersionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }

        /// <summary>
        /// Overloaded method. Converts text to object.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="text">string</param>
		[System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// Converts the given value object to the specified type.
        /// </summary>
        /// <param name="value">object</param>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _DiscoveryVersionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified type.
        /// </summary>
        /// <param name="value">ClrObject</param>
        /// <param name="destinationType">Type</param>
		[System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the invariant culture.
        /// </summary>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            // The object and ClrObject overloads forward identically. They exist so that
            // late-bound callers can pass either form.
            return _DiscoveryVersionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the invariant culture.
        /// </summary>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _DiscoveryVersionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the invariant culture and the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DiscoveryVersionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the invariant culture and the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DiscoveryVersionConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation
        /// </summary>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation
        /// </summary>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value object to its text representation using the specified context and culture information.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return _DiscoveryVersionConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Creates an instance of this type given a set of property values for the object
        /// </summary>
        /// <param name="propertyValues">IDictionary</param>
		[System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The dictionary is unwrapped to the framework IDictionary before forwarding. Whatever
            // is returned is passed back as a plain object.
            return _DiscoveryVersionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Creates an instance of this type given a set of property values for the object
        /// </summary>
        /// <param name="propertyValues">IDictionary</param>
		[System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Creates an instance of this type given a set of property values for the object
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="propertyValues">IDictionary</param>
		[System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _DiscoveryVersionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Creates an instance of this type given a set of property values for the object
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="propertyValues">IDictionary</param>
		[System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Returns whether changing a value on this object requires a call to CreateInstance to create a new value.
        /// </summary>
		[System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _DiscoveryVersionConverter.GetCreateInstanceSupported();
        }

        /// <summary>
        /// Returns whether changing a value on this object requires a call to CreateInstance to create a new value, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
		[System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DiscoveryVersionConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter.
        /// </summary>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            // The framework result is converted to the library collection type through an explicit
            // conversion on that type, so a null result depends on that conversion's handling.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter.
        /// </summary>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">object</param>
        /// <param name="attributes">Attribute[]</param>
		[System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The attribute filter is converted from the library's AttributeArray to a framework
            // Attribute array before the call.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">ClrObject</param>
        /// <param name="attributes">Attribute[]</param>
		[System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_DiscoveryVersionConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Returns whether this object supports properties.
        /// </summary>
		[System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _DiscoveryVersionConverter.GetPropertiesSupported();
        }

        /// <summary>
        /// Returns whether this object supports properties, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
		[System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DiscoveryVersionConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Returns a collection of standard values for the data type this type converter is designed for.
        /// </summary>
		[System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // This overload wraps its result through Wrap, whereas the context overload below uses
            // an explicit conversion to a different wrapper type. The two return types are not
            // interchangeable.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DiscoveryVersionConverter.GetStandardValues());
        }

        /// <summary>
        /// Returns a collection of standard values for the data type this type converter is designed for when provided with a format context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
		[System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // The result is converted to the library's StandardValuesCollection wrapper, not to
            // the ICollection wrapper returned above.
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_DiscoveryVersionConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Returns whether the collection of standard values returned from TypeConverter.GetStandardValues is an exclusive list.
        /// </summary>
		[System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return _DiscoveryVersionConverter.GetStandardValuesExclusive();
        }

        /// <summary>
        /// Returns whether the collection of standard values returned from TypeConverter.GetStandardValues is an exclusive list, using the specified context.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
		[System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DiscoveryVersionConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list.
        /// </summary>
		[System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return _DiscoveryVersionConverter.GetStandardValuesSupported();
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
		[System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _DiscoveryVersionConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Determines if the specified value is a valid value for this converter.
        /// </summary>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // Validity is decided by the framework converter on the unwrapped value, so a wrapped
            // value and its raw object give the same answer.
            return _DiscoveryVersionConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines if the specified value is a valid value for this converter.
        /// </summary>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _DiscoveryVersionConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines if the specified value is a valid value for this converter.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">object</param>
		[System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return _DiscoveryVersionConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines if the specified value is a valid value for this converter.
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="value">ClrObject</param>
		[System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return _DiscoveryVersionConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        #region Exposed Inherited Methods


		/// <inheritdoc cref="." />
		[System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // The text comes from the inner converter, so the wrapper prints exactly as the
            // framework object does.
            return _DiscoveryVersionConverter.ToString();
        }

		/// <inheritdoc cref="." />
		[System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // Equality is judged by the inner converter against the unwrapped argument. That lets
            // a wrapper equal its raw framework object or another wrapper around the same
            // instance.
            return _DiscoveryVersionConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		/// <inheritdoc cref="." />
		[System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _DiscoveryVersionConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		/// <inheritdoc cref="." />
		[System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // The hash code is taken from the inner instance so that it agrees with Equals above.
            // Two wrappers around one converter hash the same.
            return _DiscoveryVersionConverter.GetHashCode();
        }
        #endregion

		/// <summary>
		/// Dispatch ids run without gaps from 0 to 65, and late-bound COM callers may bind to these
		/// numbers. Give new members new ids rather than renumbering existing ones.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.ComponentModel.TypeConverter AsTypeConverter()
		{
			// This re-exposes the same inner instance through the general TypeConverter wrapper,
			// so it can be handed to components that expect that type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DiscoveryVersionConverter);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public new Type GetType()
		{
		    // The new modifier hides object.GetType only for calls made through this class. A call
		    // through an object reference still reports the wrapper's own type.
		    return (Type)_DiscoveryVersionConverter.GetType();
		}

		[System.Runtime.InteropServices.DispId(62)]
		public Type GetWrappedType()
		{
		    // base.GetType reports the runtime type of this wrapper class itself, not of the inner
		    // framework converter.
		    return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public object Unwrap()
		{
		    // This returns the stored reference itself, with no copy made.
		    return _DiscoveryVersionConverter;
		}

		[System.Runtime.InteropServices.DispId(64)]
		public IntPtr AsPointer()
		{
			// The pointer is produced from the inner framework converter, not from this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_DiscoveryVersionConverter);
		}

		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject AsClrObject()
		{
			// This matches the implicit conversion to ClrObject, except that it needs no null test
			// because it is called on an existing instance.
			return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryVersionConverter);
		}

    }
}
