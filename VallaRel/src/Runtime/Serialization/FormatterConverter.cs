/*
 * Wraps a System.Runtime.Serialization.FormatterConverter, and separately any
 * System.Runtime.Serialization.IFormatterConverter implementation, in objects whose public members
 * carry fixed DispId values so late-bound callers can reach them. Every member forwards to the
 * single wrapped instance held in a private field, after passing each argument through
 * ClrUtils.UnwrapObject. Most members come in pairs: the object overload hands back the raw
 * result, while the ClrObject overload re-wraps an object result with ClrUtils.AsClrObject.
 * Implicit operators move values between the wrapper, the wrapped type and ClrObject, and map null
 * to null. AsIFormatterConverter turns the first wrapper into the second around the same instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Inside VallaRel.Runtime.Serialization this class's simple name shadows the System type of
    /// the same name, which is why the wrapped type is written fully qualified every time it
    /// appears.
    /// </summary>
    public class FormatterConverter : IClrObject
    {
        /// <summary>
        /// The one instance every member delegates to; it is assigned only in the constructors and
        /// never reassigned afterwards.
        /// </summary>
        private System.Runtime.Serialization.FormatterConverter _FormatterConverter;
        /// <summary>
        /// No null check is made here; the implicit operators test for null themselves before
        /// calling this constructor.
        /// </summary>
        public FormatterConverter(System.Runtime.Serialization.FormatterConverter formatterConverter)
        {
            _FormatterConverter = formatterConverter;
        }
        /// <summary>
        /// Creates a fresh System converter for callers that have no existing instance to wrap.
        /// </summary>
        public FormatterConverter()
        {
            _FormatterConverter = new System.Runtime.Serialization.FormatterConverter();
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a wrapper made by this
        /// operator always holds an instance.
        /// </summary>
        public static implicit operator FormatterConverter(System.Runtime.Serialization.FormatterConverter formatterConverter)
        {
            if (formatterConverter != null)
            {
                return new FormatterConverter(formatterConverter);
            }
            return null;
        }
        /// <summary>
        /// Returns the field itself, so the caller gets the very object this wrapper delegates to.
        /// </summary>
        public static implicit operator System.Runtime.Serialization.FormatterConverter(FormatterConverter formatterConverter)
        {
            if (formatterConverter != null)
            {
                return formatterConverter._FormatterConverter;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the System converter; if it holds any
        /// other type the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator FormatterConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new FormatterConverter((System.Runtime.Serialization.FormatterConverter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// AsClrObject is applied to the inner instance, so the ClrObject produced refers to the
        /// System converter and not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(FormatterConverter formatterConverter)
        {
            if (formatterConverter != null)
            {
                return ClrUtils.AsClrObject(formatterConverter._FormatterConverter);
            }
            return null;
        }

        /// <summary>
        /// DispIds number the members in order from 0 and late-bound callers that bind by
        /// identifier depend on them, so inserting a member in the middle would shift every later
        /// number.
        /// </summary>
        [DispId(0)]
        public object Convert(object value, Type type)
        {
            return _FormatterConverter.Convert(ClrUtils.UnwrapObject(value), type);
        }
        /// <summary>
        /// Same conversion as DispId 0, but the result is re-wrapped with ClrUtils.AsClrObject for
        /// callers working in ClrObject terms.
        /// </summary>
        [DispId(1)]
        public ClrObject Convert(ClrObject value, Type type)
        {
            return ClrUtils.AsClrObject(_FormatterConverter.Convert(ClrUtils.UnwrapObject(value), type));
        }
        /// <summary>
        /// Picks the target by TypeCode instead of Type, for example TypeCode.Int32 where the Type
        /// overloads would take typeof(int).
        /// </summary>
        [DispId(2)]
        public object Convert(object value, TypeCode typeCode)
        {
            return _FormatterConverter.Convert(ClrUtils.UnwrapObject(value), typeCode);
        }
        [DispId(3)]
        public ClrObject Convert(ClrObject value, TypeCode typeCode)
        {
            return ClrUtils.AsClrObject(_FormatterConverter.Convert(ClrUtils.UnwrapObject(value), typeCode));
        }
        /// <summary>
        /// The ToX members return value types, so both overloads of each pass the result back
        /// directly and differ only in the parameter type they accept.
        /// </summary>
        [DispId(4)]
        public bool ToBoolean(object value)
        {
            return _FormatterConverter.ToBoolean(ClrUtils.UnwrapObject(value));
        }
        [DispId(5)]
        public bool ToBoolean(ClrObject value)
        {
            return _FormatterConverter.ToBoolean(ClrUtils.UnwrapObject(value));
        }
        [DispId(6)]
        public Char ToChar(object value)
        {
            return _FormatterConverter.ToChar(ClrUtils.UnwrapObject(value));
        }
        [DispId(7)]
        public Char ToChar(ClrObject value)
        {
            return _FormatterConverter.ToChar(ClrUtils.UnwrapObject(value));
        }
        [DispId(8)]
        public SByte ToSByte(object value)
        {
            return _FormatterConverter.ToSByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(9)]
        public SByte ToSByte(ClrObject value)
        {
            return _FormatterConverter.ToSByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(10)]
        public byte ToByte(object value)
        {
            return _FormatterConverter.ToByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(11)]
        public byte ToByte(ClrObject value)
        {
            return _FormatterConverter.ToByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(12)]
        public Int16 ToInt16(object value)
        {
            return _FormatterConverter.ToInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(13)]
        public Int16 ToInt16(ClrObject value)
        {
            return _FormatterConverter.ToInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(14)]
        public UInt16 ToUInt16(object value)
        {
            return _FormatterConverter.ToUInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(15)]
        public UInt16 ToUInt16(ClrObject value)
        {
            return _FormatterConverter.ToUInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(16)]
        public Int32 ToInt32(object value)
        {
            return _FormatterConverter.ToInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(17)]
        public Int32 ToInt32(ClrObject value)
        {
            return _FormatterConverter.ToInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(18)]
        public UInt32 ToUInt32(object value)
        {
            return _FormatterConverter.ToUInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(19)]
        public UInt32 ToUInt32(ClrObject value)
        {
            return _FormatterConverter.ToUInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(20)]
        public Int64 ToInt64(object value)
        {
            return _FormatterConverter.ToInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(21)]
        public Int64 ToInt64(ClrObject value)
        {
            return _FormatterConverter.ToInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(22)]
        public UInt64 ToUInt64(object value)
        {
            return _FormatterConverter.ToUInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(23)]
        public UInt64 ToUInt64(ClrObject value)
        {
            return _FormatterConverter.ToUInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(24)]
        public Single ToSingle(object value)
        {
            return _FormatterConverter.ToSingle(ClrUtils.UnwrapObject(value));
        }
        [DispId(25)]
        public Single ToSingle(ClrObject value)
        {
            return _FormatterConverter.ToSingle(ClrUtils.UnwrapObject(value));
        }
        [DispId(26)]
        public Double ToDouble(object value)
        {
            return _FormatterConverter.ToDouble(ClrUtils.UnwrapObject(value));
        }
        [DispId(27)]
        public Double ToDouble(ClrObject value)
        {
            return _FormatterConverter.ToDouble(ClrUtils.UnwrapObject(value));
        }
        [DispId(28)]
        public Decimal ToDecimal(object value)
        {
            return _FormatterConverter.ToDecimal(ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public Decimal ToDecimal(ClrObject value)
        {
            return _FormatterConverter.ToDecimal(ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public DateTime ToDateTime(object value)
        {
            return _FormatterConverter.ToDateTime(ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public DateTime ToDateTime(ClrObject value)
        {
            return _FormatterConverter.ToDateTime(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// ToString with an argument converts that argument to text, unlike the parameterless
        /// ToString override at DispId 34, which describes the converter itself.
        /// </summary>
        [DispId(32)]
        public string ToString(object value)
        {
            return _FormatterConverter.ToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(33)]
        public string ToString(ClrObject value)
        {
            return _FormatterConverter.ToString(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Reports the wrapped converter's text rather than this wrapper's, so the wrapper prints
        /// like the object it holds.
        /// </summary>
        [DispId(34)]
        public override String ToString()
        {
            return _FormatterConverter.ToString();
        }
        /// <summary>
        /// Compares the wrapped converter with the unwrapped argument, so the outcome is whatever
        /// the System type's Equals decides for those two objects.
        /// </summary>
        [DispId(35)]
        public override Boolean Equals(Object obj)
        {
            return _FormatterConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(36)]
        public Boolean Equals(ClrObject obj)
        {
            return _FormatterConverter.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the wrapped instance, keeping it paired with Equals, which delegates too.
        /// </summary>
        [DispId(37)]
        public override int GetHashCode()
        {
            return _FormatterConverter.GetHashCode();
        }
        /// <summary>
        /// Inside this namespace IFormatterConverter names the wrapper class below, so
        /// ClrUtils.Wrap yields that wrapper around the same inner converter.
        /// </summary>
        [DispId(38)]
        public IFormatterConverter AsIFormatterConverter()
        {
            return ClrUtils.Wrap<IFormatterConverter>(_FormatterConverter);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped converter's type; GetWrappedType, despite
        /// its name, reports this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(39)]
        public Type GetType()
        {
            return _FormatterConverter.GetType();
        }
        [DispId(40)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Hands out the inner instance, the same reference the implicit operator to the System
        /// type returns.
        /// </summary>
        [DispId(41)]
        public object Unwrap()
        {
            return _FormatterConverter;
        }
        /// <summary>
        /// The pointer is taken from the inner instance, not from the wrapper.
        /// </summary>
        [DispId(42)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FormatterConverter);
        }
        [DispId(43)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FormatterConverter);
        }
    }

    /// <summary>
    /// Wraps any implementation of the System interface. There is no implicit operator from that
    /// interface because C# forbids user-defined conversions from interface types, so callers use
    /// the constructor instead.
    /// </summary>
    public class IFormatterConverter : IClrObject
    {
        /// <summary>
        /// The interface reference every member below calls; it is set only in the constructor.
        /// </summary>
        private System.Runtime.Serialization.IFormatterConverter _IFormatterConverter;
        public IFormatterConverter(System.Runtime.Serialization.IFormatterConverter iFormatterConverter)
        {
            _IFormatterConverter = iFormatterConverter;
        }
        /// <summary>
        /// Unwraps and casts to the interface, so any implementing type is accepted and anything
        /// else throws InvalidCastException.
        /// </summary>
        public static implicit operator IFormatterConverter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IFormatterConverter((System.Runtime.Serialization.IFormatterConverter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IFormatterConverter iFormatterConverter)
        {
            if (iFormatterConverter != null)
            {
                return ClrUtils.AsClrObject(iFormatterConverter._IFormatterConverter);
            }
            return null;
        }
        /// <summary>
        /// Gives other code in this assembly the wrapped interface directly, typed as the System
        /// interface rather than as object like Unwrap.
        /// </summary>
        internal System.Runtime.Serialization.IFormatterConverter AsObject
        {
            get
            {
                return _IFormatterConverter;
            }
        }
        /// <summary>
        /// DispIds 0 to 33 match the FormatterConverter wrapper's conversion members, but later
        /// numbers differ because this class has no ToString, Equals or GetHashCode overrides;
        /// GetType is 34 here and 39 there.
        /// </summary>
        [DispId(0)]
        public object Convert(object value, Type type)
        {
            return _IFormatterConverter.Convert(ClrUtils.UnwrapObject(value), type);
        }
        [DispId(1)]
        public ClrObject Convert(ClrObject value, Type type)
        {
            return ClrUtils.AsClrObject(_IFormatterConverter.Convert(ClrUtils.UnwrapObject(value), type));
        }
        [DispId(2)]
        public object Convert(object value, TypeCode typeCode)
        {
            return _IFormatterConverter.Convert(ClrUtils.UnwrapObject(value), typeCode);
        }
        [DispId(3)]
        public ClrObject Convert(ClrObject value, TypeCode typeCode)
        {
            return ClrUtils.AsClrObject(_IFormatterConverter.Convert(ClrUtils.UnwrapObject(value), typeCode));
        }
        /// <summary>
        /// Conversion members only forward, so how a value is converted, and what is thrown for one
        /// that cannot be, is decided by the wrapped implementation.
        /// </summary>
        [DispId(4)]
        public Boolean ToBoolean(object value)
        {
            return _IFormatterConverter.ToBoolean(ClrUtils.UnwrapObject(value));
        }
        [DispId(5)]
        public Boolean ToBoolean(ClrObject value)
        {
            return _IFormatterConverter.ToBoolean(ClrUtils.UnwrapObject(value));
        }
        [DispId(6)]
        public Char ToChar(object value)
        {
            return _IFormatterConverter.ToChar(ClrUtils.UnwrapObject(value));
        }
        [DispId(7)]
        public Char ToChar(ClrObject value)
        {
            return _IFormatterConverter.ToChar(ClrUtils.UnwrapObject(value));
        }
        [DispId(8)]
        public SByte ToSByte(object value)
        {
            return _IFormatterConverter.ToSByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(9)]
        public SByte ToSByte(ClrObject value)
        {
            return _IFormatterConverter.ToSByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(10)]
        public byte ToByte(object value)
        {
            return _IFormatterConverter.ToByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(11)]
        public byte ToByte(ClrObject value)
        {
            return _IFormatterConverter.ToByte(ClrUtils.UnwrapObject(value));
        }
        [DispId(12)]
        public Int16 ToInt16(object value)
        {
            return _IFormatterConverter.ToInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(13)]
        public Int16 ToInt16(ClrObject value)
        {
            return _IFormatterConverter.ToInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(14)]
        public UInt16 ToUInt16(object value)
        {
            return _IFormatterConverter.ToUInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(15)]
        public UInt16 ToUInt16(ClrObject value)
        {
            return _IFormatterConverter.ToUInt16(ClrUtils.UnwrapObject(value));
        }
        [DispId(16)]
        public Int32 ToInt32(object value)
        {
            return _IFormatterConverter.ToInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(17)]
        public Int32 ToInt32(ClrObject value)
        {
            return _IFormatterConverter.ToInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(18)]
        public UInt32 ToUInt32(object value)
        {
            return _IFormatterConverter.ToUInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(19)]
        public UInt32 ToUInt32(ClrObject value)
        {
            return _IFormatterConverter.ToUInt32(ClrUtils.UnwrapObject(value));
        }
        [DispId(20)]
        public Int64 ToInt64(object value)
        {
            return _IFormatterConverter.ToInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(21)]
        public Int64 ToInt64(ClrObject value)
        {
            return _IFormatterConverter.ToInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(22)]
        public UInt64 ToUInt64(object value)
        {
            return _IFormatterConverter.ToUInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(23)]
        public UInt64 ToUInt64(ClrObject value)
        {
            return _IFormatterConverter.ToUInt64(ClrUtils.UnwrapObject(value));
        }
        [DispId(24)]
        public Single ToSingle(object value)
        {
            return _IFormatterConverter.ToSingle(ClrUtils.UnwrapObject(value));
        }
        [DispId(25)]
        public Single ToSingle(ClrObject value)
        {
            return _IFormatterConverter.ToSingle(ClrUtils.UnwrapObject(value));
        }
        [DispId(26)]
        public Double ToDouble(object value)
        {
            return _IFormatterConverter.ToDouble(ClrUtils.UnwrapObject(value));
        }
        [DispId(27)]
        public Double ToDouble(ClrObject value)
        {
            return _IFormatterConverter.ToDouble(ClrUtils.UnwrapObject(value));
        }
        [DispId(28)]
        public Decimal ToDecimal(object value)
        {
            return _IFormatterConverter.ToDecimal(ClrUtils.UnwrapObject(value));
        }
        [DispId(29)]
        public Decimal ToDecimal(ClrObject value)
        {
            return _IFormatterConverter.ToDecimal(ClrUtils.UnwrapObject(value));
        }
        [DispId(30)]
        public DateTime ToDateTime(object value)
        {
            return _IFormatterConverter.ToDateTime(ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public DateTime ToDateTime(ClrObject value)
        {
            return _IFormatterConverter.ToDateTime(ClrUtils.UnwrapObject(value));
        }
        [DispId(32)]
        public string ToString(object value)
        {
            return _IFormatterConverter.ToString(ClrUtils.UnwrapObject(value));
        }
        [DispId(33)]
        public string ToString(ClrObject value)
        {
            return _IFormatterConverter.ToString(ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Reports the runtime type of the implementation behind the interface, while
        /// GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(34)]
        public Type GetType()
        {
            return _IFormatterConverter.GetType();
        }
        [DispId(35)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(36)]
        public object Unwrap()
        {
            return _IFormatterConverter;
        }
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IFormatterConverter);
        }
        /// <summary>
        /// Same result as the implicit operator to ClrObject, but without that operator's null
        /// test.
        /// </summary>
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IFormatterConverter);
        }
    }
}
