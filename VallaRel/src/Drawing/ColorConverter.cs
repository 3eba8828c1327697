using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Globalization;
using SysDrawing = System.Drawing;

namespace VallaRel.Drawing
{
    public class ColorConverter : IClrObject
    {
        #region Fields

        SysDrawing.ColorConverter _ColorConverter;

        #endregion

        #region Constructor

        public ColorConverter(SysDrawing.ColorConverter colorConverter)
        {
            _ColorConverter = colorConverter;
        }

        public ColorConverter()
        {
            _ColorConverter = new SysDrawing.ColorConverter();
        }

        public ColorConverter(TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<SysDrawing.ColorConverter>(typeconverter))
        { }

        #endregion

        #region Casting Operators

        public static implicit operator ColorConverter(SysDrawing.ColorConverter colorConverter)
        {
            return colorConverter != null ? new(colorConverter) : null!;
        }

        public static implicit operator SysDrawing.ColorConverter(ColorConverter colorConverter)
        {
            return colorConverter != null ? colorConverter._ColorConverter : null!;
        }

        public static implicit operator ColorConverter(ClrObject rObject)
        {
            return rObject == null ? null! : new((SysDrawing.ColorConverter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ColorConverter colorConverter)
        {
            return colorConverter != null ? ClrUtils.AsClrObject(colorConverter._ColorConverter) : null!;
        }

        #endregion

        #region Methods
        [DispId(00)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return _ColorConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)sourceType);
        }
        [DispId(01)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return _ColorConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type)destinationType);
        }
        [DispId(02)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _ColorConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(03)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value)));
        }
        [DispId(04)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return _ColorConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(05)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        [DispId(06)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return (TypeConverter_StandardValuesCollection)_ColorConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(07)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return _ColorConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(08)]
        public bool CanConvertFrom(Type sourceType)
        {
            return _ColorConverter.CanConvertFrom((System.Type)sourceType);
        }
        [DispId(09)]
        public bool CanConvertTo(Type destinationType)
        {
            return _ColorConverter.CanConvertTo((System.Type)destinationType);
        }
        [DispId(10)]
        public object ConvertFrom(object value)
        {
            return _ColorConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }
        [DispId(11)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }
        [DispId(12)]
        public object ConvertFromInvariantString(string text)
        {
            return _ColorConverter.ConvertFromInvariantString(text);
        }
        [DispId(13)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFromInvariantString(text));
        }

        [DispId(14)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return _ColorConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(15)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        [DispId(16)]
        public object ConvertFromString(string text)
        {
            return _ColorConverter.ConvertFromString(text);
        }
        [DispId(17)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFromString(text));
        }
        [DispId(18)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return _ColorConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }
        [DispId(19)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }
        [DispId(20)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return _ColorConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text);
        }
        [DispId(21)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, text));
        }
        [DispId(22)]
        public object ConvertTo(object value, Type destinationType)
        {
            return _ColorConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType);
        }
        [DispId(23)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(_ColorConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type)destinationType));
        }
        [DispId(24)]
        public string ConvertToInvariantString(object value)
        {
            return _ColorConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(25)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return _ColorConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }
        [DispId(26)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return _ColorConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(27)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return _ColorConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(28)]
        public string ConvertToString(object value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public string ConvertToString(ClrObject value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(32)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(33)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return _ColorConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo)culture, ClrUtils.UnwrapObject(value));
        }
        [DispId(34)]
        public object CreateInstance(IDictionary propertyValues)
        {
            return _ColorConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(35)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ColorConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        [DispId(36)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return _ColorConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }
        [DispId(37)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(_ColorConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }
        [DispId(38)]
        public bool GetCreateInstanceSupported()
        {
            return _ColorConverter.GetCreateInstanceSupported();
        }
        [DispId(39)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return _ColorConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(40)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(41)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }
        [DispId(42)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        [DispId(45)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)_ColorConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[])attributes);
        }
        [DispId(46)]
        public bool GetPropertiesSupported()
        {
            return _ColorConverter.GetPropertiesSupported();
        }
        [DispId(47)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return _ColorConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(48)]
        public ICollection GetStandardValues()
        {
            return ClrUtils.Wrap<ICollection>(_ColorConverter.GetStandardValues());
        }
        [DispId(49)]
        public bool GetStandardValuesExclusive()
        {
            return _ColorConverter.GetStandardValuesExclusive();
        }
        [DispId(50)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return _ColorConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [DispId(51)]
        public bool GetStandardValuesSupported()
        {
            return _ColorConverter.GetStandardValuesSupported();
        }
        [DispId(52)]
        public bool IsValid(object value)
        {
            return _ColorConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return _ColorConverter.IsValid(ClrUtils.UnwrapObject(value));
        }
        [DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return _ColorConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return _ColorConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }
        [DispId(56)]
        public override string ToString()
        {
            return _ColorConverter.ToString();
        }
        [DispId(57)]
        public override bool Equals(object obj)
        {
            return _ColorConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(58)]
        public bool Equals(ClrObject obj)
        {
            return _ColorConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(59)]
        public override int GetHashCode()
        {
            return _ColorConverter.GetHashCode();
        }
        [DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            return ClrUtils.Wrap<TypeConverter>(_ColorConverter);
        }

        #endregion

        #region Implemention of IClrObject

        [DispId(61)]
        public Type GetType() => (Type)_ColorConverter.GetType();

        [DispId(62)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(63)]
        public object Unwrap() => _ColorConverter;

        [DispId(64)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ColorConverter);

        [DispId(65)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ColorConverter);

        #endregion
    }
}
