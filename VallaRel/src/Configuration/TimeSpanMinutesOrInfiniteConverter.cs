/*
 * Wraps a single System.Configuration.TimeSpanMinutesOrInfiniteConverter so it can be passed
 * through the VallaRel object layer and called by dispatch ID. Each public member turns its
 * VallaRel-side arguments back into System types and calls the member of the same name on the held
 * converter. Contexts, dictionaries and values go through the Common.ClrUtils helpers, while
 * cultures, types and attribute arrays use explicit casts. Overloads that return ClrObject pass
 * the result through ClrUtils.AsClrObject. The held converter, set by a constructor, is the only
 * state, and the implicit operators let either side stand in for the other.
 */
namespace VallaRel.Configuration
{
    /// <summary>
    /// Implements IClrObject. DispIds run from 0 to 65 with no gaps, one per public method, and
    /// late-bound dispatch callers reach members by these numbers. Renumbering a member or
    /// inserting one in the middle would therefore send an existing caller to a different method.
    /// </summary>
    public class TimeSpanMinutesOrInfiniteConverter :
        IClrObject
    {
        #region Base class
        /// <summary>
        /// The converter that every member forwards to. In the shown code it is assigned only in
        /// the constructors and then read, never replaced, so one wrapper stays bound to one
        /// converter instance for its whole life.
        /// </summary>
        private System.Configuration.TimeSpanMinutesOrInfiniteConverter _TimeSpanMinutesOrInfiniteConverter;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the given instance as it is, with no null check. Every member dereferences the
        /// field, so a null passed here only shows up as a NullReferenceException at the first
        /// forwarded call.
        /// </summary>
        public TimeSpanMinutesOrInfiniteConverter(
            System.Configuration.TimeSpanMinutesOrInfiniteConverter timeSpanMinutesOrInfiniteConverter)
        {
            _TimeSpanMinutesOrInfiniteConverter =
                timeSpanMinutesOrInfiniteConverter;
        }

        /// <summary>
        /// Builds a fresh library converter, so a wrapper created this way shares its converter
        /// with no other wrapper.
        /// </summary>
        public TimeSpanMinutesOrInfiniteConverter()
        {
            _TimeSpanMinutesOrInfiniteConverter =
                new System.Configuration.TimeSpanMinutesOrInfiniteConverter();
        }

        /// <summary>
        /// Accepts the wrapper of the base converter type and asks UnWrap for the derived
        /// TimeSpanMinutesOrInfiniteConverter type. This route therefore fits only base wrappers
        /// whose held object really is the minutes-or-infinite converter. It is the counterpart of
        /// AsTimeSpanMinutesConverter further down.
        /// </summary>
        public TimeSpanMinutesOrInfiniteConverter(
            VallaRel.Configuration.TimeSpanMinutesConverter timespanminutesconverter)
            : this(Common.ClrUtils.UnWrap<System.Configuration.TimeSpanMinutesOrInfiniteConverter>(timespanminutesconverter))
        {
        }
        #endregion

        #region Operators
        /// <summary>
        /// Wrapping operator. A null library converter maps to a null wrapper rather than to a
        /// wrapper around null, which keeps the constructor's field from ever being set to null on
        /// this path.
        /// </summary>
        public static implicit operator TimeSpanMinutesOrInfiniteConverter(
            System.Configuration.TimeSpanMinutesOrInfiniteConverter timeSpanMinutesOrInfiniteConverter)
        {
            if (timeSpanMinutesOrInfiniteConverter == null)
                return null;

            return new TimeSpanMinutesOrInfiniteConverter(timeSpanMinutesOrInfiniteConverter);
        }

        /// <summary>
        /// Unwrapping operator that hands back the held instance itself, so converting a wrapper to
        /// the library type and back creates a new wrapper around that same object.
        /// </summary>
        public static implicit operator
            System.Configuration.TimeSpanMinutesOrInfiniteConverter(TimeSpanMinutesOrInfiniteConverter timeSpanMinutesOrInfiniteConverter)
        {
            if (timeSpanMinutesOrInfiniteConverter == null)
                return null;

            return timeSpanMinutesOrInfiniteConverter._TimeSpanMinutesOrInfiniteConverter;
        }
        /// <summary>
        /// Converts a generic ClrObject handle into this typed wrapper by unwrapping it and casting
        /// the result to the library converter type.
        /// </summary>
        public static implicit operator TimeSpanMinutesOrInfiniteConverter(ClrObject rObject)
        {
            // The cast types the literal as ClrObject, so the comparison is made between two
            // ClrObject operands and not through one of this class's own implicit conversions.
            if (rObject == (ClrObject)null)
                return null;

            // A reference cast: if the unwrapped object is some other non-null type, it throws
            // InvalidCastException instead of returning null.
            return new TimeSpanMinutesOrInfiniteConverter(
                (System.Configuration.TimeSpanMinutesOrInfiniteConverter)Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Same null rule as the other operators, then hands the held converter to AsClrObject, the
        /// same route the AsClrObject method at the end of the class uses.
        /// </summary>
        public static implicit operator ClrObject(TimeSpanMinutesOrInfiniteConverter timeSpanMinutesOrInfiniteConverter)
        {
            if (timeSpanMinutesOrInfiniteConverter == null)
                return null;

            return Common.ClrUtils.AsClrObject(timeSpanMinutesOrInfiniteConverter._TimeSpanMinutesOrInfiniteConverter);
        }
        #endregion

        #region Methods
        // TypeConverter
        [System.Runtime.InteropServices.DispId(0)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object data)
        {
            // Forwards with the context unwrapped and the culture cast. The library converter
            // reads the data as a count of minutes, with the word infinite standing for
            // TimeSpan.MaxValue. For example, the string "30" yields a TimeSpan of 30 minutes.
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFrom(
                Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx),
                (System.Globalization.CultureInfo)ci,
                Common.ClrUtils.UnwrapObject(data));
        }
        /// <summary>
        /// Same conversion as the object overload, but the result is wrapped with AsClrObject. The
        /// parameter types differ from the other overload, so C# can tell the two apart without a
        /// name suffix.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, VallaRel.ClrObject data)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, Common.ClrUtils.UnwrapObject(data)));
        }
        /// <summary>
        /// Forwards the reverse conversion with the target type cast to System.Type. The library
        /// writes TimeSpan.MaxValue as infinite and any other value as its minutes, so
        /// TimeSpan.FromMinutes(30) converted to string gives "30".
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, object value, Type type)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, Common.ClrUtils.UnwrapObject(value), (System.Type)type);
        }
        /// <summary>
        /// ClrObject variant of ConvertTo. The value is unwrapped going in and the result is
        /// wrapped going out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, VallaRel.Globalization.CultureInfo ci, VallaRel.ClrObject value, Type type)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Globalization.CultureInfo)ci, Common.ClrUtils.UnwrapObject(value), (System.Type)type));
        }
        /// <summary>
        /// Capability query with a context. The answer comes entirely from the held converter; this
        /// wrapper adds no rules of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CanConvertTo(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }
        /// <summary>
        /// Asks whether values of the given source type can be converted. This is checked before
        /// calling ConvertFrom with that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext ctx, Type type)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CanConvertFrom(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(ctx), (System.Type)type);
        }
        /// <summary>
        /// Context-free overload. Only the Type argument is cast, with no context involved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CanConvertFrom((System.Type)sourceType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CanConvertTo((System.Type)destinationType);
        }

        /// <summary>
        /// Parameterless-context ConvertFrom. The value still goes through UnwrapObject, so a
        /// wrapped value and a plain one take the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object ConvertFrom(System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject twin of the overload above. It is kept distinct by its parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFrom(Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// Parses text without regard to the current culture, which suits configuration values that
        /// must read the same on every machine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ConvertFromInvariantString(System.String text)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFromInvariantString((System.String)text);
        }
        /// <summary>
        /// C# cannot overload on return type alone. This ClrObject-returning variant has the same
        /// parameters as its object-returning partner, so it takes a trailing underscore.
        /// ConvertFromString_ and CreateInstance_ follow the same rule.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject ConvertFromInvariantString_(System.String text)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFromInvariantString((System.String)text));
        }

        /// <summary>
        /// Invariant parse with a context, unwrapped through UnWrap before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text);
        }
        /// <summary>
        /// Underscored ClrObject form of the invariant parse with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFromInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text));
        }
        /// <summary>
        /// Culture-sensitive parse of the text, using the converter's default culture handling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFromString(System.String text)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFromString((System.String)text);
        }
        /// <summary>
        /// Underscored ClrObject form of ConvertFromString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject ConvertFromString_(System.String text)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFromString((System.String)text));
        }
        /// <summary>
        /// ConvertFromString with a context and no explicit culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text);
        }
        /// <summary>
        /// Underscored ClrObject form with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, System.String text)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.String)text));
        }
        /// <summary>
        /// The fullest parse overload: context, culture and text are all passed down explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (System.String)text);
        }
        /// <summary>
        /// Underscored ClrObject form of the full parse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.String text)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertFromString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, (System.String)text));
        }

        /// <summary>
        /// Context-free ConvertTo. The value is unwrapped and the destination type is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertTo(System.Object value, Type destinationType)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        /// <summary>
        /// ClrObject form of ConvertTo, with the result wrapped by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, Type destinationType)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.ConvertTo(Common.ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        /// <summary>
        /// Returns a plain string, so there is no ClrObject return variant. The overloads here
        /// differ only in the type of the value argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.String ConvertToInvariantString(System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Same as the object overload. Both routes end in UnwrapObject before the held converter
        /// sees the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public System.String ConvertToInvariantString(VallaRel.ClrObject value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Invariant formatting with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-value form of the context overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public System.String ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToInvariantString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Culture-sensitive formatting without a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.String ConvertToString(System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-value form of ConvertToString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.String ConvertToString(VallaRel.ClrObject value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ConvertToString with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-value form with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Formatting with context and culture both given, mirroring the fullest ConvertFromString
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, System.Object value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ClrObject-value form of the full formatting call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.String ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value)
        {
            return _TimeSpanMinutesOrInfiniteConverter.ConvertToString(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The property dictionary is turned back into System.Collections.IDictionary through
        /// UnWrap before being handed to the converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// Underscored ClrObject form, since it shares its parameters with the object-returning
        /// CreateInstance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// CreateInstance with a context. Both arguments go through UnWrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return _TimeSpanMinutesOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// Underscored ClrObject form with a context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter.CreateInstance(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        /// <summary>
        /// Reports whether CreateInstance is supported, straight from the held converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public bool GetCreateInstanceSupported()
        {
            return _TimeSpanMinutesOrInfiniteConverter.GetCreateInstanceSupported();
        }
        /// <summary>
        /// Context overload of the same query.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _TimeSpanMinutesOrInfiniteConverter.GetCreateInstanceSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(System.Object value)
        {
            // The result is converted with an explicit cast to the VallaRel collection type rather
            // than through AsClrObject, so it arrives already typed.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value)
        {
            // ClrObject-value form. The value is unwrapped and the result cast the same way.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            // Context overload of GetProperties.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            // ClrObject-value context overload.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value, AttributeArray attributes)
        {
            // The attribute filter is cast to System.Attribute[] before the call. The value goes
            // through UnwrapObject, as it does in the other GetProperties overloads.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, AttributeArray attributes)
        {
            // ClrObject-value form with attribute filter.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)_TimeSpanMinutesOrInfiniteConverter.GetProperties(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }

        /// <summary>
        /// Reports whether GetProperties is supported, straight from the held converter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool GetPropertiesSupported()
        {
            return _TimeSpanMinutesOrInfiniteConverter.GetPropertiesSupported();
        }
        /// <summary>
        /// Context overload of the same query.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _TimeSpanMinutesOrInfiniteConverter.GetPropertiesSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Collections.ICollection GetStandardValues()
        {
            // Unlike the context overload below, this result is turned into a VallaRel type
            // through ClrUtils.Wrap instead of a cast, because the library returns a plain
            // ICollection here.
            return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TimeSpanMinutesOrInfiniteConverter.GetStandardValues());
        }
        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // The library returns a StandardValuesCollection here. It is converted by explicit
            // cast to the VallaRel counterpart type.
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)_TimeSpanMinutesOrInfiniteConverter.GetStandardValues(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            // Whether the standard values are the only allowed ones. The answer comes from the
            // held converter.
            return _TimeSpanMinutesOrInfiniteConverter.GetStandardValuesExclusive();
        }
        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context overload of the exclusivity query.
            return _TimeSpanMinutesOrInfiniteConverter.GetStandardValuesExclusive(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            // Whether standard values are offered at all. Callers check this before relying on
            // GetStandardValues.
            return _TimeSpanMinutesOrInfiniteConverter.GetStandardValuesSupported();
        }
        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context overload of the support query.
            return _TimeSpanMinutesOrInfiniteConverter.GetStandardValuesSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(System.Object value)
        {
            // Validity check forwarded after unwrapping the value.
            return _TimeSpanMinutesOrInfiniteConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(VallaRel.ClrObject value)
        {
            // ClrObject-value form of IsValid.
            return _TimeSpanMinutesOrInfiniteConverter.IsValid(Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Object value)
        {
            // IsValid with a context.
            return _TimeSpanMinutesOrInfiniteConverter.IsValid(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value)
        {
            // ClrObject-value form with a context.
            return _TimeSpanMinutesOrInfiniteConverter.IsValid(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnwrapObject(value));
        }
        // Object
        [System.Runtime.InteropServices.DispId(56)]
        public override System.String ToString()
        {
            // Reports the held converter's text rather than the wrapper's, so two wrappers around
            // equal converters print alike.
            return _TimeSpanMinutesOrInfiniteConverter.ToString();
        }
        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(System.Object obj)
        {
            // Equality and the hash code both come from the held converter, which keeps them in
            // step for wrappers around the same instance. The argument goes through UnwrapObject
            // before the comparison.
            return _TimeSpanMinutesOrInfiniteConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // ClrObject overload of Equals. It is not an override, so calls typed as object reach
            // the overload above instead.
            return _TimeSpanMinutesOrInfiniteConverter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // Delegates to the held converter so that hashing agrees with the forwarded Equals.
            return _TimeSpanMinutesOrInfiniteConverter.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(60)]
        public VallaRel.Configuration.TimeSpanMinutesConverter AsTimeSpanMinutesConverter()
        {
            // Gives a view of the same converter as its base type, the reverse of the constructor
            // that takes a TimeSpanMinutesConverter.
            return Common.ClrUtils.Wrap<VallaRel.Configuration.TimeSpanMinutesConverter>(_TimeSpanMinutesOrInfiniteConverter);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public Type GetType()
        {
            // Declared without override because Object.GetType is not virtual, so this hides it.
            // Calls through a variable of type object still report the wrapper's type, while calls
            // on this class report the held converter's type.
            return (Type)_TimeSpanMinutesOrInfiniteConverter.GetType();
        }

        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper's own runtime type, which is the reverse of what
            // GetType above reports.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(63)]
        public System.Object Unwrap()
        {
            // Returns the held instance itself, not a copy, so the caller and this wrapper share
            // one converter.
            return _TimeSpanMinutesOrInfiniteConverter;
        }

        [System.Runtime.InteropServices.DispId(64)]
        public VallaRel.IntPtr AsPointer()
        {
            // Exposes the held converter through ClrUtils.AsPointer.
            return Common.ClrUtils.AsPointer(_TimeSpanMinutesOrInfiniteConverter);
        }
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.ClrObject AsClrObject()
        {
            // The same conversion the implicit operator to ClrObject performs, without its null
            // check, since the call is made on an existing wrapper.
            return Common.ClrUtils.AsClrObject(_TimeSpanMinutesOrInfiniteConverter);
        }
        #endregion
    }
}
