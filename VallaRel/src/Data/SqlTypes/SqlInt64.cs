/*
 * Wraps a System.Data.SqlTypes.SqlInt64 in a reference type implementing IClrObject, so the 64-bit
 * SQL integer can cross the ClrObject layer and be called by dispatch ID. Implicit operators
 * convert among wrapper, library struct and ClrObject. A null wrapper is read as SQL null when a
 * struct is needed and as a null ClrObject otherwise. All members delegate to the single private
 * field, which the constructors set and nothing changes, and conversion results come back wrapped
 * in this namespace's types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlInt64
        : IClrObject
    {
        /// <summary>
        /// Stores a copy of the given struct; SQL null input makes IsNull true.
        /// </summary>
        public SqlInt64(System.Data.SqlTypes.SqlInt64 sqlInt64)
        {
            _SqlInt64 = sqlInt64;
        }

        public SqlInt64(long value)
        {
            // A long always yields a non-null SQL value.
            _SqlInt64 = new System.Data.SqlTypes.SqlInt64(value);
        }

        public static implicit operator SqlInt64(
            System.Data.SqlTypes.SqlInt64 sqlInt64)
        {
            return new SqlInt64(sqlInt64);
        }

        public static implicit operator System.Data.SqlTypes.SqlInt64(
            SqlInt64 sqlInt64)
        {
            // A null wrapper becomes default(System.Data.SqlTypes.SqlInt64), which the library
            // treats as SQL null.
            if (sqlInt64 != null)
            {
                return sqlInt64._SqlInt64;
            }
            else
            {
                return default(System.Data.SqlTypes.SqlInt64);
            }
        }

        public static implicit operator SqlInt64(
            ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast needs the unwrapped value to be a System.Data.SqlTypes.SqlInt64, so a
                // ClrObject of another type does not convert.
                return new SqlInt64((System.Data.SqlTypes.SqlInt64)(ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(
            SqlInt64 sqlInt64)
        {
            // A null wrapper maps to a null ClrObject rather than SQL null.
            if (sqlInt64 != null)
            {
                return ClrUtils.AsClrObject(sqlInt64._SqlInt64);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispId numbers count from 0 in declaration order and are what dispatch callers bind to,
        /// so they must not shift.
        /// </summary>
        [DispId(0)]
        public bool IsNull
        {
            get
            {
                return _SqlInt64.IsNull;
            }
        }

        [DispId(1)]
        public long Value
        {
            get
            {
                // Throws SqlNullValueException on SQL null.
                return _SqlInt64.Value;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _SqlInt64.ToString();
        }

        [DispId(3)]
        public SqlBoolean ToSqlBoolean()
        {
            return (SqlBoolean)(_SqlInt64.ToSqlBoolean());
        }

        [DispId(4)]
        public SqlByte ToSqlByte()
        {
            // Anything outside 0 to 255 throws OverflowException.
            return (SqlByte)(_SqlInt64.ToSqlByte());
        }

        [DispId(5)]
        public SqlDouble ToSqlDouble()
        {
            // Doubles hold whole numbers exactly only up to 2^53, so larger values can lose their
            // low digits.
            return (SqlDouble)(_SqlInt64.ToSqlDouble());
        }

        [DispId(6)]
        public SqlInt16 ToSqlInt16()
        {
            return (SqlInt16)(_SqlInt64.ToSqlInt16());
        }

        [DispId(7)]
        public SqlInt32 ToSqlInt32()
        {
            // Throws OverflowException beyond the int range; for example, 3,000,000,000.
            return (SqlInt32)(_SqlInt64.ToSqlInt32());
        }

        [DispId(8)]
        public SqlMoney ToSqlMoney()
        {
            // The money range is narrower than long, so a value such as 10^15 throws
            // OverflowException.
            return (SqlMoney)(_SqlInt64.ToSqlMoney());
        }

        [DispId(9)]
        public SqlDecimal ToSqlDecimal()
        {
            return (SqlDecimal)(_SqlInt64.ToSqlDecimal());
        }

        [DispId(10)]
        public SqlSingle ToSqlSingle()
        {
            return (SqlSingle)(_SqlInt64.ToSqlSingle());
        }

        [DispId(11)]
        public SqlString ToSqlString()
        {
            return (SqlString)(_SqlInt64.ToSqlString());
        }

        [DispId(12)]
        public int CompareTo(
            object value)
        {
            // The library throws ArgumentException unless ClrUtils.UnwrapObject produces a
            // System.Data.SqlTypes.SqlInt64.
            return (_SqlInt64.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(13)]
        public int CompareTo(
            ClrObject value)
        {
            return (_SqlInt64.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(14)]
        public int CompareTo(
            SqlInt64 value)
        {
            // The wrapper converts through the implicit operator, so a null argument counts as SQL
            // null; a non-null value compared with it gives 1.
            return (_SqlInt64.CompareTo(value));
        }

        [DispId(15)]
        public override bool Equals(
            Object value)
        {
            // After unwrapping, other types are never equal, and two SQL nulls are equal.
            return (_SqlInt64.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(16)]
        public bool Equals(
            ClrObject value)
        {
            return (_SqlInt64.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            // Hashes the struct so the result agrees with value-based Equals.
            return (_SqlInt64.GetHashCode());
        }

        [DispId(18)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SqlInt64);
        }

        [DispId(19)]
        public INullable AsINullable()
        {
            return ClrUtils.Wrap<INullable>(_SqlInt64);
        }

        [DispId(20)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_SqlInt64);
        }

        [DispId(21)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return ClrUtils.Wrap<IXmlSerializable>(_SqlInt64);
        }

        [DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the library struct's type.
            return (Type)(_SqlInt64.GetType());
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's own type, bypassing the hiding member
            // above.
            return (Type)(base.GetType());
        }

        [DispId(24)]
        public object Unwrap()
        {
            // Returns a boxed copy of the struct.
            return _SqlInt64;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlInt64);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlInt64);
        }

        /// <summary>
        /// The only state; it never changes after the constructors assign it.
        /// </summary>
        private System.Data.SqlTypes.SqlInt64 _SqlInt64;
    }
}
