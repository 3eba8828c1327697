using System;

namespace VallaRel.ComponentModel
{
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Common;

    /// <summary>
    /// Wrapper that exposes a System.ComponentModel.TimeSpanConverter to an external host. Every
    /// member forwards to the single wrapped instance held in the field below. Arguments arriving
    /// in wrapped form are unwrapped before the call, and results are handed back as native values
    /// or as ClrObject.
    /// </summary>
    public class TimeSpanConverter : IClrObject
    {
        /// <summary>
        /// The one object every member forwards to. It is set only by the constructors and never
        /// reassigned afterwards. All forwarding members dereference it without a check, so it must
        /// be non-null for any call to work.
        /// </summary>
        private System.ComponentModel.TimeSpanConverter _TimeSpanConverter;

        /// <summary>
        /// Wraps an object, TimeSpanConverter, in a CLR .NET namespace(ComponentModel) class, TimeSpanConverter.
        /// </summary>
        public TimeSpanConverter(System.ComponentModel.TimeSpanConverter timeSpanConverter)
        { 
            // The reference is stored as given, with no null check. A wrapper built from null
            // fails with NullReferenceException on its first forwarded call, not here.
            _TimeSpanConverter = timeSpanConverter;
        }
        
        /// <summary>
        /// Wraps an new object, TimeSpanConverter, with default parameters.
        /// </summary>
        public TimeSpanConverter()
        { 
            // Creates a fresh native converter, so this wrapper owns an instance that no other
            // caller holds.
            _TimeSpanConverter = new System.ComponentModel.TimeSpanConverter();
        }
        
        /// <summary>
        /// Wraps an existing Clr .NET object, TimeSpanConverter
        /// </summary>
        public TimeSpanConverter(TypeConverter typeconverter):
            this(ClrUtils.UnWrap<System.ComponentModel.TimeSpanConverter>(typeconverter))
        { 
        }
        
        /// <summary>
        /// Wraps an existing Clr .NET object, TimeSpanConverter, as a TimeSpanConverter class.
        /// </summary>
        public static implicit operator TimeSpanConverter(System.ComponentModel.TimeSpanConverter timeSpanConverter)
        {
            // Null maps to null rather than to a wrapper around null. A host null therefore stays
            // null instead of becoming an object whose calls fail. Each non-null conversion
            // allocates a new wrapper, so two conversions of one native object give distinct
            // wrappers that share the same target.
            return (timeSpanConverter == null ? null : new TimeSpanConverter(timeSpanConverter));
        }
        
        /// <summary>
        /// This returns the stored reference itself, not a copy. Native code that receives it works
        /// on the same object this wrapper forwards to.
        /// </summary>
        public static implicit operator System.ComponentModel.TimeSpanConverter(TimeSpanConverter timeSpanConverter)
        {
            // A null wrapper converts to null, matching the reverse operator, so nulls pass
            // through in both directions.
            return timeSpanConverter == null ? null : timeSpanConverter._TimeSpanConverter;
        }
        
        /// <summary>
        /// Wraps an ClrObject, TimeSpanConverter, in a CLR .NET namespace(ComponentModel) class, TimeSpanConverter.
        /// </summary>
        public static implicit operator TimeSpanConverter(ClrObject rObject)
        {
            // The cast is explicit and checked. If the ClrObject unwraps to anything other than a
            // TimeSpanConverter, this throws InvalidCastException. The null test casts null to
            // ClrObject so the comparison uses the ClrObject equality rather than the reference
            // comparison on this wrapper type.
            return (rObject == (ClrObject)null ? null : new TimeSpanConverter((System.ComponentModel.TimeSpanConverter)ClrUtils.UnwrapObject(rObject)));
        }
        
        /// <summary>
        /// Wraps an TimeSpanConverter as an ClrObject
        /// </summary>
        public static implicit operator ClrObject(TimeSpanConverter timeSpanConverter)
        {
            // Hands out the wrapped native converter, not this wrapper, so the host sees the
            // underlying object. A null wrapper yields null.
            return (timeSpanConverter == null ? null : ClrUtils.AsClrObject(timeSpanConverter._TimeSpanConverter));
        }

        /// <summary>
        /// Returns true if an object can be converted from the specified context. 
        /// If the component cannot be converted, the method returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // The context is unwrapped to the native interface before forwarding. For this
            // converter, a string source type is the case the native type adds on top of its base
            // type.
            return _TimeSpanConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }

        /// <summary>
        /// Returns true if an object can be converted from the specified context to the specified type. 
        /// If the component cannot be converted, the method returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            // Forwarded unchanged apart from unwrapping the context. The DispId values on this
            // class are what the host binds to, so each number must stay fixed and unique within
            // the type once published.
            return _TimeSpanConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The value is unwrapped first, so the host can pass a wrapper or a native object. A
            // string such as "1:30:00" yields a TimeSpan of 1 hour 30 minutes, returned as a boxed
            // native value. Text that does not parse surfaces as an exception from the native
            // converter.
            return _TimeSpanConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same conversion as the object overload, but the result is returned as ClrObject for
            // hosts that need the wrapped form. It has its own DispId because overloads cannot be
            // told apart by return type alone.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The destination type is cast to System.Type after the value is unwrapped. Converting
            // a TimeSpan of 90 minutes to string gives "01:30:00".
            return _TimeSpanConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        
        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, Type destinationType)
        {
            // ClrObject-returning twin of the ConvertTo above. It must keep a DispId distinct from
            // that overload.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            // The overload without a context forwards straight through. It is equivalent to the
            // context overload called with a null context.
            return _TimeSpanConverter.CanConvertFrom((System.Type)sourceType);
        }
        
        /// <summary>
        /// Returns whether this converter can convert the object to the specified type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _TimeSpanConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Converts the given value to the type of this converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(object value)
        {
            // Unwrapping lets a wrapped string from the host be parsed the same as a native one.
            return _TimeSpanConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given value to the type of this converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            // Returns the parsed result in wrapped form. The input is unwrapped first, exactly as
            // in the object overload.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Converts the given text to an object, using the invariant culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(string text)
        {
            // The text is passed through as is, and parsing uses the invariant culture. "00:00:45"
            // yields 45 seconds whatever culture the process runs under.
            return _TimeSpanConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Converts the given text to an object, using the invariant culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // Wrapped-result form of the invariant parse above.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFromInvariantString(text));
        }

        /// <summary>
        /// Converts the given text to an object, using the invariant culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Only the context is unwrapped here. The text is a plain string and needs no
            // conversion.
            return _TimeSpanConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        /// Converts the given text to an object, using the invariant culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Wrapped-result form of the invariant parse with a context.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Converts the given text to an object, using the current culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(string text)
        {
            // Parses using the current culture of the calling thread, so results can differ from
            // the invariant overloads where the culture affects the format.
            return _TimeSpanConverter.ConvertFromString(text);
        }
        
        /// <summary>
        /// Converts the given text to an object, using the current culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFromString_(string text)
        {
            // Wrapped-result form of the current-culture parse.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFromString(text));
        }

        /// <summary>
        /// Converts the given text to an object, using the current culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // The context is unwrapped before forwarding. The text is passed unchanged.
            return _TimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        /// Converts the given text to an object, using the current culture and the type converter of the context, if available, or the type converter of object
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Wrapped-result form of the current-culture parse with a context.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Converts the given text to an object, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // The host culture wrapper is cast to the native CultureInfo before forwarding. The
            // conversion is left to that cast operator.
            return _TimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }
        
        /// <summary>
        /// Converts the given text to an object, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // Wrapped-result form of the culture-aware parse.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// Converts the given value object to the specified type
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(object value, Type destinationType)
        {
            // Overload without context or culture. The value is unwrapped so a wrapped TimeSpan
            // converts like a native one.
            return _TimeSpanConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        
        /// <summary>
        /// Converts the given value object to the specified type
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            // The value is unwrapped before conversion and the result is wrapped after it. The
            // host sees ClrObject on both sides.
            return ClrUtils.AsClrObject(_TimeSpanConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }

        /// <summary>
        /// Converts the given value to a string, using the invariant culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public string ConvertToInvariantString(object value)
        {
            // Formats with the invariant culture. A TimeSpan of 2 days 3 hours gives "2.03:00:00".
            return _TimeSpanConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value to a string, using the invariant culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public string ConvertToInvariantString(ClrObject value)
        {
            // The same call as the object overload. It exists so the host can pass a ClrObject and
            // bind by its own DispId.
            return _TimeSpanConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value to a string, using the invariant culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // The context and the value are each unwrapped independently before forwarding.
            return _TimeSpanConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given value to a string, using the invariant culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // ClrObject-argument twin of the overload above. The forwarded call is identical.
            return _TimeSpanConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value to a string, using the current culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public string ConvertToString(object value)
        {
            // Formats with the current culture of the calling thread, so the output can differ
            // from ConvertToInvariantString.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given value to a string, using the current culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public string ConvertToString(ClrObject value)
        {
            // ClrObject-argument twin. The value is unwrapped, so both overloads reach the same
            // native call.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value to a string, using the current culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // The context and the value are unwrapped before forwarding.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given value to a string, using the current culture and the type converter of the context, if available, or the type converter of value
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // ClrObject-argument twin of the context overload.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the given value to a string, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // Culture-aware formatting. The host culture is cast to the native CultureInfo first.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Converts the given value to a string, using the specified context and culture information.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // ClrObject-argument twin of the culture-aware ConvertToString.
            return _TimeSpanConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Re-creates an Object given a set of property values for the object. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            // The dictionary wrapper is unwrapped to the native IDictionary. The native converter
            // decides whether it can build an instance from it.
            return _TimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Re-creates an Object given a set of property values for the object. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            // Wrapped-result form of CreateInstance.
            return ClrUtils.AsClrObject(_TimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Re-creates an Object given a set of property values for the object. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The context and the dictionary are both unwrapped before the call.
            return _TimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Re-creates an Object given a set of property values for the object. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // Wrapped-result form of CreateInstance with a context.
            return ClrUtils.AsClrObject(_TimeSpanConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Determines if changing a value on this object should require a call to CreateInstance to create a new value. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            // Forwarded unchanged. Check this result before relying on CreateInstance.
            return _TimeSpanConverter.GetCreateInstanceSupported();
        }

        /// <summary>
        /// Determines if changing a value on this object should require a call to CreateInstance to create a new value. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form. The context is unwrapped first.
            return _TimeSpanConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            // The native collection is converted to the wrapper type by cast. Any null or failure
            // handling belongs to that conversion operator.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            // ClrObject-argument twin. It unwraps the value and calls the same native overload.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // The context and the value are unwrapped, then the result is cast to the wrapper
            // collection.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // ClrObject-argument twin of the context overload.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter using the specified attributes as a filter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The filter array is converted by cast. The context and the value are unwrapped as in
            // the other overloads.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        
        /// <summary>
        /// Gets a collection of properties for the type of object specified by the value parameter using the specified attributes as a filter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            // ClrObject-argument twin of the filtered GetProperties.
            return (PropertyDescriptorCollection)_TimeSpanConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Determines if this object supports properties. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            // Forwarded unchanged. Check this result before relying on GetProperties.
            return _TimeSpanConverter.GetPropertiesSupported();
        }

        /// <summary>
        /// Determines if this object supports properties. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form. The context is unwrapped first.
            return _TimeSpanConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Gets a collection of standard values for the data type this validates. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // Wraps the native collection as the host ICollection interface. The overload with a
            // context instead casts to the standard-values wrapper, so the two return different
            // wrapper types.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TimeSpanConverter.GetStandardValues());
        }
        
        /// <summary>
        /// Gets a collection of standard values for the data type this validates. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Returns the specific standard-values wrapper produced by cast, not the general
            // ICollection form used by the overload without a context.
            return (TypeConverter_StandardValuesCollection)_TimeSpanConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Gets a value indicating whether the collection returned from GetStandardValues is an exhaustive list of possible values
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Forwarded unchanged. Meaningful only together with GetStandardValues.
            return _TimeSpanConverter.GetStandardValuesExclusive();
        }

        /// <summary>
        /// Gets a value indicating whether the collection returned from GetStandardValues is an exhaustive list of possible values
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form. The context is unwrapped first.
            return _TimeSpanConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Gets a value indicating whether this object supports a standard set of values that can be picked from a list. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            // Forwarded unchanged.
            return _TimeSpanConverter.GetStandardValuesSupported();
        }
        
        /// <summary>
        /// Gets a value indicating whether this object supports a standard set of values that can be picked from a list. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form. The context is unwrapped first.
            return _TimeSpanConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Gets a value indicating whether the given value object is valid for this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // The value is unwrapped, so a wrapped TimeSpan is validated the same as a native one.
            return _TimeSpanConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Gets a value indicating whether the given value object is valid for this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            // ClrObject-argument twin. The native call is identical.
            return _TimeSpanConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Gets a value indicating whether the given value object is valid for this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // The context and the value are unwrapped before validation.
            return _TimeSpanConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Gets a value indicating whether the given value object is valid for this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // ClrObject-argument twin of the context overload.
            return _TimeSpanConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // Reports the wrapped converter's text, not this wrapper's type name.
            return _TimeSpanConverter.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal to the native object it
            // holds when the native Equals says so. Equality is decided entirely by the wrapped
            // object.
            return _TimeSpanConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Typed overload for ClrObject arguments. It unwraps the same way as Equals(object).
            return _TimeSpanConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, so distinct wrappers around one converter
            // hash the same.
            return _TimeSpanConverter.GetHashCode();
        }

        /// <summary>
        /// This class inherits from TypeConverter
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            // Exposes the same native instance through the base-type wrapper. No new converter is
            // created.
            return ClrUtils.Wrap<TypeConverter>(_TimeSpanConverter);
        }

        /// <summary>
        /// .NET system method
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            // Returns the runtime type of the wrapped native object.
            return (Type)_TimeSpanConverter.GetType();
        }
        
        /// <summary>
        /// .NET system method
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType() is the runtime type of this wrapper instance, not of the wrapped
            // converter.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Acts as the TimeSpanConverter wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            // Returns the stored reference itself. Changes made through it are seen by this
            // wrapper.
            return _TimeSpanConverter;
        }
        
        /// <summary>
        /// Gets the system pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            // The pointer is produced for the wrapped native object, not for this wrapper.
            return ClrUtils.AsPointer(_TimeSpanConverter);
        }

        /// <summary>
        /// Acts as the IClrObject interface method AsClrObject().
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Wraps the native object, not this wrapper, matching the implicit ClrObject
            // conversion apart from its null check.
            return ClrUtils.AsClrObject(_TimeSpanConverter);
        }

    } // TimeSpanConverter class
    
} // VallaRel.ComponentModel namespace
