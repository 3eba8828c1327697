/*
 * Exposes System.Drawing.SizeConverter through a wrapper that holds one converter instance and
 * forwards every call to it. Each method turns its wrapper-typed arguments into their System
 * counterparts (via ClrUtils unwrapping or explicit casts), calls the matching member on the held
 * converter, and returns the result either as is or re-wrapped as a ClrObject. Implicit operators
 * let the wrapper, the System converter and ClrObject stand in for one another. Each public member
 * carries a fixed DispId so late-bound callers can reach it by number.
 */
using System;

using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Stateless apart from the one wrapped converter, so any number of wrappers may share a System
    /// instance and see the same behaviour.
    /// </summary>
    public class SizeConverter : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Every other member dereferences it, so a wrapper built
        /// around null fails with NullReferenceException at its first delegated call.
        /// </summary>
        private System.Drawing.SizeConverter _SizeConverter;

        /// <summary>
        /// Stores the given converter without copying or checking it. The implicit operator below
        /// is the route that maps null to a null wrapper instead.
        /// </summary>
        public SizeConverter(System.Drawing.SizeConverter sizeConverter)
        {
            this._SizeConverter = sizeConverter;
        }

        /// <summary>
        /// Creates its own converter, so this wrapper is the only holder of it unless Unwrap or a
        /// conversion operator hands it out.
        /// </summary>
        public SizeConverter()
        {
            this._SizeConverter = new System.Drawing.SizeConverter();
        }

        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap yields for the requested
        /// System.Drawing.SizeConverter type.
        /// </summary>
        public SizeConverter(TypeConverter typeconverter)
            : this(ClrUtils.UnWrap<System.Drawing.SizeConverter>(typeconverter))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper holding null, so callers can keep testing the
        /// result against null.
        /// </summary>
        public static implicit operator SizeConverter(System.Drawing.SizeConverter sizeConverter)
        {
            if (sizeConverter != null)
                return new SizeConverter(sizeConverter);
            return null;
        }

        /// <summary>
        /// Hands back the same wrapped instance, not a new converter; changes made through either
        /// side affect the other.
        /// </summary>
        public static implicit operator System.Drawing.SizeConverter(SizeConverter sizeConverter)
        {
            if (sizeConverter != null)
                return sizeConverter._SizeConverter;
            return null;
        }

        /// <summary>
        /// The cast to ClrObject types the null literal so the comparison is between two ClrObject
        /// values. After unwrapping, the explicit cast throws InvalidCastException if the object
        /// inside is not a System.Drawing.SizeConverter.
        /// </summary>
        public static implicit operator SizeConverter(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new SizeConverter((System.Drawing.SizeConverter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Re-wraps the inner System converter, not this wrapper, so the ClrObject carries the
        /// converter itself.
        /// </summary>
        public static implicit operator ClrObject(SizeConverter sizeConverter)
        {
            if (sizeConverter != null)
                return ClrUtils.AsClrObject(sizeConverter._SizeConverter);
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 65 with one per member; renumbering or reusing one would send
        /// late-bound calls to a different overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // The context is unwrapped to the System interface and the Type wrapper is cast to
            // System.Type; the result needs no wrapping because it is a plain bool.
            return this._SizeConverter.CanConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) sourceType);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return this._SizeConverter.CanConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The value goes through UnwrapObject so a wrapped argument reaches the System
            // converter as the underlying object; the converted result is returned unwrapped.
            return this._SizeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Same conversion as the object overload, differing only in taking and returning
        /// ClrObject; the parameter type alone tells the two overloads apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFrom(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return this._SizeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ConvertTo(ITypeDescriptorContext context, CultureInfo culture, ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertTo(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return this._SizeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone, and
        /// this has the same parameters as the object-returning CreateInstance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject CreateInstance_(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.CreateInstance(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return this._SizeConverter.GetCreateInstanceSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, AttributeArray attributes)
        {
            // The object returned by the System converter is cast to the wrapper's
            // PropertyDescriptorCollection, so that type must supply a conversion from the System
            // collection for this line to work.
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value, AttributeArray attributes)
        {
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value), (System.Attribute[]) attributes);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return this._SizeConverter.GetPropertiesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Context-free overloads from here on call the System overloads that take no context,
        /// leaving the wrapper's context unwrapping out entirely.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool CanConvertFrom(Type sourceType)
        {
            return this._SizeConverter.CanConvertFrom((System.Type) sourceType);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool CanConvertTo(Type destinationType)
        {
            return this._SizeConverter.CanConvertTo((System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object ConvertFrom(object value)
        {
            return this._SizeConverter.ConvertFrom(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject ConvertFrom(ClrObject value)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFrom(ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object ConvertFromInvariantString(string text)
        {
            // Parses with the invariant culture, whose list separator is a comma, so "10, 20"
            // yields a Size of width 10 and height 20.
            return this._SizeConverter.ConvertFromInvariantString(text);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ConvertFromInvariantString_(string text)
        {
            // Underscore variant for the same reason as CreateInstance_: same parameters,
            // different return type.
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFromInvariantString(text));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object ConvertFromInvariantString(ITypeDescriptorContext context, string text)
        {
            return this._SizeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject ConvertFromInvariantString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFromInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object ConvertFromString(string text)
        {
            // Uses the current culture's list separator, so text that parses here may fail on a
            // machine with another culture; the invariant variants avoid that dependency.
            return this._SizeConverter.ConvertFromString(text);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject ConvertFromString_(string text)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFromString(text));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object ConvertFromString(ITypeDescriptorContext context, string text)
        {
            return this._SizeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, string text)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), text));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object ConvertFromString(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            // The culture is cast explicitly to System.Globalization.CultureInfo; with a culture
            // whose list separator is ";" the expected text becomes "10; 20".
            return this._SizeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, text);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject ConvertFromString_(ITypeDescriptorContext context, CultureInfo culture, string text)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertFromString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, text));
        }

        [System.Runtime.InteropServices.DispId(26)]
        public object ConvertTo(object value, Type destinationType)
        {
            // Without a context or culture the System converter formats with the current culture
            // when the destination type is string.
            return this._SizeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) destinationType);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject ConvertTo(ClrObject value, Type destinationType)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.ConvertTo(ClrUtils.UnwrapObject(value), (System.Type) destinationType));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public string ConvertToInvariantString(object value)
        {
            // Formats with the invariant culture, so a Size of 10 by 20 becomes "10, 20"
            // regardless of machine settings, and the string round-trips through
            // ConvertFromInvariantString.
            return this._SizeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public string ConvertToInvariantString(ClrObject value)
        {
            return this._SizeConverter.ConvertToInvariantString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, object value)
        {
            return this._SizeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string ConvertToInvariantString(ITypeDescriptorContext context, ClrObject value)
        {
            return this._SizeConverter.ConvertToInvariantString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string ConvertToString(object value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string ConvertToString(ClrObject value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public string ConvertToString(ITypeDescriptorContext context, object value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public string ConvertToString(ITypeDescriptorContext context, ClrObject value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, ClrObject value)
        {
            return this._SizeConverter.ConvertToString(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), (System.Globalization.CultureInfo) culture, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public object CreateInstance(IDictionary propertyValues)
        {
            // The dictionary is unwrapped and read by the System converter, which builds a Size
            // from its Width and Height entries; for example Width 3 and Height 4 give a Size of 3
            // by 4.
            return this._SizeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject CreateInstance_(IDictionary propertyValues)
        {
            return ClrUtils.AsClrObject(this._SizeConverter.CreateInstance(ClrUtils.UnWrap<System.Collections.IDictionary>(propertyValues)));
        }

        [System.Runtime.InteropServices.DispId(40)]
        public bool GetCreateInstanceSupported()
        {
            // A plain bool from the System converter, returned without conversion.
            return this._SizeConverter.GetCreateInstanceSupported();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public PropertyDescriptorCollection GetProperties(object value)
        {
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(42)]
        public PropertyDescriptorCollection GetProperties(ClrObject value)
        {
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(43)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value)
        {
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, ClrObject value)
        {
            return (PropertyDescriptorCollection)this._SizeConverter.GetProperties(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool GetPropertiesSupported()
        {
            return this._SizeConverter.GetPropertiesSupported();
        }

        [System.Runtime.InteropServices.DispId(46)]
        public ICollection GetStandardValues()
        {
            // The untyped collection is wrapped as the wrapper's ICollection, while the context
            // overload below casts to TypeConverter_StandardValuesCollection instead; the two
            // overloads return different wrapper types.
            return ClrUtils.Wrap<ICollection>(this._SizeConverter.GetStandardValues());
        }

        [System.Runtime.InteropServices.DispId(47)]
        public TypeConverter_StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Relies on the wrapper's TypeConverter_StandardValuesCollection supplying a
            // conversion from the System collection.
            return (TypeConverter_StandardValuesCollection)this._SizeConverter.GetStandardValues(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool GetStandardValuesExclusive()
        {
            return this._SizeConverter.GetStandardValuesExclusive();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return this._SizeConverter.GetStandardValuesExclusive(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public bool GetStandardValuesSupported()
        {
            return this._SizeConverter.GetStandardValuesSupported();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return this._SizeConverter.GetStandardValuesSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool IsValid(object value)
        {
            // Validity is decided entirely by the System converter after the value is unwrapped.
            return this._SizeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public bool IsValid(ClrObject value)
        {
            return this._SizeConverter.IsValid(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(54)]
        public bool IsValid(ITypeDescriptorContext context, object value)
        {
            return this._SizeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool IsValid(ITypeDescriptorContext context, ClrObject value)
        {
            return this._SizeConverter.IsValid(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(56)]
        public override string ToString()
        {
            // Text comes from the wrapped converter, not from this wrapper's type.
            return this._SizeConverter.ToString();
        }

        [System.Runtime.InteropServices.DispId(57)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped converter with the unwrapped argument, so the answer is the
            // System converter's own equality test.
            return this._SizeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool Equals(ClrObject obj)
        {
            // Same test as the object overload, offered for ClrObject arguments.
            return this._SizeConverter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(59)]
        public override int GetHashCode()
        {
            // Taken from the wrapped converter so it stays consistent with the Equals overloads
            // above, which also defer to that converter.
            return this._SizeConverter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(60)]
        public TypeConverter AsTypeConverter()
        {
            // Wraps the same System instance as a TypeConverter, giving the base-class view
            // without creating a new converter.
            return ClrUtils.Wrap<TypeConverter>(this._SizeConverter);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public new Type GetType()
        {
            // Hides object.GetType with new and returns the runtime type of the wrapped System
            // converter, cast to the wrapper Type.
            return (Type)this._SizeConverter.GetType();
        }

        [System.Runtime.InteropServices.DispId(62)]
        public Type GetWrappedType()
        {
            // base.GetType() is the runtime type of this wrapper object, so this and GetType above
            // report two different types.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(63)]
        public object Unwrap()
        {
            // Returns the held instance itself, so callers share it with this wrapper.
            return this._SizeConverter;
        }

        [System.Runtime.InteropServices.DispId(64)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the wrapped converter, not with this wrapper.
            return ClrUtils.AsPointer(this._SizeConverter);
        }

        [System.Runtime.InteropServices.DispId(65)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject operator, but callable by DispId and with no
            // null check because this already exists.
            return ClrUtils.AsClrObject(this._SizeConverter);
        }
    }
}
