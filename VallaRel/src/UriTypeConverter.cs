/*
 * Wraps one System.UriTypeConverter so that code working in VallaRel types can use it, forwarding
 * every member call to that single held instance. Each proxy method turns its VallaRel arguments
 * (context, culture, Type, dictionary, attributes, values) into their System counterparts, calls
 * the wrapped converter, and then either returns the raw result or wraps it as a ClrObject or
 * VallaRel type. Four implicit conversions move between the wrapper, the System converter and
 * ClrObject, and each maps null to null. The wrapped instance is fixed at construction and the
 * class keeps no other state, so its methods can be called in any order.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using System;
using System.Runtime.InteropServices;
using IDictionary = VallaRel.Collections.IDictionary;
using ICollection = VallaRel.Collections.ICollection;
namespace VallaRel {
	/// <summary>
	/// Converts a string to a Uri object.
	/// See https://learn.microsoft.com/en-us/dotnet/api/System.UriTypeConverter
	/// See https://docs.microsoft.com/en-us/dotnet/api/system.uritypeconverter?view=netframework-4.8&amp;viewFallbackFrom=netcore-2.1
	/// </summary>
    public class UriTypeConverter : IClrObject {
		#region Instance Variable
		/// <summary>
		/// Every member forwards to this one converter, which is set once in a constructor and
		/// never replaced. The constructor taking a System.UriTypeConverter does not test for null,
		/// so a wrapper built around null throws a NullReferenceException on its first forwarded
		/// call. The implicit conversions below avoid that case by returning null instead.
		/// </summary>
		private readonly System.UriTypeConverter _UriTypeConverter;
		#endregion
		#region Constructors
		/// <summary>
		/// Converts a string to a Uri object.
		/// </summary>
		public UriTypeConverter(System.UriTypeConverter uriTypeConverter) {
			// The reference is stored as given, not copied, so this wrapper and any other code
			// holding the same converter act on one object.
			_UriTypeConverter = uriTypeConverter;
		}
		/// <summary>
		/// Converts a string to a Uri object.
		/// </summary>
		public UriTypeConverter() {
			// This creates a fresh converter of its own, so no outside code holds it until Unwrap,
			// AsClrObject or a conversion hands it out.
			_UriTypeConverter = new System.UriTypeConverter();
		}
		/// <summary>
		/// Converts a string to a Uri object.
		/// </summary>
		public UriTypeConverter(
			VallaRel.ComponentModel.TypeConverter typeconverter
			): this(ClrUtils.UnWrap<System.UriTypeConverter>(typeconverter)) {
		}
		#endregion
		#region Cast To UriTypeConverter Type From System.UriTypeConverter
		/// <summary>
		/// Each conversion allocates a new wrapper. Converting the same System converter twice
		/// gives two distinct wrapper objects that share one underlying converter.
		/// </summary>
		public static implicit operator UriTypeConverter(
			System.UriTypeConverter uriTypeConverter
			) {
			// A null converter yields a null wrapper rather than a wrapper holding null, whose
			// forwarded calls would throw.
			if (uriTypeConverter == null) { return null; }
			return new UriTypeConverter(uriTypeConverter);
		}
		#endregion
		#region Cast To System.UriTypeConverter From UriTypeConverter Type
		/// <summary>
		/// Return the internal _UriTypeConverter
		/// </summary>
		public static implicit operator System.UriTypeConverter(
			UriTypeConverter uriTypeConverter
			) {
			// Without this check, reading the field of a null wrapper would throw a
			// NullReferenceException. Here a null wrapper converts to a null converter instead.
			if (uriTypeConverter == null) {
                return null;
            }
			// The caller receives the very object that every proxy method in this wrapper uses,
			// not a copy.
			return uriTypeConverter._UriTypeConverter;
		}
        #endregion
        #region Cast To UriTypeConverter Type From ClrObject
        /// <summary>
        /// The ClrObject is unwrapped and cast to System.UriTypeConverter. If the unwrapped object
        /// is of another type, the cast throws InvalidCastException. If it is null, the cast passes
        /// and the result is a wrapper holding null.
        /// </summary>
        public static implicit operator UriTypeConverter(ClrObject rObject) {
            if (rObject == null) {
                return null;
            }
            return new UriTypeConverter((System.UriTypeConverter)ClrUtils.UnwrapObject(rObject));
        }
        #endregion
        #region Cast To ClrObject From UriTypeConverter Type
        /// <summary>
        /// The ClrObject is built from the underlying converter, not from this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(UriTypeConverter uriTypeConverter) {
            if (uriTypeConverter == null) {
                return null;
            }
            return ClrUtils.AsClrObject(uriTypeConverter._UriTypeConverter);
        }
		#endregion
		#region PROXY METHODS
        #region Public Methods
		/// <summary>
		/// See https://learn.microsoft.com/en-us/dotnet/api/System.UriTypeConverter.CanConvertFrom
		/// </summary>
        [DispId(0)]
        public bool CanConvertFrom(
			ITypeDescriptorContext context,
			Type sourceType
			) {
            // The context arrives as a VallaRel wrapper and is unwrapped to the
            // System.ComponentModel interface. The explicit cast converts the type argument before
            // the underlying call.
            return _UriTypeConverter.CanConvertFrom(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Type)sourceType);
        }
        /// <summary>
        /// The DispId values on these members run from 0 to 65 with no repeats, giving each
        /// overload its own dispatch identifier for COM late-bound callers. Renumbering one changes
        /// which member such a caller reaches. The body follows CanConvertFrom: the context is
        /// unwrapped and the destination Type is cast to System.Type before the wrapped converter
        /// answers.
        /// </summary>
        [DispId(1)]
        public bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType
			) {
            // The boolean comes straight from the wrapped converter, with no wrapping on the way
            // back.
            return _UriTypeConverter.CanConvertTo(
				ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
				(System.Type)destinationType);
        }
        /// <summary>
        /// Converts the given text to a Uri object.
        /// </summary>
        [DispId(2)]
        public object ConvertFrom(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value
            ) {
            // The converter's result is returned as a plain System object. The ClrObject overload
            // below differs only in wrapping that result. C# chooses between the two by the static
            // type of value: a ClrObject argument binds to the more specific ClrObject overload,
            // and anything else binds here.
            return _UriTypeConverter.ConvertFrom(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// Converts the given text to a Uri object.
        /// </summary>
        [DispId(3)]
        public ClrObject ConvertFrom(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value
            ) {
            // The call is the same as in the object overload, but the result goes through
            // ClrUtils.AsClrObject so callers stay within ClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFrom(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value)
                ));
        }
        /// <summary>
        /// Converts the given Uri object to a string.
        /// </summary>
        [DispId(4)]
        public object ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value,
            Type destinationType
            ) {
            // The value is unwrapped and the culture and destination Type are cast to their System
            // forms. The converter's result is returned unwrapped.
            return _UriTypeConverter.ConvertTo(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value),
                (System.Type)destinationType
                );
        }
        /// <summary>
        /// Converts the given Uri object to a string.
        /// </summary>
        [DispId(5)]
        public ClrObject ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value,
            Type destinationType
            ) {
            // The call is identical to the object overload of ConvertTo, except that the result is
            // wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertTo(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value),
                (System.Type)destinationType
                ));
        }
        /// <summary>
        /// The wrapped converter decides validity on the unwrapped value, using the unwrapped
        /// context.
        /// </summary>
        [DispId(6)]
        public bool IsValid(
            ITypeDescriptorContext context,
            object value
            ) {
            return _UriTypeConverter.IsValid(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// This overload exists so that a ClrObject argument binds here. Its body matches the
        /// object overload, since both unwrap the value before the call.
        /// </summary>
        [DispId(7)]
        public bool IsValid(
            ITypeDescriptorContext context,
            ClrObject value
            ) {
            return _UriTypeConverter.IsValid(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value)
                );
        }
        #endregion
        #region Inherited Methods
        #region TypeConverter Methods
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.canconvertfrom
        /// </summary>
        [DispId(8)]
        public bool CanConvertFrom(Type sourceType) {
            // These context-free overloads call the single-argument converter methods, so only the
            // type argument needs converting.
            return _UriTypeConverter.CanConvertFrom((System.Type)sourceType);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.canconvertto
        /// </summary>
        [DispId(9)]
        public bool CanConvertTo(Type destinationType) {
            // The destination Type is cast to System.Type. The converter's answer is returned
            // unchanged.
            return _UriTypeConverter.CanConvertTo((System.Type)destinationType);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfrom
        /// </summary>
        [DispId(10)]
        public object ConvertFrom(object value) {
            // The result is returned unwrapped. The ClrObject overload below gives the wrapped
            // form.
            return _UriTypeConverter.ConvertFrom(
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfrom
        /// </summary>
        [DispId(11)]
        public ClrObject ConvertFrom(ClrObject value) {
            // The value is unwrapped on the way in and the result is wrapped on the way out, so
            // the caller passes and receives ClrObject only.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFrom(
                ClrUtils.UnwrapObject(value)
                ));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(12)]
        public object ConvertFromInvariantString(string text) {
            // The text passes through unchanged, since a string needs no unwrapping. This variant
            // and its underscore-named twin differ only in how the result is returned.
            return _UriTypeConverter.ConvertFromInvariantString(text);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(string text) {
            // The trailing underscore is needed because this variant takes the same parameters as
            // the one above, and C# cannot overload on return type alone. The separate name keeps
            // both the object-returning and the ClrObject-returning forms available.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFromInvariantString(text));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(14)]
        public object ConvertFromInvariantString(
            ITypeDescriptorContext context,
            string text) {
            // The context is unwrapped, but the text is handed over unchanged. The
            // invariant-culture choice is left to the wrapped converter.
            return _UriTypeConverter.ConvertFromInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(15)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) {
            // This is the context-taking counterpart of the underscore variant above; the result
            // is wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFromInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(16)]
        public object ConvertFromString(string text) {
            // The string is passed straight through and the result comes back as a plain object.
            return _UriTypeConverter.ConvertFromString(text);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(17)]
        public ClrObject ConvertFromString_(string text) {
            // The underscore name separates this ClrObject-returning form from the
            // object-returning one with the same parameter list.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFromString(text));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(18)]
        public object ConvertFromString(
            ITypeDescriptorContext context,
            string text) {
            // Only the context needs unwrapping; the text goes through as is.
            return _UriTypeConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(19)]
        public ClrObject ConvertFromString_(
            ITypeDescriptorContext context,
            string text) {
            // This forwards like the object overload and wraps the converter's result with
            // ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                text));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(20)]
        public object ConvertFromString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            string text) {
            // The VallaRel culture wrapper is cast to System.Globalization.CultureInfo before it
            // reaches the converter.
            return _UriTypeConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                text);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertfromstring
        /// </summary>
        [DispId(21)]
        public ClrObject ConvertFromString_(
            ITypeDescriptorContext context,
            CultureInfo culture,
            string text) {
            // Context, culture and text reach the converter in the same order as in the object
            // overload; only the return wrapping differs.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                text
                ));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(22)]
        public object ConvertTo(object value, Type destinationType) {
            // The value is unwrapped and the destination Type is cast to System.Type before this
            // two-argument ConvertTo is called.
            return _UriTypeConverter.ConvertTo(
                ClrUtils.UnwrapObject(value),
                (System.Type)destinationType);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(23)]
        public ClrObject ConvertTo(
            ClrObject value,
            Type destinationType) {
            // A ClrObject argument binds here, and the converted result is wrapped back into a
            // ClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.ConvertTo(
                ClrUtils.UnwrapObject(value),
                (System.Type)destinationType));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(24)]
        public string ConvertToInvariantString(object value) {
            // The converter returns a string, so no result wrapping is needed in any
            // ConvertToInvariantString overload.
            return _UriTypeConverter.ConvertToInvariantString(
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(25)]
        public string ConvertToInvariantString(ClrObject value) {
            // The body is the same as the object overload; the separate signature only lets a
            // ClrObject argument bind directly.
            return _UriTypeConverter.ConvertToInvariantString(
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(26)]
        public string ConvertToInvariantString(
            ITypeDescriptorContext context,
            object value) {
            // The context and value are both unwrapped before the converter formats the value.
            return _UriTypeConverter.ConvertToInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(27)]
        public string ConvertToInvariantString(
            ITypeDescriptorContext context,
            ClrObject value) {
            // This mirrors the object overload above for ClrObject arguments.
            return _UriTypeConverter.ConvertToInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(28)]
        public string ConvertToString(object value) {
            // The value is unwrapped and the converter's string is returned as is.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(29)]
        public string ConvertToString(ClrObject value) {
            // A ClrObject argument binds here; the result is the same string the object overload
            // would give for the same underlying value.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, object value) {
            // The context is unwrapped alongside the value; the string result needs no wrapping.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value) {
            // This is the ClrObject form of the context overload above, with an identical body.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(32)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            object value) {
            // The culture is cast to System.Globalization.CultureInfo so that the converter
            // formats with the caller's culture.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.convertto
        /// </summary>
        [DispId(33)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value) {
            // This is the same three-argument forward as the object overload, selected when value
            // is statically a ClrObject.
            return _UriTypeConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo)culture,
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.createinstance
        /// </summary>
        [DispId(34)]
        public object CreateInstance(IDictionary propertyValues) {
            // IDictionary here is the VallaRel alias from the using directives, so it is unwrapped
            // to System.Collections.IDictionary before the call.
            return _UriTypeConverter.CreateInstance(
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.createinstance
        /// </summary>
        [DispId(35)]
        public ClrObject CreateInstance_(IDictionary propertyValues) {
            // The underscore name separates this ClrObject-returning form from the one above with
            // the same parameter.
            return ClrUtils.AsClrObject(_UriTypeConverter.CreateInstance(
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.createinstance
        /// </summary>
        [DispId(36)]
        public object CreateInstance(
            ITypeDescriptorContext context,
            IDictionary propertyValues) {
            // Both the context and the dictionary are unwrapped to their System interfaces before
            // the call.
            return _UriTypeConverter.CreateInstance(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.createinstance
        /// </summary>
        [DispId(37)]
        public ClrObject CreateInstance_(
            ITypeDescriptorContext context,
            IDictionary propertyValues) {
            // This matches the object overload above, with the created instance wrapped as a
            // ClrObject.
            return ClrUtils.AsClrObject(_UriTypeConverter.CreateInstance(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getcreateinstancesupported
        /// </summary>
        [DispId(38)]
        public bool GetCreateInstanceSupported() {
            // The answer comes straight from the wrapped converter. It tells a caller whether the
            // CreateInstance overloads are meant to be used.
            return _UriTypeConverter.GetCreateInstanceSupported();
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getcreateinstancesupported
        /// </summary>
        [DispId(39)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            // The context is unwrapped before the converter is asked.
            return _UriTypeConverter.GetCreateInstanceSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(object value) {
            // The cast turns the System.ComponentModel collection into the VallaRel
            // PropertyDescriptorCollection. GetPropertiesSupported reports whether the converter
            // offers properties at all.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(ClrObject value) {
            // The cast turns the returned System collection into the VallaRel collection, as in
            // the object overload above.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnwrapObject(value)
                );
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) {
            // The context and value are unwrapped, and the result is cast as in the other
            // GetProperties overloads.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value) {
            // This is the ClrObject form of the context overload above, with an identical body.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            object value,
            AttributeArray attributes) {
            // The AttributeArray wrapper is cast to System.Attribute[] before it is passed with
            // the context and value.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value),
                (System.Attribute[])attributes);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getproperties
        /// </summary>
        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            ClrObject value,
            AttributeArray attributes) {
            // This is the same forward as the object overload, including the attribute array cast,
            // for ClrObject values.
            return (PropertyDescriptorCollection)_UriTypeConverter.GetProperties(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnwrapObject(value),
                (System.Attribute[])attributes);
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getpropertiessupported
        /// </summary>
        [DispId(46)]
        public bool GetPropertiesSupported() {
            // The answer comes directly from the wrapped converter.
            return _UriTypeConverter.GetPropertiesSupported();
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getpropertiessupported
        /// </summary>
        [DispId(47)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) {
            // The context is unwrapped before the converter is asked.
            return _UriTypeConverter.GetPropertiesSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvalues
        /// </summary>
        [DispId(48)]
        public ICollection GetStandardValues() {
            // Without a context, the result is wrapped through ClrUtils.Wrap as the VallaRel
            // ICollection alias. The context overload below instead casts to
            // TypeConverter_StandardValuesCollection, so the two overloads return different
            // wrapper types.
            return ClrUtils.Wrap<ICollection>(_UriTypeConverter.GetStandardValues());
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvalues
        /// </summary>
        [DispId(49)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            // The converter's result is converted by cast, not through ClrUtils.Wrap as in the
            // overload above.
            return (TypeConverter_StandardValuesCollection)_UriTypeConverter.GetStandardValues(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvaluesexclusive
        /// </summary>
        [DispId(50)]
        public bool GetStandardValuesExclusive() {
            // The boolean is returned from the wrapped converter unchanged.
            return _UriTypeConverter.GetStandardValuesExclusive();
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvaluesexclusive
        /// </summary>
        [DispId(51)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            // The context is unwrapped before the converter is asked.
            return _UriTypeConverter.GetStandardValuesExclusive(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvaluessupported
        /// </summary>
        [DispId(52)]
        public bool GetStandardValuesSupported() {
            // The boolean is returned from the wrapped converter unchanged.
            return _UriTypeConverter.GetStandardValuesSupported();
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.getstandardvaluessupported
        /// </summary>
        [DispId(53)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            // The context is unwrapped before the converter is asked.
            return _UriTypeConverter.GetStandardValuesSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.isvalid
        /// </summary>
        [DispId(54)]
        public bool IsValid(object value) {
            // The value is unwrapped and checked by the converter without any context.
            return _UriTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.componentmodel.typeconverter.isvalid
        /// </summary>
        [DispId(55)]
        public bool IsValid(ClrObject value) {
            // The ClrObject form has the same body, since both overloads unwrap before the call.
            return _UriTypeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.tostring
        /// </summary>
        [DispId(56)]
        public override string ToString() {
            // This delegates to the wrapped converter, so the wrapper reports whatever text the
            // converter reports rather than anything of its own.
            return _UriTypeConverter.ToString();
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.equals
        /// </summary>
        [DispId(57)]
        public override bool Equals(object obj) {
            // obj is passed through ClrUtils.UnwrapObject first, so the wrapped converter compares
            // itself with the unwrapped form of obj, not with the argument as given.
            return _UriTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.equals
        /// </summary>
        [DispId(58)]
        public bool Equals(ClrObject obj) {
            // A ClrObject argument binds here; it is unwrapped and compared exactly as in the
            // object overload.
            return _UriTypeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.gethashcode
        /// </summary>
        [DispId(59)]
        public override int GetHashCode() {
            // The hash comes from the same converter that Equals compares against, which keeps the
            // two overrides consistent with each other.
            return _UriTypeConverter.GetHashCode();
        }
        /// <summary>
        /// Returns the TypeConverter View of the underlying object that is backing this object. 
        /// </summary>
        [DispId(60)]
        public TypeConverter AsTypeConverter() {
            // The same underlying converter is wrapped again as a VallaRel TypeConverter; no new
            // converter is created.
            return ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_UriTypeConverter);
        }
        /// <summary>
        /// Gets the type of the current instance. 
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.gettype
        /// </summary>
        [DispId(61)]
        public Type GetType() {
            // This hides the non-virtual object.GetType and applies only when called through a
            // UriTypeConverter-typed reference. It returns the wrapped converter's type as a
            // VallaRel Type. A call through an object reference still reaches object.GetType and
            // reports the wrapper's own type.
            return (Type)_UriTypeConverter.GetType();
        }
        /// <summary>
        /// Gets the type of the wrapper instance. 
        /// See https://learn.microsoft.com/en-us/dotnet/api/system.object.gettype
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType() {
            // base.GetType() is object.GetType, which bypasses the hiding method above and reports
            // this wrapper's runtime type.
            return (Type)base.GetType();
        }
        #endregion
        #region ClrObject Methods
        /// <summary>
        /// Returns the underlying object that is backing this object. 
        /// </summary>
        [DispId(63)]
        public object Unwrap() {
            // This returns the held instance itself, the same object the conversion to
            // System.UriTypeConverter gives.
            return _UriTypeConverter;
        }
        /// <summary>
        /// Returns a pointer to the underlying object that is backing this object.
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer() {
            // ClrUtils.AsPointer is given the underlying converter, not this wrapper.
            return ClrUtils.AsPointer(_UriTypeConverter);
        }
        /// <summary>
        /// Wrap the object as a ClrObject
        /// </summary>
        [DispId(65)]
        public ClrObject AsClrObject() {
            // The new ClrObject wraps the underlying converter, as the implicit conversion to
            // ClrObject does.
            return ClrUtils.AsClrObject(_UriTypeConverter);
        }
        #endregion
        #endregion
        #endregion
    }
}
