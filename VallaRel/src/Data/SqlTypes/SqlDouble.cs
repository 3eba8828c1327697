/*
 * Wraps a System.Data.SqlTypes.SqlDouble in a reference type usable as an IClrObject, with members
 * reached through dispatch IDs. The struct is fixed at construction and each member forwards to
 * it. Conversions to other SqlTypes return the matching wrappers through their implicit operators,
 * and further implicit operators link the wrapper with the framework struct and ClrObject.
 */
using VallaRel.Common;
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlDouble : IClrObject
    {
        private readonly System.Data.SqlTypes.SqlDouble _SqlDouble;

        public SqlDouble(System.Data.SqlTypes.SqlDouble sqlDouble) 
        {
            _SqlDouble = sqlDouble;
        }

        public SqlDouble(double value) 
        {
            // The framework constructor throws OverflowException for infinity or NaN, so only
            // finite doubles can be wrapped.
            _SqlDouble = new System.Data.SqlTypes.SqlDouble(value);
        }

        public static implicit operator SqlDouble(System.Data.SqlTypes.SqlDouble sqlDouble)
        {
            return new SqlDouble(sqlDouble);
        }

        public static implicit operator System.Data.SqlTypes.SqlDouble(SqlDouble sqlDouble)
        {
            // A null wrapper yields default(System.Data.SqlTypes.SqlDouble), whose IsNull is true.
            return sqlDouble == null ? default : sqlDouble._SqlDouble;
        }

        public static implicit operator SqlDouble(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unboxing cast throws unless the unwrapped object is a
            // System.Data.SqlTypes.SqlDouble.
            return new SqlDouble((System.Data.SqlTypes.SqlDouble)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlDouble sqlDouble)
        {
            return sqlDouble == null ? null : ClrUtils.AsClrObject(sqlDouble._SqlDouble);
        }

        [DispId(0)]
        public bool IsNull => _SqlDouble.IsNull;

        /// <summary>
        /// Throws SqlNullValueException when the value is SQL null.
        /// </summary>
        [DispId(1)]
        public double Value => _SqlDouble.Value;

        [DispId(2)]
        public override string ToString() => _SqlDouble.ToString();
        /// <summary>
        /// Zero gives false and any other value gives true, so 0.5 gives true.
        /// </summary>
        [DispId(3)]
        public SqlBoolean ToSqlBoolean() => (SqlBoolean)_SqlDouble.ToSqlBoolean();
        /// <summary>
        /// Narrowing conversions throw OverflowException when the value is out of range: 300.0
        /// fails here because a byte holds only 0 to 255. ToSqlInt16, ToSqlInt32 and ToSqlInt64
        /// check their own ranges the same way.
        /// </summary>
        [DispId(4)]
        public SqlByte ToSqlByte() => (SqlByte)_SqlDouble.ToSqlByte();
        [DispId(5)]
        public SqlInt16 ToSqlInt16() => (SqlInt16)_SqlDouble.ToSqlInt16();
        [DispId(6)]
        public SqlInt32 ToSqlInt32() => (SqlInt32)_SqlDouble.ToSqlInt32();
        [DispId(7)]
        public SqlInt64 ToSqlInt64() => (SqlInt64)_SqlDouble.ToSqlInt64();
        [DispId(8)]
        public SqlMoney ToSqlMoney() => (SqlMoney)_SqlDouble.ToSqlMoney();
        [DispId(9)]
        public SqlDecimal ToSqlDecimal() => (SqlDecimal)_SqlDouble.ToSqlDecimal();
        /// <summary>
        /// A double beyond float range, such as 1e300, becomes infinity when narrowed, and
        /// SqlSingle rejects that with OverflowException.
        /// </summary>
        [DispId(10)]
        public SqlSingle ToSqlSingle() => (SqlSingle)_SqlDouble.ToSqlSingle();
        [DispId(11)]
        public SqlString ToSqlString() => (SqlString)_SqlDouble.ToSqlString();
        [DispId(12)]
        public int CompareTo(object value) => _SqlDouble.CompareTo(ClrUtils.UnwrapObject(value));
        [DispId(13)]
        public int CompareTo(ClrObject value) => _SqlDouble.CompareTo(ClrUtils.UnwrapObject(value));
        /// <summary>
        /// The wrapper converts implicitly to the struct overload, so a null wrapper compares as
        /// SQL null, below every number.
        /// </summary>
        [DispId(14)]
        public int CompareTo(SqlDouble value) => _SqlDouble.CompareTo(value);
        [DispId(15)]
        public override bool Equals(object value) => _SqlDouble.Equals(ClrUtils.UnwrapObject(value));
        [DispId(16)]
        public bool Equals(ClrObject value) => _SqlDouble.Equals(ClrUtils.UnwrapObject(value));
        [DispId(17)]
        public override int GetHashCode() => _SqlDouble.GetHashCode();
        [DispId(18)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SqlDouble);
        [DispId(19)]
        public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlDouble);
        [DispId(20)]
        public IComparable AsIComparable() => ClrUtils.Wrap<IComparable>(_SqlDouble);
        [DispId(21)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_SqlDouble);
        /// <summary>
        /// Reports the wrapped struct's type, while GetWrappedType gives this wrapper class's own
        /// type.
        /// </summary>
        [DispId(22)]
        public new Type GetType() => (Type)_SqlDouble.GetType();
        [DispId(23)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(24)]
        public object Unwrap() => _SqlDouble;

        [DispId(25)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlDouble);

        [DispId(26)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlDouble);
    }
}
