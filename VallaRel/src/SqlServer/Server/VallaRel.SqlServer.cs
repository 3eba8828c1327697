/*
 * Wraps a Microsoft.SqlServer.Server.SqlDataRecord so that its row-reading and row-writing members
 * can be reached through late-bound dispatch, with each public member carrying a fixed DispId. The
 * wrapper holds one native record in a private field and forwards calls to it, converting values
 * at the boundary. Object and ClrObject arguments pass through UnwrapObject on the way in, and the
 * getters with an underscore suffix return AsClrObject results on the way out. Implicit
 * conversions move a value between the wrapper, the native record and ClrObject, and in every
 * direction a null input gives null. A record is either adopted from an existing native one or
 * built from a SqlMetaDataArray, and its field layout stays fixed after that.
 */
using System;
using Microsoft.SqlServer.Server;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.SqlServer.Server
{
    /// <summary>
    /// The DispId values run from 0 to 93 in declaration order. Late-bound callers bind to these
    /// numbers, so renumbering an existing member silently redirects their calls. A new member
    /// should take the next unused id.
    /// </summary>
    public class SqlDataRecord : IClrObject
    {
        /// <summary>
        /// Holds the native record that nearly every member dereferences. The wrapper is only as
        /// valid as this reference: a wrapper built around null throws on the first forwarded
        /// getter or setter.
        /// </summary>
        Microsoft.SqlServer.Server.SqlDataRecord _SqlDataRecord;

        /// <summary>
        /// Adopts the given record by reference without checking it. Callers that may hold null
        /// should use the implicit conversion below, which returns null instead of an empty
        /// wrapper.
        /// </summary>
        public SqlDataRecord(Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord) => _SqlDataRecord = sqlDataRecord;

        /// <summary>
        /// The metadata array is cast to SqlMetaData[] and decides the column count and types for
        /// the record's whole life. For example, two metadata entries give FieldCount 2, so the
        /// valid ordinals are 0 and 1.
        /// </summary>
        public SqlDataRecord(SqlMetaDataArray metaData) => 
            _SqlDataRecord = new Microsoft.SqlServer.Server.SqlDataRecord((Microsoft.SqlServer.Server.SqlMetaData[])metaData);

        /// <summary>
        /// Lets a native record be returned or passed wherever this wrapper is expected. The null
        /// check keeps null as null rather than producing a wrapper around nothing.
        /// </summary>
        public static implicit operator SqlDataRecord(Microsoft.SqlServer.Server.SqlDataRecord sqlDataRecord) =>
            sqlDataRecord == null ? null : new SqlDataRecord(sqlDataRecord);

        /// <summary>
        /// Hands back the same native instance the wrapper holds, not a copy. Changes made through
        /// either reference are seen by both.
        /// </summary>
        public static implicit operator Microsoft.SqlServer.Server.SqlDataRecord(SqlDataRecord sqlDataRecord) =>
            sqlDataRecord?._SqlDataRecord;

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the native record type. An object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator SqlDataRecord(ClrObject rObject) =>
            rObject == null ? null : new SqlDataRecord((Microsoft.SqlServer.Server.SqlDataRecord)rObject.UnwrapObject());

        /// <summary>
        /// The null-conditional operator short-circuits the whole chain, so a null wrapper yields
        /// null and AsClrObject is never called.
        /// </summary>
        public static implicit operator ClrObject(SqlDataRecord sqlDataRecord) =>
            sqlDataRecord?._SqlDataRecord.AsClrObject();

        #region DataRecord

        /// <summary>
        /// Counts the columns fixed by the metadata. Every ordinal argument below must lie from 0
        /// to FieldCount minus 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int FieldCount => _SqlDataRecord.FieldCount;

        /// <summary>
        /// The ordinal and name indexers use separate DispIds (1 and 2), so late-bound callers can
        /// choose between them without overload resolution.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object this[int ordinal] => _SqlDataRecord[ordinal];

        /// <summary>
        /// Name-to-ordinal resolution is done entirely by the native record. GetOrdinal at DispId 9
        /// exposes the same lookup for callers who want to cache the ordinal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object this[string name] => _SqlDataRecord[name];

        [System.Runtime.InteropServices.DispId(3)]
        public string GetName(int ordinal) => _SqlDataRecord.GetName(ordinal);

        [System.Runtime.InteropServices.DispId(4)]
        public string GetDataTypeName(int ordinal) => _SqlDataRecord.GetDataTypeName(ordinal);

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetFieldType(int ordinal) => 
            _SqlDataRecord.GetFieldType(ordinal);

        [System.Runtime.InteropServices.DispId(6)]
        public object GetValue(int ordinal) => _SqlDataRecord.GetValue(ordinal);

        /// <summary>
        /// Same value as GetValue, but wrapped through AsClrObject for callers that need a
        /// ClrObject result rather than a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject GetValue_(int ordinal) => _SqlDataRecord.GetValue(ordinal).AsClrObject();

        /// <summary>
        /// ObjectArray is implicitly converted to the array the native call fills. The return value
        /// is the number of entries copied, the smaller of FieldCount and the array length. For
        /// example, a 3-field record read into a 5-slot array fills slots 0 to 2 and returns 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int GetValues(ObjectArray values) => _SqlDataRecord.GetValues(values);

        [System.Runtime.InteropServices.DispId(9)]
        public int GetOrdinal(string name) => _SqlDataRecord.GetOrdinal(name);

        [System.Runtime.InteropServices.DispId(10)]
        public bool GetBoolean(int ordinal) => _SqlDataRecord.GetBoolean(ordinal);

        [System.Runtime.InteropServices.DispId(11)]
        public byte GetByte(int ordinal) => _SqlDataRecord.GetByte(ordinal);

        /// <summary>
        /// Copies up to length bytes, starting at fieldOffset within the field, into buffer
        /// starting at bufferOffset. It returns the count actually read. For example, fieldOffset
        /// 0, bufferOffset 2 and length 4 write buffer[2] through buffer[5].
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public long GetBytes(int ordinal, long fieldOffset, ByteArray buffer, int bufferOffset, int length)
            => _SqlDataRecord.GetBytes(ordinal, fieldOffset, buffer, bufferOffset, length);

        [System.Runtime.InteropServices.DispId(13)]
        public Char GetChar(int ordinal) => _SqlDataRecord.GetChar(ordinal);

        [System.Runtime.InteropServices.DispId(14)]
        public long GetChars(int ordinal, long fieldOffset, CharArray buffer, int bufferOffset, int length)
            => _SqlDataRecord.GetChars(ordinal, fieldOffset, buffer, bufferOffset, length);

        [System.Runtime.InteropServices.DispId(15)]
        public Guid GetGuid(int ordinal) => _SqlDataRecord.GetGuid(ordinal);

        [System.Runtime.InteropServices.DispId(16)]
        public short GetInt16(int ordinal) => _SqlDataRecord.GetInt16(ordinal);

        [System.Runtime.InteropServices.DispId(17)]
        public int GetInt32(int ordinal) => _SqlDataRecord.GetInt32(ordinal);

        [System.Runtime.InteropServices.DispId(18)]
        public long GetInt64(int ordinal) => _SqlDataRecord.GetInt64(ordinal);

        [System.Runtime.InteropServices.DispId(19)]
        public float GetFloat(int ordinal) => _SqlDataRecord.GetFloat(ordinal);

        [System.Runtime.InteropServices.DispId(20)]
        public double GetDouble(int ordinal) => _SqlDataRecord.GetDouble(ordinal);

        [System.Runtime.InteropServices.DispId(21)]
        public string GetString(int ordinal) => _SqlDataRecord.GetString(ordinal);

        [System.Runtime.InteropServices.DispId(22)]
        public Decimal GetDecimal(int ordinal) => _SqlDataRecord.GetDecimal(ordinal);

        [System.Runtime.InteropServices.DispId(23)]
        public System.DateTime GetDateTime(int ordinal) => _SqlDataRecord.GetDateTime(ordinal);

        [System.Runtime.InteropServices.DispId(24)]
        public DateTimeOffset GetDateTimeOffset(int ordinal) => _SqlDataRecord.GetDateTimeOffset(ordinal);

        [System.Runtime.InteropServices.DispId(25)]
        public TimeSpan GetTimeSpan(int ordinal) => _SqlDataRecord.GetTimeSpan(ordinal);

        /// <summary>
        /// The typed getters return value types that cannot represent NULL, so callers should check
        /// this first for nullable columns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public bool IsDBNull(int ordinal) => _SqlDataRecord.IsDBNull(ordinal);

        #endregion

        #region SqlDataRecord

        [System.Runtime.InteropServices.DispId(27)]
        public SqlMetaData GetSqlMetaData(int ordinal) => _SqlDataRecord.GetSqlMetaData(ordinal);

        [System.Runtime.InteropServices.DispId(28)]
        public Type GetSqlFieldType(int ordinal) => _SqlDataRecord.GetSqlFieldType(ordinal);

        /// <summary>
        /// Returns the field as its SqlTypes value instead of a CLR value, so a NULL column arrives
        /// as that type's null value rather than as DBNull.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public object GetSqlValue(int ordinal) => _SqlDataRecord.GetSqlValue(ordinal);

        /// <summary>
        /// The ClrObject counterpart of GetSqlValue, wrapped the same way GetValue_ wraps GetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject GetSqlValue_(int ordinal) => _SqlDataRecord.GetSqlValue(ordinal).AsClrObject();

        /// <summary>
        /// Fills the array with the SqlTypes form of each field. Like GetValues, it returns how
        /// many entries were copied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public int GetSqlValues(ObjectArray values) => _SqlDataRecord.GetSqlValues(values);

        [System.Runtime.InteropServices.DispId(32)]
        public Data.SqlTypes.SqlBinary GetSqlBinary(int ordinal) => _SqlDataRecord.GetSqlBinary(ordinal);

        [System.Runtime.InteropServices.DispId(33)]
        public Data.SqlTypes.SqlBytes GetSqlBytes(int ordinal) => _SqlDataRecord.GetSqlBytes(ordinal);

        [System.Runtime.InteropServices.DispId(34)]
        public Data.SqlTypes.SqlXml GetSqlXml(int ordinal) => _SqlDataRecord.GetSqlXml(ordinal);

        [System.Runtime.InteropServices.DispId(35)]
        public Data.SqlTypes.SqlBoolean GetSqlBoolean(int ordinal) => _SqlDataRecord.GetSqlBoolean(ordinal);

        [System.Runtime.InteropServices.DispId(36)]
        public Data.SqlTypes.SqlByte GetSqlByte(int ordinal) => _SqlDataRecord.GetSqlByte(ordinal);

        [System.Runtime.InteropServices.DispId(37)]
        public Data.SqlTypes.SqlChars GetSqlChars(int ordinal) => _SqlDataRecord.GetSqlChars(ordinal);

        [System.Runtime.InteropServices.DispId(38)]
        public Data.SqlTypes.SqlInt16 GetSqlInt16(int ordinal) => _SqlDataRecord.GetSqlInt16(ordinal);

        [System.Runtime.InteropServices.DispId(39)]
        public Data.SqlTypes.SqlInt32 GetSqlInt32(int ordinal) => _SqlDataRecord.GetSqlInt32(ordinal);

        [System.Runtime.InteropServices.DispId(40)]
        public Data.SqlTypes.SqlInt64 GetSqlInt64(int ordinal) => _SqlDataRecord.GetSqlInt64(ordinal);

        [System.Runtime.InteropServices.DispId(41)]
        public Data.SqlTypes.SqlSingle GetSqlSingle(int ordinal) => _SqlDataRecord.GetSqlSingle(ordinal);

        [System.Runtime.InteropServices.DispId(42)]
        public Data.SqlTypes.SqlDouble GetSqlDouble(int ordinal) => _SqlDataRecord.GetSqlDouble(ordinal);

        [System.Runtime.InteropServices.DispId(43)]
        public Data.SqlTypes.SqlMoney GetSqlMoney(int ordinal) => _SqlDataRecord.GetSqlMoney(ordinal);

        [System.Runtime.InteropServices.DispId(44)]
        public Data.SqlTypes.SqlDateTime GetSqlDateTime(int ordinal) => _SqlDataRecord.GetSqlDateTime(ordinal);

        [System.Runtime.InteropServices.DispId(45)]
        public Data.SqlTypes.SqlDecimal GetSqlDecimal(int ordinal) => _SqlDataRecord.GetSqlDecimal(ordinal);

        [System.Runtime.InteropServices.DispId(46)]
        public Data.SqlTypes.SqlString GetSqlString(int ordinal) => _SqlDataRecord.GetSqlString(ordinal);

        [System.Runtime.InteropServices.DispId(47)]
        public Data.SqlTypes.SqlGuid GetSqlGuid(int ordinal) => _SqlDataRecord.GetSqlGuid(ordinal);

        /// <summary>
        /// Assigns fields in ordinal order from the converted array and returns the number of
        /// columns set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public int SetValues(ObjectArray values) => _SqlDataRecord.SetValues(values);

        /// <summary>
        /// The plain object overload also runs its value through UnwrapObject, so both SetValue
        /// overloads hand the native record an argument that has passed through the same step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(int ordinal, object value) => _SqlDataRecord.SetValue(ordinal, value.UnwrapObject());

        /// <summary>
        /// A separate DispId from the object overload lets late-bound callers reach each SetValue
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(int ordinal, ClrObject value) => _SqlDataRecord.SetValue(ordinal, value.UnwrapObject());

        [System.Runtime.InteropServices.DispId(51)]
        public void SetBoolean(int ordinal, bool value) => _SqlDataRecord.SetBoolean(ordinal, value);

        [System.Runtime.InteropServices.DispId(52)]
        public void SetByte(int ordinal, byte value) => _SqlDataRecord.SetByte(ordinal, value);

        [System.Runtime.InteropServices.DispId(53)]
        public void SetBytes(int ordinal, long fieldOffset, ByteArray buffer, int bufferOffset, int length)
            => _SqlDataRecord.SetBytes(ordinal, fieldOffset, buffer, bufferOffset, length);

        [System.Runtime.InteropServices.DispId(54)]
        public void SetChar(int ordinal, Char value) => _SqlDataRecord.SetChar(ordinal, value);

        [System.Runtime.InteropServices.DispId(55)]
        public void SetChars(int ordinal, long fieldOffset, CharArray buffer, int bufferOffset, int length)
            => _SqlDataRecord.SetChars(ordinal, fieldOffset, buffer, bufferOffset, length);

        [System.Runtime.InteropServices.DispId(56)]
        public void SetInt16(int ordinal, short value) => _SqlDataRecord.SetInt16(ordinal, value);

        [System.Runtime.InteropServices.DispId(57)]
        public void SetInt32(int ordinal, int value) => _SqlDataRecord.SetInt32(ordinal, value);

        [System.Runtime.InteropServices.DispId(58)]
        public void SetInt64(int ordinal, long value) => _SqlDataRecord.SetInt64(ordinal, value);

        [System.Runtime.InteropServices.DispId(59)]
        public void SetFloat(int ordinal, float value) => _SqlDataRecord.SetFloat(ordinal, value);

        [System.Runtime.InteropServices.DispId(60)]
        public void SetDouble(int ordinal, double value) => _SqlDataRecord.SetDouble(ordinal, value);

        [System.Runtime.InteropServices.DispId(61)]
        public void SetString(int ordinal, string value) => _SqlDataRecord.SetString(ordinal, value);

        [System.Runtime.InteropServices.DispId(62)]
        public void SetDecimal(int ordinal, Decimal value) => _SqlDataRecord.SetDecimal(ordinal, value);

        [System.Runtime.InteropServices.DispId(63)]
        public void SetDateTime(int ordinal, System.DateTime value) => _SqlDataRecord.SetDateTime(ordinal, value);

        [System.Runtime.InteropServices.DispId(64)]
        public void SetTimeSpan(int ordinal, TimeSpan value) => _SqlDataRecord.SetTimeSpan(ordinal, value);

        [System.Runtime.InteropServices.DispId(65)]
        public void SetDateTimeOffset(int ordinal, DateTimeOffset value) => _SqlDataRecord.SetDateTimeOffset(ordinal, value);

        /// <summary>
        /// This is the only setter that takes no value. It marks the column as NULL regardless of
        /// its declared type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void SetDBNull(int ordinal) => _SqlDataRecord.SetDBNull(ordinal);

        [System.Runtime.InteropServices.DispId(67)]
        public void SetGuid(int ordinal, Guid value) => _SqlDataRecord.SetGuid(ordinal, value);

        [System.Runtime.InteropServices.DispId(68)]
        public void SetSqlBoolean(int ordinal, Data.SqlTypes.SqlBoolean value) => _SqlDataRecord.SetSqlBoolean(ordinal, value);

        [System.Runtime.InteropServices.DispId(69)]
        public void SetSqlByte(int ordinal, Data.SqlTypes.SqlByte value) => _SqlDataRecord.SetSqlByte(ordinal, value);

        [System.Runtime.InteropServices.DispId(70)]
        public void SetSqlInt16(int ordinal, Data.SqlTypes.SqlInt16 value) => _SqlDataRecord.SetSqlInt16(ordinal, value);

        [System.Runtime.InteropServices.DispId(71)]
        public void SetSqlInt32(int ordinal, Data.SqlTypes.SqlInt32 value) => _SqlDataRecord.SetSqlInt32(ordinal, value);

        [System.Runtime.InteropServices.DispId(72)]
        public void SetSqlInt64(int ordinal, Data.SqlTypes.SqlInt64 value) => _SqlDataRecord.SetSqlInt64(ordinal, value);

        [System.Runtime.InteropServices.DispId(73)]
        public void SetSqlSingle(int ordinal, Data.SqlTypes.SqlSingle value) => _SqlDataRecord.SetSqlSingle(ordinal, value);

        [System.Runtime.InteropServices.DispId(74)]
        public void SetSqlDouble(int ordinal, Data.SqlTypes.SqlDouble value) =>  _SqlDataRecord.SetSqlDouble(ordinal, value);

        [System.Runtime.InteropServices.DispId(75)]
        public void SetSqlMoney(int ordinal, Data.SqlTypes.SqlMoney value) => _SqlDataRecord.SetSqlMoney(ordinal, value);

        [System.Runtime.InteropServices.DispId(76)]
        public void SetSqlDateTime(int ordinal, Data.SqlTypes.SqlDateTime value) => _SqlDataRecord.SetSqlDateTime(ordinal, value);

        [System.Runtime.InteropServices.DispId(77)]
        public void SetSqlXml(int ordinal, Data.SqlTypes.SqlXml value) => _SqlDataRecord.SetSqlXml(ordinal, value);

        [System.Runtime.InteropServices.DispId(78)]
        public void SetSqlDecimal(int ordinal, Data.SqlTypes.SqlDecimal value) => _SqlDataRecord.SetSqlDecimal(ordinal, value);

        [System.Runtime.InteropServices.DispId(79)]
        public void SetSqlString(int ordinal, Data.SqlTypes.SqlString value) => _SqlDataRecord.SetSqlString(ordinal, value);

        [System.Runtime.InteropServices.DispId(80)]
        public void SetSqlBinary(int ordinal, Data.SqlTypes.SqlBinary value) => _SqlDataRecord.SetSqlBinary(ordinal, value);

        [System.Runtime.InteropServices.DispId(81)]
        public void SetSqlGuid(int ordinal, Data.SqlTypes.SqlGuid value) => _SqlDataRecord.SetSqlGuid(ordinal, value);

        [System.Runtime.InteropServices.DispId(82)]
        public void SetSqlChars(int ordinal, Data.SqlTypes.SqlChars value) => _SqlDataRecord.SetSqlChars(ordinal, value);

        [System.Runtime.InteropServices.DispId(83)]
        public void SetSqlBytes(int ordinal, Data.SqlTypes.SqlBytes value) => _SqlDataRecord.SetSqlBytes(ordinal, value);

        #endregion

        #region IClrObject

        [System.Runtime.InteropServices.DispId(84)]
        public override string ToString() => _SqlDataRecord.ToString();

        /// <summary>
        /// The argument is unwrapped before being compared with the held record, so the comparison
        /// is made against the native record behind a wrapper or ClrObject rather than against the
        /// wrapper object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public override bool Equals(object obj) => _SqlDataRecord.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(86)]
        public bool Equals(ClrObject obj) => _SqlDataRecord.Equals(obj.UnwrapObject());

        /// <summary>
        /// Delegates to the held record, matching Equals, which also compares through the held
        /// record. Equal wrappers therefore produce equal hash codes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public override int GetHashCode() => _SqlDataRecord.GetHashCode();

        /// <summary>
        /// Exposes the held record through the Data.IDataRecord interface by way of Wrap, for
        /// callers that work against that interface rather than this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public Data.IDataRecord AsIDataRecord() => _SqlDataRecord.Wrap<Data.IDataRecord>();

        /// <summary>
        /// Declared with new, so it hides rather than overrides object.GetType. A call through this
        /// class's type reports the held record's type, while a call through an object-typed
        /// reference still reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public new Type GetType() => _SqlDataRecord.GetType();

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so the result is the runtime type of
        /// this class, not of the held record.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the held native record itself, the same reference the implicit conversion to the
        /// native type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public object Unwrap() => _SqlDataRecord;

        [System.Runtime.InteropServices.DispId(92)]
        public IntPtr AsPointer() => _SqlDataRecord.AsPointer();

        /// <summary>
        /// Produces the same result as the implicit conversion to ClrObject for a non-null wrapper,
        /// but it is reachable by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public ClrObject AsClrObject() => _SqlDataRecord.AsClrObject();

        #endregion

    }
}
