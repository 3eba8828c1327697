/*
 * Wraps a System.Windows.Markup.NameReferenceConverter so it can be driven through the VallaRel
 * type layer. Each call converts VallaRel arguments to their System counterparts, using ClrUtils
 * helpers or explicit casts, then forwards to the single held converter and converts the result
 * back. Four implicit operators let the wrapper, the raw System converter and ClrObject stand in
 * for one another, and each maps null to null. The forwarding members carry consecutive DispId
 * values from 0 to 65. The class keeps no state beyond the one wrapped converter, so every call
 * behaves exactly as that converter does.
 */
namespace VallaRel.Windows.Markup {
    public class NameReferenceConverter:
      IClrObject
    {
        /// <summary>
        /// The one converter every member forwards to. Only the constructors set it, and nothing
        /// checks it for null, so a wrapper built around null throws NullReferenceException from
        /// any member that calls into it.
        /// </summary>
        private System.Windows.Markup.NameReferenceConverter _NameReferenceConverter;

        /// <summary>
        /// Adopts the given converter by reference, without copying, so the wrapper shares that
        /// instance with anyone else holding it.
        /// </summary>
        public NameReferenceConverter (System.Windows.Markup.NameReferenceConverter nameReferenceConverter)
        {
            this._NameReferenceConverter = nameReferenceConverter;
        }

        /// <summary>
        /// Creates a fresh System converter of its own, for callers that have no instance to wrap.
        /// </summary>
        public NameReferenceConverter ()
        {
            this._NameReferenceConverter = new System.Windows.Markup.NameReferenceConverter ();
        }

        /// <summary>
        /// Recovers the System converter from a generic VallaRel TypeConverter through
        /// ClrUtils.UnWrap and chains to the adopting constructor. It pairs with AsTypeConverter,
        /// which hands the same held converter out in that generic form.
        /// </summary>
        public NameReferenceConverter (VallaRel.ComponentModel.TypeConverter typeconverter): this (VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.NameReferenceConverter> (typeconverter))
        {
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper around null, which would fail on first
        /// use. Any other converter gets a new wrapper, so converting the same converter twice
        /// yields two distinct wrapper objects.
        /// </summary>
        public static implicit operator NameReferenceConverter (System.Windows.Markup.NameReferenceConverter nameReferenceConverter)
        {
            if (nameReferenceConverter != null)
                return new NameReferenceConverter (nameReferenceConverter);
            return null;
        }

        /// <summary>
        /// Hands back the held converter itself, not a copy; a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Windows.Markup.NameReferenceConverter (NameReferenceConverter nameReferenceConverter)
        {
            if (nameReferenceConverter != null)
                return nameReferenceConverter._NameReferenceConverter;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the System converter type, so a ClrObject holding some
        /// other kind of object throws InvalidCastException here.
        /// </summary>
        public static implicit operator NameReferenceConverter (ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
                return new NameReferenceConverter ((System.Windows.Markup.NameReferenceConverter) VallaRel.Common.ClrUtils.UnwrapObject (rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null; otherwise ClrUtils.AsClrObject receives the held converter, not the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject (NameReferenceConverter nameReferenceConverter)
        {
            if (nameReferenceConverter != null)
                return VallaRel.Common.ClrUtils.AsClrObject (nameReferenceConverter._NameReferenceConverter);
            return null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound COM callers. The
        /// numbers run consecutively through the class, so renumbering or reusing one changes which
        /// member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId (0)]
        public bool CanConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type sourceType)
        {
            // The context is unwrapped to the System interface with ClrUtils.UnWrap, and the
            // VallaRel type goes through its explicit conversion to System.Type; the answer comes
            // straight from the held converter.
            return this._NameReferenceConverter.CanConvertFrom (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Type) sourceType);
        }

        [System.Runtime.InteropServices.DispId (1)]
        public object ConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            // Returns the converted value exactly as the System converter produced it, whereas the
            // DispId 2 overload hands its result back through ClrUtils.AsClrObject.
            return this._NameReferenceConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (2)]
        public ClrObject ConvertFrom (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            // Makes the same call as the object overload; a ClrObject argument picks this
            // overload, and the result is repackaged with AsClrObject so a ClrObject caller gets a
            // ClrObject back.
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value)));
        }

        [System.Runtime.InteropServices.DispId (3)]
        public bool CanConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Type destinationType)
        {
            // Mirrors CanConvertFrom for the destination side, with the same context and type
            // conversions.
            return this._NameReferenceConverter.CanConvertTo (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId (4)]
        public object ConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, VallaRel.Type destinationType)
        {
            // The value passes through ClrUtils.UnwrapObject before it reaches the System
            // converter, as in every overload here that takes a value or obj argument.
            return this._NameReferenceConverter.ConvertTo (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId (5)]
        public ClrObject ConvertTo (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value, VallaRel.Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertTo (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId (6)]
        public bool CanConvertFrom (VallaRel.Type sourceType)
        {
            // Context-free form: only the type is converted, and the System converter decides
            // without any descriptor context.
            return this._NameReferenceConverter.CanConvertFrom ((System.Type) sourceType);
        }

        [System.Runtime.InteropServices.DispId (7)]
        public bool CanConvertTo (VallaRel.Type destinationType)
        {
            return this._NameReferenceConverter.CanConvertTo ((System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId (8)]
        public object ConvertFrom (object value)
        {
            // The System converter is called without a context or culture, so its own context-free
            // overload decides how those are treated.
            return this._NameReferenceConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (9)]
        public ClrObject ConvertFrom (ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFrom (VallaRel.Common.ClrUtils.UnwrapObject (value)));
        }

        [System.Runtime.InteropServices.DispId (10)]
        public object ConvertFromInvariantString (string text)
        {
            // The text string is passed through unchanged, since string needs no unwrapping.
            return this._NameReferenceConverter.ConvertFromInvariantString (text);
        }

        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject-returning twin of a method
        /// with identical parameters carries a trailing underscore. ConvertFromString_ and
        /// CreateInstance_ follow the same scheme.
        /// </summary>
        [System.Runtime.InteropServices.DispId (11)]
        public ClrObject ConvertFromInvariantString_ (string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFromInvariantString (text));
        }

        [System.Runtime.InteropServices.DispId (12)]
        public object ConvertFromInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return this._NameReferenceConverter.ConvertFromInvariantString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text);
        }

        [System.Runtime.InteropServices.DispId (13)]
        public ClrObject ConvertFromInvariantString_ (VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFromInvariantString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text));
        }

        [System.Runtime.InteropServices.DispId (14)]
        public object ConvertFromString (string text)
        {
            return this._NameReferenceConverter.ConvertFromString (text);
        }

        [System.Runtime.InteropServices.DispId (15)]
        public ClrObject ConvertFromString_ (string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFromString (text));
        }

        [System.Runtime.InteropServices.DispId (16)]
        public object ConvertFromString (VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            // Only the context is unwrapped; the text goes to the System converter as given.
            return this._NameReferenceConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text);
        }

        [System.Runtime.InteropServices.DispId (17)]
        public ClrObject ConvertFromString_ (VallaRel.ComponentModel.ITypeDescriptorContext context, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), text));
        }

        [System.Runtime.InteropServices.DispId (18)]
        public object ConvertFromString (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            // The culture goes through the explicit conversion from VallaRel CultureInfo to
            // System.Globalization.CultureInfo, as in every overload here that takes one.
            return this._NameReferenceConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, text);
        }

        [System.Runtime.InteropServices.DispId (19)]
        public ClrObject ConvertFromString_ (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertFromString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, text));
        }

        [System.Runtime.InteropServices.DispId (20)]
        public object ConvertTo (object value, VallaRel.Type destinationType)
        {
            // Context-free conversion to a target type: value is unwrapped and destinationType is
            // converted to System.Type before the call.
            return this._NameReferenceConverter.ConvertTo (VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId (21)]
        public ClrObject ConvertTo (ClrObject value, VallaRel.Type destinationType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.ConvertTo (VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId (22)]
        public string ConvertToInvariantString (object value)
        {
            return this._NameReferenceConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        /// <summary>
        /// String results need no wrapping, so the object and ClrObject overloads differ only in
        /// parameter type and can share one name.
        /// </summary>
        [System.Runtime.InteropServices.DispId (23)]
        public string ConvertToInvariantString (ClrObject value)
        {
            return this._NameReferenceConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (24)]
        public string ConvertToInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return this._NameReferenceConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (25)]
        public string ConvertToInvariantString (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return this._NameReferenceConverter.ConvertToInvariantString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (26)]
        public string ConvertToString (object value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (27)]
        public string ConvertToString (ClrObject value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        /// <summary>
        /// Each ConvertToString overload unwraps context and value the same way and returns the
        /// System string unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId (28)]
        public string ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (29)]
        public string ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (30)]
        public string ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (31)]
        public string ConvertToString (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, ClrObject value)
        {
            return this._NameReferenceConverter.ConvertToString (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), (System.Globalization.CultureInfo) culture, VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (32)]
        public object CreateInstance (VallaRel.Collections.IDictionary propertyValues)
        {
            // The VallaRel dictionary is unwrapped to System.Collections.IDictionary, and whatever
            // the System CreateInstance returns is passed back unchanged.
            return this._NameReferenceConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues));
        }

        [System.Runtime.InteropServices.DispId (33)]
        public ClrObject CreateInstance_ (VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues)));
        }

        [System.Runtime.InteropServices.DispId (34)]
        public object CreateInstance (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            // The context and the dictionary each go through ClrUtils.UnWrap to their own System
            // interface.
            return this._NameReferenceConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues));
        }

        [System.Runtime.InteropServices.DispId (35)]
        public ClrObject CreateInstance_ (VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues)
        {
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter.CreateInstance (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary> (propertyValues)));
        }

        /// <summary>
        /// Each Supported or Exclusive query comes in a context-free form and a context form; the
        /// two differ only in whether a descriptor context is unwrapped and passed on.
        /// </summary>
        [System.Runtime.InteropServices.DispId (36)]
        public bool GetCreateInstanceSupported ()
        {
            return this._NameReferenceConverter.GetCreateInstanceSupported ();
        }

        [System.Runtime.InteropServices.DispId (37)]
        public bool GetCreateInstanceSupported (VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return this._NameReferenceConverter.GetCreateInstanceSupported (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [System.Runtime.InteropServices.DispId (38)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (object value)
        {
            // The System PropertyDescriptorCollection becomes the VallaRel one through an explicit
            // cast, which relies on a conversion defined on that VallaRel type rather than on
            // ClrUtils.Wrap.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (39)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The VallaRel AttributeArray is converted explicitly to System.Attribute[], the
            // attribute filter that the System GetProperties call takes.
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Attribute []) attributes);
        }

        [System.Runtime.InteropServices.DispId (43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection) this._NameReferenceConverter.GetProperties (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value), (System.Attribute []) attributes);
        }

        [System.Runtime.InteropServices.DispId (44)]
        public bool GetPropertiesSupported ()
        {
            return this._NameReferenceConverter.GetPropertiesSupported ();
        }

        [System.Runtime.InteropServices.DispId (45)]
        public bool GetPropertiesSupported (VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return this._NameReferenceConverter.GetPropertiesSupported (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [System.Runtime.InteropServices.DispId (46)]
        public VallaRel.Collections.ICollection GetStandardValues ()
        {
            // This context-free overload wraps the System ICollection with ClrUtils.Wrap, whereas
            // the DispId 47 overload converts its StandardValuesCollection by explicit cast, so
            // the two return different VallaRel types.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection> (this._NameReferenceConverter.GetStandardValues ());
        }

        [System.Runtime.InteropServices.DispId (47)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues (VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return (VallaRel.ComponentModel.TypeConverter_StandardValuesCollection) this._NameReferenceConverter.GetStandardValues (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [System.Runtime.InteropServices.DispId (48)]
        public bool GetStandardValuesExclusive ()
        {
            return this._NameReferenceConverter.GetStandardValuesExclusive ();
        }

        [System.Runtime.InteropServices.DispId (49)]
        public bool GetStandardValuesExclusive (VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return this._NameReferenceConverter.GetStandardValuesExclusive (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [System.Runtime.InteropServices.DispId (50)]
        public bool GetStandardValuesSupported ()
        {
            return this._NameReferenceConverter.GetStandardValuesSupported ();
        }

        [System.Runtime.InteropServices.DispId (51)]
        public bool GetStandardValuesSupported (VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return this._NameReferenceConverter.GetStandardValuesSupported (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context));
        }

        [System.Runtime.InteropServices.DispId (52)]
        public bool IsValid (object value)
        {
            // Validity is decided by the System converter; the wrapper only unwraps value first.
            return this._NameReferenceConverter.IsValid (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (53)]
        public bool IsValid (ClrObject value)
        {
            return this._NameReferenceConverter.IsValid (VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (54)]
        public bool IsValid (VallaRel.ComponentModel.ITypeDescriptorContext context, object value)
        {
            return this._NameReferenceConverter.IsValid (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (55)]
        public bool IsValid (VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject value)
        {
            return this._NameReferenceConverter.IsValid (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext> (context), VallaRel.Common.ClrUtils.UnwrapObject (value));
        }

        [System.Runtime.InteropServices.DispId (56)]
        public override string ToString ()
        {
            // The text comes from the held converter, not from the wrapper.
            return this._NameReferenceConverter.ToString ();
        }

        [System.Runtime.InteropServices.DispId (57)]
        public override bool Equals (object obj)
        {
            // Equality is the held converter's Equals applied to the unwrapped argument, and
            // GetHashCode below also comes from the held converter, so hashing follows the same
            // object the equality test uses.
            return this._NameReferenceConverter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        /// <summary>
        /// A ClrObject argument binds here rather than to Equals(object), and it is unwrapped the
        /// same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId (58)]
        public bool Equals (ClrObject obj)
        {
            return this._NameReferenceConverter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [System.Runtime.InteropServices.DispId (59)]
        public override int GetHashCode ()
        {
            return this._NameReferenceConverter.GetHashCode ();
        }

        [System.Runtime.InteropServices.DispId (60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter ()
        {
            // Hands out the same held converter as a general VallaRel TypeConverter; the
            // constructor that takes a TypeConverter recovers it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter> (this._NameReferenceConverter);
        }

        [System.Runtime.InteropServices.DispId (61)]
        public VallaRel.Type GetType ()
        {
            // Reports the type of the held System converter, not of this wrapper. Because it is
            // declared with object.GetType's signature, it hides that method for callers using
            // this class's static type.
            return (VallaRel.Type) this._NameReferenceConverter.GetType ();
        }

        [System.Runtime.InteropServices.DispId (62)]
        public VallaRel.Type GetWrappedType ()
        {
            // base.GetType reaches object.GetType, which the member above hides, so this returns
            // the wrapper class's own runtime type rather than the held converter's.
            return (VallaRel.Type) base.GetType ();
        }

        [System.Runtime.InteropServices.DispId (63)]
        public object Unwrap ()
        {
            // Returns the held converter itself. Unlike the forwarding members, it does not
            // dereference the field, so a wrapper around null gives null here instead of throwing.
            return this._NameReferenceConverter;
        }

        [System.Runtime.InteropServices.DispId (64)]
        public VallaRel.IntPtr AsPointer ()
        {
            // ClrUtils.AsPointer receives the held converter, not the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer (this._NameReferenceConverter);
        }

        [System.Runtime.InteropServices.DispId (65)]
        public ClrObject AsClrObject ()
        {
            // Makes the same call the implicit conversion to ClrObject makes for a non-null
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject (this._NameReferenceConverter);
        }
    }
}
