/*
 * Wraps a System.Data.Common.DbDataReader so late-bound callers can walk result sets row by row
 * and read typed column values through fixed dispatch identifiers. Most members forward one call
 * to the held reader, so the usual reader order applies. Read or ReadAsync must move to a row
 * before the Get... methods read it, and NextResult moves on to the following result set. The
 * generic GetFieldValue methods go through a cached ClrObject of this reader and invoke the method
 * by name with the requested Type. Results reach the caller as wrapper types through implicit
 * operators or Wrap.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Data;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{

    public class DbDataReader : IClrObject
    {
        /// <summary>
        /// The reader every member forwards to; set only by the constructor, so the ClrObject
        /// cached in _Instance always refers to this same reader.
        /// </summary>
        private System.Data.Common.DbDataReader _DbDataReader;

        public DbDataReader(System.Data.Common.DbDataReader dbDataReader)
        {
            _DbDataReader = dbDataReader;
        }

        /// <summary>
        /// Null maps to null, which lets members returning the framework reader type hand back a
        /// wrapper without their own null check.
        /// </summary>
        public static implicit operator DbDataReader(System.Data.Common.DbDataReader dbDataReader)
        {
            if (dbDataReader != null)
            {
                return new DbDataReader(dbDataReader);
            }
            return null;
        }

        public static implicit operator System.Data.Common.DbDataReader(DbDataReader dbDataReader)
        {
            if (dbDataReader != null)
            {
                return dbDataReader._DbDataReader;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when rObject holds something that is not a
        /// DbDataReader.
        /// </summary>
        public static implicit operator DbDataReader(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DbDataReader((System.Data.Common.DbDataReader)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(DbDataReader dbDataReader)
        {
            if (dbDataReader != null)
            {
                return dbDataReader._DbDataReader.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Built on first use of _instance and kept for the wrapper's lifetime; only the
        /// generic-method calls below read it.
        /// </summary>
        private ClrObject _Instance = null;
        internal ClrObject _instance
        {
            get
            {
                // Creating the ClrObject lazily means wrappers that never call GetFieldValue or
                // GetFieldValueAsync never build it.
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public int Depth
        {
            get
            {
                return _DbDataReader.Depth;
            }
        }

        [DispId(1)]
        public int FieldCount
        {
            get
            {
                return _DbDataReader.FieldCount;
            }
        }

        [DispId(2)]
        public bool HasRows
        {
            get
            {
                return _DbDataReader.HasRows;
            }
        }

        [DispId(3)]
        public bool IsClosed
        {
            get
            {
                return _DbDataReader.IsClosed;
            }
        }

        [DispId(4)]
        public int RecordsAffected
        {
            get
            {
                return _DbDataReader.RecordsAffected;
            }
        }

        /// <summary>
        /// Counts only the columns the provider does not hide, so it can be lower than FieldCount.
        /// </summary>
        [DispId(5)]
        public int VisibleFieldCount
        {
            get
            {
                return _DbDataReader.VisibleFieldCount;
            }
        }

        /// <summary>
        /// Reads a column of the current row by zero-based position; the value comes back as a
        /// plain object, with no typed conversion.
        /// </summary>
        [DispId(6)]
        public object this[int ordinal]
        {
            get
            {
                return _DbDataReader[ordinal];
            }
        }

        [DispId(7)]
        public object this[string name]
        {
            get
            {
                return _DbDataReader[name];
            }
        }

        [DispId(8)]
        public void Close()
        {
            _DbDataReader.Close();
        }

        [DispId(9)]
        public void Dispose()
        {
            _DbDataReader.Dispose();
        }

        [DispId(10)]
        public string GetDataTypeName(int ordinal)
        {
            return _DbDataReader.GetDataTypeName(ordinal);
        }

        [DispId(11)]
        public IEnumerator GetEnumerator()
        {
            return _DbDataReader.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(12)]
        public Type GetFieldType(int ordinal)
        {
            return _DbDataReader.GetFieldType(ordinal);
        }

        [DispId(13)]
        public string GetName(int ordinal)
        {
            return _DbDataReader.GetName(ordinal);
        }

        [DispId(14)]
        public int GetOrdinal(string name)
        {
            return _DbDataReader.GetOrdinal(name);
        }

        [DispId(15)]
        public DataTable GetSchemaTable()
        {
            return _DbDataReader.GetSchemaTable();
        }

        [DispId(16)]
        public bool GetBoolean(int ordinal)
        {
            return _DbDataReader.GetBoolean(ordinal);
        }

        [DispId(17)]
        public byte GetByte(int ordinal)
        {
            return _DbDataReader.GetByte(ordinal);
        }

        [DispId(18)]
        public long GetBytes(int ordinal, long dataOffset, ByteArray buffer, int bufferOffset, int length)
        {
            // Arguments pass through unchanged and the return is the byte count the held reader
            // reports; a caller reading in chunks adds it to dataOffset, e.g. reading 4096 bytes
            // at offset 0, then continuing at offset 4096.
            return _DbDataReader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        [DispId(19)]
        public Char GetChar(int ordinal)
        {
            return _DbDataReader.GetChar(ordinal);
        }

        [DispId(20)]
        public long GetChars(int ordinal, long dataOffset, CharArray buffer, int bufferOffset, int length)
        {
            return _DbDataReader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        [DispId(21)]
        public DbDataReader GetData(int ordinal)
        {
            // The framework reader's result converts to this wrapper through the implicit operator
            // above, so a nested reader comes back wrapped and null stays null.
            return _DbDataReader.GetData(ordinal);
        }

        [DispId(22)]
        public System.DateTime GetDateTime(int ordinal)
        {
            return _DbDataReader.GetDateTime(ordinal);
        }

        [DispId(23)]
        public Decimal GetDecimal(int ordinal)
        {
            return _DbDataReader.GetDecimal(ordinal);
        }

        [DispId(24)]
        public double GetDouble(int ordinal)
        {
            return _DbDataReader.GetDouble(ordinal);
        }

        [DispId(25)]
        public float GetFloat(int ordinal)
        {
            return _DbDataReader.GetFloat(ordinal);
        }

        [DispId(26)]
        public Guid GetGuid(int ordinal)
        {
            return _DbDataReader.GetGuid(ordinal);
        }

        [DispId(27)]
        public short GetInt16(int ordinal)
        {
            return _DbDataReader.GetInt16(ordinal);
        }

        [DispId(28)]
        public int GetInt32(int ordinal)
        {
            return _DbDataReader.GetInt32(ordinal);
        }

        [DispId(29)]
        public long GetInt64(int ordinal)
        {
            return _DbDataReader.GetInt64(ordinal);
        }

        [DispId(30)]
        public Type GetProviderSpecificFieldType(int ordinal)
        {
            return _DbDataReader.GetProviderSpecificFieldType(ordinal);
        }

        [DispId(31)]
        public object GetProviderSpecificValue(int ordinal)
        {
            return _DbDataReader.GetProviderSpecificValue(ordinal);
        }

        /// <summary>
        /// Same value as GetProviderSpecificValue, but passed through AsClrObject so the caller
        /// gets a ClrObject instead of a plain object; GetValue_, GetFieldValue_ and the
        /// lifetime-service pair follow the same pattern.
        /// </summary>
        [DispId(32)]
        public ClrObject GetProviderSpecificValue_(int ordinal)
        {
            return _DbDataReader.GetProviderSpecificValue(ordinal).AsClrObject();
        }

        /// <summary>
        /// Fills values from the current row and returns how many entries were written, at most the
        /// array's length.
        /// </summary>
        [DispId(33)]
        public int GetProviderSpecificValues(ObjectArray values)
        {
            return _DbDataReader.GetProviderSpecificValues(values);
        }

        [DispId(34)]
        public string GetString(int ordinal)
        {
            return _DbDataReader.GetString(ordinal);
        }

        [DispId(35)]
        public Stream GetStream(int ordinal)
        {
            return _DbDataReader.GetStream(ordinal);
        }

        [DispId(36)]
        public TextReader GetTextReader(int ordinal)
        {
            return _DbDataReader.GetTextReader(ordinal);
        }

        [DispId(37)]
        public object GetValue(int ordinal)
        {
            return _DbDataReader.GetValue(ordinal);
        }

        [DispId(38)]
        public ClrObject GetValue_(int ordinal)
        {
            return _DbDataReader.GetValue(ordinal).AsClrObject();
        }

        /// <summary>
        /// Invokes GetFieldValue&lt;T&gt;(int) by name on the cached ClrObject: the first type
        /// array supplies T as the generic argument, and the second, holding only int, picks the
        /// overload whose single parameter is the ordinal. For example, passing the string type and
        /// ordinal 2 reads column 2 as a string.
        /// </summary>
        [DispId(39)]
        public object GetFieldValue(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { ordinal });
        }

        [DispId(40)]
        public ClrObject GetFieldValue_(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { ordinal });
        }

        [DispId(41)]
        public GenericTask GetFieldValueAsync(Type T, int ordinal)
        {
            return _instance.InvokeGenericMethod<GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { ordinal });
        }

        /// <summary>
        /// Differs from the overload above only in its parameter-type array, which lists int and
        /// CancellationToken, so the call resolves to the two-parameter GetFieldValueAsync and the
        /// token reaches it as the second argument.
        /// </summary>
        [DispId(42)]
        public GenericTask GetFieldValueAsync(Type T, int ordinal, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int), typeof(System.Threading.CancellationToken) }), new object[] { ordinal, cancellationToken });
        }

        [DispId(43)]
        public int GetValues(ObjectArray values)
        {
            return _DbDataReader.GetValues(values);
        }

        [DispId(44)]
        public bool IsDBNull(int ordinal)
        {
            return _DbDataReader.IsDBNull(ordinal);
        }

        /// <summary>
        /// The task is wrapped and returned without being awaited, so the call can return before
        /// the null check finishes, and the caller reads the outcome from the GenericTask.
        /// </summary>
        [DispId(45)]
        public GenericTask IsDBNullAsync(int ordinal)
        {
            return _DbDataReader.IsDBNullAsync(ordinal).Wrap<GenericTask>();
        }

        [DispId(46)]
        public GenericTask IsDBNullAsync(int ordinal, CancellationToken cancellationToken)
        {
            return _DbDataReader.IsDBNullAsync(ordinal, cancellationToken).Wrap<GenericTask>();
        }

        [DispId(47)]
        public bool NextResult()
        {
            // Moves to the next result set when a command produced several; after it returns true,
            // Read must run again before values can be read.
            return _DbDataReader.NextResult();
        }

        [DispId(48)]
        public bool Read()
        {
            // Advances to the next row and returns false once no rows remain; the indexers and
            // Get... methods read whichever row this last reached.
            return _DbDataReader.Read();
        }

        [DispId(49)]
        public GenericTask ReadAsync()
        {
            return _DbDataReader.ReadAsync().Wrap<GenericTask>();
        }

        [DispId(50)]
        public GenericTask ReadAsync(CancellationToken cancellationToken)
        {
            return _DbDataReader.ReadAsync(cancellationToken).Wrap<GenericTask>();
        }

        [DispId(51)]
        public GenericTask NextResultAsync()
        {
            return _DbDataReader.NextResultAsync().Wrap<GenericTask>();
        }

        [DispId(52)]
        public GenericTask NextResultAsync(CancellationToken cancellationToken)
        {
            return _DbDataReader.NextResultAsync(cancellationToken).Wrap<GenericTask>();
        }

        [DispId(53)]
        public object GetLifetimeService()
        {
            return _DbDataReader.GetLifetimeService();
        }

        [DispId(54)]
        public ClrObject GetLifetimeService_()
        {
            return _DbDataReader.GetLifetimeService().AsClrObject();
        }

        [DispId(55)]
        public object InitializeLifetimeService()
        {
            return _DbDataReader.InitializeLifetimeService();
        }

        [DispId(56)]
        public ClrObject InitializeLifetimeService_()
        {
            return _DbDataReader.InitializeLifetimeService().AsClrObject();
        }

        [DispId(57)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // The explicit cast converts the remoting reference the framework returns into the
            // ObjRef type in scope here.
            return (ObjRef)_DbDataReader.CreateObjRef(requestedType);
        }

        [DispId(58)]
        override public string ToString()
        {
            return _DbDataReader.ToString();
        }

        [DispId(59)]
        override public bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the held reader decides equality against
            // the underlying object and not against a wrapper instance.
            return _DbDataReader.Equals(obj.UnwrapObject());
        }

        [DispId(60)]
        public bool Equals(ClrObject obj)
        {
            return _DbDataReader.Equals(obj.UnwrapObject());
        }

        [DispId(61)]
        override public int GetHashCode()
        {
            // Forwards to the same reader Equals uses, keeping hash codes consistent with
            // equality.
            return _DbDataReader.GetHashCode();
        }

        [DispId(62)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // The As... methods return the same reader wrapped under one of its base types, so
            // state such as the current row is shared with this wrapper.
            return _DbDataReader.Wrap<MarshalByRefObject>();
        }

        [DispId(63)]
        public IDataReader AsIDataReader()
        {
            return _DbDataReader.Wrap<IDataReader>();
        }

        [DispId(64)]
        public IDisposable AsIDisposable()
        {
            return _DbDataReader.Wrap<IDisposable>();
        }

        [DispId(65)]
        public IDataRecord AsIDataRecord()
        {
            return _DbDataReader.Wrap<IDataRecord>();
        }

        [DispId(66)]
        public IEnumerable AsIEnumerable()
        {
            return _DbDataReader.Wrap<IEnumerable>();
        }

        /// <summary>
        /// new hides object.GetType: it gives the held reader's runtime type, whereas
        /// GetWrappedType returns the wrapper's own class.
        /// </summary>
        [DispId(67)]
        public new Type GetType()
        {
            return _DbDataReader.GetType();
        }

        [DispId(68)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(69)]
        public object Unwrap()
        {
            return _DbDataReader;
        }

        [DispId(70)]
        public IntPtr AsPointer()
        {
            return _DbDataReader.AsPointer();
        }

        [DispId(71)]
        public ClrObject AsClrObject()
        {
            return _DbDataReader.AsClrObject();
        }
    }
}
