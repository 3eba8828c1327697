/*
 * Boxes a SqlSingle struct into a reference type for COM, and converts it to and from the struct
 * and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// COM-visible wrapper around System.Data.SqlTypes.SqlSingle, the form in which SqlDataRecord,
    /// SqlMetaData and the other SqlTypes wrappers hand the value to the host and back.
    /// </summary>
    public class SqlSingle : IClrObject
    {
        /// <summary>
        /// The value is kept in a readonly field, so the wrapper cannot change after construction,
        /// and Unwrap returns a boxed copy of it.
        /// </summary>
        private readonly System.Data.SqlTypes.SqlSingle _SqlSingle;

        public SqlSingle(System.Data.SqlTypes.SqlSingle sqlSingle)
        {
            _SqlSingle = sqlSingle;
        }

        public static implicit operator SqlSingle(System.Data.SqlTypes.SqlSingle sqlSingle)
        {
            // The struct cannot be null, so this direction always produces a wrapper, even for a
            // SqlSingle whose IsNull is true.
            return new SqlSingle(sqlSingle);
        }

        public static implicit operator System.Data.SqlTypes.SqlSingle(SqlSingle sqlSingle)
        {
            // A null wrapper yields the default SqlSingle rather than an exception.
            return sqlSingle == null ? default : sqlSingle._SqlSingle;
        }

        public static implicit operator SqlSingle(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The cast unboxes, so anything other than a boxed SqlSingle throws
            // InvalidCastException here.
            return new SqlSingle((System.Data.SqlTypes.SqlSingle)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlSingle sqlSingle)
        {
            return sqlSingle == null ? null : ClrUtils.AsClrObject(sqlSingle._SqlSingle);
        }

        [DispId(0)]
        public new Type GetType() => (Type)_SqlSingle.GetType();
        [DispId(1)]
        public object Unwrap() => _SqlSingle;
        [DispId(2)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlSingle);
        [DispId(3)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlSingle);
    }
}
