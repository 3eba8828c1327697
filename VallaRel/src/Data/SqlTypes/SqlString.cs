/*
 * Boxes a SqlString struct into a reference type for COM, and converts it to and from the struct
 * and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// COM-visible wrapper around System.Data.SqlTypes.SqlString, the form in which SqlDataRecord,
    /// SqlMetaData and the other SqlTypes wrappers hand the value to the host and back.
    /// </summary>
    public class SqlString : IClrObject
    {
        /// <summary>
        /// The struct sits in a readonly field, so the wrapper is fixed once built, and Unwrap
        /// returns it boxed as a copy.
        /// </summary>
        private readonly System.Data.SqlTypes.SqlString _SqlString;

        public SqlString(System.Data.SqlTypes.SqlString sqlString)
        {
            _SqlString = sqlString;
        }

        public static implicit operator SqlString(System.Data.SqlTypes.SqlString sqlString)
        {
            // No null check is needed because the struct is never null; a SqlString with IsNull
            // set still gets a wrapper.
            return new SqlString(sqlString);
        }

        public static implicit operator System.Data.SqlTypes.SqlString(SqlString sqlString)
        {
            // A null wrapper maps to the default SqlString instead of throwing.
            return sqlString == null ? default : sqlString._SqlString;
        }

        public static implicit operator SqlString(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Unboxing cast: an unwrapped object that is not a boxed SqlString throws
            // InvalidCastException.
            return new SqlString((System.Data.SqlTypes.SqlString)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlString sqlString)
        {
            return sqlString == null ? null : ClrUtils.AsClrObject(sqlString._SqlString);
        }

        [DispId(0)]
        public new Type GetType() => (Type)_SqlString.GetType();
        [DispId(1)]
        public object Unwrap() => _SqlString;
        [DispId(2)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlString);
        [DispId(3)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlString);
    }
}
