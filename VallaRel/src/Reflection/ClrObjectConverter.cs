/*
 * Bridges TypeDescriptor conversion and the wrapper classes. Converting from a plain framework
 * object wraps it as the wrapper type given at construction, and converting to a framework type
 * unwraps a wrapper. Wrapper types themselves are left to TypeConverter's own rules. The
 * subclasses add no behaviour of their own.
 */
using System.ComponentModel;
using System.Globalization;
using VallaRel.Common;

namespace VallaRel.Reflection
{
    /// <summary>
    /// Type converter of a wrapper: converts the wrapper to the framework object it wraps, and a
    /// framework object to the wrapper type it was made for (TypeDescriptor hands that type in).
    /// </summary>
    public class ClrObjectConverter : TypeConverter
    {
        private readonly System.Type m_wrapperType;

        public ClrObjectConverter(System.Type wrapperType)
        {
            m_wrapperType = wrapperType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            // True for any source type that is not an IClrObject; for IClrObject types, the base
            // answer applies.
            return !typeof(IClrObject).IsAssignableFrom(sourceType) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // An IClrObject passes through unchanged; anything else goes to ClrUtils.WrapObject
            // with the stored wrapper type.
            return value is IClrObject ? value : ClrUtils.WrapObject(value, m_wrapperType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {
            return !typeof(IClrObject).IsAssignableFrom(destinationType) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            object wrapped = ClrUtils.UnwrapObject(value);
            // Example: if a wrapper unwraps to a framework ArgumentElement and is asked for that
            // ArgumentElement type, the framework object is returned. If it is asked for string
            // instead, the base TypeConverter formats the value.
            if (wrapped != null && destinationType.IsInstanceOfType(wrapped))
                return wrapped;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    public class ClrMissingConverter : ClrObjectConverter
    {
        public ClrMissingConverter(System.Type type) : base(type) { }
    }

    public class ClrLocalVariableInfoConverter : ClrObjectConverter
    {
        public ClrLocalVariableInfoConverter(System.Type type) : base(type) { }
    }

    public class ClrObfuscateAssemblyAttributeConverter : ClrObjectConverter
    {
        public ClrObfuscateAssemblyAttributeConverter(System.Type type) : base(type) { }
    }

    public class ClrObfuscationAttributeConverter : ClrObjectConverter
    {
        public ClrObfuscationAttributeConverter(System.Type type) : base(type) { }
    }

    public class ClrReflectableTypeConverter : ClrObjectConverter
    {
        public ClrReflectableTypeConverter(System.Type type) : base(type) { }
    }
}
