/*
 * Wraps a System.Data.SqlTypes.SqlMoney in a reference type implementing IClrObject, so SQL money
 * values can pass through the ClrObject layer and be called by dispatch ID. It can be built from
 * int, long, decimal or double. Implicit operators convert among wrapper, library struct and
 * ClrObject, and a null wrapper becomes SQL null or a null ClrObject. Each member forwards to the
 * one private field. Besides wrapping SQL type conversions, this class also returns plain decimal,
 * long, int and double values.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlMoney
        : IClrObject
    {
        /// <summary>
        /// Keeps its own copy of the struct; a SQL null input makes IsNull true.
        /// </summary>
        public SqlMoney(System.Data.SqlTypes.SqlMoney sqlMoney)
        {
            _SqlMoney = sqlMoney;
        }

        public SqlMoney(int value)
        {
            // Money holds four decimal places in a range of about plus or minus 922 trillion, so
            // an int always fits.
            _SqlMoney = new System.Data.SqlTypes.SqlMoney(value);
        }

        public SqlMoney(long value)
        {
            // A long can exceed the money range; for example, 10^15 throws OverflowException.
            _SqlMoney = new System.Data.SqlTypes.SqlMoney(value);
        }

        public SqlMoney(Decimal value)
        {
            // Decimals outside the money range throw OverflowException, and extra digits are
            // rounded to four places, so 1.23456 is stored as 1.2346.
            _SqlMoney = new System.Data.SqlTypes.SqlMoney(value);
        }

        public SqlMoney(Double value)
        {
            // Doubles outside the money range throw OverflowException.
            _SqlMoney = new System.Data.SqlTypes.SqlMoney(value);
        }

        public static implicit operator SqlMoney(
            System.Data.SqlTypes.SqlMoney sqlMoney)
        {
            return new SqlMoney(sqlMoney);
        }

        public static implicit operator System.Data.SqlTypes.SqlMoney(
            SqlMoney sqlMoney)
        {
            // A null wrapper turns into default(System.Data.SqlTypes.SqlMoney), the library's SQL
            // null.
            if (sqlMoney != null)
            {
                return sqlMoney._SqlMoney;
            }
            else
            {
                return default(System.Data.SqlTypes.SqlMoney);
            }
        }

        public static implicit operator SqlMoney(
            ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast works only when the unwrapped value is a System.Data.SqlTypes.SqlMoney.
                return new SqlMoney((System.Data.SqlTypes.SqlMoney)(ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(
            SqlMoney sqlMoney)
        {
            // A null wrapper becomes a null ClrObject, not SQL null.
            if (sqlMoney != null)
            {
                return ClrUtils.AsClrObject(sqlMoney._SqlMoney);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The extra plain-number conversions push later DispId numbers higher than in the integer
        /// wrappers; dispatch callers bind to these numbers, so they must stay stable.
        /// </summary>
        [DispId(0)]
        public bool IsNull
        {
            get
            {
                return _SqlMoney.IsNull;
            }
        }

        [DispId(1)]
        public Decimal Value
        {
            get
            {
                // Throws SqlNullValueException on SQL null, so test IsNull first.
                return _SqlMoney.Value;
            }
        }

        [DispId(2)]
        public Decimal ToDecimal()
        {
            return (Decimal)(_SqlMoney.ToDecimal());
        }

        [DispId(3)]
        public Int64 ToInt64()
        {
            return _SqlMoney.ToInt64();
        }

        [DispId(4)]
        public int ToInt32()
        {
            return _SqlMoney.ToInt32();
        }

        [DispId(5)]
        public Double ToDouble()
        {
            return _SqlMoney.ToDouble();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _SqlMoney.ToString();
        }

        [DispId(7)]
        public SqlBoolean ToSqlBoolean()
        {
            // Zero gives false, any other amount gives true, and SQL null stays null.
            return (SqlBoolean)(_SqlMoney.ToSqlBoolean());
        }

        [DispId(8)]
        public SqlByte ToSqlByte()
        {
            // Amounts that do not fit 0 to 255 throw OverflowException.
            return (SqlByte)(_SqlMoney.ToSqlByte());
        }

        [DispId(9)]
        public SqlDouble ToSqlDouble()
        {
            return (SqlDouble)(_SqlMoney.ToSqlDouble());
        }

        [DispId(10)]
        public SqlInt16 ToSqlInt16()
        {
            // Amounts beyond the short range, such as 40000.50, throw OverflowException.
            return (SqlInt16)(_SqlMoney.ToSqlInt16());
        }

        [DispId(11)]
        public SqlInt32 ToSqlInt32()
        {
            return (SqlInt32)(_SqlMoney.ToSqlInt32());
        }

        [DispId(12)]
        public SqlInt64 ToSqlInt64()
        {
            return (SqlInt64)(_SqlMoney.ToSqlInt64());
        }

        [DispId(13)]
        public SqlDecimal ToSqlDecimal()
        {
            return (SqlDecimal)(_SqlMoney.ToSqlDecimal());
        }

        [DispId(14)]
        public SqlSingle ToSqlSingle()
        {
            return (SqlSingle)(_SqlMoney.ToSqlSingle());
        }

        [DispId(15)]
        public SqlString ToSqlString()
        {
            return (SqlString)(_SqlMoney.ToSqlString());
        }

        [DispId(16)]
        public int CompareTo(
            object value)
        {
            // The library CompareTo throws ArgumentException unless ClrUtils.UnwrapObject yields a
            // System.Data.SqlTypes.SqlMoney.
            return (_SqlMoney.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(17)]
        public int CompareTo(
            ClrObject value)
        {
            return (_SqlMoney.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(18)]
        public int CompareTo(
            SqlMoney value)
        {
            // Converts the wrapper through the implicit operator, so a null argument compares as
            // SQL null and sorts first.
            return (_SqlMoney.CompareTo(value));
        }

        [DispId(19)]
        public override bool Equals(
            Object value)
        {
            // After unwrapping, other types are never equal, and two SQL nulls are equal.
            return (_SqlMoney.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(20)]
        public bool Equals(
            ClrObject value)
        {
            return (_SqlMoney.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(21)]
        public override int GetHashCode()
        {
            // Hashes the struct, so wrappers equal by amount hash alike.
            return (_SqlMoney.GetHashCode());
        }

        [DispId(22)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SqlMoney);
        }

        [DispId(23)]
        public INullable AsINullable()
        {
            return ClrUtils.Wrap<INullable>(_SqlMoney);
        }

        [DispId(24)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_SqlMoney);
        }

        [DispId(25)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return ClrUtils.Wrap<IXmlSerializable>(_SqlMoney);
        }

        [DispId(26)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the library struct's type.
            return (Type)(_SqlMoney.GetType());
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's type, bypassing the hiding member.
            return (Type)(base.GetType());
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Boxes a copy, so the result cannot alter this wrapper.
            return _SqlMoney;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlMoney);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlMoney);
        }

        /// <summary>
        /// The only state, assigned only by the constructors.
        /// </summary>
        private System.Data.SqlTypes.SqlMoney _SqlMoney;
    }
}
