/*
 * Wraps System.Drawing.Imaging.EncoderParameter, a value or set of values attached to an encoder
 * category when an image is saved. The constructors mirror the library overloads: the Encoder
 * wrapper is unwrapped to the library type by its implicit operator, and the array wrappers become
 * plain arrays through explicit casts. Implicit operators convert between this wrapper, the
 * library type and ClrObject, mapping null to null. The held parameter is created in a
 * constructor, read and changed through the properties, and released by Dispose.
 */
using VallaRel.Common;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Imaging
{
    public class EncoderParameter : IClrObject
    {
        /// <summary>
        /// Assigned once per constructor; all members forward to it, so all state, including an
        /// Encoder set later, lives in the library object.
        /// </summary>
        private System.Drawing.Imaging.EncoderParameter _EncoderParameter;

        public EncoderParameter(System.Drawing.Imaging.EncoderParameter encoderParameter)
        {
            _EncoderParameter = encoderParameter;
        }

        /// <summary>
        /// Stores one byte-typed value; the overload below with undefined set to true stores the
        /// same byte with the undefined value type instead.
        /// </summary>
        public EncoderParameter(Encoder encoder, Byte value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, value);
        }

        public EncoderParameter(Encoder encoder, Byte value, bool undefined)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, value, undefined);
        }

        public EncoderParameter(Encoder encoder, Int16 value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, value);
        }

        public EncoderParameter(Encoder encoder, Int64 value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, value);
        }

        /// <summary>
        /// Two Int32 values form one rational, numerator over denominator, for example 1 and 3 for
        /// one third. The Int64 pair below is a range from rangebegin to rangeend instead. A call
        /// with two int arguments binds here, not to the range, because int to int is the better
        /// conversion.
        /// </summary>
        public EncoderParameter(Encoder encoder, Int32 numerator, Int32 denominator)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, numerator, denominator
            );
        }

        public EncoderParameter(Encoder encoder, Int64 rangebegin, Int64 rangeend)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, rangebegin, rangeend
            );
        }

        /// <summary>
        /// Four Int32 values describe a rational range: numerator1 over demoninator1 is the start
        /// and numerator2 over demoninator2 is the end.
        /// </summary>
        public EncoderParameter(Encoder encoder, Int32 numerator1, Int32 demoninator1, Int32 numerator2, Int32 demoninator2)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, numerator1, demoninator1, numerator2, demoninator2
            );
        }

        /// <summary>
        /// The string is stored as an ASCII-typed value.
        /// </summary>
        public EncoderParameter(Encoder encoder, String value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, value);
        }

        public EncoderParameter(Encoder encoder, ByteArray value)
        {
            // ByteArray becomes Byte[] through its explicit cast before it reaches the library;
            // the Int16, Int64 and Int32 array overloads below follow the same pattern.
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, (Byte[])value);
        }

        public EncoderParameter(Encoder encoder, ByteArray value, bool undefined)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, (Byte[])value, undefined);
        }

        public EncoderParameter(Encoder encoder, Int16Array value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, (Int16[])value);
        }

        public EncoderParameter(Encoder encoder, Int64Array value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder, (Int64[])value);
        }

        /// <summary>
        /// The two arrays pair up by index, so numerator[i] over denominator[i] is the i-th
        /// rational.
        /// </summary>
        public EncoderParameter(Encoder encoder, Int32Array numerator, Int32Array denominator)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, (Int32[])numerator, (Int32[])denominator
            );
        }

        public EncoderParameter(Encoder encoder, Int64Array rangebegin, Int64Array rangeend)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, (Int64[])rangebegin, (Int64[])rangeend
            );
        }

        public EncoderParameter(Encoder encoder, Int32Array numerator1, Int32Array denominator1, Int32Array numerator2, Int32Array denominator2)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(encoder,
                (Int32[])numerator1, (Int32[])denominator1, (Int32[])numerator2, (Int32[])denominator2
            );
        }

        /// <summary>
        /// The caller supplies raw memory: value points to numberValues items of the given type.
        /// Nothing here checks that the pointer, count and type agree.
        /// </summary>
        public EncoderParameter(Encoder encoder, Int32 numberValues, EncoderParameterValueType type, IntPtr value)
        {
            _EncoderParameter = new System.Drawing.Imaging.EncoderParameter(
                encoder, numberValues, type, value
            );
        }

        public static implicit operator EncoderParameter(System.Drawing.Imaging.EncoderParameter encoderParameter)
        {
            return encoderParameter != null ? new EncoderParameter(encoderParameter) : null;
        }

        public static implicit operator System.Drawing.Imaging.EncoderParameter(EncoderParameter encoderParameter)
        {
            return encoderParameter != null ? encoderParameter._EncoderParameter : null;
        }

        public static implicit operator EncoderParameter(ClrObject rObject)
        {
            // A ClrObject holding anything other than a library EncoderParameter fails this cast
            // with InvalidCastException.
            return rObject != null ? new EncoderParameter((System.Drawing.Imaging.EncoderParameter)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(EncoderParameter encoderParameter)
        {
            return encoderParameter != null ? ClrUtils.AsClrObject(encoderParameter._EncoderParameter) : null;
        }

        [DispId(0)]
        public Encoder Encoder
        {
            get { return _EncoderParameter.Encoder; }
            // The value goes through the implicit operator to the library Encoder, so setting a
            // null wrapper stores null.
            set { _EncoderParameter.Encoder = value; }
        }

        [DispId(1)]
        public EncoderParameterValueType Type
        {
            get { return _EncoderParameter.Type; }
        }

        [DispId(2)]
        public EncoderParameterValueType ValueType
        {
            get { return _EncoderParameter.ValueType; }
        }

        [DispId(3)]
        public int NumberOfValues
        {
            get { return _EncoderParameter.NumberOfValues; }
        }

        /// <summary>
        /// Disposes only the held library parameter. The wrapper itself declares no IDisposable, so
        /// callers that need that interface use AsIDisposable.
        /// </summary>
        [DispId(4)]
        public void Dispose()
        {
            _EncoderParameter.Dispose();
        }

        [DispId(5)]
        public override String ToString()
        {
            return _EncoderParameter.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper match its own raw library object as well as
            // another wrapper around it.
            return _EncoderParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _EncoderParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _EncoderParameter.GetHashCode();
        }

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_EncoderParameter);
        }

        /// <summary>
        /// Hides object.GetType to return the library type; GetWrappedType returns the wrapper's
        /// own type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _EncoderParameter.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _EncoderParameter;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EncoderParameter);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EncoderParameter);
        }
    }
}
