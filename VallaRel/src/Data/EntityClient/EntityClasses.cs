/*
 * Exposes two Entity Client objects, a data reader and a connection string builder, through
 * wrapper classes whose members carry fixed DispId values for dispatch-based callers. Each wrapper
 * holds one framework instance and forwards nearly every call to it, converting arguments and
 * results between framework types and VallaRel types such as ClrObject, ByteArray, ObjectArray and
 * the Wrap-produced interfaces. Implicit operators move values between the framework type, the
 * wrapper and ClrObject, and a null on either side stays null. The reader's generic GetFieldValue
 * calls cannot be forwarded directly because the type argument arrives at run time, so they go
 * through a cached ClrObject and InvokeGenericMethod.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data.EntityClient
{
    using VallaRel.Data.Common;

    /// <summary>
    /// Forwards every call to one framework reader, so reading, closing and disposing it through
    /// this wrapper acts on the same reader that the implicit conversions hand back.
    /// </summary>
    public class EntityDataReader : IClrObject
    {
        /// <summary>
        /// The wrapped reader; it is set once in the constructor and every member depends on it.
        /// </summary>
        private System.Data.EntityClient.EntityDataReader _EntityDataReader;
        /// <summary>
        /// Lazily filled cache for the _instance property; it stays null until a generic method is
        /// first called.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the reader as given without a null check; a null reader only fails later, when a
        /// member is called.
        /// </summary>
        public EntityDataReader(System.Data.EntityClient.EntityDataReader entityDataReader)
        {
            _EntityDataReader = entityDataReader;
        }

        /// <summary>
        /// Gets the framework reader out of a VallaRel DbDataReader with ClrUtils.UnWrap and then
        /// chains to the first constructor.
        /// </summary>
        public EntityDataReader(VallaRel.Data.Common.DbDataReader dbdatareader) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.EntityClient.EntityDataReader>(dbdatareader)) { }

        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of the same reader give two
        /// wrappers that compare equal through Equals.
        /// </summary>
        public static implicit operator EntityDataReader(System.Data.EntityClient.EntityDataReader entityDataReader)
        {
            return entityDataReader == null ? null : new EntityDataReader(entityDataReader);
        }

        /// <summary>
        /// Returns the stored reader itself, so the framework code and this wrapper share one
        /// cursor position.
        /// </summary>
        public static implicit operator System.Data.EntityClient.EntityDataReader(EntityDataReader entityDataReader)
        {
            return entityDataReader == null ? null : entityDataReader._EntityDataReader;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework reader, so a ClrObject that holds any
        /// other type fails here instead of giving a wrapper.
        /// </summary>
        public static implicit operator EntityDataReader(ClrObject rObject)
        {
            return rObject == null ? null : new EntityDataReader((System.Data.EntityClient.EntityDataReader)rObject.UnwrapObject());
        }

        /// <summary>
        /// Converts the inner reader, not the wrapper, so the ClrObject refers to the framework
        /// instance.
        /// </summary>
        public static implicit operator ClrObject(EntityDataReader entityDataReader)
        {
            return entityDataReader == null ? null : entityDataReader._EntityDataReader.AsClrObject();
        }

        /// <summary>
        /// Creates the ClrObject at most once and reuses it for every later InvokeGenericMethod
        /// call on this wrapper.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                return _Instance == null ? _Instance = AsClrObject() : _Instance;
            }
        }

        #region Methods and Properties

        /// <summary>
        /// The DispId values run in sequence through the members of the class, and callers that
        /// bind by number depend on each value staying with its member.
        /// </summary>
        [DispId(0)]
        public int Depth
        {
            get
            {
                return _EntityDataReader.Depth;
            }
        }

        [DispId(1)]
        public int FieldCount
        {
            get
            {
                return _EntityDataReader.FieldCount;
            }
        }

        [DispId(2)]
        public bool HasRows
        {
            get
            {
                return _EntityDataReader.HasRows;
            }
        }

        [DispId(3)]
        public bool IsClosed
        {
            get
            {
                return _EntityDataReader.IsClosed;
            }
        }

        [DispId(4)]
        public int RecordsAffected
        {
            get
            {
                return _EntityDataReader.RecordsAffected;
            }
        }

        /// <summary>
        /// Ordinal lookup, forwarded as is; range checks and errors come from the framework reader.
        /// </summary>
        [DispId(5)]
        public object this[int ordinal]
        {
            get
            {
                return _EntityDataReader[ordinal];
            }
        }

        /// <summary>
        /// Name lookup, forwarded as is; a name the reader does not know is handled by the
        /// framework reader.
        /// </summary>
        [DispId(6)]
        public object this[string name]
        {
            get
            {
                return _EntityDataReader[name];
            }
        }

        [DispId(7)]
        public int VisibleFieldCount
        {
            get
            {
                return _EntityDataReader.VisibleFieldCount;
            }
        }

        /// <summary>
        /// The framework value is returned where a VallaRel DataRecordInfo is declared, so a
        /// conversion between the two types is applied here.
        /// </summary>
        [DispId(8)]
        public VallaRel.Data.Common.DataRecordInfo DataRecordInfo
        {
            get
            {
                return _EntityDataReader.DataRecordInfo;
            }
        }

        [DispId(9)]
        public void Close()
        {
            _EntityDataReader.Close();
        }

        [DispId(10)]
        public bool GetBoolean(int ordinal)
        {
            return _EntityDataReader.GetBoolean(ordinal);
        }

        [DispId(11)]
        public byte GetByte(int ordinal)
        {
            return _EntityDataReader.GetByte(ordinal);
        }

        /// <summary>
        /// The ByteArray buffer is cast to byte[] before the call, and the return value is the
        /// count the framework reader reports.
        /// </summary>
        [DispId(12)]
        public long GetBytes(int ordinal, long dataOffset, ByteArray buffer, int bufferOffset, int length)
        {
            return _EntityDataReader.GetBytes(ordinal, dataOffset, (byte[])buffer, bufferOffset, length);
        }

        [DispId(13)]
        public Char GetChar(int ordinal)
        {
            return _EntityDataReader.GetChar(ordinal);
        }

        /// <summary>
        /// Same pattern as GetBytes, with the CharArray buffer cast to char[].
        /// </summary>
        [DispId(14)]
        public long GetChars(int ordinal, long dataOffset, CharArray buffer, int bufferOffset, int length)
        {
            return _EntityDataReader.GetChars(ordinal, dataOffset, (char[])buffer, bufferOffset, length);
        }

        [DispId(15)]
        public string GetDataTypeName(int ordinal)
        {
            return _EntityDataReader.GetDataTypeName(ordinal);
        }

        [DispId(16)]
        public System.DateTime GetDateTime(int ordinal)
        {
            return _EntityDataReader.GetDateTime(ordinal);
        }

        [DispId(17)]
        public Decimal GetDecimal(int ordinal)
        {
            return _EntityDataReader.GetDecimal(ordinal);
        }

        [DispId(18)]
        public double GetDouble(int ordinal)
        {
            return _EntityDataReader.GetDouble(ordinal);
        }

        [DispId(19)]
        public Type GetFieldType(int ordinal)
        {
            return _EntityDataReader.GetFieldType(ordinal);
        }

        [DispId(20)]
        public float GetFloat(int ordinal)
        {
            return _EntityDataReader.GetFloat(ordinal);
        }

        [DispId(21)]
        public Guid GetGuid(int ordinal)
        {
            return _EntityDataReader.GetGuid(ordinal);
        }

        [DispId(22)]
        public short GetInt16(int ordinal)
        {
            return _EntityDataReader.GetInt16(ordinal);
        }

        [DispId(23)]
        public int GetInt32(int ordinal)
        {
            return _EntityDataReader.GetInt32(ordinal);
        }

        [DispId(24)]
        public long GetInt64(int ordinal)
        {
            return _EntityDataReader.GetInt64(ordinal);
        }

        [DispId(25)]
        public string GetName(int ordinal)
        {
            return _EntityDataReader.GetName(ordinal);
        }

        [DispId(26)]
        public int GetOrdinal(string name)
        {
            return _EntityDataReader.GetOrdinal(name);
        }

        [DispId(27)]
        public Type GetProviderSpecificFieldType(int ordinal)
        {
            return _EntityDataReader.GetProviderSpecificFieldType(ordinal);
        }

        [DispId(28)]
        public object GetProviderSpecificValue(int ordinal)
        {
            return _EntityDataReader.GetProviderSpecificValue(ordinal);
        }

        /// <summary>
        /// Returns the same value as GetProviderSpecificValue, converted to a ClrObject; the
        /// trailing underscore marks each ClrObject-returning variant in this class.
        /// </summary>
        [DispId(29)]
        public ClrObject GetProviderSpecificValue_(int ordinal)
        {
            return _EntityDataReader.GetProviderSpecificValue(ordinal).AsClrObject();
        }

        /// <summary>
        /// The ObjectArray is cast to object[] and filled by the framework reader; the result is
        /// the number of values it copied.
        /// </summary>
        [DispId(30)]
        public int GetProviderSpecificValues(ObjectArray values)
        {
            return _EntityDataReader.GetProviderSpecificValues((object[])values);
        }

        [DispId(31)]
        public DataTable GetSchemaTable()
        {
            return _EntityDataReader.GetSchemaTable();
        }

        [DispId(32)]
        public string GetString(int ordinal)
        {
            return _EntityDataReader.GetString(ordinal);
        }

        [DispId(33)]
        public object GetValue(int ordinal)
        {
            return _EntityDataReader.GetValue(ordinal);
        }

        /// <summary>
        /// ClrObject variant of GetValue; a DBNull field value passes through AsClrObject like any
        /// other value.
        /// </summary>
        [DispId(34)]
        public ClrObject GetValue_(int ordinal)
        {
            return _EntityDataReader.GetValue(ordinal).AsClrObject();
        }

        [DispId(35)]
        public int GetValues(ObjectArray values)
        {
            return _EntityDataReader.GetValues((object[])values);
        }

        [DispId(36)]
        public bool IsDBNull(int ordinal)
        {
            return _EntityDataReader.IsDBNull(ordinal);
        }

        [DispId(37)]
        public bool NextResult()
        {
            return _EntityDataReader.NextResult();
        }

        [DispId(38)]
        public bool Read()
        {
            return _EntityDataReader.Read();
        }

        /// <summary>
        /// The framework enumerator is wrapped as a VallaRel IEnumerator, so enumeration moves the
        /// same reader that Read moves.
        /// </summary>
        [DispId(39)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _EntityDataReader.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Entity Client readers can return nested records; the result is the framework
        /// DbDataRecord, with no VallaRel wrapping applied.
        /// </summary>
        [DispId(40)]
        public DbDataRecord GetDataRecord(int i)
        {
            return _EntityDataReader.GetDataRecord(i);
        }

        /// <summary>
        /// Returns a nested reader as the framework DbDataReader type, unlike GetData below, which
        /// returns the VallaRel type.
        /// </summary>
        [DispId(41)]
        public DbDataReader GetDataReader(int i)
        {
            return _EntityDataReader.GetDataReader(i);
        }

        [DispId(42)]
        public void Dispose()
        {
            _EntityDataReader.Dispose();
        }

        /// <summary>
        /// Casts the framework result to the VallaRel DbDataReader, so the caller gets the VallaRel
        /// type for the nested data.
        /// </summary>
        [DispId(43)]
        public VallaRel.Data.Common.DbDataReader GetData(int ordinal)
        {
            return(VallaRel.Data.Common.DbDataReader)_EntityDataReader.GetData(ordinal);
        }

        /// <summary>
        /// The framework stream is cast to the VallaRel Stream type so the caller can keep working
        /// through VallaRel wrappers.
        /// </summary>
        [DispId(44)]
        public VallaRel.IO.Stream GetStream(int ordinal)
        {
            return (VallaRel.IO.Stream)_EntityDataReader.GetStream(ordinal);
        }

        /// <summary>
        /// Same cast pattern as GetStream, giving a VallaRel TextReader over the column's
        /// characters.
        /// </summary>
        [DispId(45)]
        public VallaRel.IO.TextReader GetTextReader(int ordinal)
        {
            return (VallaRel.IO.TextReader)_EntityDataReader.GetTextReader(ordinal);
        }

        /// <summary>
        /// The type argument is only known at run time, so the call goes through
        /// InvokeGenericMethod on the cached ClrObject. The second type array chooses the one-int
        /// overload, so GetFieldValue(typeof(string), 2) becomes GetFieldValue&lt;string&gt;(2) on
        /// the inner reader.
        /// </summary>
        [DispId(46)]
        public object GetFieldValue(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        /// <summary>
        /// Same reflective call as GetFieldValue, with the result requested as a ClrObject instead
        /// of an object.
        /// </summary>
        [DispId(47)]
        public ClrObject GetFieldValue_(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        /// <summary>
        /// Reflective call to GetFieldValueAsync&lt;T&gt;(int); the task that comes back is
        /// requested as a VallaRel GenericTask.
        /// </summary>
        [DispId(48)]
        public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        /// <summary>
        /// The parameter types listed here include the framework CancellationToken, so the overload
        /// with the token is chosen, and the VallaRel token is passed as the matching argument.
        /// </summary>
        [DispId(49)]
        public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int), typeof(System.Threading.CancellationToken)), ordinal, cancellationToken);
        }

        /// <summary>
        /// The framework task is wrapped as a GenericTask; its result is the bool from the inner
        /// reader.
        /// </summary>
        [DispId(50)]
        public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int ordinal)
        {
            return _EntityDataReader.IsDBNullAsync(ordinal).Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        [DispId(51)]
        public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _EntityDataReader.IsDBNullAsync(ordinal, cancellationToken).Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        /// <summary>
        /// Wrapped task form of Read; its result is the bool that Read would return.
        /// </summary>
        [DispId(52)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync()
        {
            return _EntityDataReader.ReadAsync().Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        [DispId(53)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _EntityDataReader.ReadAsync(cancellationToken).Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        /// <summary>
        /// Wrapped task form of NextResult; its result is the bool that NextResult would return.
        /// </summary>
        [DispId(54)]
        public VallaRel.Threading.Tasks.GenericTask NextResultAsync()
        {
            return _EntityDataReader.NextResultAsync().Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        [DispId(55)]
        public VallaRel.Threading.Tasks.GenericTask NextResultAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _EntityDataReader.NextResultAsync(cancellationToken).Wrap<VallaRel.Threading.Tasks.GenericTask>();
        }

        /// <summary>
        /// Remoting lifetime members are forwarded to the inner reader, so the lease they report
        /// belongs to the framework object, not to this wrapper.
        /// </summary>
        [DispId(56)]
        public object GetLifetimeService()
        {
            return _EntityDataReader.GetLifetimeService();
        }

        [DispId(57)]
        public ClrObject GetLifetimeService_()
        {
            return _EntityDataReader.GetLifetimeService().AsClrObject();
        }

        [DispId(58)]
        public object InitializeLifetimeService()
        {
            return _EntityDataReader.InitializeLifetimeService();
        }

        [DispId(59)]
        public ClrObject InitializeLifetimeService_()
        {
            return _EntityDataReader.InitializeLifetimeService().AsClrObject();
        }

        /// <summary>
        /// The framework ObjRef is returned where the VallaRel ObjRef type is declared, so a
        /// conversion between the two is applied.
        /// </summary>
        [DispId(60)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _EntityDataReader.CreateObjRef(requestedType);
        }

        [DispId(61)]
        public override string ToString()
        {
            return _EntityDataReader.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject over the same reader compares
        /// equal to this one.
        /// </summary>
        [DispId(62)]
        public override bool Equals(object obj)
        {
            return _EntityDataReader.Equals(obj.UnwrapObject());
        }

        [DispId(63)]
        public bool Equals(ClrObject obj)
        {
            return _EntityDataReader.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the inner reader's hash so that it stays consistent with Equals, which also
        /// compares the inner reader.
        /// </summary>
        [DispId(64)]
        public override int GetHashCode()
        {
            return _EntityDataReader.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same inner reader as a different VallaRel type; none of them
        /// copies the data or opens a new cursor.
        /// </summary>
        [DispId(65)]
        public VallaRel.Data.Common.DbDataReader AsDbDataReader()
        {
            return _EntityDataReader.Wrap<VallaRel.Data.Common.DbDataReader>();
        }

        [DispId(66)]
        public IDataReader AsIDataReader()
        {
            return _EntityDataReader.Wrap<IDataReader>();
        }

        [DispId(67)]
        public IDisposable AsIDisposable()
        {
            return _EntityDataReader.Wrap<IDisposable>();
        }

        [DispId(68)]
        public IDataRecord AsIDataRecord()
        {
            return _EntityDataReader.Wrap<IDataRecord>();
        }

        [DispId(69)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _EntityDataReader.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(70)]
        public IExtendedDataRecord AsIExtendedDataRecord()
        {
            return _EntityDataReader.Wrap<IExtendedDataRecord>();
        }

        /// <summary>
        /// Hides object.GetType with new, so callers see the framework reader's runtime type
        /// instead of this wrapper's type.
        /// </summary>
        [DispId(71)]
        public new Type GetType()
        {
            return _EntityDataReader.GetType();
        }

        /// <summary>
        /// base.GetType() skips the hiding GetType above and returns this wrapper class's own type.
        /// </summary>
        [DispId(72)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives back the inner framework reader as an object, the same instance the implicit
        /// conversion returns.
        /// </summary>
        [DispId(73)]
        public object Unwrap()
        {
            return _EntityDataReader;
        }

        /// <summary>
        /// The pointer refers to the inner reader, not to this wrapper.
        /// </summary>
        [DispId(74)]
        public IntPtr AsPointer()
        {
            return _EntityDataReader.AsPointer();
        }

        /// <summary>
        /// Converts the inner reader without using the _instance cache, so each call makes its
        /// conversion again.
        /// </summary>
        [DispId(75)]
        public ClrObject AsClrObject()
        {
            return _EntityDataReader.AsClrObject();
        }

        #endregion

    }

    /// <summary>
    /// Forwards to one framework Entity connection string builder. The typed properties, the
    /// keyword indexer and ConnectionString all read and write that same builder.
    /// </summary>
    public class EntityConnectionStringBuilder : IClrObject
    {
        /// <summary>
        /// The wrapped builder; each constructor sets it and every member forwards to it.
        /// </summary>
        private System.Data.EntityClient.EntityConnectionStringBuilder _EntityConnectionStringBuilder;

        public EntityConnectionStringBuilder(System.Data.EntityClient.EntityConnectionStringBuilder entityConnectionStringBuilder)
        {
            _EntityConnectionStringBuilder = entityConnectionStringBuilder;
        }

        /// <summary>
        /// Creates an empty framework builder, so ConnectionString starts out empty until keywords
        /// are set.
        /// </summary>
        public EntityConnectionStringBuilder()
        {
            _EntityConnectionStringBuilder = new System.Data.EntityClient.EntityConnectionStringBuilder();
        }

        /// <summary>
        /// The string is parsed by the framework builder, so malformed input fails during
        /// construction.
        /// </summary>
        public EntityConnectionStringBuilder(string connectionString)
        {
            _EntityConnectionStringBuilder = new System.Data.EntityClient.EntityConnectionStringBuilder(connectionString);
        }

        /// <summary>
        /// Gets the framework builder out of a VallaRel DbConnectionStringBuilder with
        /// ClrUtils.UnWrap and chains to the wrapping constructor.
        /// </summary>
        public EntityConnectionStringBuilder(VallaRel.Data.Common.DbConnectionStringBuilder dbconnectionstringbuilder) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.EntityClient.EntityConnectionStringBuilder>(dbconnectionstringbuilder)) { }

        /// <summary>
        /// A new wrapper is made per conversion; a null builder converts to a null wrapper.
        /// </summary>
        public static implicit operator EntityConnectionStringBuilder(System.Data.EntityClient.EntityConnectionStringBuilder entityConnectionStringBuilder)
        {
            return entityConnectionStringBuilder == null ? null : new EntityConnectionStringBuilder(entityConnectionStringBuilder);
        }

        public static implicit operator System.Data.EntityClient.EntityConnectionStringBuilder(EntityConnectionStringBuilder entityConnectionStringBuilder)
        {
            return entityConnectionStringBuilder == null ? null : entityConnectionStringBuilder._EntityConnectionStringBuilder;
        }

        /// <summary>
        /// The cast fails when the ClrObject holds something other than an Entity connection string
        /// builder.
        /// </summary>
        public static implicit operator EntityConnectionStringBuilder(ClrObject rObject)
        {
            return rObject == null ? null : new EntityConnectionStringBuilder((System.Data.EntityClient.EntityConnectionStringBuilder)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EntityConnectionStringBuilder entityConnectionStringBuilder)
        {
            return entityConnectionStringBuilder == null ? null : entityConnectionStringBuilder._EntityConnectionStringBuilder.AsClrObject();
        }

        #region Methods and Properties

        /// <summary>
        /// Name, Provider, Metadata and ProviderConnectionString are typed views of keywords in the
        /// same builder, so setting one also changes what ConnectionString returns.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _EntityConnectionStringBuilder.Name;
            }
            set
            {
                _EntityConnectionStringBuilder.Name = value;
            }
        }

        [DispId(1)]
        public string Provider
        {
            get
            {
                return _EntityConnectionStringBuilder.Provider;
            }
            set
            {
                _EntityConnectionStringBuilder.Provider = value;
            }
        }

        [DispId(2)]
        public string Metadata
        {
            get
            {
                return _EntityConnectionStringBuilder.Metadata;
            }
            set
            {
                _EntityConnectionStringBuilder.Metadata = value;
            }
        }

        [DispId(3)]
        public string ProviderConnectionString
        {
            get
            {
                return _EntityConnectionStringBuilder.ProviderConnectionString;
            }
            set
            {
                _EntityConnectionStringBuilder.ProviderConnectionString = value;
            }
        }

        [DispId(4)]
        public bool IsFixedSize
        {
            get
            {
                return _EntityConnectionStringBuilder.IsFixedSize;
            }
        }

        /// <summary>
        /// The framework key collection is wrapped as a VallaRel ICollection so that dispatch
        /// callers can enumerate it.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.ICollection Keys
        {
            get
            {
                return _EntityConnectionStringBuilder.Keys.Wrap<VallaRel.Collections.ICollection>();
            }
        }

        /// <summary>
        /// Keyword access goes straight to the framework builder; the value is stored as given,
        /// without the unwrapping that Add does.
        /// </summary>
        [DispId(6)]
        public object this[string keyword]
        {
            get
            {
                return _EntityConnectionStringBuilder[keyword];
            }
            set
            {
                _EntityConnectionStringBuilder[keyword] = value;
            }
        }

        [DispId(7)]
        public bool BrowsableConnectionString
        {
            get
            {
                return _EntityConnectionStringBuilder.BrowsableConnectionString;
            }
            set
            {
                _EntityConnectionStringBuilder.BrowsableConnectionString = value;
            }
        }

        /// <summary>
        /// Setting this replaces the builder's whole keyword set by parsing the new string, which
        /// also resets the typed properties above.
        /// </summary>
        [DispId(8)]
        public string ConnectionString
        {
            get
            {
                return _EntityConnectionStringBuilder.ConnectionString;
            }
            set
            {
                _EntityConnectionStringBuilder.ConnectionString = value;
            }
        }

        [DispId(9)]
        public int Count
        {
            get
            {
                return _EntityConnectionStringBuilder.Count;
            }
        }

        [DispId(10)]
        public bool IsReadOnly
        {
            get
            {
                return _EntityConnectionStringBuilder.IsReadOnly;
            }
        }

        [DispId(11)]
        public VallaRel.Collections.ICollection Values
        {
            get
            {
                return _EntityConnectionStringBuilder.Values.Wrap<VallaRel.Collections.ICollection>();
            }
        }

        [DispId(12)]
        public void Clear()
        {
            _EntityConnectionStringBuilder.Clear();
        }

        [DispId(13)]
        public bool ContainsKey(string keyword)
        {
            return _EntityConnectionStringBuilder.ContainsKey(keyword);
        }

        [DispId(14)]
        public bool TryGetValue(string keyword, out object value)
        {
            return _EntityConnectionStringBuilder.TryGetValue(keyword, out value);
        }

        /// <summary>
        /// ClrObject overload for dispatch callers. val is converted even when the keyword is
        /// missing, so callers should check the returned bool before using value.
        /// </summary>
        [DispId(15)]
        public bool TryGetValue(string keyword, out ClrObject value)
        {
            object val;
            bool result = _EntityConnectionStringBuilder.TryGetValue(keyword, out val);
            value = val.AsClrObject();
            return result;
        }

        [DispId(16)]
        public bool Remove(string keyword)
        {
            return _EntityConnectionStringBuilder.Remove(keyword);
        }

        /// <summary>
        /// The value is unwrapped before it is stored, so a wrapper passed in stores its inner
        /// object rather than the wrapper itself.
        /// </summary>
        [DispId(17)]
        public void Add(string keyword, object value)
        {
            _EntityConnectionStringBuilder.Add(keyword, value.UnwrapObject());
        }

        [DispId(18)]
        public void Add(string keyword, ClrObject value)
        {
            _EntityConnectionStringBuilder.Add(keyword, value.UnwrapObject());
        }

        /// <summary>
        /// The VallaRel builder is passed where the framework method expects its own type, so a
        /// conversion between the two is applied before the comparison.
        /// </summary>
        [DispId(19)]
        public bool EquivalentTo(VallaRel.Data.Common.DbConnectionStringBuilder connectionStringBuilder)
        {
            return _EntityConnectionStringBuilder.EquivalentTo(connectionStringBuilder);
        }

        /// <summary>
        /// Forwarded as is; it reports whether the builder holds the keyword.
        /// </summary>
        [DispId(20)]
        public bool ShouldSerialize(string keyword)
        {
            return _EntityConnectionStringBuilder.ShouldSerialize(keyword);
        }

        [DispId(21)]
        public override string ToString()
        {
            return _EntityConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// Unwraps the argument so that equality is decided between framework builders, matching
        /// how the reader wrapper compares.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _EntityConnectionStringBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _EntityConnectionStringBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _EntityConnectionStringBuilder.GetHashCode();
        }

        /// <summary>
        /// Like the reader's As methods, these wrap the one inner builder as different VallaRel
        /// interfaces; edits made through any of them show up in this wrapper.
        /// </summary>
        [DispId(25)]
        public VallaRel.Data.Common.DbConnectionStringBuilder AsDbConnectionStringBuilder()
        {
            return _EntityConnectionStringBuilder.Wrap<VallaRel.Data.Common.DbConnectionStringBuilder>();
        }

        [DispId(26)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            return _EntityConnectionStringBuilder.Wrap<VallaRel.Collections.IDictionary>();
        }

        [DispId(27)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _EntityConnectionStringBuilder.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(28)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _EntityConnectionStringBuilder.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(29)]
        public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor()
        {
            return _EntityConnectionStringBuilder.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>();
        }

        /// <summary>
        /// Reports the framework builder's runtime type, hiding object.GetType in the same way the
        /// reader wrapper does.
        /// </summary>
        [DispId(30)]
        public new Type GetType()
        {
            return _EntityConnectionStringBuilder.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's type through base.GetType().
        /// </summary>
        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner framework builder, the same instance the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(32)]
        public object Unwrap()
        {
            return _EntityConnectionStringBuilder;
        }

        [DispId(33)]
        public IntPtr AsPointer()
        {
            return _EntityConnectionStringBuilder.AsPointer();
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return _EntityConnectionStringBuilder.AsClrObject();
        }

        #endregion

    }

}
