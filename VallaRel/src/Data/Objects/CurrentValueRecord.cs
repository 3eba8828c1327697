using System;
using System.Text;

using VallaRel.Common;
using VallaRel.CodeDom.Compiler;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Data.Common;
using VallaRel.Data.Linq;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.Mapping;
using VallaRel.Data.Metadata;
using VallaRel.Data.Objects.DataClasses;
using VallaRel.Data.Services;
using VallaRel.Data.Services.Client;
using VallaRel.IO;
using VallaRel.Management.Instrumentation;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Services.Description;
using VallaRel.Windows.Xps.Packaging;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;

using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Services.Client;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Objects {
  /// <summary>
  /// Wraps an Entity Framework CurrentValueRecord for COM clients. Reads and writes go straight
  /// through to the tracked entity's current values, so setters change state that the context will
  /// see.
  /// </summary>
  public class CurrentValueRecord : IClrObject {
    private System.Data.Objects.CurrentValueRecord _CurrentValueRecord = null;
    public CurrentValueRecord(System.Data.Objects.CurrentValueRecord currentValueRecord) {
      _CurrentValueRecord = currentValueRecord;
    }
    /// <summary>
    /// The updatable-record wrapper is unwrapped and cast. A record that is not a
    /// CurrentValueRecord throws on the cast.
    /// </summary>
    public CurrentValueRecord(DbUpdatableDataRecord dbupdatabledatarecord) : this(
          (System.Data.Objects.CurrentValueRecord)ClrUtils.UnWrap<System.Data.Objects.CurrentValueRecord>(dbupdatabledatarecord)) {
    }
    public static implicit operator CurrentValueRecord (System.Data.Objects.CurrentValueRecord currentValueRecord) {
      if (currentValueRecord != null) {
        return new CurrentValueRecord((System.Data.Objects.CurrentValueRecord)currentValueRecord);
      } else {
        return null;
      }
    }
    public static implicit operator System.Data.Objects.CurrentValueRecord (CurrentValueRecord currentValueRecord) {
      if (currentValueRecord != null) {
        return (System.Data.Objects.CurrentValueRecord)currentValueRecord._CurrentValueRecord;
      } else {
        return null;
      }
    }
    /// <summary>
    /// A non-null ClrObject must hold a CurrentValueRecord, or the cast throws.
    /// </summary>
    public static implicit operator CurrentValueRecord (ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        return new CurrentValueRecord((System.Data.Objects.CurrentValueRecord)ClrUtils.UnwrapObject(rObject));
      } else {
        return null;
      }
    }
    public static implicit operator ClrObject (CurrentValueRecord currentValueRecord) {
      if (currentValueRecord != null) {
        return ClrUtils.AsClrObject(currentValueRecord._CurrentValueRecord);
      } else {
        return null;
      }
    }
    [DispId(0)] public int FieldCount { //BeginProperty [FieldCount]
  get {
      return _CurrentValueRecord.FieldCount;
  }
    } //End Property [FieldCount]
    /// <summary>
    /// Lookup by ordinal and by name share the indexer name, so they get separate DispIds to stay
    /// callable from late-bound hosts.
    /// </summary>
    [DispId(1)] public object this[int ordinal] { //BeginProperty [this]
  get {
      return _CurrentValueRecord[ordinal];
  }
    } //End Property [this]
    [DispId(2)] public object this[string name] { //BeginProperty [this_Str]
  get {
      return _CurrentValueRecord[name];
  }
    } //End Property [this_Str]
    [DispId(3)] public VallaRel.Data.Common.DataRecordInfo DataRecordInfo { //BeginProperty [DataRecordInfo]
  get {
      return _CurrentValueRecord.DataRecordInfo;
  }
    } //End Property [DataRecordInfo]
    [DispId(4)] public bool GetBoolean(int ordinal) { //BeginFunction [GetBoolean]
       return _CurrentValueRecord.GetBoolean(ordinal);
    } //End Function [GetBoolean]
    [DispId(5)] public byte GetByte(int ordinal) { //BeginFunction [GetByte]
       return _CurrentValueRecord.GetByte(ordinal);
    } //End Function [GetByte]
    /// <summary>
    /// The ByteArray is converted to byte[] before the call. The inner record decides what happens
    /// with a null buffer or with ranges that overflow it.
    /// </summary>
    [DispId(6)] public long GetBytes(int ordinal, long dataIndex, ByteArray buffer, int bufferIndex, int length) { //BeginFunction [GetBytes]
       return _CurrentValueRecord.GetBytes(ordinal, dataIndex, (byte[])buffer, bufferIndex, length);
    } //End Function [GetBytes]
    [DispId(7)] public Char GetChar(int ordinal) { //BeginFunction [GetChar]
       return (Char)_CurrentValueRecord.GetChar(ordinal);
    } //End Function [GetChar]
    /// <summary>
    /// The same conversion is done as for GetBytes, with CharArray turned into char[].
    /// </summary>
    [DispId(8)] public long GetChars(int ordinal, long dataIndex, CharArray buffer, int bufferIndex, int length) { //BeginFunction [GetChars_Chr]
       return _CurrentValueRecord.GetChars(ordinal, dataIndex, (char[])buffer, bufferIndex, length);
    } //End Function [GetChars_Chr]
    [DispId(9)] public string GetDataTypeName(int ordinal) { //BeginFunction [GetDataTypeName]
       return _CurrentValueRecord.GetDataTypeName(ordinal);
    } //End Function [GetDataTypeName]
    [DispId(10)] public System.DateTime GetDateTime(int ordinal) { //BeginFunction [GetDateTime]
       return _CurrentValueRecord.GetDateTime(ordinal);
    } //End Function [GetDateTime]
    [DispId(11)] public Decimal GetDecimal(int ordinal) { //BeginFunction [GetDecimal]
       return (Decimal)_CurrentValueRecord.GetDecimal(ordinal);
    } //End Function [GetDecimal]
    [DispId(12)] public double GetDouble(int ordinal) { //BeginFunction [GetDouble]
       return _CurrentValueRecord.GetDouble(ordinal);
    } //End Function [GetDouble]
    [DispId(13)] public Type GetFieldType(int ordinal) { //BeginFunction [GetFieldType]
       return (Type)_CurrentValueRecord.GetFieldType(ordinal);
    } //End Function [GetFieldType]
    [DispId(14)] public float GetFloat(int ordinal) { //BeginFunction [GetFloat]
       return _CurrentValueRecord.GetFloat(ordinal);
    } //End Function [GetFloat]
    [DispId(15)] public Guid GetGuid(int ordinal) { //BeginFunction [GetGuid]
       return (Guid)_CurrentValueRecord.GetGuid(ordinal);
    } //End Function [GetGuid]
    [DispId(16)] public short GetInt16(int ordinal) { //BeginFunction [GetInt16]
       return _CurrentValueRecord.GetInt16(ordinal);
    } //End Function [GetInt16]
    [DispId(17)] public int GetInt32(int ordinal) { //BeginFunction [GetInt32]
       return _CurrentValueRecord.GetInt32(ordinal);
    } //End Function [GetInt32]
    [DispId(18)] public long GetInt64(int ordinal) { //BeginFunction [GetInt64]
       return _CurrentValueRecord.GetInt64(ordinal);
    } //End Function [GetInt64]
    [DispId(19)] public string GetName(int ordinal) { //BeginFunction [GetName]
       return _CurrentValueRecord.GetName(ordinal);
    } //End Function [GetName]
    [DispId(20)] public int GetOrdinal(string name) { //BeginFunction [GetOrdinal]
       return _CurrentValueRecord.GetOrdinal(name);
    } //End Function [GetOrdinal]
    [DispId(21)] public string GetString(int ordinal) { //BeginFunction [GetString]
       return _CurrentValueRecord.GetString(ordinal);
    } //End Function [GetString]
    [DispId(22)] public object GetValue(int ordinal) { //BeginFunction [GetValue]
       return _CurrentValueRecord.GetValue(ordinal);
    } //End Function [GetValue]
    /// <summary>
    /// This is the same value as GetValue, boxed as a ClrObject for hosts that cannot take
    /// arbitrary CLR objects.
    /// </summary>
    [DispId(23)] public ClrObject GetValue_(int ordinal) { //BeginFunction [GetValue_Obj]
       return ClrUtils.AsClrObject(_CurrentValueRecord.GetValue(ordinal));
    } //End Function [GetValue_Obj]
    /// <summary>
    /// The ObjectArray becomes object[], which the inner record fills. The returned count is how
    /// many slots it wrote.
    /// </summary>
    [DispId(24)] public int GetValues(ObjectArray values) { //BeginFunction [GetValues]
       return _CurrentValueRecord.GetValues((object[])values);
    } //End Function [GetValues]
    [DispId(25)] public bool IsDBNull(int ordinal) { //BeginFunction [IsDBNull]
       return _CurrentValueRecord.IsDBNull(ordinal);
    } //End Function [IsDBNull]
    [DispId(26)] public void SetBoolean(int ordinal, bool value) { //Sub [SetBoolean]
      _CurrentValueRecord.SetBoolean(ordinal, value);
    } //End Sub [SetBoolean]
    [DispId(27)] public void SetByte(int ordinal, byte value) { //Sub [SetByte]
      _CurrentValueRecord.SetByte(ordinal, value);
    } //End Sub [SetByte]
    [DispId(28)] public void SetChar(int ordinal, Char value) { //Sub [SetChar]
      _CurrentValueRecord.SetChar(ordinal, (char)value);
    } //End Sub [SetChar]
    /// <summary>
    /// An incoming wrapper is unwrapped to the CLR IDataRecord before it is stored, so the entity
    /// never holds a bridge object.
    /// </summary>
    [DispId(29)] public void SetDataRecord(int ordinal, IDataRecord value) { //Sub [SetDataRecord]
      _CurrentValueRecord.SetDataRecord(ordinal, ClrUtils.UnWrap<System.Data.IDataRecord>(value));
    } //End Sub [SetDataRecord]
    [DispId(30)] public void SetDateTime(int ordinal, System.DateTime value) { //Sub [SetDateTime]
      _CurrentValueRecord.SetDateTime(ordinal, value);
    } //End Sub [SetDateTime]
    [DispId(31)] public void SetDecimal(int ordinal, Decimal value) { //Sub [SetDecimal]
      _CurrentValueRecord.SetDecimal(ordinal, (decimal)value);
    } //End Sub [SetDecimal]
    [DispId(32)] public void SetDouble(int ordinal, double value) { //Sub [SetDouble]
      _CurrentValueRecord.SetDouble(ordinal, value);
    } //End Sub [SetDouble]
    [DispId(33)] public void SetFloat(int ordinal, float value) { //Sub [SetFloat]
      _CurrentValueRecord.SetFloat(ordinal, value);
    } //End Sub [SetFloat]
    [DispId(34)] public void SetGuid(int ordinal, Guid value) { //Sub [SetGuid]
      _CurrentValueRecord.SetGuid(ordinal, (System.Guid)value);
    } //End Sub [SetGuid]
    [DispId(35)] public void SetInt16(int ordinal, short value) { //Sub [SetInt16]
      _CurrentValueRecord.SetInt16(ordinal, value);
    } //End Sub [SetInt16]
    [DispId(36)] public void SetInt32(int ordinal, int value) { //Sub [SetInt32]
      _CurrentValueRecord.SetInt32(ordinal, value);
    } //End Sub [SetInt32]
    [DispId(37)] public void SetInt64(int ordinal, long value) { //Sub [SetInt64]
      _CurrentValueRecord.SetInt64(ordinal, value);
    } //End Sub [SetInt64]
    [DispId(38)] public void SetString(int ordinal, string value) { //Sub [SetString]
      _CurrentValueRecord.SetString(ordinal, value);
    } //End Sub [SetString]
    /// <summary>
    /// The value is unwrapped first so that a wrapped argument stores the underlying CLR object.
    /// The ClrObject overload below follows the same path.
    /// </summary>
    [DispId(39)] public void SetValue(int ordinal, object value) { //Sub [SetValue]
      _CurrentValueRecord.SetValue(ordinal, ClrUtils.UnwrapObject(value));
    } //End Sub [SetValue]
    [DispId(40)] public void SetValue(int ordinal, ClrObject value) { //Sub [SetValue_Obj]
      _CurrentValueRecord.SetValue(ordinal, ClrUtils.UnwrapObject(value));
    } //End Sub [SetValue_Obj]
    /// <summary>
    /// The values are converted to object[] and applied in ordinal order. The return value comes
    /// from the inner record.
    /// </summary>
    [DispId(41)] public int SetValues(ObjectArray values) { //BeginFunction [SetValues]
       return _CurrentValueRecord.SetValues((object[])values);
    } //End Function [SetValues]
    /// <summary>
    /// Use this, not SetValue with null, to store a database null explicitly.
    /// </summary>
    [DispId(42)] public void SetDBNull(int ordinal) { //Sub [SetDBNull]
      _CurrentValueRecord.SetDBNull(ordinal);
    } //End Sub [SetDBNull]
    /// <summary>
    /// This returns the inner record directly and depends on conversions defined on the returned
    /// wrapper types.
    /// </summary>
    [DispId(43)] public VallaRel.Data.Common.DbDataRecord GetDataRecord(int ordinal) { //BeginFunction [GetDataRecord]
       return _CurrentValueRecord.GetDataRecord(ordinal);
    } //End Function [GetDataRecord]
    [DispId(44)] public VallaRel.Data.Common.DbDataReader GetDataReader(int i) { //BeginFunction [GetDataReader]
       return _CurrentValueRecord.GetDataReader(i);
    } //End Function [GetDataReader]
    /// <summary>
    /// The reader is wrapped so that COM clients get the bridge IDataReader.
    /// </summary>
    [DispId(45)] public IDataReader GetData(int i) { //BeginFunction [GetData]
       return ClrUtils.Wrap<IDataReader>(_CurrentValueRecord.GetData(i));
    } //End Function [GetData]
    [DispId(46)] public override string ToString() { //BeginFunction [ToString]
       return _CurrentValueRecord.ToString();
    } //End Function [ToString]
    /// <summary>
    /// Unwrapping happens before comparison, so a wrapper equals the record it holds. Hashing also
    /// comes from the inner record.
    /// </summary>
    [DispId(47)] public override bool Equals(object obj) { //BeginFunction [Equals]
       return _CurrentValueRecord.Equals(ClrUtils.UnwrapObject(obj));
    } //End Function [Equals]
    [DispId(48)] public bool Equals(ClrObject obj) { //BeginFunction [Equals_Obj]
       return _CurrentValueRecord.Equals(ClrUtils.UnwrapObject(obj));
    } //End Function [Equals_Obj]
    [DispId(49)] public override int GetHashCode() { //BeginFunction [GetHashCode]
       return _CurrentValueRecord.GetHashCode();
    } //End Function [GetHashCode]
    /// <summary>
    /// These views wrap the same inner record under other interfaces; nothing is copied.
    /// </summary>
    [DispId(50)] public DbUpdatableDataRecord AsDbUpdatableDataRecord() { //BeginFunction [AsDbUpdatableDataRecord]
       return ClrUtils.Wrap<DbUpdatableDataRecord>(_CurrentValueRecord);
    } //End Function [AsDbUpdatableDataRecord]
    [DispId(51)] public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor() { //BeginFunction [AsICustomTypeDescriptor]
       return ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>(_CurrentValueRecord);
    } //End Function [AsICustomTypeDescriptor]
    [DispId(52)] public IDataRecord AsIDataRecord() { //BeginFunction [AsIDataRecord]
       return ClrUtils.Wrap<IDataRecord>(_CurrentValueRecord);
    } //End Function [AsIDataRecord]
    [DispId(53)] public IExtendedDataRecord AsIExtendedDataRecord() { //BeginFunction [AsIExtendedDataRecord]
       return ClrUtils.Wrap<IExtendedDataRecord>(_CurrentValueRecord);
    } //End Function [AsIExtendedDataRecord]
    /// <summary>
    /// This reports the wrapped record's type. GetWrappedType gives the wrapper's own type.
    /// </summary>
    [DispId(54)] public Type GetType() { //BeginFunction [GetType]
       return (Type)_CurrentValueRecord.GetType();
    } //End Function [GetType]
    [DispId(55)] public Type GetWrappedType() { //BeginFunction [GetWrappedType]
      return (Type)base.GetType();
    } //End Function [GetWrappedType]
    /// <summary>
    /// This returns the live inner record, so writes made through it affect tracked entity state.
    /// </summary>
    [DispId(56)] public object Unwrap() { //BeginFunction [Unwrap]
      return _CurrentValueRecord as object;
    } //End Function [Unwrap]
    [DispId(57)] public IntPtr AsPointer() { //BeginFunction [AsPointer]
      return ClrUtils.AsPointer(_CurrentValueRecord);
    } //End Function [AsPointer]
    [DispId(58)] public ClrObject AsClrObject() { //BeginFunction [AsClrObject]
      return ClrUtils.AsClrObject(_CurrentValueRecord);
    } //End Function [AsClrObject]
  } //End Class [CurrentValueRecord]
} //End Namespace VallaRel.Data.Objects
