/*
 * Wraps a System.Data.OracleClient.OracleDataReader so that callers working through ClrObject
 * handles and dispatch ids can use it, and nearly every member forwards straight to the held
 * reader. Implicit conversions move between the wrapper, the raw reader and ClrObject, and null
 * maps to null in each direction. Members with an underscore suffix return the same value as their
 * plain twin, passed through ClrUtils.AsClrObject. Async results and interface views are passed
 * through ClrUtils.Wrap. The generic GetFieldValue family is invoked by name through a ClrObject
 * that is built on first use and then cached. Callers keep the usual reader order: Read or
 * ReadAsync to advance, typed getters on the current row, NextResult for the next set, then Close
 * or Dispose.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.IO;

namespace VallaRel.Data.OracleClient
{
    /// <summary>
    /// Holds only the reader and a cached ClrObject view of it; each conversion into this type
    /// makes a new wrapper, so two wrappers can share one reader.
    /// </summary>
    public class OracleDataReader : IClrObject
    {
        /// <summary>
        /// Every forwarding member dereferences this field, so it must be set before any member is
        /// used.
        /// </summary>
        private System.Data.OracleClient.OracleDataReader _OracleDataReader;
        /// <summary>
        /// Backing field for _instance; it stays null until a GetFieldValue or GetFieldValueAsync
        /// call first needs it.
        /// </summary>
        private ClrObject _Instance;

        //--------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------

        public OracleDataReader(System.Data.OracleClient.OracleDataReader oracleDataReader)
        {
            // There is no null check here, so a null reader is stored as given and fails only at
            // the first member that uses it.
            _OracleDataReader = oracleDataReader;
        }

        /// <summary>
        /// Unwraps the DbDataReader with ClrUtils.UnWrap, then chains to the constructor above.
        /// </summary>
        public OracleDataReader(DbDataReader dbdatareader) : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleDataReader>(dbdatareader))
        {}

        //--------------------------------------------------------------
        // Casting Operators
        //--------------------------------------------------------------

        static public implicit operator OracleDataReader(System.Data.OracleClient.OracleDataReader oracleDataReader)
        {
            // The cast to object makes this a plain reference test; a null reader yields a null
            // wrapper rather than a wrapper holding null.
            if ((object)oracleDataReader != null)
            {
                return new OracleDataReader(oracleDataReader);
            }

            return null;
        }

        static public implicit operator System.Data.OracleClient.OracleDataReader(OracleDataReader oracleDataReader)
        {
            if (oracleDataReader != null)
            {
                // Returns the held reader object itself, the same reference that Unwrap gives.
                return oracleDataReader._OracleDataReader;
            }

            return null;
        }

        static public implicit operator OracleDataReader(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The explicit cast throws InvalidCastException if the ClrObject unwraps to any
                // non-null object that is not a System.Data.OracleClient.OracleDataReader.
                return new OracleDataReader((System.Data.OracleClient.OracleDataReader)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        static public implicit operator ClrObject(OracleDataReader oracleDataReader)
        {
            if (oracleDataReader != null)
            {
                // Calls ClrUtils.AsClrObject on every conversion instead of reusing the cached
                // _instance.
                return ClrUtils.AsClrObject(oracleDataReader._OracleDataReader);
            }

            return null;
        }

        /// <summary>
        /// Built by AsClrObject on first read and reused afterwards; only the four GetFieldValue
        /// and GetFieldValueAsync wrappers use it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }

                return _Instance;
            }
        }

        //--------------------------------------------------------------
        // public methods and properties
        //--------------------------------------------------------------

        #region oracledatareader class members

        #region properties

        [DispId(0)]
        public int Depth
        {
            get { return _OracleDataReader.Depth; }
        }

        /// <summary>
        /// The DispId values count up by one from 0 on Depth to 83 on AsClrObject, so renumbering
        /// or reusing one changes which member a late-bound caller reaches.
        /// </summary>
        [DispId(1)]
        public int FieldCount
        {
            get { return _OracleDataReader.FieldCount; }
        }

        [DispId(2)]
        public bool HasRows
        {
            get { return _OracleDataReader.HasRows; }
        }

        [DispId(3)]
        public bool IsClosed
        {
            get { return _OracleDataReader.IsClosed; }
        }

        [DispId(4)]
        public int RecordsAffected
        {
            get { return _OracleDataReader.RecordsAffected; }
        }

        [DispId(5)]
        public object this[int i]
        {
            // The index is a zero-based ordinal; with three columns the valid values are 0, 1 and
            // 2.
            get { return _OracleDataReader[i]; }
        }

        [DispId(6)]
        public object this[string name]
        {
            // Looks the column up by name, the same mapping that GetOrdinal exposes as a number.
            get { return _OracleDataReader[name]; }
        }

        [DispId(7)]
        public int VisibleFieldCount
        {
            // Unlike FieldCount, this leaves out hidden columns, so it can be smaller but never
            // larger.
            get { return _OracleDataReader.VisibleFieldCount; }
        }

        #endregion

        #region methods

        #region synchronous methods

        [DispId(8)]
        public void Close()
        {
            _OracleDataReader.Close();
        }

        [DispId(9)]
        public string GetDataTypeName(int i)
        {
            return _OracleDataReader.GetDataTypeName(i);
        }

        [DispId(10)]
        public Type GetProviderSpecificFieldType(int i)
        {
            return _OracleDataReader.GetProviderSpecificFieldType(i);
        }

        [DispId(11)]
        public IEnumerator GetEnumerator()
        {
            // The reader's enumerator is returned through ClrUtils.Wrap rather than as the raw
            // object.
            return ClrUtils.Wrap<IEnumerator>(_OracleDataReader.GetEnumerator());
        }

        [DispId(12)]
        public Type GetFieldType(int i)
        {
            return _OracleDataReader.GetFieldType(i);
        }

        [DispId(13)]
        public string GetName(int i)
        {
            return _OracleDataReader.GetName(i);
        }

        [DispId(14)]
        public int GetOrdinal(string name)
        {
            return _OracleDataReader.GetOrdinal(name);
        }

        [DispId(15)]
        public DataTable GetSchemaTable()
        {
            return _OracleDataReader.GetSchemaTable();
        }

        [DispId(16)]
        public object GetValue(int i)
        {
            return _OracleDataReader.GetValue(i);
        }

        [DispId(17)]
        public ClrObject GetValue_(int i)
        {
            // Same value as GetValue, returned through ClrUtils.AsClrObject for callers that need
            // a ClrObject handle.
            return ClrUtils.AsClrObject(_OracleDataReader.GetValue(i));
        }

        [DispId(18)]
        public int GetValues(ObjectArray values)
        {
            // The returned count is whatever the wrapped reader reports for the values it copied
            // into the array.
            return _OracleDataReader.GetValues(values);
        }

        [DispId(19)]
        public bool GetBoolean(int i)
        {
            // Like the other typed getters, this returns a value type that cannot hold DBNull, so
            // check IsDBNull first on nullable columns.
            return _OracleDataReader.GetBoolean(i);
        }

        [DispId(20)]
        public byte GetByte(int i)
        {
            return _OracleDataReader.GetByte(i);
        }

        [DispId(21)]
        public long GetBytes(int i, long fieldOffset, ByteArray buffer2, int bufferoffset, int length)
        {
            // fieldOffset is the position within the column, bufferoffset the start in buffer2,
            // and length the most to copy; the result is the number copied. To read a long column
            // in 4096-byte pieces, pass fieldOffset 0, then 4096, then 8192, until a call returns
            // less than 4096.
            return _OracleDataReader.GetBytes(i, fieldOffset, buffer2, bufferoffset, length);
        }

        [DispId(22)]
        public Char GetChar(int i)
        {
            return _OracleDataReader.GetChar(i);
        }

        [DispId(23)]
        public long GetChars(int i, long fieldOffset, CharArray buffer2, int bufferoffset, int length)
        {
            // Uses the same chunking as GetBytes, counted in characters instead of bytes.
            return _OracleDataReader.GetChars(i, fieldOffset, buffer2, bufferoffset, length);
        }

        [DispId(24)]
        public System.DateTime GetDateTime(int i)
        {
            return _OracleDataReader.GetDateTime(i);
        }

        [DispId(25)]
        public Decimal GetDecimal(int i)
        {
            return _OracleDataReader.GetDecimal(i);
        }

        [DispId(26)]
        public double GetDouble(int i)
        {
            return _OracleDataReader.GetDouble(i);
        }

        [DispId(27)]
        public float GetFloat(int i)
        {
            return _OracleDataReader.GetFloat(i);
        }

        [DispId(28)]
        public Guid GetGuid(int i)
        {
            return _OracleDataReader.GetGuid(i);
        }

        [DispId(29)]
        public short GetInt16(int i)
        {
            return _OracleDataReader.GetInt16(i);
        }

        [DispId(30)]
        public int GetInt32(int i)
        {
            return _OracleDataReader.GetInt32(i);
        }

        [DispId(31)]
        public long GetInt64(int i)
        {
            return _OracleDataReader.GetInt64(i);
        }

        [DispId(32)]
        public object GetProviderSpecificValue(int i)
        {
            // Returns the provider's own value type rather than the CLR type that GetValue
            // returns.
            return _OracleDataReader.GetProviderSpecificValue(i);
        }

        [DispId(33)]
        public ClrObject GetProviderSpecificValue_(int i)
        {
            // Gives the same value as GetProviderSpecificValue, passed through
            // ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_OracleDataReader.GetProviderSpecificValue(i));
        }

        [DispId(34)]
        public int GetProviderSpecificValues(ObjectArray values)
        {
            return _OracleDataReader.GetProviderSpecificValues(values);
        }

        [DispId(35)]
        public string GetString(int i)
        {
            return _OracleDataReader.GetString(i);
        }
    
        #endregion

        #region oracle specific methods

        [DispId(36)]
        public TimeSpan GetTimeSpan(int i)
        {
            // Returns a CLR TimeSpan, while GetOracleTimeSpan below returns the provider's
            // OracleTimeSpan.
            return _OracleDataReader.GetTimeSpan(i);
        }

        [DispId(37)]
        public OracleBFile GetOracleBFile(int i) 
        {
            // This getter and the Oracle getters after it return the provider's Oracle types
            // unchanged, with no wrapping.
            return _OracleDataReader.GetOracleBFile(i);
        }

        [DispId(38)]
        public OracleBinary GetOracleBinary(int i) {
            return _OracleDataReader.GetOracleBinary(i);
        }

        [DispId(39)]
        public OracleDateTime GetOracleDateTime(int i) {
            return _OracleDataReader.GetOracleDateTime(i);
        }

        [DispId(40)]
        public OracleLob GetOracleLob(int i) {
            return _OracleDataReader.GetOracleLob(i);
        }

        [DispId(41)]
        public OracleMonthSpan GetOracleMonthSpan(int i) {
            return _OracleDataReader.GetOracleMonthSpan(i);
        }

        [DispId(42)]
        public OracleNumber GetOracleNumber(int i) {
            return _OracleDataReader.GetOracleNumber(i);
        }

        [DispId(43)]
        public OracleString GetOracleString(int i) {
            return _OracleDataReader.GetOracleString(i);
        }

        [DispId(44)]
        public OracleTimeSpan GetOracleTimeSpan(int i) {
            return _OracleDataReader.GetOracleTimeSpan(i);
        }

        [DispId(45)]
        public object GetOracleValue(int i) {
            return _OracleDataReader.GetOracleValue(i);
        }

        [DispId(46)]
        public ClrObject GetOracleValue_(int i) {
            // Gives the same value as GetOracleValue, passed through ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_OracleDataReader.GetOracleValue(i));
        }

        [DispId(47)]
        public int GetOracleValues(ObjectArray values) {
            // Fills the array with Oracle-typed values rather than the CLR values that GetValues
            // produces, and returns the count the reader reports.
            return  ((System.Data.OracleClient.OracleDataReader)_OracleDataReader).GetOracleValues(values);
        }

        #endregion

        #region synchronous methods

        [DispId(48)]
        public bool IsDBNull(int i)
        {
            // Call this before any typed getter on a column that may hold a database null.
            return _OracleDataReader.IsDBNull(i);
        }

        [DispId(49)]
        public bool NextResult()
        {
            // Moves on to the next result set; Read must be called again before any row of that
            // set can be read.
            return _OracleDataReader.NextResult();
        }
    
        [DispId(50)]
        public bool Read()
        {
            // The reader starts before the first row, so this must return true before any getter
            // reads the current row.
            return _OracleDataReader.Read();
        }

        [DispId(51)]
        public void Dispose()
        {
            // Disposes the wrapped reader itself, so any other wrapper or ClrObject that holds the
            // same reader is affected too.
            _OracleDataReader.Dispose();
        }

        [DispId(52)]
        public DbDataReader GetData(int ordinal)
        {
            return _OracleDataReader.GetData(ordinal);
        }

        [DispId(53)]
        public Stream GetStream(int ordinal)
        {
            return _OracleDataReader.GetStream(ordinal);
        }

        [DispId(54)]
        public TextReader GetTextReader(int ordinal)
        {
            return _OracleDataReader.GetTextReader(ordinal);
        }

        [DispId(55)]
        public object GetFieldValue(Type T, int ordinal)
        {
            // Calls the generic GetFieldValue by name through _instance, with T as the type
            // argument and a parameter list of one int to choose the overload, and returns the
            // result as object.
            return _instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        [DispId(56)]
        public ClrObject GetFieldValue_(Type T, int ordinal)
        {
            // Same lookup as the object version; only the return type asked of InvokeGenericMethod
            // differs.
            return _instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        [DispId(57)]
        public GenericTask GetFieldValueAsync(Type T, int ordinal)
        {
            // The single-int parameter list selects the overload that takes no cancellation token.
            return _instance.InvokeGenericMethod<GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int)), ordinal);
        }

        [DispId(58)]
        public GenericTask GetFieldValueAsync(Type T, int ordinal, CancellationToken cancellationToken)
        {
            // The parameter list spells out System.Threading.CancellationToken by full name, so
            // the lookup does not resolve to a CancellationToken type imported from the VallaRel
            // namespaces.
            return _instance.InvokeGenericMethod<GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(int), typeof(System.Threading.CancellationToken)), ordinal, cancellationToken);
        }

        [DispId(59)]
        public GenericTask IsDBNullAsync(int ordinal)
        {
            // The task is not awaited here, so completion and any exception reach the caller only
            // through the returned GenericTask.
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.IsDBNullAsync(ordinal));
        }

        [DispId(60)]
        public GenericTask IsDBNullAsync(int ordinal, CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.IsDBNullAsync(ordinal, cancellationToken));
        }

        [DispId(61)]
        public GenericTask ReadAsync()
        {
            // Each async forwarder hands the wrapped reader's task to ClrUtils.Wrap as a
            // GenericTask without awaiting it.
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.ReadAsync());
        }

        [DispId(62)]
        public GenericTask ReadAsync(CancellationToken cancellationToken)
        {
            // The token goes straight to the wrapped reader's ReadAsync overload.
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.ReadAsync(cancellationToken));
        }

        [DispId(63)]
        public GenericTask NextResultAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.NextResultAsync());
        }

        [DispId(64)]
        public GenericTask NextResultAsync(CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<GenericTask>(_OracleDataReader.NextResultAsync(cancellationToken));
        }
        
        [DispId(65)]
        public object GetLifetimeService()
        {
            // The plain version returns the lifetime object as is, and the underscore version
            // below returns it through ClrUtils.AsClrObject.
            return _OracleDataReader.GetLifetimeService();
        }

        [DispId(66)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleDataReader.GetLifetimeService());
        }

        [DispId(67)]
        public object InitializeLifetimeService()
        {
            return _OracleDataReader.InitializeLifetimeService();
        }

        [DispId(68)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleDataReader.InitializeLifetimeService());
        }

        [DispId(69)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Returns the wrapped reader's ObjRef for the requested type.
            return _OracleDataReader.CreateObjRef(requestedType);
        }

        [DispId(70)]
        public override string ToString()
        {
            return _OracleDataReader.ToString();
        }

        [DispId(71)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper or ClrObject that holds the same reader
            // compares equal to this wrapper.
            return _OracleDataReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(72)]
        public bool Equals(ClrObject obj)
        {
            return _OracleDataReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(73)]
        public override int GetHashCode()
        {
            // Uses the wrapped reader's hash so that it stays consistent with the Equals overloads
            // above.
            return _OracleDataReader.GetHashCode();
        }

        [DispId(74)]
        public DbDataReader AsDbDataReader()
        {
            // This method and the As methods after it give the same reader viewed through one
            // interface or base type, passed through ClrUtils.Wrap.
            return ClrUtils.Wrap<DbDataReader>(_OracleDataReader);
        }

        [DispId(75)]
        public IDataReader AsIDataReader()
        {
            return ClrUtils.Wrap<IDataReader>(_OracleDataReader);
        }

        [DispId(76)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OracleDataReader);
        }

        [DispId(77)]
        public IDataRecord AsIDataRecord()
        {
            return ClrUtils.Wrap<IDataRecord>(_OracleDataReader);
        }

        [DispId(78)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_OracleDataReader);
        }

        [DispId(79)]
        new public Type GetType()
        {
            // Hides object.GetType with new and returns the wrapped reader's type; a call made
            // through an object reference still reaches object.GetType and gets this wrapper's
            // type.
            return _OracleDataReader.GetType();
        }

        [DispId(80)]
        public Type GetWrappedType()
        {
            // base.GetType() is the runtime type of this wrapper, not of the reader it holds.
            return base.GetType();
        }

        [DispId(81)]
        public object Unwrap()
        {
            // Returns the held reader itself, the same object that the implicit conversion to the
            // raw type gives.
            return _OracleDataReader;
        }

        [DispId(82)]
        public IntPtr AsPointer()
        {
            // Hands the held reader to ClrUtils.AsPointer and returns the IntPtr it produces.
            return ClrUtils.AsPointer(_OracleDataReader);
        }

        [DispId(83)]
        public ClrObject AsClrObject()
        {
            // Creates a ClrObject on each call; _instance keeps the first result of this method
            // for reuse.
            return ClrUtils.AsClrObject(_OracleDataReader);
        }

        #endregion

        #endregion
    
        #endregion
    }
}
