/*
 * Wraps a System.Data.OracleClient.OracleBinary value in a class implementing IClrObject, and
 * forwards each property and method to the held struct. Implicit conversions move values between
 * the wrapper, the raw driver struct and ClrObject. A null wrapper becomes the struct's default,
 * and a null ClrObject becomes a null wrapper. Comparison and equality members unwrap their
 * argument with UnwrapObject first, so a wrapped argument is compared by its underlying value. The
 * As* methods hand the same struct to ClrUtils.Wrap under another interface.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IClrObject = VallaRel.IClrObject;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Data.OracleClient
{
    public class OracleBinary : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Because the driver type is a struct, each wrapper holds
        /// its own copy, and nothing here mutates it.
        /// </summary>
        System.Data.OracleClient.OracleBinary _OracleBinary;

        public OracleBinary(System.Data.OracleClient.OracleBinary oracleBinary)
        {
            _OracleBinary = oracleBinary;
        }

        public OracleBinary(ByteArray b)
        {
            // The ByteArray is cast to a byte array before the driver struct is built from it.
            _OracleBinary = new System.Data.OracleClient.OracleBinary((System.Byte[])b);
        }

        public static implicit operator OracleBinary(System.Data.OracleClient.OracleBinary oracleBinary)
        {
            return new OracleBinary(oracleBinary);
        }

        public static implicit operator System.Data.OracleClient.OracleBinary(OracleBinary oracleBinary)
        {
            // The target is a value type and cannot be null, so a null wrapper yields
            // default(OracleBinary) instead of throwing.
            if (oracleBinary != null)
            {
                return oracleBinary._OracleBinary;
            }
            else return default(System.Data.OracleClient.OracleBinary);
        }

        public static implicit operator OracleBinary(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The object held by the ClrObject is unwrapped and cast to the driver struct
                // before it is wrapped again.
                return new OracleBinary((System.Data.OracleClient.OracleBinary)rObject.UnwrapObject());
            }
            else return null;
        }

        public static implicit operator ClrObject(OracleBinary oracleBinary)
        {
            if (oracleBinary != null)
            {
                return oracleBinary._OracleBinary.AsClrObject();
            }
            else return null;
        }

        #region Wrapped

        [DispId(0)]
        public System.Boolean IsNull
        {
            get { return _OracleBinary.IsNull; }
        }

        [DispId(1)]
        public System.Int32 Length
        {
            get { return _OracleBinary.Length; }
        }

        [DispId(2)]
        public ByteArray Value
        {
            get { return (ByteArray)_OracleBinary.Value; }
        }

        [DispId(3)]
        public System.Byte this[System.Int32 index]
        {
            get { return _OracleBinary[index]; }
        }

        [DispId(4)]
        public System.Int32 CompareTo(System.Object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // underlying driver values.
            return _OracleBinary.CompareTo(obj.UnwrapObject());
        }

        [DispId(5)]
        public System.Int32 CompareTo(ClrObject obj)
        {
            return _OracleBinary.CompareTo(obj.UnwrapObject());
        }

        [DispId(6)]
        public override System.Boolean Equals(System.Object value)
        {
            // Overrides object.Equals but delegates to the struct, so equality follows the
            // driver's value comparison on the unwrapped argument.
            return _OracleBinary.Equals(value.UnwrapObject());
        }

        [DispId(7)]
        public System.Boolean Equals(ClrObject value)
        {
            return _OracleBinary.Equals(value.UnwrapObject());
        }

        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            // The hash comes from the struct, which keeps it consistent with the delegated Equals.
            return _OracleBinary.GetHashCode();
        }

        [DispId(9)]
        public override System.String ToString()
        {
            return _OracleBinary.ToString();
        }

        [DispId(10)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_OracleBinary);
        }

        [DispId(11)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_OracleBinary);
        }

        [DispId(12)]
        public VallaRel.Data.SqlTypes.INullable AsINullable()
        {
            return ClrUtils.Wrap<VallaRel.Data.SqlTypes.INullable>(_OracleBinary);
        }

        #region IClrObject

        [DispId(13)]
        public new Type GetType()
        {
            return _OracleBinary.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Boxes the struct, so changes made to the returned object do not reach the field.
        /// </summary>
        [DispId(15)]
        public object Unwrap() { return _OracleBinary; }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _OracleBinary.AsPointer();
        }

        [DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _OracleBinary.AsClrObject();
        }

        #endregion
        
        #endregion Wrapped
    }
}
