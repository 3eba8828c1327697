/*
 * Wraps a System.Data.SqlTypes.SqlGuid in a reference type usable as an IClrObject and reached
 * through dispatch IDs. Each constructor builds the framework struct once, from bytes, text, a
 * Guid or eleven parts, and every member forwards to it. Implicit operators link the wrapper with
 * the framework struct and with ClrObject. Results of other SqlTypes come back as the project's
 * wrappers.
 */
using VallaRel.Common;
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// Represents a GUID that is stored in, or retrieved from, a Microsoft SQL Server database.
    /// </summary>
    public class SqlGuid : IClrObject
    {
        private readonly System.Data.SqlTypes.SqlGuid _SqlGuid;

        public SqlGuid(System.Data.SqlTypes.SqlGuid sqlGuid) 
        {
            _SqlGuid = sqlGuid;
        }

        public SqlGuid(ByteArray value) 
        {
            // The ByteArray is cast to byte[], and the framework constructor throws
            // ArgumentException unless it holds exactly 16 bytes.
            _SqlGuid = new System.Data.SqlTypes.SqlGuid((byte[])value);
        }

        public SqlGuid(string s) 
        {
            // Parsing follows System.Guid, so text that is not in a GUID format throws
            // FormatException.
            _SqlGuid = new System.Data.SqlTypes.SqlGuid(s);
        }

        public SqlGuid(Guid g) 
        {
            _SqlGuid = new System.Data.SqlTypes.SqlGuid((System.Guid)g);
        }

        public SqlGuid(int a, short b, short c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            // The parts follow System.Guid's layout: one 32-bit value, then two 16-bit values,
            // then eight single bytes.
            _SqlGuid = new System.Data.SqlTypes.SqlGuid(a, b, c, d, e, f, g, h, i, j, k);
        }

        public static implicit operator SqlGuid(System.Data.SqlTypes.SqlGuid sqlGuid)
        {
            return new SqlGuid(sqlGuid);
        }

        public static implicit operator System.Data.SqlTypes.SqlGuid(SqlGuid sqlGuid)
        {
            // A null wrapper yields default(System.Data.SqlTypes.SqlGuid), whose IsNull is true.
            return sqlGuid == null ? default : sqlGuid._SqlGuid;
        }

        public static implicit operator SqlGuid(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unboxing cast throws unless the unwrapped object is a
            // System.Data.SqlTypes.SqlGuid.
            return new SqlGuid((System.Data.SqlTypes.SqlGuid)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlGuid sqlGuid)
        {
            return sqlGuid == null ? null : ClrUtils.AsClrObject(sqlGuid._SqlGuid);
        }

        [DispId(0)]
        public bool IsNull => _SqlGuid.IsNull;

        /// <summary>
        /// Throws SqlNullValueException when the value is SQL null.
        /// </summary>
        [DispId(1)]
        public Guid Value => (Guid)_SqlGuid.Value;

        [DispId(2)]
        public ByteArray ToByteArray() => (ByteArray)_SqlGuid.ToByteArray();

        [DispId(3)]
        public override string ToString() => _SqlGuid.ToString();
        [DispId(4)]
        public SqlString ToSqlString() => (SqlString)_SqlGuid.ToSqlString();
        [DispId(5)]
        public SqlBinary ToSqlBinary() => (SqlBinary)_SqlGuid.ToSqlBinary();
        /// <summary>
        /// SqlGuid orders values by its own byte order, starting from the last six bytes, so
        /// results can differ from comparing System.Guid values.
        /// </summary>
        [DispId(6)]
        public int CompareTo(object value) => _SqlGuid.CompareTo(ClrUtils.UnwrapObject(value));
        [DispId(7)]
        public int CompareTo(ClrObject value) => _SqlGuid.CompareTo(ClrUtils.UnwrapObject(value));
        /// <summary>
        /// The wrapper converts implicitly to the struct overload, so a null wrapper compares as
        /// SQL null, which sorts first.
        /// </summary>
        [DispId(8)]
        public int CompareTo(SqlGuid value) => _SqlGuid.CompareTo(value);
        [DispId(9)]
        public override bool Equals(object value) => _SqlGuid.Equals(ClrUtils.UnwrapObject(value));
        [DispId(10)]
        public bool Equals(ClrObject value) => _SqlGuid.Equals(ClrUtils.UnwrapObject(value));
        [DispId(11)]
        public override int GetHashCode() => _SqlGuid.GetHashCode();
        [DispId(12)]
        public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SqlGuid);
        [DispId(13)]
        public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlGuid);
        [DispId(14)]
        public IComparable AsIComparable() => ClrUtils.Wrap<IComparable>(_SqlGuid);
        [DispId(15)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_SqlGuid);
       
        [DispId(16)]
        public new Type GetType() => (Type)_SqlGuid.GetType();
        [DispId(17)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(18)]
        public object Unwrap() => _SqlGuid;

        [DispId(19)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlGuid);

        [DispId(20)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlGuid);
    }
}
