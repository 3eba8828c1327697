/*
 * Wraps a System.Data.OleDb.OleDbDataReader so that its members can be reached through numbered
 * dispatch IDs. Almost every member forwards straight to the held reader and converts arguments
 * and results between the VallaRel types and the framework types. Implicit operators move between
 * the wrapper, the raw reader and ClrObject, and the null checks in them map null to null rather
 * than to a wrapper around null. Generic framework methods cannot be called with a runtime Type,
 * so they go by name through a ClrObject built lazily by the _instance property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Entity;
using VallaRel.Data.SqlClient;
using VallaRel.DirectoryServices;
using VallaRel.IO;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Resources;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Xsl;

namespace VallaRel.Data.OleDb
{
  public class OleDbDataReader : IClrObject
  {
    // Fields...
     private System.Data.OleDb.OleDbDataReader _OleDbDataReader;
    /// <summary>
    /// Cache for the ClrObject form of the reader; only the _instance getter fills it.
    /// </summary>
    private ClrObject _Instance;

    // Constructors...
    public OleDbDataReader(System.Data.OleDb.OleDbDataReader oleDbDataReader)
    {
      // The reference is stored without a null check, so a null reader only fails later, with a
      // NullReferenceException from the first forwarded member.
      _OleDbDataReader = oleDbDataReader;
    }

    /// <summary>
    /// Pulls the framework reader out of a DbDataReader wrapper and chains to the main constructor,
    /// so both constructors end with the same stored reference.
    /// </summary>
    public OleDbDataReader(VallaRel.Data.Common.DbDataReader dbdatareader) : this((System.Data.OleDb.OleDbDataReader) ClrUtils.UnWrap<System.Data.OleDb.OleDbDataReader>(dbdatareader)) { }

    // Operators...
       public static implicit operator OleDbDataReader(System.Data.OleDb.OleDbDataReader oleDbDataReader)
    {
      // The cast to Object makes this a plain reference test, so no equality operator defined on
      // the framework type can take part.
      if((Object) oleDbDataReader != null) 
      {
       return new OleDbDataReader(oleDbDataReader);
      }
      return null;
    }

       public static implicit operator System.Data.OleDb.OleDbDataReader(OleDbDataReader oleDbDataReader)
    {
      // The operand is the wrapper type, which defines no equality operator here, so this is a
      // reference comparison.
      if(oleDbDataReader != null)
      {
       return oleDbDataReader._OleDbDataReader;
      }
      return null;
    }

    public static implicit operator OleDbDataReader(ClrObject rObject)
    {
      if(rObject != null)
      {
       // The explicit cast fails at run time if the unwrapped object is not an OleDb data reader.
       return new OleDbDataReader((System.Data.OleDb.OleDbDataReader) ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(OleDbDataReader oleDbDataReader)
    {
      if(oleDbDataReader != null)
      {
        return ClrUtils.AsClrObject(oleDbDataReader._OleDbDataReader);
      }
      return null;
    }

    // Properties...
    internal ClrObject _instance
    {
      get
      {
        // Built once on first use and then reused, so each generic call after the first works on
        // the same ClrObject.
        if(_Instance == null)
        {
          _Instance = AsClrObject();
        }
        return _Instance;
      }
    }

    /// <summary>
    /// Dispatch IDs run in order from 0 through 72 across the members; renumbering or reordering
    /// them changes the IDs that late-bound callers resolve to.
    /// </summary>
    [DispId(0)]
    public int Depth
    {
      get 
      {
        return _OleDbDataReader.Depth;
      }
    }

    [DispId(1)]
    public int FieldCount
    {
      get 
      {
        return _OleDbDataReader.FieldCount;
      }
    }

    [DispId(2)]
    public bool HasRows
    {
      get 
      {
        return _OleDbDataReader.HasRows;
      }
    }

    [DispId(3)]
    public bool IsClosed
    {
      get 
      {
        return _OleDbDataReader.IsClosed;
      }
    }

    [DispId(4)]
    public int RecordsAffected
    {
      get 
      {
        return _OleDbDataReader.RecordsAffected;
      }
    }

    [DispId(5)]
    public object this[int index]
    {
      get 
      {
        // The column value is returned as the reader gives it, not wrapped; GetValue_ is the
        // member that returns a ClrObject.
        return _OleDbDataReader[index];
      }
    }

    [DispId(6)]
    public object this[string name]
    {
      get 
      {
        return _OleDbDataReader[name];
      }
    }

    [DispId(7)]
    public int VisibleFieldCount
    {
      get 
      {
        return _OleDbDataReader.VisibleFieldCount;
      }
    }

    // Methods...
    [DispId(8)]
    public DataTable GetSchemaTable()
    {
      return (DataTable) _OleDbDataReader.GetSchemaTable();
    }

    [DispId(9)]
    public void Close()
    {
      _OleDbDataReader.Close();
    }

    [DispId(10)]
    public bool GetBoolean(int ordinal)
    {
      return _OleDbDataReader.GetBoolean(ordinal);
    }

    [DispId(11)]
    public byte GetByte(int ordinal)
    {
      return _OleDbDataReader.GetByte(ordinal);
    }

    [DispId(12)]
    public long GetBytes(int ordinal, long dataIndex, ByteArray buffer, int bufferIndex, int length)
    {
      // Returns the number of bytes read: dataIndex is the offset within the field, and
      // bufferIndex and length bound where and how much is written into the converted buffer.
      return _OleDbDataReader.GetBytes(ordinal, dataIndex, (byte[]) buffer, bufferIndex, length);
    }

    [DispId(13)]
    public long GetChars(int ordinal, long dataIndex, CharArray buffer, int bufferIndex, int length)
    {
      // Same shape as GetBytes, but counted in characters rather than bytes.
      return _OleDbDataReader.GetChars(ordinal, dataIndex, (char[]) buffer, bufferIndex, length);
    }

    [DispId(14)]
    public Char GetChar(int ordinal)
    {
      return (Char) _OleDbDataReader.GetChar(ordinal);
    }

    [DispId(15)]
    public OleDbDataReader GetData(int ordinal)
    {
      // The framework GetData already returns an OleDb reader; the cast goes through the implicit
      // operator above, so a nested reader gets a fresh wrapper and null stays null.
      return (OleDbDataReader) _OleDbDataReader.GetData(ordinal);
    }

    [DispId(16)]
    public string GetDataTypeName(int index)
    {
      return (string) _OleDbDataReader.GetDataTypeName(index);
    }

    [DispId(17)]
    public System.DateTime GetDateTime(int ordinal)
    {
      return _OleDbDataReader.GetDateTime(ordinal);
    }

    [DispId(18)]
    public Decimal GetDecimal(int ordinal)
    {
      return (Decimal) _OleDbDataReader.GetDecimal(ordinal);
    }

    [DispId(19)]
    public double GetDouble(int ordinal)
    {
      return _OleDbDataReader.GetDouble(ordinal);
    }

    [DispId(20)]
    public IEnumerator GetEnumerator()
    {
      // The enumerator is passed through ClrUtils.Wrap instead of being returned raw, so callers
      // get the VallaRel form.
      return ClrUtils.Wrap<IEnumerator>(_OleDbDataReader.GetEnumerator());
    }

    [DispId(21)]
    public Type GetFieldType(int index)
    {
      return (Type) _OleDbDataReader.GetFieldType(index);
    }

    [DispId(22)]
    public float GetFloat(int ordinal)
    {
      return (float) _OleDbDataReader.GetFloat(ordinal);
    }

    [DispId(23)]
    public Guid GetGuid(int ordinal)
    {
      return (Guid) _OleDbDataReader.GetGuid(ordinal);
    }

    [DispId(24)]
    public short GetInt16(int ordinal)
    {
      return (short) _OleDbDataReader.GetInt16(ordinal);
    }

    [DispId(25)]
    public int GetInt32(int ordinal)
    {
      return _OleDbDataReader.GetInt32(ordinal);
    }

    [DispId(26)]
    public long GetInt64(int ordinal)
    {
      return _OleDbDataReader.GetInt64(ordinal);
    }

    [DispId(27)]
    public string GetName(int index)
    {
      return (string) _OleDbDataReader.GetName(index);
    }

    [DispId(28)]
    public int GetOrdinal(string name)
    {
      return (int) _OleDbDataReader.GetOrdinal(name);
    }

    [DispId(29)]
    public string GetString(int ordinal)
    {
      return (string) _OleDbDataReader.GetString(ordinal);
    }

    [DispId(30)]
    public TimeSpan GetTimeSpan(int ordinal)
    {
      return (TimeSpan) _OleDbDataReader.GetTimeSpan(ordinal);
    }

    [DispId(31)]
    public object GetValue(int ordinal)
    {
      return (object) _OleDbDataReader.GetValue(ordinal);
    }

    [DispId(32)]
    public ClrObject GetValue_(int ordinal)
    {
      // Each underscore-suffixed member pairs with an unsuffixed one: the plain form returns the
      // raw object and the suffixed form returns it as a ClrObject.
      return ClrUtils.AsClrObject(_OleDbDataReader.GetValue(ordinal));
    }

    [DispId(33)]
    public int GetValues(ObjectArray values)
    {
      // The framework call fills the array and returns how many values it copied, the smaller of
      // the field count and the array length; with 5 columns and a 3-slot array it copies columns
      // 0 to 2 and returns 3.
      return (int) _OleDbDataReader.GetValues((Object[]) values);
    }

    [DispId(34)]
    public bool IsDBNull(int ordinal)
    {
      return _OleDbDataReader.IsDBNull(ordinal);
    }

    [DispId(35)]
    public bool NextResult()
    {
      return _OleDbDataReader.NextResult();
    }

    [DispId(36)]
    public bool Read()
    {
      // Advances to the next row and returns false once rows run out; the typed getters read
      // whichever row this call last moved to.
      return _OleDbDataReader.Read();
    }

    [DispId(37)]
    public void Dispose()
    {
      _OleDbDataReader.Dispose();
    }

    [DispId(38)]
    public Type GetProviderSpecificFieldType(int ordinal)
    {
      return (Type) _OleDbDataReader.GetProviderSpecificFieldType(ordinal);
    }

    [DispId(39)]
    public object GetProviderSpecificValue(int ordinal)
    {
      return (object) _OleDbDataReader.GetProviderSpecificValue(ordinal);
    }

    [DispId(40)]
    public ClrObject GetProviderSpecificValue_(int ordinal)
    {
      return ClrUtils.AsClrObject(_OleDbDataReader.GetProviderSpecificValue(ordinal));
    }

    [DispId(41)]
    public int GetProviderSpecificValues(ObjectArray values)
    {
      return _OleDbDataReader.GetProviderSpecificValues((Object[]) values);
    }

    [DispId(42)]
    public VallaRel.IO.Stream GetStream(int ordinal)
    {
      return (VallaRel.IO.Stream) _OleDbDataReader.GetStream(ordinal);
    }

    [DispId(43)]
    public VallaRel.IO.TextReader GetTextReader(int ordinal)
    {
      return (VallaRel.IO.TextReader) _OleDbDataReader.GetTextReader(ordinal);
    }

    [DispId(44)]
    public object GetFieldValue(Type T, int ordinal)
    {
      // Calls GetFieldValue<T> by name: the first array gives the type argument and the second,
      // holding only Int32, picks the overload that takes an ordinal. For example, T = string and
      // ordinal 2 runs GetFieldValue<string>(2).
      return _instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Int32)), ordinal);
    }

    [DispId(45)]
    public ClrObject GetFieldValue_(Type T, int ordinal)
    {
      // Same call as GetFieldValue, but the result comes back as a ClrObject.
      return _instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Int32)), ordinal);
    }

    [DispId(46)]
    public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int ordinal)
    {
      // The framework returns a Task<T>, handed back as a GenericTask; the same single-Int32
      // signature picks the overload without a token.
      return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Int32)), ordinal);
    }

    [DispId(47)]
    public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
    {
      // Adding System.Threading.CancellationToken to the parameter-type array selects the
      // cancellable overload, and the token goes along as the second argument.
      return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray((System.Type) T), ClrUtils.CreateTypeArray(typeof(System.Int32), typeof(System.Threading.CancellationToken)), ordinal, cancellationToken);
    }

    [DispId(48)]
    public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int ordinal)
    {
      // The framework Task<bool> is wrapped as a GenericTask; the other async members below follow
      // the same pattern.
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.IsDBNullAsync(ordinal));
    }

    [DispId(49)]
    public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
    {
      // The VallaRel token is cast to the framework token before the call, because the framework
      // overload takes only System.Threading.CancellationToken.
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.IsDBNullAsync(ordinal, (System.Threading.CancellationToken) cancellationToken));
    }

    [DispId(50)]
    public VallaRel.Threading.Tasks.GenericTask ReadAsync()
    {
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.ReadAsync());
    }

    [DispId(51)]
    public VallaRel.Threading.Tasks.GenericTask ReadAsync(VallaRel.Threading.CancellationToken cancellationToken)
    {
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.ReadAsync((System.Threading.CancellationToken) cancellationToken));
    }

    [DispId(52)]
    public VallaRel.Threading.Tasks.GenericTask NextResultAsync()
    {
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.NextResultAsync());
    }

    [DispId(53)]
    public VallaRel.Threading.Tasks.GenericTask NextResultAsync(VallaRel.Threading.CancellationToken cancellationToken)
    {
      return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbDataReader.NextResultAsync((System.Threading.CancellationToken) cancellationToken));
    }

    [DispId(54)]
    public object GetLifetimeService()
    {
      // Lifetime and ObjRef members come from the reader being a MarshalByRefObject and forward
      // unchanged.
      return (object) _OleDbDataReader.GetLifetimeService();
    }

    [DispId(55)]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject(_OleDbDataReader.GetLifetimeService());
    }

    [DispId(56)]
    public object InitializeLifetimeService()
    {
      return (object) _OleDbDataReader.InitializeLifetimeService();
    }

    [DispId(57)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(_OleDbDataReader.InitializeLifetimeService());
    }

    [DispId(58)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return (VallaRel.Runtime.Remoting.ObjRef) _OleDbDataReader.CreateObjRef((System.Type) requestedType);
    }

    [DispId(59)]
    public override string ToString()
    {
      return _OleDbDataReader.ToString();
    }

    [DispId(60)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so the comparison runs against the underlying object
      // rather than against a wrapper.
      return _OleDbDataReader.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(61)]
    public bool Equals(ClrObject obj)
    {
      return _OleDbDataReader.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(62)]
    public override int GetHashCode()
    {
      // Taken from the wrapped reader, as Equals is, so equality and hash code stay consistent
      // with each other.
      return _OleDbDataReader.GetHashCode();
    }

    [DispId(63)]
    public VallaRel.Data.Common.DbDataReader AsDbDataReader()
    {
      // The As* members hand out the same reader wrapped as each base type or interface it
      // implements.
      return ClrUtils.Wrap<VallaRel.Data.Common.DbDataReader>(_OleDbDataReader);
    }

    [DispId(64)]
    public IDataReader AsIDataReader()
    {
      return ClrUtils.Wrap<IDataReader>(_OleDbDataReader);
    }

    [DispId(65)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_OleDbDataReader);
    }

    [DispId(66)]
    public IDataRecord AsIDataRecord()
    {
      return ClrUtils.Wrap<IDataRecord>(_OleDbDataReader);
    }

    [DispId(67)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(_OleDbDataReader);
    }

    [DispId(68)]
    public new Type GetType()
    {
      // Hides object.GetType and reports the type of the wrapped reader, not of this class.
      return (Type) _OleDbDataReader.GetType();
    }

    [DispId(69)]
    public Type GetWrappedType()
    {
      // base.GetType() gives the runtime type of this wrapper object itself.
      return (Type) base.GetType();
    }

    [DispId(70)]
    public object Unwrap()
    {
      // Returns the held framework reader reference with no conversion.
      return _OleDbDataReader;
    }

    [DispId(71)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_OleDbDataReader);
    }

    [DispId(72)]
    public ClrObject AsClrObject()
    {
      // Also the source for the cached _instance used by the generic method calls.
      return ClrUtils.AsClrObject(_OleDbDataReader);
    }
  }
}
