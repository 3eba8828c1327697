/*
 * Wraps any System.IConvertible value and forwards its conversion methods, each under a dispatch
 * identifier. Every To method first turns the VallaRel format provider into a
 * System.IFormatProvider through UnWrap. It then lets the wrapped value apply its own conversion
 * rules, so overflow and invalid-cast exceptions come straight from the wrapped type. Instances
 * come from the constructor or from a ClrObject, and AsObject gives other code in the assembly the
 * raw interface.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
    public class IConvertible : IClrObject
    {
        public IConvertible(System.IConvertible iConvertible)
        {
            _IConvertible = iConvertible;
        }
        /// <summary>
        /// The unwrapped value must implement System.IConvertible or the cast throws
        /// InvalidCastException; null stays null.
        /// </summary>
        public static implicit operator IConvertible(ClrObject rObject)
        {
            if (rObject != null)
                return new IConvertible((System.IConvertible)rObject.UnwrapObject());
            else
                return null;
        }
        /// <summary>
        /// Passes the inner value, not this wrapper, to AsClrObject; null stays null.
        /// </summary>
        public static implicit operator ClrObject(IConvertible iConvertible)
        {
            if (iConvertible != null)
                return iConvertible._IConvertible.AsClrObject();
            else
                return null;
        }

        System.IConvertible _IConvertible;
        /// <summary>
        /// Returns the same System.IConvertible that was given to the constructor.
        /// </summary>
        internal System.IConvertible AsObject { get { return this._IConvertible; } }
        #region Method wrapper
        /// <summary>
        /// Reports the wrapped value's TypeCode, for example TypeCode.Int32 for a boxed int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.TypeCode GetTypeCode()
        { 
            return _IConvertible.GetTypeCode();
        }
        /// <summary>
        /// For a wrapped int, 0 gives false and any other value gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool ToBoolean(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToBoolean(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Char ToChar(VallaRel.IFormatProvider provider)
        { 
            return (Char)_IConvertible.ToChar(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(3)]
        public sbyte ToSByte(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToSByte(provider.UnWrap<System.IFormatProvider>());
        }
        /// <summary>
        /// The range check is done by the wrapped type: a wrapped int of 300 throws
        /// OverflowException, because a byte holds only 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public byte ToByte(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToByte(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(5)]
        public short ToInt16(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToInt16(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ushort ToUInt16(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToUInt16(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int ToInt32(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToInt32(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(8)]
        public uint ToUInt32(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToUInt32(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public long ToInt64(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToInt64(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ulong ToUInt64(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToUInt64(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(11)]
        public float ToSingle(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToSingle(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public double ToDouble(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToDouble(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Decimal ToDecimal(VallaRel.IFormatProvider provider)
        { 
            return (Decimal)_IConvertible.ToDecimal(provider.UnWrap<System.IFormatProvider>());
        }
        /// <summary>
        /// A wrapped numeric value such as an int throws InvalidCastException here, since it has no
        /// DateTime conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.DateTime ToDateTime(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToDateTime(provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public string ToString(VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToString(provider.UnWrap<System.IFormatProvider>());
        }

        /// <summary>
        /// conversionType is cast to System.Type before the call; this overload returns the
        /// converted value as a plain object, while ToType_ wraps the same result through
        /// AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object ToType(Type conversionType, VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToType((System.Type)conversionType, provider.UnWrap<System.IFormatProvider>());
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject ToType_(Type conversionType, VallaRel.IFormatProvider provider)
        { 
            return _IConvertible.ToType((System.Type)conversionType, provider.UnWrap<System.IFormatProvider>()).AsClrObject();
        }
        #endregion
        /// <summary>
        /// Reports the wrapped value's runtime type, such as System.Int32, whereas GetWrappedType
        /// reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)] 
        public new Type GetType() { return (Type)_IConvertible.GetType(); }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() { return _IConvertible; }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() { return _IConvertible.AsPointer(); }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() { return _IConvertible.AsClrObject(); }
    }
}
