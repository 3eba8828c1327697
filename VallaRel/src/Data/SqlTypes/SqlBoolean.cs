/*
 * Wraps a System.Data.SqlTypes.SqlBoolean in a reference type so it can travel as an IClrObject
 * and be reached through dispatch IDs. The struct is stored once at construction and never
 * changed, and every member forwards to it. Results that are other SqlTypes structs come back
 * through the matching wrapper's implicit conversion. Implicit operators move values between this
 * wrapper, the framework struct and ClrObject, and a null wrapper maps to the struct's default or
 * to a null ClrObject.
 */
using VallaRel.Common;
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlBoolean : IClrObject
    {
        private readonly System.Data.SqlTypes.SqlBoolean _SqlBoolean;

        public SqlBoolean(System.Data.SqlTypes.SqlBoolean sqlBoolean) 
        {
            _SqlBoolean = sqlBoolean;
        }

        public SqlBoolean(bool value) 
        {
            _SqlBoolean = new System.Data.SqlTypes.SqlBoolean(value);
        }

        /// <summary>
        /// Any nonzero int gives true and zero gives false, so 5 and -1 both produce true.
        /// </summary>
        public SqlBoolean(int value)
        {
            _SqlBoolean = new System.Data.SqlTypes.SqlBoolean(value);
        }

        public static implicit operator SqlBoolean(System.Data.SqlTypes.SqlBoolean sqlBoolean)
        {
            return new SqlBoolean(sqlBoolean);
        }

        public static implicit operator System.Data.SqlTypes.SqlBoolean(SqlBoolean sqlBoolean)
        {
            // A null wrapper becomes default(System.Data.SqlTypes.SqlBoolean), which reports
            // IsNull, instead of throwing.
            return sqlBoolean == null ? default : sqlBoolean._SqlBoolean;
        }

        public static implicit operator SqlBoolean(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unwrapped object must be a boxed System.Data.SqlTypes.SqlBoolean, or the
            // unboxing cast throws.
            return new SqlBoolean((System.Data.SqlTypes.SqlBoolean)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlBoolean sqlBoolean)
        {
            return sqlBoolean == null ? null : ClrUtils.AsClrObject(sqlBoolean._SqlBoolean);
        }

        /// <summary>
        /// These DispId values are the identifiers late-bound callers use, so renumbering or
        /// reordering them changes which member such a call reaches.
        /// </summary>
        [DispId(0)]
        public bool IsNull => _SqlBoolean.IsNull;

        [DispId(1)]
        public bool Value => _SqlBoolean.Value;

        [DispId(2)]
        public bool IsTrue => _SqlBoolean.IsTrue;

        [DispId(3)]
        public bool IsFalse => _SqlBoolean.IsFalse;

        [DispId(4)]
        public byte ByteValue => _SqlBoolean.ByteValue;

        [DispId(5)]
        public override string ToString() => _SqlBoolean.ToString();

        [DispId(6)]
        public SqlByte ToSqlByte() => (SqlByte)_SqlBoolean.ToSqlByte();

        [DispId(7)]
        public SqlDouble ToSqlDouble() => (SqlDouble)_SqlBoolean.ToSqlDouble();

        [DispId(8)]
        public SqlInt16 ToSqlInt16() => (SqlInt16)_SqlBoolean.ToSqlInt16();

        [DispId(9)]
        public SqlInt32 ToSqlInt32() => (SqlInt32)_SqlBoolean.ToSqlInt32();

        [DispId(10)]
        public SqlInt64 ToSqlInt64() => (SqlInt64)_SqlBoolean.ToSqlInt64();

        [DispId(11)]
        public SqlMoney ToSqlMoney() => (SqlMoney)_SqlBoolean.ToSqlMoney();

        [DispId(12)]
        public SqlDecimal ToSqlDecimal() => (SqlDecimal)_SqlBoolean.ToSqlDecimal();

        [DispId(13)]
        public SqlSingle ToSqlSingle() => (SqlSingle)_SqlBoolean.ToSqlSingle();

        [DispId(14)]
        public SqlString ToSqlString() => (SqlString)_SqlBoolean.ToSqlString();

        /// <summary>
        /// Both overloads unwrap their argument first, so a wrapped struct compares by value.
        /// Anything that is not a SqlBoolean after unwrapping makes the framework CompareTo throw
        /// ArgumentException.
        /// </summary>
        [DispId(15)]
        public int CompareTo(object value) => _SqlBoolean.CompareTo(ClrUtils.UnwrapObject(value));

        [DispId(16)]
        public int CompareTo(ClrObject value) => _SqlBoolean.CompareTo(ClrUtils.UnwrapObject(value));

        /// <summary>
        /// The wrapper converts implicitly to the struct overload, so a null argument compares as
        /// SQL null, which sorts before both false and true.
        /// </summary>
        [DispId(17)]
        public int CompareTo(SqlBoolean value) => _SqlBoolean.CompareTo(value);

        /// <summary>
        /// Unwrapping lets a ClrObject holding an equal struct compare equal, and two SQL nulls
        /// count as equal here, unlike under SQL comparison.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object value) => _SqlBoolean.Equals(ClrUtils.UnwrapObject(value));

        [DispId(19)]
        public bool Equals(ClrObject value) => _SqlBoolean.Equals(ClrUtils.UnwrapObject(value));

        [DispId(20)]
        public override int GetHashCode() => _SqlBoolean.GetHashCode();

        [DispId(21)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SqlBoolean);

        [DispId(22)]
        public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlBoolean);

        [DispId(23)]
        public IComparable AsIComparable() => ClrUtils.Wrap<IComparable>(_SqlBoolean);

        [DispId(24)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_SqlBoolean);

        [DispId(25)]
        public new Type GetType() => (Type)_SqlBoolean.GetType();

        [DispId(26)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(27)]
        public object Unwrap() => _SqlBoolean;

        [DispId(28)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlBoolean);

        [DispId(29)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlBoolean);
    }
}
