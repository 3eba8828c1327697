/*
 * Wraps a System.Data.SqlTypes.SqlByte in a reference type usable as an IClrObject, with members
 * reached through dispatch IDs. The struct is fixed at construction and each member forwards to
 * it. Conversions to other SqlTypes come back as the matching wrappers through their implicit
 * operators. Other implicit operators link the wrapper with the framework struct and with
 * ClrObject.
 */
using VallaRel.Common;
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    public class SqlByte : IClrObject
    {
        private readonly System.Data.SqlTypes.SqlByte _SqlByte;

        public SqlByte(System.Data.SqlTypes.SqlByte sqlByte) 
        {
            _SqlByte = sqlByte;
        }

        public SqlByte(byte value) 
        {
            _SqlByte = new System.Data.SqlTypes.SqlByte(value);
        }

        public static implicit operator SqlByte(System.Data.SqlTypes.SqlByte sqlByte)
        {
            return new SqlByte(sqlByte);
        }

        public static implicit operator System.Data.SqlTypes.SqlByte(SqlByte sqlByte)
        {
            // A null wrapper yields default(System.Data.SqlTypes.SqlByte), whose IsNull is true.
            return sqlByte == null ? default : sqlByte._SqlByte;
        }

        public static implicit operator SqlByte(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unboxing cast throws if the unwrapped object is not a
            // System.Data.SqlTypes.SqlByte.
            return new SqlByte((System.Data.SqlTypes.SqlByte)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlByte sqlByte)
        {
            return sqlByte == null ? null : ClrUtils.AsClrObject(sqlByte._SqlByte);
        }

        [DispId(0)]
        public bool IsNull => _SqlByte.IsNull;

        /// <summary>
        /// Throws SqlNullValueException when the value is SQL null.
        /// </summary>
        [DispId(1)]
        public byte Value => _SqlByte.Value;
        
        /// <summary>
        /// ToString returns the text Null for a SQL null, while ToSqlString returns SqlString.Null
        /// instead.
        /// </summary>
        [DispId(2)]
        public override string ToString() => _SqlByte.ToString();
        /// <summary>
        /// Zero converts to false and any other byte to true, so 7 gives true, and SQL null stays
        /// SQL null.
        /// </summary>
        [DispId(3)]
        public SqlBoolean ToSqlBoolean() => (SqlBoolean)_SqlByte.ToSqlBoolean();
        [DispId(4)]
        public SqlDouble ToSqlDouble() => (SqlDouble)_SqlByte.ToSqlDouble();
        /// <summary>
        /// These widening conversions cannot overflow, because every byte value from 0 to 255 fits
        /// each target type.
        /// </summary>
        [DispId(5)]
        public SqlInt16 ToSqlInt16() => (SqlInt16)_SqlByte.ToSqlInt16();
        [DispId(6)]
        public SqlInt32 ToSqlInt32() => (SqlInt32)_SqlByte.ToSqlInt32();
        [DispId(7)]
        public SqlInt64 ToSqlInt64() => (SqlInt64)_SqlByte.ToSqlInt64();
        [DispId(8)]
        public SqlMoney ToSqlMoney() => (SqlMoney)_SqlByte.ToSqlMoney();
        [DispId(9)]
        public SqlDecimal ToSqlDecimal() => (SqlDecimal)_SqlByte.ToSqlDecimal();
        [DispId(10)]
        public SqlSingle ToSqlSingle() => (SqlSingle)_SqlByte.ToSqlSingle();
        [DispId(11)]
        public SqlString ToSqlString() => (SqlString)_SqlByte.ToSqlString();
        [DispId(12)]
        public int CompareTo(object value) => _SqlByte.CompareTo(ClrUtils.UnwrapObject(value));
        [DispId(13)]
        public int CompareTo(ClrObject value) => _SqlByte.CompareTo(ClrUtils.UnwrapObject(value));
        /// <summary>
        /// Passing the wrapper selects the struct overload through the implicit conversion, so a
        /// null wrapper compares as SQL null, which sorts below 0.
        /// </summary>
        [DispId(14)]
        public int CompareTo(SqlByte value) => _SqlByte.CompareTo(value);
        /// <summary>
        /// Unwrapping first lets a ClrObject holding an equal SqlByte compare equal, and any other
        /// type gives false.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object value) => _SqlByte.Equals(ClrUtils.UnwrapObject(value));
        [DispId(16)]
        public bool Equals(ClrObject value) => _SqlByte.Equals(ClrUtils.UnwrapObject(value));
        [DispId(17)]
        public override int GetHashCode() => _SqlByte.GetHashCode();
        [DispId(18)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SqlByte);
        [DispId(19)]
        public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlByte);
        [DispId(20)]
        public IComparable AsIComparable() => ClrUtils.Wrap<IComparable>(_SqlByte);
        [DispId(21)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_SqlByte);
        /// <summary>
        /// Reports the wrapped struct's type, while GetWrappedType gives this class's own type.
        /// </summary>
        [DispId(22)]
        public new Type GetType() => (Type)_SqlByte.GetType();
        [DispId(23)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(24)]
        public object Unwrap() => _SqlByte;

        [DispId(25)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlByte);

        [DispId(26)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlByte);
    }
}
