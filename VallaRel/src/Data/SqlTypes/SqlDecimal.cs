/*
 * Boxes a SqlDecimal struct into a reference type that COM can hold, and converts it to and from
 * the struct and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// COM-visible wrapper around System.Data.SqlTypes.SqlDecimal, the form in which SqlDataRecord,
    /// SqlMetaData and the other SqlTypes wrappers hand the value to the host and back.
    /// </summary>
    public class SqlDecimal : IClrObject
    {
        /// <summary>
        /// The struct is stored by value in a readonly field, so the wrapper never changes once
        /// built, and Unwrap hands out a boxed copy.
        /// </summary>
        private readonly System.Data.SqlTypes.SqlDecimal _SqlDecimal;

        public SqlDecimal(System.Data.SqlTypes.SqlDecimal sqlDecimal)
        {
            _SqlDecimal = sqlDecimal;
        }

        public static implicit operator SqlDecimal(System.Data.SqlTypes.SqlDecimal sqlDecimal)
        {
            // A struct is never null, so every conversion in this direction yields a wrapper,
            // including one around a SqlDecimal whose IsNull is true.
            return new SqlDecimal(sqlDecimal);
        }

        public static implicit operator System.Data.SqlTypes.SqlDecimal(SqlDecimal sqlDecimal)
        {
            // A null wrapper becomes the struct's default value instead of throwing.
            return sqlDecimal == null ? default : sqlDecimal._SqlDecimal;
        }

        public static implicit operator SqlDecimal(ClrObject rObject)
        {
            if (rObject == null) return null;
            // This is an unboxing cast, so an unwrapped object that is not a boxed SqlDecimal
            // throws InvalidCastException.
            return new SqlDecimal((System.Data.SqlTypes.SqlDecimal)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlDecimal sqlDecimal)
        {
            return sqlDecimal == null ? null : ClrUtils.AsClrObject(sqlDecimal._SqlDecimal);
        }

        [DispId(0)]
        public new Type GetType() => (Type)_SqlDecimal.GetType();
        [DispId(1)]
        public object Unwrap() => _SqlDecimal;
        [DispId(2)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlDecimal);
        [DispId(3)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlDecimal);
    }
}
