using System;
using System.Runtime.InteropServices;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Collections;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Wrapper around System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter
    /// </summary>
    public class HierarchicalDataSourceIDConverter : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The native converter this wrapper forwards every call to; it is assigned only in the
        /// constructors and every member reads it, so a wrapper built around null fails with
        /// NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter
            _HierarchicalDataSourceIDConverter;

        #endregion //Private Fields

        #region Constructors

        //constructor(HierarchicalDataSourceIDConverter hierarchicalDataSourceIDConverter)
        //Initializes a HierarchicalDataSourceIDConverter to wrap
        public HierarchicalDataSourceIDConverter(
            System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter hierarchicalDataSourceIDConverter)
        {
            // Keeps the caller's instance rather than a copy, so state changes made through either
            // reference are seen by both.
            _HierarchicalDataSourceIDConverter = hierarchicalDataSourceIDConverter;
        }

        //constructor
        public HierarchicalDataSourceIDConverter()
        {
            // Creates its own native converter, so a wrapper made this way shares no state with
            // any other converter instance.
            _HierarchicalDataSourceIDConverter = new System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter();
        }

        /// <summary>
        /// constructor(DataSourceIDConverter datasourceidconverter)
        /// </summary>
        /// <param name="datasourceidconverter"></param>
        public HierarchicalDataSourceIDConverter(DataSourceIDConverter datasourceidconverter)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter> (datasourceidconverter))
        {
        }

        #endregion //Constructors

        #region Implicit Conversions

        /// <summary>
        /// conversion operator from native to wrapped class
        /// </summary>
        /// <param name="hierarchicalDataSourceIDConverter">HierarchicalDataSourceIDConverter</param>
        /// <returns>(HierarchicalDataSourceIDConverter)</returns>
        public static implicit operator HierarchicalDataSourceIDConverter(
            System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter hierarchicalDataSourceIDConverter)
        {
            // Null maps to null instead of an empty wrapper, so a wrapper never holds null when
            // built through this conversion.
            return (hierarchicalDataSourceIDConverter != null)
                       ? new HierarchicalDataSourceIDConverter(
                             hierarchicalDataSourceIDConverter)
                       : null;
        }

        /// <summary>
        /// conversion operator from wrapped to native class
        /// </summary>
        /// <param name="hierarchicalDataSourceIDConverter">HierarchicalDataSourceIDConverter</param>
        /// <returns>(HierarchicalDataSourceIDConverter)</returns>
        public static implicit operator System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter (
            HierarchicalDataSourceIDConverter hierarchicalDataSourceIDConverter)
        {
            // A null wrapper yields a null native reference rather than throwing, keeping the
            // conversion symmetric with the one above.
            return (hierarchicalDataSourceIDConverter != null)
                       ? hierarchicalDataSourceIDConverter._HierarchicalDataSourceIDConverter
                       : null;
        }

        /// <summary>
        /// conversion operator from COM to wrapped class
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        /// <returns>(HierarchicalDataSourceIDConverter)</returns>
        public static implicit operator HierarchicalDataSourceIDConverter(
            ClrObject rObject)
        {
            // The COM object is unwrapped and then cast, so a ClrObject holding something other
            // than a HierarchicalDataSourceIDConverter throws InvalidCastException here, while
            // null still maps to null.
            return (rObject != null)
                       ? new HierarchicalDataSourceIDConverter(
                             (System.Web.UI.Design.WebControls.HierarchicalDataSourceIDConverter)
                             ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        /// <summary>
        /// conversion operator from wrapped class to COM
        /// </summary>
        /// <param name="hierarchicalDataSourceIDConverter">HierarchicalDataSourceIDConverter</param>
        /// <returns>ClrObject</returns>
        public static implicit operator ClrObject (HierarchicalDataSourceIDConverter hierarchicalDataSourceIDConverter)
        {
            // Converts the native converter, not this wrapper, to COM form, so a round trip
            // through ClrObject and back builds a new wrapper over the same native instance.
            return (hierarchicalDataSourceIDConverter != null)
                       ? ClrUtils.AsClrObject(hierarchicalDataSourceIDConverter._HierarchicalDataSourceIDConverter)
                       : null;
        }

        #endregion //Implicit Conversions

        #region Methods

        #region TypeConverter Methods

        #region Description.0631.xml


        /// <summary>
        /// Describes whether this converter can convert an object in the given Type to a native type of the converter.
        /// </summary>
        /// 
        /// <returns>
        /// true if the object can be converted; otherwise, false.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param><param name="sourceType">
        /// A Type that represents the type you want to convert from.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">
        /// 
        /// <paramref name="context"/> is null.
        /// </exception>
        [DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // The context wrapper is unwrapped to the System.ComponentModel interface before the
            // call, and every context-taking member below follows this same pattern so the native
            // converter never receives wrapper types.
            return _HierarchicalDataSourceIDConverter.
                CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) sourceType);
        }


        #endregion // Description.0631.xml



        #region Description.0632.xml


        /// <summary>
        /// Converts the specified value object to the native type of the converter.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param><param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param><param name="value">
        /// The DataSource ID to convert.
        /// </param><exception cref="T:System.FormatException">
        /// 
        /// <paramref name="value"/> is not a <see cref="T:System.String"/> and is not null.
        /// </exception>
        [DispId(1)]
        public object ConvertFrom(
            ITypeDescriptorContext context,
            CultureInfo culture,
            Object value)
        {
            // This overload returns the native result unchanged; the ClrObject overload that
            // follows wraps the same result for COM clients, and the two differ only in that
            // return handling.
            return _HierarchicalDataSourceIDConverter.
                ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value object to the native type of the converter.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param><param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param><param name="value">
        /// The DataSource ID to convert.
        /// </param>
        [DispId(2)]
        public ClrObject ConvertFrom(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value)
        {
            // The result is wrapped with AsClrObject so COM clients receive a wrapper rather than
            // a raw managed object, which is the rule for every ClrObject-returning overload in
            // this class.
            return ClrUtils.AsClrObject(_HierarchicalDataSourceIDConverter.
                ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value)));
        }


        #endregion // Description.0632.xml



        #region Description.0633.xml


        /// <summary>
        /// Gets a collection that contains the set of standard values (such as the DataSource IDs in or visible to the container) for the data type of this converter using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// A <see cref="T:System.Collections.ICollection"/> that contains a standard set of valid values, or null if the data type does not support a standard set of values.
        /// </returns>
        /// <param name="context">
        /// An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">
        /// 
        /// <paramref name="context"/> is null.
        /// </exception>
        ///
        [DispId(3)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The native ICollection is cast straight to the wrapper collection type, unlike the
            // context-free GetStandardValues below, which goes through ClrUtils.Wrap, so the two
            // overloads return their values in different forms.
            return (TypeConverter_StandardValuesCollection)
                     _HierarchicalDataSourceIDConverter.GetStandardValues(
                        ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        #endregion // Description.0633.xml



        #region Description.0634.xml


        /// <summary>
        /// Gets a value indicating whether the list of standard values returned from the GetStandardValues method is an exclusive list.
        /// </summary>
        /// 
        /// <returns>
        /// true if the System.Collections.ICollection returned from the 
        /// GetStandardValues method is an exhaustive list of possible values; 
        /// false if other values are possible.
        /// </returns>
        /// <param name="context">
        /// An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.
        /// </param>
        /// <filterpriority>1</filterpriority>
        [DispId(4)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _HierarchicalDataSourceIDConverter.GetStandardValuesExclusive(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        #endregion // Description.0634.xml



        #region Description.0635.xml


        /// <summary>
        /// Gets a value indicating whether this object supports a standard set of values 
        /// that can be picked from a list using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// true if GetStandardValues should be called to find a common set of values 
        /// the object supports; otherwise, false.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        [DispId(5)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _HierarchicalDataSourceIDConverter.GetStandardValuesSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        #endregion // Description.0635.xml



        #region Description.0636.xml


        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter.
        /// </summary>
        /// 
        /// <returns>
        /// true if this converter can convert from the specified type; otherwise, false.
        /// </returns>
        /// <param name="sourceType">A Type that represents the type you wish to convert from.</param><filterpriority>2</filterpriority>
        [DispId(6)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _HierarchicalDataSourceIDConverter.CanConvertFrom((System.Type) sourceType);
        }


        #endregion // Description.0636.xml



        #region Description.0637.xml


        /// <summary>
        /// Returns whether this converter can convert an object to the specified type.
        /// </summary>
        /// 
        /// <returns>
        /// true if this converter can convert to the specified type; otherwise, false.
        /// </returns>
        /// <param name="destinationType">A Type that represents the type you wish to convert to.</param><filterpriority>2</filterpriority>
        [DispId(7)]
        public bool CanConvertTo(Type destinationType)
        {
            return _HierarchicalDataSourceIDConverter.CanConvertTo((System.Type) destinationType);
        }


        #endregion // Description.0637.xml



        #region Description.0638.xml


        /// <summary>
        /// Returns whether this converter 
        /// can convert an object to the specified type using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// true if this converter can convert to the specified type; otherwise, false.
        /// </returns>
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param><param name="destinationType">A Type that represents the type you wish to convert to.</param>
        [DispId(8)]
        public bool CanConvertTo(
            ITypeDescriptorContext context,
            Type destinationType)
        {
            return _HierarchicalDataSourceIDConverter.CanConvertTo(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) destinationType);
        }


        #endregion // Description.0638.xml



        #region Description.0639.xml


        /// <summary>
        /// Converts the specified value to the converter's native type.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the converted value.
        /// </returns>
        /// <param name="value">The <see cref="T:System.Object"/> to convert.</param><filterpriority>2</filterpriority>
        [DispId(9)]
        public object ConvertFrom(Object value)
        {
            // The value is unwrapped first so that a wrapper passed in as a plain object still
            // reaches the native converter as the underlying managed value.
            return _HierarchicalDataSourceIDConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value to the converter's native type.
        /// </summary>
        /// 
        /// <returns>
        /// An Object that represents the converted value.
        /// </returns>
        /// <param name="value">The Object to convert.</param>
        [DispId(10)]
        public ClrObject ConvertFrom(
            ClrObject value)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }


        #endregion // Description.0639.xml



        #region Description.063A.xml


        /// <summary>
        /// Converts the given string representation 
        /// of a DataSource ID to the native type of the converter using the invariant culture.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the converted text.
        /// </returns>
        /// <param name="text">The text to convert.</param>
        [DispId(11)]
        public object ConvertFromInvariantString(string text)
        {
            // Text passes through unchanged because strings need no unwrapping between COM and
            // managed form; the trailing-underscore overload returns the same result wrapped as a
            // ClrObject, since the two cannot differ by return type alone.
            return _HierarchicalDataSourceIDConverter.ConvertFromInvariantString(text);
        }

        /// <summary>
        /// Converts the given string representation 
        /// of a DataSource ID to the native type of the converter using the invariant culture.
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the converted text.
        /// </returns>
        /// <param name="text">The text to convert.</param>
        [DispId(12)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFromInvariantString(text));
        }


        #endregion // Description.063A.xml



        #region Description.0641.xml


        /// <summary>
        /// Converts the given string representation of a DataSource ID using the specified context to the native type of the converter.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="text">
        /// The text to convert.
        /// </param>
        [DispId(13)]
        public object ConvertFromInvariantString(
            ITypeDescriptorContext context,
            string text)
        {
            return _HierarchicalDataSourceIDConverter.ConvertFromInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// Converts the given string representation of a DataSource ID using 
        /// the specified context to the native type of the converter.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="text">
        /// The text to convert.
        /// </param>
        [DispId(14)]
        public ClrObject ConvertFromInvariantString_(
            ITypeDescriptorContext context,
            string text)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFromInvariantString(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }


        #endregion // Description.0641.xml



        #region Description.0642.xml


        /// <summary>
        /// Converts the given string to the converter's native type.
        /// </summary>
        /// 
        /// <returns>
        /// An Object represented by converting the text parameter 
        /// from a string to the converter's native type.
        /// </returns>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(15)]
        public object ConvertFromString(string text)
        {
            return _HierarchicalDataSourceIDConverter.ConvertFromString(text);
        }

        /// <summary>
        /// Converts the given string to the converter's native type.
        /// </summary>
        /// 
        /// <returns>
        /// An Object represented by converting the text parameter 
        /// from a string to the converter's native type.
        /// </returns>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(16)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFromString(text));
        }


        #endregion // Description.0642.xml



        #region Description.0643.xml


        /// <summary>
        /// Converts the given string to the converter's 
        /// native type using the passed-in context.
        /// </summary>
        /// 
        /// <returns>
        /// An Object represented by converting the text parameter 
        /// from a string to the converter's native type.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(17)]
        public object ConvertFromString(
            ITypeDescriptorContext context,
            string text)
        {
            return _HierarchicalDataSourceIDConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        /// <summary>
        /// Converts the given string to the converter's 
        /// native type using the passed-in context.
        /// </summary>
        /// 
        /// <returns>
        /// An Object represented by converting the text parameter 
        /// from a string to the converter's native type.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(18)]
        public ClrObject ConvertFromString_(
            ITypeDescriptorContext context,
            string text)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFromString(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }


        #endregion // Description.0643.xml



        #region Description.0644.xml


        /// <summary>
        /// Converts the given string to the converter's native type using the specified context and culture.
        /// </summary>
        /// <returns>
        /// An Object represented by text converted from a string to the converter's native type.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(19)]
        public object ConvertFromString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            string text)
        {
            return _HierarchicalDataSourceIDConverter.ConvertFromString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo) culture, text);
        }

        /// <summary>
        /// Converts the given string to the converter's native type using the specified context and culture.
        /// </summary>
        /// <returns>
        /// An Object represented by text converted from a string to the converter's native type.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param>
        /// <param name="text">
        /// The String to convert.
        /// </param>
        [DispId(20)]
        public ClrObject ConvertFromString_(
            ITypeDescriptorContext context,
            CultureInfo culture,
            string text)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertFromString(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo) culture, text));
        }


        #endregion // Description.0644.xml



        #region Description.0645.xml


        /// <summary>
        /// Converts the specified value object to the specified type.
        /// </summary>
        /// 
        /// <returns>
        /// The converted representation.
        /// </returns>
        /// <param name="value">
        /// The System.Object to convert.
        /// </param>
        /// <param name="destinationType">
        /// A Type that represents the type to convert the value to.
        /// </param>
        [DispId(21)]
        public object ConvertTo(
            Object value,
            Type destinationType)
        {
            return _HierarchicalDataSourceIDConverter.ConvertTo(
                ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        /// <summary>
        /// Converts the specified value object to the specified type.
        /// </summary>
        /// 
        /// <returns>
        /// The converted representation.
        /// </returns>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        /// <param name="destinationType">
        /// A Type that represents the type to convert the value to.
        /// </param>
        [DispId(22)]
        public ClrObject ConvertTo(
            ClrObject value,
            Type destinationType)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertTo(
                    ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }


        #endregion // Description.0645.xml



        #region Description.0646.xml


        /// <summary>
        /// Converts the given value object (which should represent the data source ID of a control) 
        /// to the specified type using the specified context and culture information.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        /// <param name="destinationType">
        /// A Type that represents the type you wish to convert to.
        /// </param>
        [DispId(23)]
        public object ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            Object value,
            Type destinationType)
        {
            return _HierarchicalDataSourceIDConverter.ConvertTo(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        /// <summary>
        /// Converts the given value object (which should represent the data source ID of a control) 
        /// to the specified type using the specified context and culture information.
        /// </summary>
        /// 
        /// <returns>
        /// The converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">
        /// A CultureInfo object that specifies the culture to represent the ID.
        /// </param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        /// <param name="destinationType">
        /// A Type that represents the type you wish to convert to.
        /// </param>
        [DispId(24)]
        public ClrObject ConvertTo(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value,
            Type destinationType)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.ConvertTo(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }


        #endregion // Description.0646.xml



        #region Description.0647.xml


        /// <summary>
        /// Converts the specified value to a culture-invariant string representation.
        /// </summary>
        /// 
        /// <returns>
        /// The culture-invariant string representation of the System.Object, 
        /// using the invariant culture and no type context.
        /// </returns>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(25)]
        public string ConvertToInvariantString(Object value)
        {
            // Both overloads in this region unwrap the value and return a plain string, which
            // crosses COM without wrapping, so only the parameter type distinguishes them.
            return _HierarchicalDataSourceIDConverter.ConvertToInvariantString(
                ClrUtils.UnwrapObject(value));
        }
        [DispId(26)]
        public string ConvertToInvariantString(ClrObject value)
        {
            // Same forwarding as the Object overload; keeping it lets COM callers holding a
            // ClrObject call it without a cast.
            return _HierarchicalDataSourceIDConverter.ConvertToInvariantString(
                ClrUtils.UnwrapObject(value));
        }

        #endregion // Description.0647.xml



        #region Description.0648.xml


        /// <summary>
        /// Converts the specified value to a culture-invariant string representation.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// 
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(27)]
        public string ConvertToInvariantString(
            ITypeDescriptorContext context,
            Object value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value to a culture-invariant string representation.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// 
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(28)]
        public string ConvertToInvariantString(
            ITypeDescriptorContext context,
            ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToInvariantString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0648.xml



        #region Description.0649.xml


        /// <summary>
        /// Converts the specified value to a string representation.
        /// </summary>
        /// 
        /// <returns>
        /// The string representation of value.
        /// </returns>
        /// <param name="value">
        /// The System.Object to convert. It should represent a value of this converter 
        /// type casted as an Object type.
        /// </param>
        [DispId(29)]
        public string ConvertToString(Object value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value to a string representation.
        /// </summary>
        /// 
        /// <returns>
        /// The string representation of value.
        /// </returns>
        /// <param name="value">
        /// The System.Object to convert. It should represent a value of this converter 
        /// type casted as an Object type.
        /// </param>
        [DispId(30)]
        public string ConvertToString(ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0649.xml



        #region Description.064A.xml


        /// <summary>
        /// Converts the specified value to a string representation using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(31)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            Object value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value to a string representation using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(32)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.064A.xml



        #region Description.0651.xml


        /// <summary>
        /// Converts the specified value to a culture-specific string representation.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">
        /// A CultureInfo that specifies the culture to represent the ID.
        /// </param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(33)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            Object value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Converts the specified value to a culture-specific string representation.
        /// </summary>
        /// 
        /// <returns>
        /// A string that represents the converted value.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="culture">
        /// A CultureInfo that specifies the culture to represent the ID.
        /// </param>
        /// <param name="value">
        /// The Object to convert.
        /// </param>
        [DispId(34)]
        public string ConvertToString(
            ITypeDescriptorContext context,
            CultureInfo culture,
            ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.ConvertToString(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0651.xml



        #region Description.0652.xml


        /// <summary>
        /// Re-creates a System.Object given a set of property values for the object.
        /// </summary>
        /// 
        /// <returns>
        /// An Object that represents the created object.
        /// </returns>
        /// <param name="propertyValues">
        /// An System.Collections.IDictionary of new property values. The dictionary 
        /// contains a series of name-value pairs, one for each property returned from 
        /// the GetProperties method. Name is the property 
        /// name (as a System.String) and Value is the 
        /// property value (as an Object).
        /// </param>
        [DispId(35)]
        public object CreateInstance(IDictionary propertyValues)
        {
            // The dictionary wrapper is unwrapped to System.Collections.IDictionary before the
            // call so the native converter reads the property values from the underlying
            // dictionary.
            return _HierarchicalDataSourceIDConverter.CreateInstance(
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Re-creates a System.Object given a set of property values for the object.
        /// </summary>
        /// 
        /// <returns>
        /// An Object that represents the created object.
        /// </returns>
        /// <param name="propertyValues">
        /// An System.Collections.IDictionary of new property values. The dictionary 
        /// contains a series of name-value pairs, one for each property returned from 
        /// the GetProperties method. Name is the property 
        /// name (as a System.String) and Value is the 
        /// property value (as an Object).
        /// </param>
        [DispId(36)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            // Named with a trailing underscore because it takes the same parameters as
            // CreateInstance and differs only in returning a ClrObject.
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.CreateInstance(
                    ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }


        #endregion // Description.0652.xml



        #region Description.0653.xml


        /// <summary>
        /// Re-creates a System.Object given a set of property values for the object.
        /// </summary>
        /// 
        /// <returns>
        /// An Object that represents the created object.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="propertyValues">
        /// An System.Collections.IDictionary of new property values. The dictionary 
        /// contains a series of name-value pairs, one for each property returned from 
        /// the GetProperties method. Name is the property 
        /// name (as a System.String) and Value is the 
        /// property value (as an Object).
        /// </param>
        [DispId(37)]
        public object CreateInstance(
            ITypeDescriptorContext context,
            IDictionary propertyValues)
        {
            return _HierarchicalDataSourceIDConverter.CreateInstance(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// Re-creates a System.Object given a set of property values for the object.
        /// </summary>
        /// 
        /// <returns>
        /// An Object that represents the created object.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="propertyValues">
        /// An System.Collections.IDictionary of new property values. The dictionary 
        /// contains a series of name-value pairs, one for each property returned from 
        /// the GetProperties method. Name is the property 
        /// name (as a System.String) and Value is the 
        /// property value (as an Object).
        /// </param>
        [DispId(38)]
        public ClrObject CreateInstance_(
            ITypeDescriptorContext context,
            IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(
                _HierarchicalDataSourceIDConverter.CreateInstance(
                    ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                    ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }


        #endregion // Description.0653.xml



        #region Description.0654.xml


        /// <summary>
        /// Gets a value indicating whether changing a value on this object 
        /// should require a call to the CreateInstance 
        /// method to create a new value.
        /// </summary>
        /// 
        /// <returns>
        /// true if the CreateInstance method should be called 
        /// when a change is made to any of the object's properties; otherwise, false 
        /// if the object is still valid when one or more of its properties are changed.
        /// </returns>
        [DispId(39)]
        public bool GetCreateInstanceSupported()
        {
            return _HierarchicalDataSourceIDConverter.GetCreateInstanceSupported();
        }


        #endregion // Description.0654.xml



        #region Description.0655.xml


        /// <summary>
        /// Gets a value indicating whether changing a value on this object 
        /// should require a call to the CreateInstance 
        /// method to create a new value.
        /// </summary>
        /// 
        /// <returns>
        /// true if the CreateInstance method should be called 
        /// when a change is made to any of the object's properties; otherwise, false 
        /// if the object is still valid when one or more of its properties are changed.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        [DispId(40)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _HierarchicalDataSourceIDConverter.GetCreateInstanceSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        #endregion // Description.0655.xml



        #region Description.0656.xml


        /// <summary>
        /// Returns a collection of properties for the type of array specified by the 
        /// value parameter.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(Object value)
        {
            // The native result is cast to the wrapper collection type, so GetProperties hands COM
            // clients a wrapper collection rather than the native one.
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the 
        /// value parameter.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0656.xml



        #region Description.0657.xml


        /// <summary>
        /// Returns a collection of properties for the type of array specified by the 
        /// value parameter.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            Object value)
        {
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(
                        ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the 
        /// value parameter.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            ClrObject value)
        {
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(
                        ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0657.xml



        #region Description.0658.xml


        /// <summary>
        /// Returns a collection of properties for the type of array specified 
        /// by the value parameter using the specified context and attributes.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// 
        /// <param name="attributes">
        /// An array of type Attribute that is used as a filter.
        /// </param>
        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            Object value,
            AttributeArray attributes)
        {
            // The attribute array wrapper is cast to System.Attribute[] so the native converter
            // filters properties by the underlying attributes.
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(
                        ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                        ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified 
        /// by the value parameter using the specified context and attributes.
        /// </summary>
        /// 
        /// <returns>
        /// A PropertyDescriptorCollection with the properties that are 
        /// exposed for this data type, or null if there are no properties.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.</param>
        /// <param name="value">
        /// An Object that specifies the type of array for which to get properties.
        /// </param>
        /// 
        /// <param name="attributes">
        /// An array of type Attribute that is used as a filter.
        /// </param>
        [DispId(46)]
        public PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            ClrObject value,
            AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)
                     _HierarchicalDataSourceIDConverter.GetProperties(
                        ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),
                        ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
        }


        #endregion // Description.0658.xml



        #region Description.0659.xml


        /// <summary>
        /// Gets a value indicating whether this object supports properties. 
        /// </summary>
        /// 
        /// <returns>
        /// true if the System.ComponentModel.TypeConverter.GetProperties method 
        /// can be called to find the properties of this object; otherwise, false.
        /// </returns>
        [DispId(47)]
        public bool GetPropertiesSupported()
        {
            return _HierarchicalDataSourceIDConverter.GetPropertiesSupported();
        }


        #endregion // Description.0659.xml



        #region Description.065A.xml


        /// <summary>
        /// Gets a value indicating whether this object supports properties using the specified context.
        /// </summary>
        /// 
        /// <returns>
        /// true if the System.ComponentModel.TypeConverter.GetProperties method 
        /// can be called to find the properties of this object; otherwise, false.
        /// </returns>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context, which can be used to extract 
        /// additional information about the environment from which this converter is invoked. 
        /// This parameter or properties of this parameter can be null.
        /// </param>
        [DispId(48)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _HierarchicalDataSourceIDConverter.GetPropertiesSupported(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        #endregion // Description.065A.xml



        #region Description.0661.xml


        /// <summary>
        /// Gets a collection of standard values for the data type of this converter.
        /// </summary>
        /// <returns>
        /// An ICollection that 
        /// holds a standard set of valid values, or null if the data type does not support a standard set of values.
        /// </returns>
        /// 
        /// <filterpriority>1</filterpriority>
        [DispId(49)]
        public ICollection GetStandardValues()
        {
            // Wraps the native collection through ClrUtils.Wrap rather than a cast, so COM clients
            // receive an ICollection wrapper over the converter's values.
            return ClrUtils.Wrap<ICollection>(
                _HierarchicalDataSourceIDConverter.GetStandardValues());
        }


        #endregion // Description.0661.xml



        #region Description.0662.xml


        /// <summary>
        /// Gets a value indicating whether the list of standard values returned 
        /// from the GetStandardValues method is an exclusive list.
        /// </summary>
        /// 
        /// <returns>
        /// true if the System.Collections.ICollection returned from 
        /// the GetStandardValues method is an exhaustive list of possible values; false if other values are possible.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(50)]
        public bool GetStandardValuesExclusive()
        {
            return _HierarchicalDataSourceIDConverter.GetStandardValuesExclusive();
        }


        #endregion // Description.0662.xml



        #region Description.0663.xml


        /// <summary>
        /// Gets a value indicating whether this object supports a standard set 
        /// of values that can be picked from a list.
        /// </summary>
        /// 
        /// <returns>
        /// true if the System.ComponentModel.TypeConverter.GetStandardValues 
        /// method can be called to find a common set of values the object supports;
        /// otherwise, false.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        [DispId(51)]
        public bool GetStandardValuesSupported()
        {
            return _HierarchicalDataSourceIDConverter.GetStandardValuesSupported();
        }


        #endregion // Description.0663.xml



        #region Description.0665.xml


        /// <summary>
        /// Determines if the specified value is a valid data source ID of a control.
        /// </summary>
        /// 
        /// <returns>
        /// true if the data source ID is valid within the collection; otherwise, false.
        /// </returns>
        /// <param name="value">The ID to check for validity.</param>
        [DispId(52)]
        public bool IsValid(Object value)
        {
            // Validity is decided by the native converter on the unwrapped value, so a wrapped ID
            // is judged by its underlying managed object.
            return _HierarchicalDataSourceIDConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines if the specified value is a valid data source ID of a control.
        /// </summary>
        /// 
        /// <returns>
        /// true if the data source ID is valid within the collection; otherwise, false.
        /// </returns>
        /// <param name="value">The ID to check for validity.</param>
        [DispId(53)]
        public bool IsValid(
            ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.IsValid(ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0665.xml



        #region Description.0666.xml


        /// <summary>
        /// Determines if the specified value is a valid DataSource ID of a control.
        /// </summary>
        /// 
        /// <returns>
        /// true if value is valid within the context of a collection; otherwise, false.
        /// </returns>
        /// <param name="context">
        /// The ITypeDescriptorContext that provides the context.</param>
        /// 
        /// <param name="value">The ID to check for validity.</param>
        [DispId(54)]
        public bool IsValid(
            ITypeDescriptorContext context,
            Object value)
        {
            return _HierarchicalDataSourceIDConverter.IsValid(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines if the specified value is a valid DataSource ID of a control.
        /// </summary>
        /// 
        /// <returns>
        /// true if value is valid within the context of a collection; otherwise, false.
        /// </returns>
        /// <param name="context">
        /// The ITypeDescriptorContext that provides the context.</param>
        /// 
        /// <param name="value">The ID to check for validity.</param>
        [DispId(55)]
        public bool IsValid(
            ITypeDescriptorContext context,
            ClrObject value)
        {
            return _HierarchicalDataSourceIDConverter.IsValid(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }


        #endregion // Description.0666.xml



        #endregion // TypeConverter Methods



        #region .Net Framework Members

        #region Description.X000.xml

        #region Description.0601.xml

        /// <summary>
        /// HierarchicalDataSourceIDConverter.ToString ()
        /// </summary>
        [DispId(56)]
        public override String ToString()
        {
            // Reports the native converter's text rather than the wrapper's type name, so
            // diagnostic output reads the same whether or not the object is wrapped.
            return _HierarchicalDataSourceIDConverter.ToString();
        }

        #endregion // Description.0601.xml



        #region Description.0602.xml

        /// <summary>
        /// HierarchicalDataSourceIDConverter.Equals (Object value)
        /// </summary>
        [DispId(57)]
        public override Boolean Equals(Object obj)
        {
            // Equality is decided by the native converter, with obj first unwrapped from COM form,
            // so two distinct wrappers around the same native instance compare equal under that
            // object's own rules.
            return _HierarchicalDataSourceIDConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// HierarchicalDataSourceIDConverter.Equals (Object value)
        /// </summary>
        [DispId(58)]
        public Boolean Equals(
            ClrObject obj)
        {
            return _HierarchicalDataSourceIDConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion // Description.0602.xml



        #region Description.0603.xml

        /// <summary>
        /// HierarchicalDataSourceIDConverter.GetHashCode ()
        /// </summary>
        [DispId(59)]
        public override Int32 GetHashCode()
        {
            // The hash is taken from the native converter to stay consistent with Equals, which
            // also defers to it; changing one without the other breaks dictionary and hash set
            // lookups.
            return _HierarchicalDataSourceIDConverter.GetHashCode();
        }

        #endregion // Description.0603.xml



        #region Description.0604.xml


        /// <summary>
        /// Returns the wrapped converter as a DataSourceIDConverter wrapper.
        /// </summary>
        [DispId(60)]
        public DataSourceIDConverter AsDataSourceIDConverter()
        {
            // Exposes the same native converter through the base DataSourceIDConverter wrapper,
            // letting COM clients reach members declared on the base type; the returned wrapper
            // shares the native object with this one.
            return
                ClrUtils.Wrap<DataSourceIDConverter>(_HierarchicalDataSourceIDConverter);
        }

        #endregion // Description.0604.xml



        #region Description.0605.xml

        /// <summary>
        /// Gets the Type of the wrapped object.
        /// </summary>
        [DispId(61)]
        public Type GetType()
        {
            // This public GetType hides object.GetType without overriding it, so the result
            // depends on the static type of the reference: through this class it returns the
            // native converter's type, but through object it returns the wrapper's type.
            return (Type) _HierarchicalDataSourceIDConverter.GetType();
        }

        #endregion // Description.0605.xml



        #endregion // Description.X000.xml



        #region Description.0075.xml

        /// <summary>
        /// Gets the System.Type of this wrapper class
        /// </summary>
        [DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType() yields the wrapper's own type, while GetType above reports the native
            // converter's type; callers that want to know which COM-facing class they hold must
            // use this method.
            return (Type) base.GetType();
        }

        #endregion // Description.0075.xml



        #region Description.0076.xml

        /// <summary>
        /// Obtain the wrapped object
        /// </summary>
        [DispId(63)]
        public object Unwrap()
        {
            // Returns the same native instance this wrapper forwards to, not a copy, so changes
            // made through it affect this wrapper too.
            return _HierarchicalDataSourceIDConverter;
        }

        #endregion // Description.0076.xml



        #region Description.0079.xml

        /// <summary>
        /// Get the System.IntPtr (pointer) of the wrapped object
        /// </summary>
        [DispId(64)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils for the pointer of the native converter, not of this wrapper.
            return ClrUtils.AsPointer(_HierarchicalDataSourceIDConverter);
        }

        #endregion // Description.0079.xml



        #region Description.0074.xml

        /// <summary>
        /// Gets the wrapped object as a ClrObject
        /// </summary>
        [DispId(65)]
        public ClrObject AsClrObject()
        {
            // Equivalent to the implicit conversion to ClrObject, but callable by name from COM
            // clients, which cannot invoke conversion operators.
            return ClrUtils.AsClrObject(_HierarchicalDataSourceIDConverter);
        }

        #endregion // Description.0074.xml

        #endregion // .Net Framework Members

        #endregion //Methods
    }
}
