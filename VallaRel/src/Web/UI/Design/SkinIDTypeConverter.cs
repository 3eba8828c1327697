/*
 * Wraps one framework skin ID type converter so that late-bound callers can reach it through
 * VallaRel types, and converts values between the two type systems. The private field holds the
 * native converter, and every forwarding member passes its arguments through ClrUtils before
 * calling into it. Context and dictionary arguments go through UnWrap, and plain values go through
 * UnwrapObject. Overloads that return ClrObject pass the native result through AsClrObject, while
 * the object-returning twins hand it back as is. The implicit operators let callers move between
 * the wrapper, the native converter and ClrObject without touching the field.
 */
namespace VallaRel.Web.UI.Design {
    
    
    
    using ms_Web_UI_Design = global::System.Web.UI.Design;
    
    
    /// <summary>
    /// Wrapper that exposes one System.Web.UI.Design.SkinIDTypeConverter to late-bound callers.
    /// Every member forwards to the held converter, so the skin ID conversion rules are those of
    /// the framework type. This class only translates VallaRel argument and result types to and
    /// from their native forms.
    /// </summary>
    public class SkinIDTypeConverter : global::VallaRel.IClrObject {
        /// <summary>
        /// The one piece of state the wrapper has: the native converter that every public member
        /// forwards to. It is set only in the constructors, so which converter a wrapper serves
        /// never changes after construction. The class never checks it for null, so a null held
        /// converter makes each forwarding call throw NullReferenceException rather than return a
        /// value.
        /// </summary>
        private ms_Web_UI_Design::SkinIDTypeConverter _SkinIDTypeConverter;
        /// <summary>
        /// Stores the given converter without copying or checking it, so the wrapper and any other
        /// holder share one native instance. The argument must be non-null if any forwarding member
        /// is to be called later.
        /// </summary>
        public SkinIDTypeConverter(ms_Web_UI_Design::SkinIDTypeConverter skinIDTypeConverter) {
            this._SkinIDTypeConverter = skinIDTypeConverter;
        }
        /// <summary>
        /// Creates a fresh framework converter, so each wrapper built this way owns its own native
        /// instance and shares none with other wrappers.
        /// </summary>
        public SkinIDTypeConverter() {
            this._SkinIDTypeConverter = new ms_Web_UI_Design::SkinIDTypeConverter();
        }
        /// <summary>
        /// Pulls the native converter out of a VallaRel TypeConverter with ClrUtils.UnWrap, typed
        /// as the framework skin ID converter, then chains to the storing constructor. Which inputs
        /// UnWrap accepts is decided by ClrUtils, not here.
        /// </summary>
        public SkinIDTypeConverter(VallaRel.ComponentModel.TypeConverter typeconverter) : 
                this(global::VallaRel.Common.ClrUtils.UnWrap<ms_Web_UI_Design::SkinIDTypeConverter>(typeconverter)) {
        }
        /// <summary>
        /// Null maps to null. Any other native converter gets a new wrapper on each conversion, so
        /// converting the same native object twice gives two distinct wrapper instances around one
        /// shared converter. For example, with native x, `SkinIDTypeConverter w = x;` gives a
        /// wrapper whose Unwrap() returns x.
        /// </summary>
        public static implicit operator VallaRel.Web.UI.Design.SkinIDTypeConverter(ms_Web_UI_Design::SkinIDTypeConverter skinIDTypeConverter) {
            if ((skinIDTypeConverter != null)) {
                return new VallaRel.Web.UI.Design.SkinIDTypeConverter(skinIDTypeConverter);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the held native instance itself rather than a new converter, so changes made
        /// through the result are seen by this wrapper. A null wrapper converts to null instead of
        /// throwing.
        /// </summary>
        public static implicit operator ms_Web_UI_Design::SkinIDTypeConverter(VallaRel.Web.UI.Design.SkinIDTypeConverter skinIDTypeConverter) {
            if ((skinIDTypeConverter != null)) {
                return skinIDTypeConverter._SkinIDTypeConverter;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The object that UnwrapObject returns is cast to the framework skin ID converter. If that
        /// object is of some other type, the cast throws InvalidCastException, so this conversion
        /// only suits ClrObjects that carry this converter type. A null ClrObject gives a null
        /// wrapper.
        /// </summary>
        public static implicit operator VallaRel.Web.UI.Design.SkinIDTypeConverter(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new VallaRel.Web.UI.Design.SkinIDTypeConverter(((ms_Web_UI_Design::SkinIDTypeConverter)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Exposes the held native converter, not the wrapper, as a ClrObject through
        /// ClrUtils.AsClrObject. Converting back with the operator above therefore builds a new
        /// wrapper around that same native instance.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Design.SkinIDTypeConverter skinIDTypeConverter) {
            if ((skinIDTypeConverter != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(skinIDTypeConverter._SkinIDTypeConverter);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Each public member carries its own DispId, numbered in declaration order from 0 up to
        /// 65, and late-bound callers invoke members by these numbers. Renumbering a member or
        /// inserting one mid-sequence changes the number that callers reach, so new members belong
        /// at the end with the next free id. The context goes through UnWrap, and sourceType is
        /// already a System.Type and passes unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type sourceType) {
            return this._SkinIDTypeConverter.CanConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Type)(sourceType)));
        }
        
        /// <summary>
        /// Returns the native result uncast and unwrapped. The ClrObject overload below runs the
        /// same call and wraps the result instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public object ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            return this._SkinIDTypeConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Same forwarding as the object overload, but the result passes through AsClrObject before
        /// it returns. Callers that keep working in VallaRel types therefore get a ClrObject back
        /// rather than a raw framework object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        /// Asks the held converter with the native context; destType needs no translation because
        /// it is already a System.Type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool CanConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, System.Type destType) {
            return this._SkinIDTypeConverter.CanConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Type)(destType)));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public object ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value, System.Type destinationType) {
            // The culture argument is cast to the native CultureInfo. That cast relies on a
            // conversion defined on the VallaRel culture type, not on anything in this class.
            return this._SkinIDTypeConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType)));
        }
        
        /// <summary>
        /// The ClrObject twin of the ConvertTo above: same arguments and translation, with the
        /// converted value wrapped through AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value, System.Type destinationType) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType))));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.ComponentModel.TypeConverter_StandardValuesCollection GetStandardValues(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            // The native standard-values collection is cast to the VallaRel collection type, so
            // this depends on a conversion defined on that type. The parameterless overload
            // further down wraps with ClrUtils.Wrap instead, and returns ICollection.
            return ((VallaRel.ComponentModel.TypeConverter_StandardValuesCollection)(this._SkinIDTypeConverter.GetStandardValues(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context))));
        }
        
        /// <summary>
        /// Forwards the context-aware query. The parameterless overload further down asks the same
        /// held converter without a context, and the framework gives that form a null context.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool GetStandardValuesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return this._SkinIDTypeConverter.GetStandardValuesSupported(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// The framework's context-free CanConvertFrom passes a null context on to the
        /// context-aware form, so the answer can differ from the overload above when the context
        /// matters to the held converter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool CanConvertFrom(System.Type sourceType) {
            return this._SkinIDTypeConverter.CanConvertFrom(((System.Type)(sourceType)));
        }
        
        /// <summary>
        /// Context-free CanConvertTo. The held converter answers with a null context, in the same
        /// way as the CanConvertFrom overload above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool CanConvertTo(System.Type destinationType) {
            return this._SkinIDTypeConverter.CanConvertTo(((System.Type)(destinationType)));
        }
        
        /// <summary>
        /// No context or culture is supplied here, so the framework converts with a null context
        /// and the current culture. Callers that need a fixed culture should use the three-argument
        /// overload.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public object ConvertFrom(object value) {
            return this._SkinIDTypeConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFrom(global::VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// The framework parses this text with the invariant culture, so the result does not depend
        /// on the thread's current culture.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public object ConvertFromInvariantString(string text) {
            return this._SkinIDTypeConverter.ConvertFromInvariantString(text);
        }
        
        /// <summary>
        /// C# cannot overload on return type alone, so this ClrObject-returning form takes a
        /// trailing underscore. For the text "a", the plain method returns the native result, and
        /// this one returns that same result wrapped by AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.ClrObject ConvertFromInvariantString_(string text) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFromInvariantString(text));
        }
        
        /// <summary>
        /// The context goes through UnWrap and the text passes unchanged. Parsing still uses the
        /// invariant culture.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public object ConvertFromInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            return this._SkinIDTypeConverter.ConvertFromInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        /// Underscore twin of the context overload above: same call, with the result wrapped by
        /// AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject ConvertFromInvariantString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFromInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        
        /// <summary>
        /// Unlike the invariant-string methods, this text is parsed with the thread's current
        /// culture, so the same text can convert differently on threads with different cultures.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public object ConvertFromString(string text) {
            return this._SkinIDTypeConverter.ConvertFromString(text);
        }
        
        /// <summary>
        /// Underscore twin of ConvertFromString(string): the same current-culture parse, with the
        /// result wrapped by AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.ClrObject ConvertFromString_(string text) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFromString(text));
        }
        
        /// <summary>
        /// The context goes through UnWrap, while the culture stays the thread's current culture.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            return this._SkinIDTypeConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        /// Underscore twin of the context overload above, with the result wrapped by AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, string text) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        /// <summary>
        /// Only this overload lets the caller choose the culture. The VallaRel culture reaches the
        /// framework through a cast that relies on a conversion defined on the VallaRel culture
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public object ConvertFromString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            return this._SkinIDTypeConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), text);
        }
        
        /// <summary>
        /// Underscore twin of the culture overload above: same explicit-culture parse, with the
        /// result wrapped by AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.ClrObject ConvertFromString_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, string text) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertFromString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), text));
        }
        
        /// <summary>
        /// Converts with a null context and the current culture, which is how the framework fills
        /// in the missing arguments for this short form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public object ConvertTo(object value, System.Type destinationType) {
            return this._SkinIDTypeConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType)));
        }
        
        /// <summary>
        /// ClrObject twin of the two-argument ConvertTo: the value goes in through UnwrapObject,
        /// and the converted result comes back through AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, System.Type destinationType) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.ConvertTo(global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Type)(destinationType))));
        }
        
        /// <summary>
        /// Formats with the invariant culture and returns a plain string, so no result wrapping is
        /// needed. The object and ClrObject overloads have identical bodies and differ only in the
        /// parameter type the caller sees.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public string ConvertToInvariantString(object value) {
            return this._SkinIDTypeConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public string ConvertToInvariantString(VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Adds a translated context to the invariant formatting. The string result again needs no
        /// wrapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            return this._SkinIDTypeConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public string ConvertToInvariantString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.ConvertToInvariantString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Formats with the current culture, so the text for one value can differ between threads
        /// with different cultures. Use the invariant overloads when the string must round-trip.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public string ConvertToString(object value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Same current-culture formatting as the object overload; only the declared parameter type
        /// differs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public string ConvertToString(VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Adds a translated context to the current-culture formatting; the string result needs no
        /// wrapping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// The only ConvertToString forms with an explicit culture. The cast relies on the VallaRel
        /// culture type's own conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, object value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public string ConvertToString(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Globalization.CultureInfo culture, VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.ConvertToString(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ((System.Globalization.CultureInfo)(culture)), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The VallaRel dictionary is translated with UnWrap to a framework IDictionary, and the
        /// object the held converter builds returns unwrapped. Check GetCreateInstanceSupported
        /// first, because the held converter decides whether it can build anything at all.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public object CreateInstance(VallaRel.Collections.IDictionary propertyValues) {
            return this._SkinIDTypeConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Underscore twin that returns the created object wrapped by AsClrObject instead of raw.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.Collections.IDictionary propertyValues) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        /// <summary>
        /// Context-aware CreateInstance: both the context and the dictionary are translated with
        /// UnWrap before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public object CreateInstance(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            return this._SkinIDTypeConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Underscore twin of the context overload above, returning the created object as a
        /// ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.ClrObject CreateInstance_(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.Collections.IDictionary propertyValues) {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter.CreateInstance(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        /// <summary>
        /// The framework answers this with a null context, so it can differ from the context
        /// overload below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public bool GetCreateInstanceSupported() {
            return this._SkinIDTypeConverter.GetCreateInstanceSupported();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public bool GetCreateInstanceSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return this._SkinIDTypeConverter.GetCreateInstanceSupported(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(object value) {
            // The result is cast to the VallaRel descriptor collection type, which relies on a
            // conversion defined on that type.
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value) {
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value) {
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        /// <summary>
        /// The attribute filter reaches the framework through a cast from AttributeArray to
        /// System.Attribute[], so it relies on a conversion defined on AttributeArray. The returned
        /// collection is cast in the same way as in the other GetProperties overloads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, object value, VallaRel.AttributeArray attributes) {
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetProperties(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value, VallaRel.AttributeArray attributes) {
            return ((VallaRel.ComponentModel.PropertyDescriptorCollection)(this._SkinIDTypeConverter.GetProperties(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
        }
        
        /// <summary>
        /// Reports whether the GetProperties overloads above are meaningful for the held converter.
        /// It is asked without a context.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public bool GetPropertiesSupported() {
            return this._SkinIDTypeConverter.GetPropertiesSupported();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public bool GetPropertiesSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return this._SkinIDTypeConverter.GetPropertiesSupported(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// With no argument, the framework asks for standard values with a null context, so the set
        /// can differ from what the context overload returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public VallaRel.Collections.ICollection GetStandardValues() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._SkinIDTypeConverter.GetStandardValues());
        }
        
        /// <summary>
        /// Only meaningful once GetStandardValuesSupported is true. It then tells whether values
        /// outside the standard set are also accepted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public bool GetStandardValuesExclusive() {
            return this._SkinIDTypeConverter.GetStandardValuesExclusive();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public bool GetStandardValuesExclusive(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return this._SkinIDTypeConverter.GetStandardValuesExclusive(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// Context-free twin of the supported query above; the framework passes a null context.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public bool GetStandardValuesSupported() {
            return this._SkinIDTypeConverter.GetStandardValuesSupported();
        }
        
        /// <summary>
        /// Validity is judged by the held converter on the unwrapped value, with no context.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public bool IsValid(object value) {
            return this._SkinIDTypeConverter.IsValid(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public bool IsValid(VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.IsValid(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Adds a translated context before the held converter judges the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, object value) {
            return this._SkinIDTypeConverter.IsValid(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public bool IsValid(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.ClrObject value) {
            return this._SkinIDTypeConverter.IsValid(global::VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Returns the held converter's text, not a description of the wrapper, so the wrapper and
        /// the native object print alike.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public override string ToString() {
            return this._SkinIDTypeConverter.ToString();
        }
        
        /// <summary>
        /// Equality is decided by the held converter, which receives the argument after
        /// UnwrapObject. Together with GetHashCode below, this keys the wrapper on the native
        /// instance rather than on the wrapper object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public override bool Equals(object obj) {
            return this._SkinIDTypeConverter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Lets ClrObject arguments take the same path as the object override: unwrap, then ask the
        /// held converter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._SkinIDTypeConverter.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Two wrappers built around one native converter report the same hash, since the value
        /// comes from that shared instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public override int GetHashCode() {
            return this._SkinIDTypeConverter.GetHashCode();
        }
        
        /// <summary>
        /// Passes the native converter through ClrUtils.Wrap to get the general VallaRel
        /// TypeConverter view of the same instance, for code that accepts any converter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(this._SkinIDTypeConverter);
        }
        
        /// <summary>
        /// Hides object.GetType so that callers see the held converter's runtime type. The
        /// System.Type result becomes a VallaRel.Type through a conversion defined on that type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(this._SkinIDTypeConverter.GetType()));
        }
        
        /// <summary>
        /// Because GetType is hidden above, base.GetType() is how the wrapper's own runtime type is
        /// still reached. This returns the wrapper class, not the framework converter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held native instance itself, the same reference that the implicit conversion
        /// to the native type gives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        public new object Unwrap() {
            return this._SkinIDTypeConverter;
        }
        
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the held native converter. What the pointer refers
        /// to and how long it stays valid are decided there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        public new VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._SkinIDTypeConverter);
        }
        
        /// <summary>
        /// Matches the implicit conversion to ClrObject, except that it is called on a live
        /// instance: the result carries the held native converter, not this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        public new VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SkinIDTypeConverter);
        }
    }
}
