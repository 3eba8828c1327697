using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Globalization;
using System;


namespace VallaRel.Windows.Forms {
    
    
    /// <summary>
    ///     Enables conversion of <see cref="T:System.Windows.Forms.DataGridViewCellStyle" /> objects between incompatible types.
    /// </summary>
    public class DataGridViewCellStyleConverter : IClrObject {
        
        /// <summary>
        /// Every member forwards to this one converter. The constructors set it once, and nothing
        /// in this class assigns it again, so it holds the same reference for the life of the
        /// wrapper. Nothing here checks it for null, and every forwarding member dereferences it
        /// directly.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellStyleConverter _DataGridViewCellStyleConverter;
        
        /// <summary>
        ///     Specifies the <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/> of this type 
        ///     <see cref="DataGridViewCellStyleConverter"/> to wrap.
        /// </summary>
        /// <param name="dataGridViewCellStyleConverter">
        ///     Specifies the <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/> of this type 
        ///     <see cref="DataGridViewCellStyleConverter"/> to wrap.
        /// </param>
        public DataGridViewCellStyleConverter(System.Windows.Forms.DataGridViewCellStyleConverter dataGridViewCellStyleConverter) {
            // The reference is stored as given, without copying, so this wrapper and any other
            // holder of the same converter act on one shared instance. A null argument is accepted
            // here unchecked, and it then surfaces only when a forwarding member dereferences the
            // field.
            _DataGridViewCellStyleConverter = dataGridViewCellStyleConverter;
        }
        
        /// <summary>
        ///     Creates a new instance of type <see cref="DataGridViewCellStyleConverter"/>.
        /// </summary>
        public DataGridViewCellStyleConverter() {
            // The parameterless form creates its own converter, so a wrapper built this way shares
            // state with no other caller until Unwrap or a conversion operator hands the reference
            // out.
            _DataGridViewCellStyleConverter = new System.Windows.Forms.DataGridViewCellStyleConverter();
        }
        
        /// <summary>
        ///     Converts the specified <see cref="TypeConverter"/>, <paramref name="typeconverter"/>, to type
        ///     <see cref="DataGridViewCellStyleConverter"/>.
        /// </summary>
        /// <param name="typeconverter">
        ///     The <see cref="TypeConverter"/> to convert to <see cref="DataGridViewCellStyleConverter"/>.
        /// </param>
        public DataGridViewCellStyleConverter(TypeConverter typeconverter) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellStyleConverter>(typeconverter)) {
        }
        
        /// <summary>
        ///     Converts the specified <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/> to 
        ///     <see cref="DataGridViewCellStyleConverter"/>.
        /// </summary>
        /// <param name="dataGridViewCellStyleConverter">
        ///     The <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/> to convert from.
        /// </param>
        public static implicit operator DataGridViewCellStyleConverter(System.Windows.Forms.DataGridViewCellStyleConverter dataGridViewCellStyleConverter) {
            // A null platform converter maps to a null wrapper rather than to a wrapper around
            // null. Converting null therefore stays null and never yields an instance whose
            // members would dereference a null field.
            if ((dataGridViewCellStyleConverter != null)) {
                return new DataGridViewCellStyleConverter(dataGridViewCellStyleConverter);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///     Converts the specified <see cref="DataGridViewCellStyleConverter"/> to 
        ///     <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/>.
        /// </summary>
        /// <param name="dataGridViewCellStyleConverter">
        ///     The <see cref="DataGridViewCellStyleConverter"/> to convert from.
        /// </param>
        public static implicit operator System.Windows.Forms.DataGridViewCellStyleConverter(DataGridViewCellStyleConverter dataGridViewCellStyleConverter) {
            // The reverse direction maps null to null as well, and otherwise returns the stored
            // reference itself. Wrapping and then unwrapping gives back the very same converter
            // instance.
            if ((dataGridViewCellStyleConverter != null)) {
                return dataGridViewCellStyleConverter._DataGridViewCellStyleConverter;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///     Unwraps the specified <see cref="ClrObject"/> into <see cref="DataGridViewCellStyleConverter"/>.
        /// </summary>
        /// <param name="rObject">
        ///     The <see cref="ClrObject"/> to unwrap into <see cref="DataGridViewCellStyleConverter"/>.
        /// </param>
        public static implicit operator DataGridViewCellStyleConverter(VallaRel.ClrObject rObject) {
            // A null ClrObject becomes a null wrapper. Only a non-null value reaches UnwrapObject
            // and the cast.
            if ((rObject != null)) {
                // This is an explicit cast of whatever UnwrapObject yields. If that is not the
                // platform cell-style converter, the cast throws InvalidCastException at the
                // conversion site instead of producing a wrapper.
                return new DataGridViewCellStyleConverter(((System.Windows.Forms.DataGridViewCellStyleConverter)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///     Wraps the specified <see cref="DataGridViewCellStyleConverter"/> into <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="dataGridViewCellStyleConverter">
        ///     The <see cref="DataGridViewCellStyleConverter"/> to wrap into <see cref="ClrObject"/>.
        /// </param>
        public static implicit operator VallaRel.ClrObject(DataGridViewCellStyleConverter dataGridViewCellStyleConverter) {
            // A null wrapper maps to a null ClrObject. Otherwise the wrapped converter, not this
            // wrapper, is what gets handed to AsClrObject.
            if ((dataGridViewCellStyleConverter != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(dataGridViewCellStyleConverter._DataGridViewCellStyleConverter);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        ///     Determines whether this converter can convert an object to the specified <paramref name="destinationType"/>,
        ///     using the specified <paramref name="context"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="destinationType">
        ///     The destination <see cref="T:System.Type" /> that you want to convert to.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if this converter can perform the conversion; otherwise, <see langword="false" />.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType" /> parameter is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            // The context is unwrapped on every call rather than cached, so a different context
            // can be passed on each request. The destination type is handed over unchanged.
            return _DataGridViewCellStyleConverter.CanConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)(destinationType));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="culture"/>, <paramref name="value"/>,
        ///     <paramref name="destinationType"/>, to a specified type using the specified culture and format.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <param name="destinationType">
        ///     The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType" /> parameter is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // The value is passed through UnwrapObject before conversion. This lets a wrapped
            // object reach the platform converter as the plain object it stands for. The plain
            // result is returned without wrapping.
            return _DataGridViewCellStyleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)(destinationType));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="culture"/>, <paramref name="value"/>,
        ///     <paramref name="destinationType"/>, to a specified type using the specified culture and format.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <param name="destinationType">
        ///     The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject"/> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType" /> parameter is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, VallaRel.ClrObject value, Type destinationType) {
            // This overload differs from the one above in both the argument type and the result.
            // The input is unwrapped, and the converter's result is wrapped again through
            // AsClrObject for clients that work only with ClrObject values.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)(destinationType)));
        }
        
        /// <summary>
        ///     Determines whether converting from a specified <paramref name="sourceType"/> to another 
        ///     is supported by the data grid view converter.
        /// </summary>
        /// <param name="sourceType">
        ///     The <see cref="T:System.Type" /> you want to convert from.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if this <see cref="DataGridViewCellStyleConverter" /> can perform the conversion;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool CanConvertFrom(Type sourceType) {
            // The source type is forwarded unchanged. There is no context in this overload, so the
            // wrapped converter decides without one.
            return _DataGridViewCellStyleConverter.CanConvertFrom((System.Type)(sourceType));
        }
        
        /// <summary>
        ///     Determines whether this converter can convert an object of the given <paramref name="sourceType"/>,
        ///     using the specified <paramref name="context"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="sourceType">
        ///     The <see cref="T:System.Type" /> you want to convert from.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if this <see cref="DataGridViewCellStyleConverter" /> can perform the conversion;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            // The context passes through UnWrap, and the source type is forwarded unchanged.
            return _DataGridViewCellStyleConverter.CanConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)(sourceType));
        }
        
        /// <summary>
        ///     Determines whether this converter can perform a conversion to the specified <paramref name="destinationType"/>.
        /// </summary>
        /// <param name="destinationType">
        ///     The <see cref="T:System.Type" /> you want to convert to.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if this <see cref="DataGridViewCellStyleConverter" /> can perform the conversion;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="destinationType" /> parameter is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool CanConvertTo(Type destinationType) {
            // The destination type is forwarded unchanged. The exception noted above for a null
            // type comes from the wrapped converter, not from this class.
            return _DataGridViewCellStyleConverter.CanConvertTo((System.Type)(destinationType));
        }
        
        /// <summary>
        ///     Converts from a <paramref name="value"/> to an <see cref="object"/>.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object ConvertFrom(object value) {
            // The argument is unwrapped before conversion and the result is returned plain.
            // Compare the ClrObject overload below, which wraps its result.
            return _DataGridViewCellStyleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        ///     Converts from a <paramref name="value"/> to a <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="VallaRel.Common.ClrObject" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ClrObject ConvertFrom(VallaRel.ClrObject value) {
            // The result of ConvertFrom is wrapped through AsClrObject so that the caller gets a
            // ClrObject back in the same form as its argument.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="value"/>, <paramref name="context"/>, <paramref name="culture"/>,
        ///     to an <see cref="object" />.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context. You can use this object to get more information about the environment the converter is being invoked from. This may be <see langword="null" />, so you should always check. Also, properties on the context object may also return <see langword="null" />.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">The value to convert.</param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.Exception">
        ///     The conversion cannot be performed.
        /// </exception>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            // Context, culture and value are each converted to the platform form before the call.
            // The culture is only cast, so any null handling is left to the wrapped converter.
            return _DataGridViewCellStyleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="value"/>, <paramref name="context"/>, <paramref name="culture"/>,
        ///     to an <see cref="VallaRel.Common.ClrObject" />.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context. You can use this object to get more information about the environment the converter is being invoked from. This may be <see langword="null" />, so you should always check. Also, properties on the context object may also return <see langword="null" />.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">The value to convert.</param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.Exception">
        ///     The conversion cannot be performed.
        /// </exception>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, VallaRel.ClrObject value) {
            // This is the same forwarding as the object overload, except that the result is
            // wrapped again through AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFrom(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        
        /// <summary>
        ///     Converts the given invariant culture <paramref name="text"/> to a corresponding object.
        /// </summary>
        /// <param name="text">
        ///     The invariant <see cref="string" /> culture to convert to a corresponding <see cref="object" />.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> equivalent of the invariant culture <paramref name="text" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object ConvertFromInvariantString(string text) {
            // The text is forwarded unchanged because strings need no unwrapping, and the plain
            // result is returned.
            return _DataGridViewCellStyleConverter.ConvertFromInvariantString(text);
        }
        
        /// <summary>
        ///     Converts the given invariant culture <paramref name="text"/> to a corresponding 
        ///     <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="text">
        ///     The invariant <see cref="string" /> culture to convert to a corresponding 
        ///     <see cref="VallaRel.Common.ClrObject"/>.
        /// </param>
        /// <returns>
        ///     A <see cref="VallaRel.Common.ClrObject" /> equivalent of the invariant culture <paramref name="text" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.ClrObject ConvertFromInvariantString_(string text) {
            // The trailing underscore is needed because this method has the same parameters as
            // ConvertFromInvariantString and differs only in its return type, which C# does not
            // allow as an overload. Renaming it to match would not compile.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFromInvariantString(text));
        }
        
        /// <summary>
        ///     Converts the given invariant culture <paramref name="text"/>, <paramref name="context"/> to a corresponding object.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="text">
        ///     The invariant <see cref="string" /> culture to convert to a corresponding <see cref="object" />.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> equivalent of the invariant culture <paramref name="text" />,
        ///     and <paramref name="context"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text) {
            // The context is unwrapped and the text is forwarded unchanged. The plain result is
            // returned.
            return _DataGridViewCellStyleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        ///     Converts the given invariant culture <paramref name="text"/>, <paramref name="context"/> to a corresponding 
        ///     <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="text">
        ///     The invariant <see cref="string" /> culture to convert to a corresponding 
        ///     <see cref="VallaRel.Common.ClrObject" />.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject" /> equivalent of the invariant culture <paramref name="text" />,
        ///     and <paramref name="context"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text) {
            // The underscore name is required for the same reason as above: the parameter list
            // matches the object-returning overload. Only the wrapping of the result differs.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFromInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/> to an object.
        /// </summary>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to an <see cref="object" />.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object ConvertFromString(string text) {
            // The text is forwarded unchanged, and the current-culture handling is left to the
            // wrapped converter.
            return _DataGridViewCellStyleConverter.ConvertFromString(text);
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/> to a 
        ///     <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to a <see cref="VallaRel.Common.ClrObject" />.
        /// </param>
        /// <returns>
        ///     A <see cref="VallaRel.Common.ClrObject"/> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject ConvertFromString_(string text) {
            // The underscore keeps this distinct from ConvertFromString(string), whose parameters
            // are identical. The result is wrapped through AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFromString(text));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/>, and <paramref name="context"/> to an object.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to an <see cref="object" />.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object ConvertFromString(ITypeDescriptorContext context, string text) {
            // The context is unwrapped per call and the text is forwarded unchanged.
            return _DataGridViewCellStyleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/>, and <paramref name="context"/> to a
        ///     <see cref="VallaRel.Common.ClrObject" />.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to an <see cref="VallaRel.Common.ClrObject" />.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.ClrObject ConvertFromString_(ITypeDescriptorContext context, string text) {
            // The underscore separates this method from the object-returning overload that has the
            // same parameters. Only the result wrapping differs.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/>, <paramref name="context"/>, and <paramref name="culture"/> to 
        ///     an <see cref="object"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="CultureInfo"/> that specifies the culture to which to convert.
        /// </param>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to an <see cref="object" />.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text) {
            // The culture is cast, not converted, so a null culture reaches the wrapped converter
            // as null.
            return _DataGridViewCellStyleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), text);
        }
        
        /// <summary>
        ///     Converts the given <paramref name="text"/>, <paramref name="context"/>, and <paramref name="culture"/> to 
        ///     an <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="CultureInfo"/> that specifies the culture to which to convert.
        /// </param>
        /// <param name="text">
        ///     The <see cref="string" /> to convert to an <see cref="VallaRel.Common.ClrObject" />.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject" /> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text) {
            // This is the same call as the object overload with the result wrapped. The underscore
            // name is required because the parameters match.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertFromString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), text));
        }
        
        /// <summary>
        ///     Converts the given <paramref name="value"/> to the specified <paramref name="destinationType"/>.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <param name="destinationType">
        ///     The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.
        /// </param>
        /// <returns>
        ///     An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object ConvertTo(object value, Type destinationType) {
            // The value is unwrapped and the destination type is forwarded unchanged. The plain
            // result is returned.
            return _DataGridViewCellStyleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)(destinationType));
        }

        /// <summary>
        ///     Converts the given <paramref name="value"/> to the specified <paramref name="destinationType"/> and
        ///     returns it as a <see cref="VallaRel.Common.ClrObject"/>.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <param name="destinationType">
        ///     The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject"/> that represents the converted value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.ClrObject ConvertTo(VallaRel.ClrObject value, Type destinationType) {
            // This is the ClrObject counterpart of the overload above. The input is unwrapped and
            // the output is rewrapped through AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.ConvertTo(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Type)(destinationType)));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="value"/> object to an invariant string representation.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     An invariant <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public string ConvertToInvariantString(object value) {
            // The value is unwrapped first, so a wrapped object is formatted as the plain object
            // it holds and not as its wrapper.
            return _DataGridViewCellStyleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="value"/> object to an invariant string representation.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     An invariant <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public string ConvertToInvariantString(VallaRel.ClrObject value) {
            // The ClrObject overload returns a string just like the object overload, so no
            // rewrapping is needed and the name keeps no underscore.
            return _DataGridViewCellStyleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="value"/> object to an invariant string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     An invariant <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value) {
            // Both context and value are unwrapped before the call. The returned string is
            // forwarded as is.
            return _DataGridViewCellStyleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="value"/> object to an invariant string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     An invariant <see cref="string"/> with formatting (often a <see cref="string.Empty"/> 
        ///     if <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, VallaRel.ClrObject value) {
            // This behaves like the object overload. Only the static type of the argument differs,
            // which selects this overload at compile time.
            return _DataGridViewCellStyleConverter.ConvertToInvariantString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="value"/> object to a string representation.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public string ConvertToString(object value) {
            // Formatting uses the wrapped converter's default culture handling. This class adds
            // none of its own.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="value"/> object to a string representation.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public string ConvertToString(VallaRel.ClrObject value) {
            // The ClrObject argument is unwrapped and the resulting string is returned unchanged.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="value"/> object to a string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public string ConvertToString(ITypeDescriptorContext context, object value) {
            // The context is unwrapped on every call and the value is unwrapped before formatting.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="value"/> object to a string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public string ConvertToString(ITypeDescriptorContext context, VallaRel.ClrObject value) {
            // This is the same forwarding as the object overload, chosen when the caller's value
            // is typed as ClrObject.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="culture"/>, <paramref name="value"/> object to
        ///     a string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">
        ///     The <see cref="T:System.Object" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value) {
            // The culture is only cast, so null reaches the wrapped converter unchanged. Context
            // and value are unwrapped.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Converts the specified <paramref name="context"/>, <paramref name="culture"/>, <paramref name="value"/> object to
        ///     a string representation.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="culture">
        ///     A <see cref="T:System.Globalization.CultureInfo" />. If <see langword="null" /> is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject" /> to convert.
        /// </param>
        /// <returns>
        ///     A <see cref="string"/> with formatting (often an empty <see cref="string"/> if
        ///     <see langword="null"/>) that represents <paramref name="value"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, VallaRel.ClrObject value) {
            // This mirrors the object overload, with the value given as a ClrObject.
            return _DataGridViewCellStyleConverter.ConvertToString(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)(culture), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Creates an instance of a DataGridViewCellStyle from the given property
        /// information.
        /// </summary>
        /// <param name="propertyValues">
        /// An IDictionary of new property values keyed on property name.
        /// </param>
        /// <returns>An object that represents the property value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public object CreateInstance(IDictionary propertyValues) {
            // The dictionary is unwrapped to the platform IDictionary before the call. Keys and
            // values are passed through as they are, and the plain result is returned.
            return _DataGridViewCellStyleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        /// Creates an instance of a DataGridViewCellStyle from the given property
        /// information.
        /// </summary>
        /// <param name="propertyValues">
        /// An IDictionary of new property values keyed on property name.
        /// </param>
        /// <returns>A <see cref="VallaRel.Common.ClrObject" /> that represents the property value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.ClrObject CreateInstance_(IDictionary propertyValues) {
            // The underscore is needed because the parameters match CreateInstance(IDictionary).
            // The created value is wrapped through AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        /// <summary>
        ///     Creates an instance of a <see cref="VallaRel.Windows.Forms.DataGridViewCellStyle" /> 
        ///     from the given <paramref name="context"/> and <paramref name="propertyValues"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="propertyValues">
        ///     An <see cref="VallaRel.Collections.IDictionary" /> of new property values keyed on property name.
        /// </param>
        /// <returns>
        ///     An <see cref="object" /> that represents the property value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) {
            // Context and dictionary are both unwrapped. The plain result is returned.
            return _DataGridViewCellStyleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        
        /// <summary>
        ///     Creates an instance of a <see cref="VallaRel.Windows.Forms.DataGridViewCellStyle" /> 
        ///     from the given <paramref name="context"/> and <paramref name="propertyValues"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.
        /// </param>
        /// <param name="propertyValues">
        ///     An <see cref="VallaRel.Collections.IDictionary" /> of new property values keyed on property name.
        /// </param>
        /// <returns>
        ///     An <see cref="VallaRel.Common.ClrObject" /> that represents the property value.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues) {
            // This is the wrapped-result counterpart of the overload above. The identical
            // parameter list requires the underscore name.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter.CreateInstance(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        
        /// <summary>
        /// Indicates whether changing a value on this object requires a call to CreateInstance
        /// to create a new value.
        /// </summary>
        /// <returns><see langword="true" /> if CreateInstance must be called to create a new value; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public bool GetCreateInstanceSupported() {
            // The answer comes entirely from the wrapped converter.
            return _DataGridViewCellStyleConverter.GetCreateInstanceSupported();
        }
        
        /// <summary>
        /// Indicates whether changing a value on this object requires a call to CreateInstance
        /// to create a new value.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <returns><see langword="true" /> if CreateInstance must be called to create a new value; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            // The context is unwrapped and the answer is forwarded unchanged.
            return _DataGridViewCellStyleConverter.GetCreateInstanceSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public PropertyDescriptorCollection GetProperties(object value) {
            // The platform result is cast to PropertyDescriptorCollection as named in this file,
            // which relies on a conversion that this type provides. The value is unwrapped first.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public PropertyDescriptorCollection GetProperties(VallaRel.ClrObject value) {
            // This matches the object overload for a ClrObject argument. The same cast of the
            // result applies.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value) {
            // Context and value are unwrapped before the call. The collection is cast as in the
            // overloads above.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, VallaRel.ClrObject value) {
            // This is the ClrObject form of the context overload, with the same unwrapping and
            // cast.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value))));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <param name="attributes">
        /// An array of type Attribute that is used as a filter.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes) {
            // The attribute filter is cast from AttributeArray to System.Attribute[], which relies
            // on a conversion defined by AttributeArray. Context and value are unwrapped.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
        }
        
        /// <summary>
        /// Retrieves the set of properties for this type. By default, a type does not
        /// return any properties. An easy implementation of this method can just call
        /// TypeDescriptor.GetProperties.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// <param name="attributes">
        /// An array of type Attribute that is used as a filter.
        /// </param>
        /// <returns>A PropertyDescriptorCollection with the properties of the value.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, VallaRel.ClrObject value, AttributeArray attributes) {
            // This is the same as the object overload with a ClrObject value. The attribute array
            // goes through the same cast.
            return ((PropertyDescriptorCollection)(_DataGridViewCellStyleConverter.GetProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value), ((System.Attribute[])(attributes)))));
        }
        
        /// <summary>
        /// Indicates whether this object supports properties.
        /// </summary>
        /// <returns><see langword="true" /> if properties are supported; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public bool GetPropertiesSupported() {
            // The answer is forwarded directly from the wrapped converter.
            return _DataGridViewCellStyleConverter.GetPropertiesSupported();
        }
        
        /// <summary>
        /// Indicates whether this object supports properties using the specified context.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns><see langword="true" /> if properties are supported; otherwise, <see langword="false" />.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context) {
            // The context is unwrapped and the result is forwarded.
            return _DataGridViewCellStyleConverter.GetPropertiesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        ///     Gets a collection of standard values for the data type that this type converter is designed for.
        /// </summary>
        /// <returns>
        ///     A <see cref="VallaRel.Collections.ICollection"/> that contains a standard set of valid values, 
        ///     or <see langword="null" /> if the data type does not support a standard set of values.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public ICollection GetStandardValues() {
            // The platform collection is wrapped as this library's ICollection rather than cast.
            // The overload with a context below casts instead, so the two return different kinds
            // of collection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewCellStyleConverter.GetStandardValues());
        }
        
        /// <summary>
        ///     Gets a collection of standard values for the data type this value converter is designed for when provided with a format context.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <returns>
        ///     A <see cref="TypeConverter_StandardValuesCollection"/> that contains a standard set of valid values, or null if the data type does not support a standard set of values.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            // The platform standard-values collection is cast to
            // TypeConverter_StandardValuesCollection, which relies on a conversion supplied by
            // that type.
            return ((TypeConverter_StandardValuesCollection)(_DataGridViewCellStyleConverter.GetStandardValues(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context))));
        }
        
        /// <summary>
        ///     Gets a value indicating whether the collection of standard values returned from <see cref="GetStandardValues" />
        ///     is an exclusive list.
        /// </summary>
        /// <returns>
        ///     <see langword="true" /> if the collection returned from <see cref="GetStandardValues" /> is an exclusive list of possible values;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public bool GetStandardValuesExclusive() {
            // The exclusivity answer is forwarded directly.
            return _DataGridViewCellStyleConverter.GetStandardValuesExclusive();
        }
        
        /// <summary>
        ///     Gets a value indicating whether the collection of standard values returned from <see cref="GetStandardValues" />
        ///     is an exclusive list, using the specified <paramref name="context"/>.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if the collection returned from <see cref="GetStandardValues" /> is an exclusive list of possible values;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            // The context is unwrapped per call, and the wrapped converter decides the answer.
            return _DataGridViewCellStyleConverter.GetStandardValuesExclusive(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        ///     Gets a value indicating whether this object supports a standard set of values.
        /// </summary>
        /// <returns>
        ///     <see langword="true" /> if <see cref="GetStandardValues" /> should be called to
        ///     find a common set of values the object supports; otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public bool GetStandardValuesSupported() {
            // The answer is forwarded directly.
            return _DataGridViewCellStyleConverter.GetStandardValuesSupported();
        }
        
        /// <summary>
        ///     Gets a value indicating whether this object supports a standard set of values using the specified context.
        /// </summary>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        ///     <see langword="true" /> if <see cref="GetStandardValues" /> should be called to
        ///     find a common set of values the object supports; otherwise, <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            // The context is unwrapped and the wrapped converter's answer is returned.
            return _DataGridViewCellStyleConverter.GetStandardValuesSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        
        /// <summary>
        ///     Returns whether the given value object is valid for this type.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="object"/> value in question.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if the specified value is valid for this object; otherwise, 
        ///     <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public bool IsValid(object value) {
            // The value is unwrapped before validation, so a wrapped object is judged as the
            // object it holds.
            return _DataGridViewCellStyleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Returns whether the given value object is valid for this type.
        /// </summary>
        /// <param name="value">
        ///     The <see cref="VallaRel.Common.ClrObject"/> value in question.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if the specified value is valid for this object; otherwise, 
        ///     <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public bool IsValid(VallaRel.ClrObject value) {
            // This is the ClrObject form, with the same unwrapping and the same result.
            return _DataGridViewCellStyleConverter.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Returns whether the given value object is valid for this type and for the specified context.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     An <see cref="object"/> value in question.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if the specified value is valid for this object; otherwise, 
        ///     <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public bool IsValid(ITypeDescriptorContext context, object value) {
            // Context and value are both unwrapped before validation.
            return _DataGridViewCellStyleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Returns whether the given value object is valid for this type and for the specified context.
        /// </summary>
        /// <param name="context">
        ///     An <see cref="ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <param name="value">
        ///     An <see cref="VallaRel.Common.ClrObject"/> value in question.
        /// </param>
        /// <returns>
        ///     <see langword="true" /> if the specified value is valid for this object; otherwise, 
        ///     <see langword="false" />.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public bool IsValid(ITypeDescriptorContext context, VallaRel.ClrObject value) {
            // This is the same as the object overload when the value is typed as ClrObject.
            return _DataGridViewCellStyleConverter.IsValid(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        ///     Returns a string that represents the wrapped converter of this <see cref="DataGridViewCellStyleConverter" />.
        /// </summary>
        /// <returns>
        ///     A <see cref="string"/> that represents the wrapped converter.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public override string ToString() {
            // The text comes from the wrapped converter. The wrapper adds nothing of its own to
            // it.
            return _DataGridViewCellStyleConverter.ToString();
        }
        
        /// <summary>
        ///     Returns a value whether <see cref="DataGridViewCellStyleConverter" /> is equal to 
        ///     the specified <see langword="object"/> <paramref name="obj"/>.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to check for equality.</param>
        /// <returns>
        ///     <see langword="true"/> if <see cref="DataGridViewCellStyleConverter" /> is equal to 
        ///     the specified <see langword="object"/> <paramref name="obj"/>; otherwise <see langword="false"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public override bool Equals(object obj) {
            // Equality is decided by the wrapped converter, after the argument has been passed
            // through UnwrapObject. The result follows the wrapped instance and not this wrapper's
            // identity. GetHashCode below is taken from the same wrapped instance, and the two
            // must keep using the same source so that equal values hash alike.
            return _DataGridViewCellStyleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        ///     Returns a value whether <see cref="DataGridViewCellStyleConverter" /> is equal to 
        ///     the specified <see cref="ClrObject"/> <paramref name="obj"/>.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject"/> to check for equality.</param>
        /// <returns>
        ///     <see langword="true"/> if <see cref="DataGridViewCellStyleConverter" /> is equal to 
        ///     the specified <see langword="object"/> <paramref name="obj"/>; otherwise <see langword="false"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public bool Equals(ClrObject obj) {
            // This overload runs when the static argument type is ClrObject, and it follows the
            // same rule as the object overload: the argument is unwrapped and compared with the
            // wrapped converter. It is not marked override, so it only runs where the compiler
            // sees a ClrObject argument.
            return _DataGridViewCellStyleConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        ///     Gets the hash-code for <see cref="DataGridViewCellStyleConverter"/> instance.
        /// </summary>
        /// <returns>
        ///     The <see cref="int"/> with the hash code for <see cref="DataGridViewCellStyleConverter"/> instance.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public override int GetHashCode() {
            // The hash comes from the wrapped converter so that it stays consistent with Equals,
            // which also compares against the wrapped converter. Changing one of the two without
            // the other would break dictionary and hash-set lookups that hold these wrappers.
            return _DataGridViewCellStyleConverter.GetHashCode();
        }
        
        /// <summary>
        ///     Converts <see cref="DataGridViewCellStyleConverter"/> to <see cref="TypeConverter"/> type.
        /// </summary>
        /// <returns>
        ///     Returns a <see cref="TypeConverter"/> instance that represents <see cref="DataGridViewCellStyleConverter"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public VallaRel.ComponentModel.TypeConverter AsTypeConverter() {
            // The wrapped instance itself, not this wrapper, is handed to Wrap, so the result
            // stands for the same platform converter.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.TypeConverter>(_DataGridViewCellStyleConverter);
        }
        
        /// <summary>
        ///     Gets the type of the wrapped converter instance.
        /// </summary>
        /// <returns>
        ///     The <see cref="Type"/> of the wrapped converter.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public Type GetType() {
            // This member hides object.GetType without the new modifier, so which one runs depends
            // on the static type at the call site. Through a variable typed as this wrapper, it
            // reports the wrapped converter's type. Through an object reference, or any code that
            // sees the instance as object, object.GetType runs and reports the wrapper's own type.
            return ((Type)(_DataGridViewCellStyleConverter.GetType()));
        }
        
        /// <summary>
        ///     Represents the type that wraps this <see cref="DataGridViewCellStyleConverter"/> instance.
        /// </summary>
        /// <returns>
        ///     Returns this <see cref="DataGridViewCellStyleConverter"/> instance type.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public Type GetWrappedType() {
            // This returns the runtime type of the wrapper itself, not of the wrapped converter.
            // The wrapped converter's type comes from GetType above. A caller that wants the
            // platform type must use GetType or Unwrap, not this member.
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        ///     Unwraps this <see cref="DataGridViewCellStyleConverter"/> instance.
        /// </summary>
        /// <returns>
        ///     Returns the wrapped <see cref="System.Windows.Forms.DataGridViewCellStyleConverter"/> instance.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public object Unwrap() {
            // The stored reference is returned, so changes made through it are seen by this
            // wrapper.
            return _DataGridViewCellStyleConverter;
        }
        
        /// <summary>
        ///     Pointer to the underlying wrapped object.
        /// </summary>
        /// <returns>
        ///     Returns the <see cref="System.IntPtr"/> that points to the wrapped converter.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer is taken for the wrapped converter, not for this wrapper object.
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewCellStyleConverter);
        }
        
        /// <summary>
        /// Returns a <see cref="VallaRel.Common.ClrObject">ClrObject</see> that represents this <see cref="DataGridViewCellStyleConverter"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="VallaRel.Common.ClrObject">ClrObject</see> that represents this <see cref="DataGridViewCellStyleConverter"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public VallaRel.ClrObject AsClrObject() {
            // The wrapped converter is what gets wrapped, which matches the implicit conversion to
            // ClrObject for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellStyleConverter);
        }
    }
}
