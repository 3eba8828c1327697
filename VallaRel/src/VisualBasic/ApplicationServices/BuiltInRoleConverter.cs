/*
 * Exposes a Microsoft.VisualBasic BuiltInRoleConverter to VallaRel callers by holding one native
 * instance in a private field and forwarding every converter member to it. Arguments travel inward
 * through ClrUtils.UnWrap, ClrUtils.UnwrapObject or casts from VallaRel types to their System
 * counterparts. Results come back raw, through ClrUtils.AsClrObject or Wrap, or through a cast
 * into a VallaRel type. Four implicit operators move between the wrapper, the native converter and
 * ClrObject, and each maps null to null. Every public member carries a distinct DispId for
 * late-bound COM callers, and the class keeps no state beyond the single wrapped instance.
 */
namespace VallaRel.VisualBasic.ApplicationServices
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds no behaviour of its own: each member's result is exactly what the wrapped native
    /// converter returns, after its arguments and result are translated.
    /// </summary>
    public class BuiltInRoleConverter : VallaRel.IClrObject
    {
        //Instance Fields
        private global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter _BuiltInRoleConverter;

        //Constructors
        public BuiltInRoleConverter(global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter builtInRoleConverter)
        {
            // Stores the given reference as is, with no null check and no copy; every forwarding
            // member below dereferences this field, so a wrapper built around null fails on its
            // first call.
            this._BuiltInRoleConverter = builtInRoleConverter;
        }

        /// <summary>
        /// Creates a fresh native converter, so a wrapper made this way shares no instance with any
        /// other wrapper.
        /// </summary>
        public BuiltInRoleConverter()
        {
            //ParameterlessConstructor

            this._BuiltInRoleConverter = new global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter();
        }

        /// <summary>
        /// Recovers the native converter held by a VallaRel TypeConverter through ClrUtils.UnWrap,
        /// then hands it to the storing constructor. AsTypeConverter near the end performs the
        /// opposite step, so together they move between the base-class view and this specific
        /// wrapper.
        /// </summary>
        public BuiltInRoleConverter(global::VallaRel.ComponentModel.TypeConverter typeconverter) : this(global::VallaRel.Common.ClrUtils.UnWrap<global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter>(typeconverter))
        {
            //Delegating Constructor
        }

        //Type Conversion Operators
        public static implicit operator BuiltInRoleConverter(global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter builtInRoleConverter)
        {
            // The `is object` pattern is a plain reference null test that no user-defined equality
            // can alter; a null native converter yields a null wrapper rather than a wrapper
            // around null.
            if (builtInRoleConverter is object)
            {
                // Each conversion allocates a new wrapper, so converting the same native instance
                // twice gives two distinct wrapper objects that share one converter.
                return new global::VallaRel.VisualBasic.ApplicationServices.BuiltInRoleConverter(builtInRoleConverter);
            }

            return null;
        }

        public static implicit operator global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter(BuiltInRoleConverter builtInRoleConverter)
        {
            // The class declares no equality operators, so this != is a plain reference comparison
            // against null.
            if (builtInRoleConverter != null)
            {
                // Hands back the stored reference itself, the same object Unwrap returns, so the
                // caller and the wrapper share one native converter.
                return builtInRoleConverter._BuiltInRoleConverter;
            }

            return null;
        }

        /// <summary>
        /// Converts an unmanaged <see cref = "ClrObject"/> that represents an <see cref = "global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter"/> into a <see cref = "BuiltInRoleConverter"/>.
        /// </summary>
        /// <param name = "rObject">The unmanaged <see cref = "ClrObject"/> to convert into a <see cref = "BuiltInRoleConverter"/>.</param>
        /// <returns>The converted <see cref = "BuiltInRoleConverter"/>.</returns>
        public static implicit operator BuiltInRoleConverter(ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper without UnwrapObject being called.
            if (!(rObject == null))
            {
                // The explicit cast requires UnwrapObject to yield a native BuiltInRoleConverter;
                // an object of any other type makes the cast throw InvalidCastException, while a
                // null result passes the cast and produces a wrapper around null.
                return new global::VallaRel.VisualBasic.ApplicationServices.BuiltInRoleConverter((global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts a <see cref = "BuiltInRoleConverter"/> into an unmanaged <see cref = "ClrObject"/> that represents an <see cref = "global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter"/>.
        /// </summary>
        /// <param name = "builtInRoleConverter">The <see cref = "BuiltInRoleConverter"/> to convert into an unmanaged <see cref = "ClrObject"/> that represents an <see cref = "global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter"/>.</param>
        /// <returns>The converted <see cref = "ClrObject"/> that represents an <see cref = "global::Microsoft.VisualBasic.ApplicationServices.BuiltInRoleConverter"/>.</returns>
        public static implicit operator ClrObject(BuiltInRoleConverter builtInRoleConverter)
        {
            // A null wrapper gives a null ClrObject; otherwise the ClrObject is built from the
            // wrapped native converter, not from this wrapper object.
            if (builtInRoleConverter != null)
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(builtInRoleConverter._BuiltInRoleConverter);
            }

            return null;
        }

        //Instance Methods
        [DispId(0)]
        public bool CanConvertTo(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Type destinationType)
        {
            // The context is unwrapped to the System interface, and the VallaRel.Type is cast to
            // System.Type before the call. This same pairing repeats in every member that takes a
            // context or a type.
            return this._BuiltInRoleConverter.CanConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Type)destinationType);
        }

        /// <summary>
        /// DispId values run from 0 to 62 in declaration order, one per member, and are what
        /// late-bound COM callers bind to. The CanConvertTo above holds 0, which COM treats as the
        /// default member (DISPID_VALUE). Renumbering existing members would send existing callers
        /// to different methods, so a new member should take an unused id.
        /// </summary>
        [DispId(1)]
        public object ConvertTo(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, object value, global::VallaRel.Type destinationType)
        {
            // Returns the native result as a plain object with no wrapping. value still passes
            // through UnwrapObject, the same step the ClrObject overload below applies. Exceptions
            // the native converter throws propagate unchanged, because no member of this class
            // catches anything.
            return this._BuiltInRoleConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType);
        }

        /// <summary>
        /// Differs from the overload above only in the static type of value and in returning the
        /// result through AsClrObject; overload resolution picks this one when the caller's value
        /// is typed as ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject ConvertTo(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, ClrObject value, global::VallaRel.Type destinationType)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value), (global::System.Type)destinationType));
        }

        [DispId(3)]
        public bool CanConvertFrom(global::VallaRel.Type sourceType)
        {
            // The context-free form: the native converter receives only the System.Type produced
            // by the cast.
            return this._BuiltInRoleConverter.CanConvertFrom((global::System.Type)sourceType);
        }

        [DispId(4)]
        public bool CanConvertFrom(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Type sourceType)
        {
            // Same question as the form above, but the unwrapped context reaches the native
            // converter too.
            return this._BuiltInRoleConverter.CanConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Type)sourceType);
        }

        [DispId(5)]
        public object ConvertFrom(object value)
        {
            // Returns whatever the native ConvertFrom produces, unwrapped; use the ClrObject
            // overload below when the caller needs a wrapped result.
            return this._BuiltInRoleConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(6)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(7)]
        public object ConvertFrom(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, object value)
        {
            // Only the three-argument forms let a culture reach the native ConvertFrom; the
            // one-argument forms above pass none.
            return this._BuiltInRoleConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(8)]
        public ClrObject ConvertFrom(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(9)]
        public object ConvertFromInvariantString(string text)
        {
            // In System.ComponentModel.TypeConverter this parses with the invariant culture, so
            // the result does not depend on the current thread's culture settings.
            return this._BuiltInRoleConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// The trailing underscore is required because this has the same parameter list as the
        /// method above, and C# cannot overload on return type alone; the same rule names every
        /// other underscored method in the class.
        /// </summary>
        [DispId(10)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFromInvariantString(text));
        }

        [DispId(11)]
        public object ConvertFromInvariantString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Adds the unwrapped context to the invariant parse; text is passed through untouched,
            // with no unwrapping.
            return this._BuiltInRoleConverter.ConvertFromInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(12)]
        public ClrObject ConvertFromInvariantString_(global::VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFromInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(13)]
        public object ConvertFromString(string text)
        {
            // Unlike the invariant form, this passes no culture, so the native converter decides
            // which culture applies; the three-argument overload below takes the culture
            // explicitly.
            return this._BuiltInRoleConverter.ConvertFromString(text);
        }

        [DispId(14)]
        public ClrObject ConvertFromString_(string text)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFromString(text));
        }

        [DispId(15)]
        public object ConvertFromString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // text is passed as a plain string in every string overload; only the context is
            // unwrapped.
            return this._BuiltInRoleConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [DispId(16)]
        public ClrObject ConvertFromString_(global::VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [DispId(17)]
        public object ConvertFromString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, string text)
        {
            // The culture is cast to System.Globalization.CultureInfo and governs how the native
            // converter interprets text.
            return this._BuiltInRoleConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, text);
        }

        [DispId(18)]
        public ClrObject ConvertFromString_(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, string text)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, text));
        }

        /// <summary>
        /// The ConvertToInvariantString overloads come in object and ClrObject pairs with identical
        /// bodies; since they return a plain string, no ClrObject-returning variant exists for
        /// them.
        /// </summary>
        [DispId(19)]
        public string ConvertToInvariantString(object value)
        {
            return this._BuiltInRoleConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(20)]
        public string ConvertToInvariantString(ClrObject value)
        {
            // The same body as the object overload; only the static type of value, and so the
            // overload a caller reaches, differs.
            return this._BuiltInRoleConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(21)]
        public string ConvertToInvariantString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Adds the unwrapped context; value is still routed through UnwrapObject first.
            return this._BuiltInRoleConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(22)]
        public string ConvertToInvariantString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return this._BuiltInRoleConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// As with the invariant forms, the ConvertToString object and ClrObject overloads share
        /// one body and return a plain string.
        /// </summary>
        [DispId(23)]
        public string ConvertToString(object value)
        {
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(24)]
        public string ConvertToString(ClrObject value)
        {
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(25)]
        public string ConvertToString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // The context is unwrapped and forwarded with the unwrapped value; no culture is
            // passed here.
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(26)]
        public string ConvertToString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(27)]
        public string ConvertToString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, object value)
        {
            // The culture is cast to System.Globalization.CultureInfo and governs how the native
            // converter formats the produced string.
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(28)]
        public string ConvertToString(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Same as the object-typed culture overload above; only the declared type of value
            // differs.
            return this._BuiltInRoleConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), (global::System.Globalization.CultureInfo)culture, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(29)]
        public object CreateInstance(global::VallaRel.Collections.IDictionary propertyValues)
        {
            // propertyValues is unwrapped to System.Collections.IDictionary before the call;
            // GetCreateInstanceSupported below asks the same native converter whether this
            // operation is supported, so callers can check it first.
            return this._BuiltInRoleConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
        }

        [DispId(30)]
        public ClrObject CreateInstance_(global::VallaRel.Collections.IDictionary propertyValues)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(31)]
        public object CreateInstance(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Collections.IDictionary propertyValues)
        {
            // Both the context and the dictionary are unwrapped, each to its System.ComponentModel
            // or System.Collections interface.
            return this._BuiltInRoleConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues));
        }

        [DispId(32)]
        public ClrObject CreateInstance_(global::VallaRel.ComponentModel.ITypeDescriptorContext context, global::VallaRel.Collections.IDictionary propertyValues)
        {
            //Delegating Instance Method

            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(propertyValues)));
        }

        [DispId(33)]
        public bool GetCreateInstanceSupported()
        {
            // Forwards straight to the native converter; nothing is cached, so each call asks
            // again.
            return this._BuiltInRoleConverter.GetCreateInstanceSupported();
        }

        [DispId(34)]
        public bool GetCreateInstanceSupported(global::VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form of the same query, using the same unwrapping of context as
            // elsewhere.
            return this._BuiltInRoleConverter.GetCreateInstanceSupported(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(35)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value)
        {
            // The native collection and the VallaRel collection are unrelated classes, so this
            // cast compiles only through a user-defined conversion on the VallaRel side. The same
            // applies to every GetProperties overload.
            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The same body as the object overload above; only the static type of value differs.
        /// </summary>
        [DispId(36)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            //Delegating Instance Method

            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(37)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(global::VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Context-aware form; the collection conversion is the same cast as in the other
            // GetProperties overloads.
            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(38)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(global::VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            //Delegating Instance Method

            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(39)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(global::VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // attributes is cast from VallaRel AttributeArray to System.Attribute[] and passed on
            // as the filter argument of the native call.
            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value), (global::System.Attribute[])attributes);
        }

        [DispId(40)]
        public global::VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(global::VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            // Identical to the object-typed overload above apart from the declared type of value.
            return (global::VallaRel.ComponentModel.PropertyDescriptorCollection)this._BuiltInRoleConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value), (global::System.Attribute[])attributes);
        }

        [DispId(41)]
        public bool GetPropertiesSupported()
        {
            // Pairs with GetProperties: it reports whether the native converter supports returning
            // properties at all.
            return this._BuiltInRoleConverter.GetPropertiesSupported();
        }

        [DispId(42)]
        public bool GetPropertiesSupported(global::VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form of the same query.
            return this._BuiltInRoleConverter.GetPropertiesSupported(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(43)]
        public global::VallaRel.Collections.ICollection GetStandardValues()
        {
            // The context-free GetStandardValues in System.ComponentModel returns ICollection, so
            // the result is wrapped with ClrUtils.Wrap into the VallaRel ICollection; the context
            // form below returns a StandardValuesCollection and is converted by cast instead.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(this._BuiltInRoleConverter.GetStandardValues());
        }

        [DispId(44)]
        public global::VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(global::VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Because of that difference the two GetStandardValues overloads return different
            // VallaRel types, and callers cannot swap one for the other.
            return (global::VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)this._BuiltInRoleConverter.GetStandardValues(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(45)]
        public bool GetStandardValuesExclusive()
        {
            // In TypeConverter terms, exclusive means only the standard values are allowed; the
            // answer matters only when GetStandardValuesSupported is true.
            return this._BuiltInRoleConverter.GetStandardValuesExclusive();
        }

        [DispId(46)]
        public bool GetStandardValuesExclusive(global::VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form; the context is unwrapped exactly as in the other members.
            return this._BuiltInRoleConverter.GetStandardValuesExclusive(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(47)]
        public bool GetStandardValuesSupported()
        {
            // Forwards the native answer on whether a standard value list is available at all.
            return this._BuiltInRoleConverter.GetStandardValuesSupported();
        }

        [DispId(48)]
        public bool GetStandardValuesSupported(global::VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Context-aware form of the same query.
            return this._BuiltInRoleConverter.GetStandardValuesSupported(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(49)]
        public bool IsValid(object value)
        {
            // value passes through UnwrapObject so the native IsValid sees the same object the
            // conversion methods would receive.
            return this._BuiltInRoleConverter.IsValid(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(50)]
        public bool IsValid(ClrObject value)
        {
            //Delegating Instance Method

            return this._BuiltInRoleConverter.IsValid(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(51)]
        public bool IsValid(global::VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // Adds the unwrapped context to the validity check.
            return this._BuiltInRoleConverter.IsValid(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(52)]
        public bool IsValid(global::VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            // Identical to the object-typed context overload apart from the declared type of
            // value.
            return this._BuiltInRoleConverter.IsValid(global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(53)]
        public override string ToString()
        {
            // Returns the native converter's text, not a description of this wrapper.
            return this._BuiltInRoleConverter.ToString();
        }

        [DispId(54)]
        public override bool Equals(object obj)
        {
            // The comparison is delegated entirely to the native converter's Equals, applied to
            // whatever UnwrapObject returns for obj.
            return this._BuiltInRoleConverter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public bool Equals(ClrObject obj)
        {
            //Delegating Instance Method

            return this._BuiltInRoleConverter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(56)]
        public override int GetHashCode()
        {
            // Forwards to the same native instance Equals uses, so a change to one of the two
            // should be mirrored in the other.
            return this._BuiltInRoleConverter.GetHashCode();
        }

        [DispId(57)]
        public global::VallaRel.ComponentModel.TypeConverter AsTypeConverter()
        {
            // Wraps the same native instance as a VallaRel TypeConverter; the TypeConverter
            // constructor reverses this step.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.TypeConverter>(this._BuiltInRoleConverter);
        }

        [DispId(58)]
        public new global::VallaRel.Type GetType()
        {
            // The new modifier only hides object.GetType: a call made through this class's static
            // type gets the native converter's type, while a call through an object reference
            // still gets object.GetType.
            return (global::VallaRel.Type)this._BuiltInRoleConverter.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this reports the runtime type of this wrapper
        /// class. GetType() above reports the wrapped native converter's type instead. The cast to
        /// VallaRel.Type compiles only through a user-defined conversion, because System.Type and
        /// VallaRel.Type are unrelated classes.
        /// </summary>
        [DispId(59)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }

        [DispId(60)]
        public object Unwrap()
        {
            // Returns the stored reference itself, the same object the implicit operator to the
            // native type returns; no copy is made.
            return this._BuiltInRoleConverter;
        }

        [DispId(61)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates entirely to ClrUtils.AsPointer, applied to the native converter rather
            // than to this wrapper.
            return global::VallaRel.Common.ClrUtils.AsPointer(this._BuiltInRoleConverter);
        }

        [DispId(62)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, but without its null test,
            // since this always has a wrapper to read from.
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._BuiltInRoleConverter);
        }
    }
}
