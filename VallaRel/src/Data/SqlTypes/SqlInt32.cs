/*
 * Wraps a System.Data.SqlTypes.SqlInt32 in an IClrObject reference type, so the 32-bit SQL integer
 * can move through the ClrObject layer and be reached by dispatch ID. Implicit operators link the
 * wrapper, the library struct and ClrObject in both directions. A null wrapper turns into the
 * default struct or a null ClrObject. Each member forwards to the single private field, which
 * stays fixed after construction, and narrowing or widening conversions come back as this
 * namespace's wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlInt32
        : IClrObject
    {
        /// <summary>
        /// Copies the struct into the wrapper; a SQL null input gives a wrapper whose IsNull is
        /// true.
        /// </summary>
        public SqlInt32(System.Data.SqlTypes.SqlInt32 sqlInt32)
        {
            _SqlInt32 = sqlInt32;
        }

        public SqlInt32(int value)
        {
            // An int always yields a non-null SQL value.
            _SqlInt32 = new System.Data.SqlTypes.SqlInt32(value);
        }

        public static implicit operator SqlInt32(
            System.Data.SqlTypes.SqlInt32 sqlInt32)
        {
            return new SqlInt32(sqlInt32);
        }

        public static implicit operator System.Data.SqlTypes.SqlInt32(
            SqlInt32 sqlInt32)
        {
            // A null reference maps to default(System.Data.SqlTypes.SqlInt32), the library's SQL
            // null, so callers passing null get a null SQL value rather than an exception.
            if (sqlInt32 != null)
            {
                return sqlInt32._SqlInt32;
            }
            else
            {
                return default(System.Data.SqlTypes.SqlInt32);
            }
        }

        public static implicit operator SqlInt32(
            ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast works only when the unwrapped value is a System.Data.SqlTypes.SqlInt32;
                // a ClrObject holding a different type does not convert.
                return new SqlInt32((System.Data.SqlTypes.SqlInt32)(ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(
            SqlInt32 sqlInt32)
        {
            // A null wrapper gives a null ClrObject, not a SQL null.
            if (sqlInt32 != null)
            {
                return ClrUtils.AsClrObject(sqlInt32._SqlInt32);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch callers bind to these DispId numbers, counted from 0 in declaration order, so
        /// they must stay stable when members change.
        /// </summary>
        [DispId(0)]
        public bool IsNull
        {
            get
            {
                return _SqlInt32.IsNull;
            }
        }

        [DispId(1)]
        public int Value
        {
            get
            {
                // Throws SqlNullValueException on SQL null; read IsNull first.
                return _SqlInt32.Value;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _SqlInt32.ToString();
        }

        [DispId(3)]
        public SqlBoolean ToSqlBoolean()
        {
            // Zero gives false, nonzero gives true, and SQL null stays null.
            return (SqlBoolean)(_SqlInt32.ToSqlBoolean());
        }

        [DispId(4)]
        public SqlByte ToSqlByte()
        {
            // Throws OverflowException outside 0 to 255; for example, 300.
            return (SqlByte)(_SqlInt32.ToSqlByte());
        }

        [DispId(5)]
        public SqlDouble ToSqlDouble()
        {
            return (SqlDouble)(_SqlInt32.ToSqlDouble());
        }

        [DispId(6)]
        public SqlInt16 ToSqlInt16()
        {
            // Throws OverflowException outside the short range; for example, 40000.
            return (SqlInt16)(_SqlInt32.ToSqlInt16());
        }

        [DispId(7)]
        public SqlInt64 ToSqlInt64()
        {
            return (SqlInt64)(_SqlInt32.ToSqlInt64());
        }

        [DispId(8)]
        public SqlMoney ToSqlMoney()
        {
            return (SqlMoney)(_SqlInt32.ToSqlMoney());
        }

        [DispId(9)]
        public SqlDecimal ToSqlDecimal()
        {
            return (SqlDecimal)(_SqlInt32.ToSqlDecimal());
        }

        [DispId(10)]
        public SqlSingle ToSqlSingle()
        {
            // Single-precision floats hold whole numbers exactly only up to 16,777,216, so
            // 16,777,217 comes back as 16,777,216.
            return (SqlSingle)(_SqlInt32.ToSqlSingle());
        }

        [DispId(11)]
        public SqlString ToSqlString()
        {
            return (SqlString)(_SqlInt32.ToSqlString());
        }

        [DispId(12)]
        public int CompareTo(
            object value)
        {
            // The library CompareTo throws ArgumentException unless ClrUtils.UnwrapObject yields a
            // System.Data.SqlTypes.SqlInt32.
            return (_SqlInt32.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(13)]
        public int CompareTo(
            ClrObject value)
        {
            return (_SqlInt32.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(14)]
        public int CompareTo(
            SqlInt32 value)
        {
            // Goes through the implicit operator to the library struct, so a null wrapper acts as
            // SQL null and sorts before every value.
            return (_SqlInt32.CompareTo(value));
        }

        [DispId(15)]
        public override bool Equals(
            Object value)
        {
            // After unwrapping, a value of any other type is unequal, and two SQL nulls are equal.
            return (_SqlInt32.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(16)]
        public bool Equals(
            ClrObject value)
        {
            return (_SqlInt32.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            // Uses the struct's hash so that wrappers equal by value hash alike.
            return (_SqlInt32.GetHashCode());
        }

        [DispId(18)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SqlInt32);
        }

        [DispId(19)]
        public INullable AsINullable()
        {
            return ClrUtils.Wrap<INullable>(_SqlInt32);
        }

        [DispId(20)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_SqlInt32);
        }

        [DispId(21)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return ClrUtils.Wrap<IXmlSerializable>(_SqlInt32);
        }

        [DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType to report the library struct's type.
            return (Type)(_SqlInt32.GetType());
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the hiding member and returns this wrapper class's type.
            return (Type)(base.GetType());
        }

        [DispId(24)]
        public object Unwrap()
        {
            // Boxes a copy of the struct, so the wrapper itself cannot be changed through the
            // result.
            return _SqlInt32;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlInt32);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlInt32);
        }

        /// <summary>
        /// Sole state, written only by the constructors.
        /// </summary>
        private System.Data.SqlTypes.SqlInt32 _SqlInt32;
    }
}
