/*
 * Wraps a System.Data.SqlTypes.SqlInt16 in a reference type that implements IClrObject, so the
 * 16-bit SQL integer can pass through the ClrObject layer and be called by dispatch ID. Implicit
 * operators convert between this wrapper, the library struct and ClrObject. A null wrapper becomes
 * the default struct or a null ClrObject. Every member reads the one private field, which only the
 * constructors set, and conversions return this namespace's wrapper types rather than library
 * structs.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlInt16
        : IClrObject
    {
        /// <summary>
        /// Takes the struct by value, so the wrapper keeps its own copy; a SQL null struct gives a
        /// wrapper whose IsNull is true.
        /// </summary>
        public SqlInt16(System.Data.SqlTypes.SqlInt16 sqlInt16)
        {
            _SqlInt16 = sqlInt16;
        }

        /// <summary>
        /// A short always gives a non-null SQL value; a null wrapper value can only come from the
        /// struct constructor.
        /// </summary>
        public SqlInt16(short value)
        {
            _SqlInt16 = new System.Data.SqlTypes.SqlInt16(value);
        }

        public static implicit operator SqlInt16(
            System.Data.SqlTypes.SqlInt16 sqlInt16)
        {
            return new SqlInt16(sqlInt16);
        }

        public static implicit operator System.Data.SqlTypes.SqlInt16(
            SqlInt16 sqlInt16)
        {
            // A null wrapper reference becomes default(System.Data.SqlTypes.SqlInt16), which the
            // library treats as SQL null, instead of throwing.
            if (sqlInt16 != null)
            {
                return sqlInt16._SqlInt16;
            }
            else
            {
                return default(System.Data.SqlTypes.SqlInt16);
            }
        }

        public static implicit operator SqlInt16(
            ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast needs the unwrapped value to be a System.Data.SqlTypes.SqlInt16, so a
                // ClrObject holding another type does not convert.
                return new SqlInt16((System.Data.SqlTypes.SqlInt16)(ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(
            SqlInt16 sqlInt16)
        {
            // A null wrapper gives a null ClrObject, unlike the struct conversion above, which
            // gives SQL null.
            if (sqlInt16 != null)
            {
                return ClrUtils.AsClrObject(sqlInt16._SqlInt16);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch callers reach members by these DispId numbers, which run from 0 in declaration
        /// order, so renumbering changes what existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool IsNull
        {
            get
            {
                return _SqlInt16.IsNull;
            }
        }

        [DispId(1)]
        public short Value
        {
            get
            {
                // Throws SqlNullValueException when the value is SQL null, so check IsNull first.
                return _SqlInt16.Value;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _SqlInt16.ToString();
        }

        [DispId(3)]
        public SqlBoolean ToSqlBoolean()
        {
            // Zero gives false, any other value gives true, and SQL null stays null.
            return (SqlBoolean)(_SqlInt16.ToSqlBoolean());
        }

        [DispId(4)]
        public SqlByte ToSqlByte()
        {
            // Values outside 0 to 255 throw OverflowException; for example, 300 or -1.
            return (SqlByte)(_SqlInt16.ToSqlByte());
        }

        [DispId(5)]
        public SqlDouble ToSqlDouble()
        {
            return (SqlDouble)(_SqlInt16.ToSqlDouble());
        }

        [DispId(6)]
        public SqlInt32 ToSqlInt32()
        {
            return (SqlInt32)(_SqlInt16.ToSqlInt32());
        }

        [DispId(7)]
        public SqlInt64 ToSqlInt64()
        {
            return (SqlInt64)(_SqlInt16.ToSqlInt64());
        }

        [DispId(8)]
        public SqlMoney ToSqlMoney()
        {
            return (SqlMoney)(_SqlInt16.ToSqlMoney());
        }

        [DispId(9)]
        public SqlDecimal ToSqlDecimal()
        {
            return (SqlDecimal)(_SqlInt16.ToSqlDecimal());
        }

        [DispId(10)]
        public SqlSingle ToSqlSingle()
        {
            return (SqlSingle)(_SqlInt16.ToSqlSingle());
        }

        [DispId(11)]
        public SqlString ToSqlString()
        {
            return (SqlString)(_SqlInt16.ToSqlString());
        }

        [DispId(12)]
        public int CompareTo(
            object value)
        {
            // The argument goes through ClrUtils.UnwrapObject before the library CompareTo, which
            // throws ArgumentException unless it then receives a System.Data.SqlTypes.SqlInt16.
            return (_SqlInt16.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(13)]
        public int CompareTo(
            ClrObject value)
        {
            return (_SqlInt16.CompareTo(ClrUtils.UnwrapObject(value)));
        }

        [DispId(14)]
        public int CompareTo(
            SqlInt16 value)
        {
            // The wrapper argument converts through the implicit operator above, so a null wrapper
            // compares as SQL null; against a non-null value this returns 1.
            return (_SqlInt16.CompareTo(value));
        }

        [DispId(15)]
        public override bool Equals(
            Object value)
        {
            // After unwrapping, the library returns false for any other type, and two SQL nulls
            // count as equal.
            return (_SqlInt16.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(16)]
        public bool Equals(
            ClrObject value)
        {
            return (_SqlInt16.Equals(ClrUtils.UnwrapObject(value)));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            // Hashes the struct contents, matching Equals, which also compares contents rather
            // than wrapper references.
            return (_SqlInt16.GetHashCode());
        }

        [DispId(18)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_SqlInt16);
        }

        [DispId(19)]
        public INullable AsINullable()
        {
            return ClrUtils.Wrap<INullable>(_SqlInt16);
        }

        [DispId(20)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_SqlInt16);
        }

        [DispId(21)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return ClrUtils.Wrap<IXmlSerializable>(_SqlInt16);
        }

        [DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the library struct's type instead of this class.
            return (Type)(_SqlInt16.GetType());
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and returns this wrapper class's own
            // runtime type.
            return (Type)(base.GetType());
        }

        [DispId(24)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so nothing done to the result reaches
            // this wrapper.
            return _SqlInt16;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlInt16);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlInt16);
        }

        /// <summary>
        /// The only state, assigned only in the constructors, so the wrapped value stays fixed for
        /// the wrapper's lifetime.
        /// </summary>
        private System.Data.SqlTypes.SqlInt16 _SqlInt16;
    }
}
