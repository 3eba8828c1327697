/*
 * Wraps a System.Data.DataTableReader for dispatch-ID callers, forwarding nearly every member to
 * it after an upcast to DbDataReader or MarshalByRefObject and wrapping some results through
 * ClrUtils. A reader comes from an existing reader, one DataTable, an array of tables, or an
 * unwrapped DbDataReader wrapper. Implicit conversions map to and from both the library reader and
 * ClrObject, with null always giving null. The generic GetFieldValue calls take T as a runtime
 * Type, so they cannot name it as a C# type argument; they go through a lazily cached ClrObject
 * and invoke the method by name. Members ending in an underscore return the same value as their
 * plain twin, but as a ClrObject.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;

namespace VallaRel.Data
{

	public class DataTableReader  : IClrObject
	{

		/// <summary>
		/// Every member reads this reader, and only the constructors assign it, so a null passed to
		/// the first constructor makes later calls throw NullReferenceException.
		/// </summary>
		private System.Data.DataTableReader _DataTableReader;
		/// <summary>
		/// Backing cache for _instance; it stays null until a generic call first needs it.
		/// </summary>
		private ClrObject _Instance;



		public DataTableReader(System.Data.DataTableReader dataTableReader)
		{
			_DataTableReader = dataTableReader;
		}

		public DataTableReader(DataTable dataTable)
		{
			_DataTableReader = new System.Data.DataTableReader((System.Data.DataTable)dataTable);
		}

		/// <summary>
		/// With several tables the reader starts on the first one, and NextResult moves to the next
		/// table in array order.
		/// </summary>
		public DataTableReader(DataTableArray dataTables)
		{
			_DataTableReader = new System.Data.DataTableReader((System.Data.DataTable[])dataTables);
		}


		/// <summary>
		/// The chained call hands whatever ClrUtils.UnWrap yields for the library DataTableReader
		/// type to the first constructor.
		/// </summary>
		public DataTableReader(DbDataReader dbdatareader) :
			this(ClrUtils.UnWrap<System.Data.DataTableReader>(dbdatareader))
		{ 
		}



		public static implicit operator DataTableReader(System.Data.DataTableReader dataTableReader)
		{
			if (dataTableReader != null) return new DataTableReader(dataTableReader); else return null;
		}


		public static implicit operator System.Data.DataTableReader(DataTableReader dataTableReader)
		{
			if (dataTableReader != null) return dataTableReader._DataTableReader; else return null;
		}


		public static implicit operator DataTableReader(ClrObject rObject)
		{
			if (rObject != null) return new DataTableReader((System.Data.DataTableReader)ClrUtils.UnwrapObject(rObject)); else return null;
		}


		public static implicit operator ClrObject(DataTableReader dataTableReader)
		{
			if (dataTableReader != null) return ClrUtils.AsClrObject(dataTableReader._DataTableReader); else return null;
		}

		internal ClrObject _instance
		{
			// Built from AsClrObject on the first read and reused afterwards, so repeated generic
			// calls share one ClrObject.
			get
			{
				if (_Instance == null) _Instance = AsClrObject();
				return _Instance;
			}
		}
		[DispId(0)]
		public int Depth
		{
			// The upcast always succeeds because DataTableReader derives from DbDataReader, and
			// virtual members still dispatch to DataTableReader's own overrides. The same holds
			// for every forwarded call below.
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).Depth; }

		}

		[DispId(1)]
		public bool IsClosed
		{
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).IsClosed; }

		}

		[DispId(2)]
		public int RecordsAffected
		{
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).RecordsAffected; }

		}

		[DispId(3)]
		public bool HasRows
		{
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).HasRows; }

		}

		[DispId(4)]
		public object this[int ordinal]
		{
			// Ordinals are zero-based column positions in the current table. The value comes from
			// the current row, so Read must have returned true first.
			get { return  ((System.Data.Common.DbDataReader)_DataTableReader)[ordinal]; }

		}

		[DispId(5)]
		public object this[string name]
		{
			get { return  ((System.Data.Common.DbDataReader)_DataTableReader)[name]; }

		}

		[DispId(6)]
		public int FieldCount
		{
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).FieldCount; }

		}

		[DispId(7)]
		public int VisibleFieldCount
		{
			get { return ((System.Data.Common.DbDataReader)_DataTableReader).VisibleFieldCount; }

		}

		/// <summary>
		/// After Close, IsClosed reports true and further Read calls on the reader fail.
		/// </summary>
		[DispId(8)]
		public void Close()
		{
			((System.Data.Common.DbDataReader)_DataTableReader).Close();
		}

		[DispId(9)]
		public DataTable GetSchemaTable()
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetSchemaTable();
		}

		/// <summary>
		/// Returns false once the last table has been passed. On true the reader sits before the
		/// first row of the next table, so Read is needed again.
		/// </summary>
		[DispId(10)]
		public bool  NextResult()
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).NextResult();
		}

		/// <summary>
		/// Advances to the next row of the current table and returns false past the last one,
		/// leaving the field getters with no current row.
		/// </summary>
		[DispId(11)]
		public bool  Read()
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).Read();
		}

		[DispId(12)]
		public Type  GetProviderSpecificFieldType(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetProviderSpecificFieldType(ordinal);
		}

		[DispId(13)]
		public object  GetProviderSpecificValue(int ordinal)
		{
			return  ((System.Data.Common.DbDataReader)_DataTableReader).GetProviderSpecificValue(ordinal);
		}

		[DispId(14)]
		public ClrObject  GetProviderSpecificValue_(int ordinal)
		{
			return ClrUtils.AsClrObject(((System.Data.Common.DbDataReader)_DataTableReader).GetProviderSpecificValue(ordinal));
		}

		/// <summary>
		/// Follows the same slot rule as GetValues below.
		/// </summary>
		[DispId(15)]
		public int  GetProviderSpecificValues(ObjectArray values)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetProviderSpecificValues((object[])values);
		}

		[DispId(16)]
		public bool  GetBoolean(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetBoolean(ordinal);
		}

		[DispId(17)]
		public byte  GetByte(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetByte(ordinal);
		}

		/// <summary>
		/// Copies up to length bytes of the field, starting dataIndex bytes into it, to the
		/// converted array at bufferIndex, and returns how many it copied. A 10-byte field read
		/// from dataIndex 8 with length 5 returns 2.
		/// </summary>
		[DispId(18)]
		public long  GetBytes(int ordinal, long dataIndex, ByteArray buffer, int bufferIndex, int length)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetBytes(ordinal, dataIndex, (byte[])buffer, bufferIndex, length);
		}

		[DispId(19)]
		public Char  GetChar(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetChar(ordinal);
		}

		/// <summary>
		/// Follows the same offset rule as GetBytes, counted in characters.
		/// </summary>
		[DispId(20)]
		public long  GetChars(int ordinal, long dataIndex, CharArray buffer, int bufferIndex, int length)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetChars(ordinal, dataIndex, (char[])buffer, bufferIndex, length);
		}

		[DispId(21)]
		public string  GetDataTypeName(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetDataTypeName(ordinal);
		}

		[DispId(22)]
		public System.DateTime  GetDateTime(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetDateTime(ordinal);
		}

		[DispId(23)]
		public Decimal  GetDecimal(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetDecimal(ordinal);
		}

		[DispId(24)]
		public double  GetDouble(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetDouble(ordinal);
		}

		[DispId(25)]
		public Type  GetFieldType(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetFieldType(ordinal);
		}

		[DispId(26)]
		public float  GetFloat(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetFloat(ordinal);
		}

		[DispId(27)]
		public Guid  GetGuid(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetGuid(ordinal);
		}

		[DispId(28)]
		public short  GetInt16(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetInt16(ordinal);
		}

		[DispId(29)]
		public int  GetInt32(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetInt32(ordinal);
		}

		[DispId(30)]
		public long  GetInt64(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetInt64(ordinal);
		}

		[DispId(31)]
		public string  GetName(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetName(ordinal);
		}

		[DispId(32)]
		public int  GetOrdinal(string name)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetOrdinal(name);
		}

		[DispId(33)]
		public string  GetString(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetString(ordinal);
		}

		[DispId(34)]
		public object  GetValue(int ordinal)
		{
			return  ((System.Data.Common.DbDataReader)_DataTableReader).GetValue(ordinal);
		}

		[DispId(35)]
		public ClrObject  GetValue_(int ordinal)
		{
			return ClrUtils.AsClrObject(((System.Data.Common.DbDataReader)_DataTableReader).GetValue(ordinal));
		}

		/// <summary>
		/// Fills the converted array with as many values as it has slots or the row has fields,
		/// whichever is fewer, and returns that count. Five fields into a three-slot array returns
		/// 3.
		/// </summary>
		[DispId(36)]
		public int  GetValues(ObjectArray values)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).GetValues((object[])values);
		}

		/// <summary>
		/// Check this before a typed getter such as GetInt32, since those do not turn DBNull into a
		/// default value.
		/// </summary>
		[DispId(37)]
		public bool  IsDBNull(int ordinal)
		{
			return ((System.Data.Common.DbDataReader)_DataTableReader).IsDBNull(ordinal);
		}

		[DispId(38)]
		public IEnumerator GetEnumerator() 
		{
			return ClrUtils.Wrap<IEnumerator>(((System.Data.Common.DbDataReader)_DataTableReader).GetEnumerator()); 
		}

		/// <summary>
		/// Disposing ends the reader the same way Close does.
		/// </summary>
		[DispId(39)]
		public void Dispose() 
		{
			((System.Data.Common.DbDataReader)_DataTableReader).Dispose(); 
		}

		[DispId(40)]
		public DbDataReader GetData(int ordinal) 
		{
			return (DbDataReader)((System.Data.Common.DbDataReader)_DataTableReader).GetData(ordinal); 
		}

		[DispId(41)]
		public Stream GetStream(int ordinal) 
		{
			return (Stream)((System.Data.Common.DbDataReader)_DataTableReader).GetStream(ordinal); 
		}

		[DispId(42)]
		public TextReader GetTextReader(int ordinal) 
		{
			return (TextReader)((System.Data.Common.DbDataReader)_DataTableReader).GetTextReader(ordinal); 
		}



		[DispId(43)]
		public object GetFieldValue(Type T, int ordinal)
		{
			// T fills the single generic argument, and the Int32 parameter-type array picks the
			// one-argument form. For example, T = typeof(string) with ordinal 2 names
			// GetFieldValue with string as its type argument and 2 as its argument, invoked on the
			// cached ClrObject.
			return  _instance.InvokeGenericMethod<object>(
				"GetFieldValue",
				ClrUtils.CreateTypeArray(T),
				ClrUtils.CreateTypeArray(typeof(System.Int32)),
				new object[] { ordinal});
		}



		[DispId(44)]
		public ClrObject GetFieldValue_(Type T, int ordinal)
		{
			// Same invocation as GetFieldValue, typed to return a ClrObject instead of a plain
			// object.
			return  _instance.InvokeGenericMethod<ClrObject>(
				"GetFieldValue",
				ClrUtils.CreateTypeArray(T),
				ClrUtils.CreateTypeArray(typeof(System.Int32)),
				new object[] { ordinal});
		}



		[DispId(45)]
		public GenericTask GetFieldValueAsync(Type T, int ordinal)
		{
			return  _instance.InvokeGenericMethod<GenericTask>(
				"GetFieldValueAsync",
				ClrUtils.CreateTypeArray(T),
				ClrUtils.CreateTypeArray(typeof(System.Int32)),
				new object[] { ordinal});
		}



		[DispId(46)]
		public GenericTask GetFieldValueAsync(Type T, int ordinal, CancellationToken cancellationToken)
		{
			// The parameter-type array lists Int32 then CancellationToken, in the same order as
			// the argument array; the two must stay aligned, one type per argument.
			return  _instance.InvokeGenericMethod<GenericTask>(
				"GetFieldValueAsync",
				ClrUtils.CreateTypeArray(T),
				ClrUtils.CreateTypeArray(typeof(System.Int32),typeof(System.Threading.CancellationToken)),
				new object[] { ordinal, cancellationToken});
		}



		[DispId(47)]
		public GenericTask IsDBNullAsync(int ordinal)
		{
			// The library returns a Task<bool>, which is wrapped as a GenericTask rather than
			// awaited, so the caller gets the pending task.
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).IsDBNullAsync(ordinal)); 
		}



		[DispId(48)]
		public GenericTask IsDBNullAsync(int ordinal, CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).IsDBNullAsync(ordinal, cancellationToken)); 
		}



		[DispId(49)]
		public GenericTask ReadAsync()
		{
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).ReadAsync()); 
		}



		[DispId(50)]
		public GenericTask ReadAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).ReadAsync(cancellationToken)); 
		}



		[DispId(51)]
		public GenericTask NextResultAsync()
		{
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).NextResultAsync()); 
		}



		[DispId(52)]
		public GenericTask NextResultAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(((System.Data.Common.DbDataReader)_DataTableReader).NextResultAsync(cancellationToken)); 
		}



		[DispId(53)]
		public object GetLifetimeService()
		{
			// DbDataReader derives from MarshalByRefObject, so this upcast always holds; the
			// lifetime and ObjRef members below forward the same way.
			return  ((System.MarshalByRefObject)_DataTableReader).GetLifetimeService();
		}

		[DispId(54)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject)_DataTableReader).GetLifetimeService());
		}

		[DispId(55)]
		public object InitializeLifetimeService()
		{
			return  ((System.MarshalByRefObject)_DataTableReader).InitializeLifetimeService();
		}

		[DispId(56)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(((System.MarshalByRefObject)_DataTableReader).InitializeLifetimeService());
		}

		[DispId(57)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)((System.MarshalByRefObject)_DataTableReader).CreateObjRef(requestedType); 
		}

		[DispId(58)]
		public override string ToString() { return _DataTableReader.ToString(); }

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the comparison is against the
		/// object it yields rather than the wrapper passed in.
		/// </summary>
		[DispId(59)]
		public override bool Equals(object obj) { return _DataTableReader.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(60)]
		public bool Equals(ClrObject obj) { return _DataTableReader.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Hashes the wrapped reader, matching Equals, which also compares against the wrapped
		/// reader.
		/// </summary>
		[DispId(61)]
		public override int GetHashCode() { return _DataTableReader.GetHashCode(); }


		[DispId(62)]
		public DbDataReader AsDbDataReader()
		{
			// Each As* method passes the same reader to ClrUtils.Wrap under a different base or
			// interface type.
			return ClrUtils.Wrap<DbDataReader>(_DataTableReader);
		}

		[DispId(63)]
		public IDataReader AsIDataReader()
		{
			return ClrUtils.Wrap<IDataReader>(_DataTableReader);
		}

		[DispId(64)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataTableReader);
		}

		[DispId(65)]
		public IDataRecord AsIDataRecord()
		{
			return ClrUtils.Wrap<IDataRecord>(_DataTableReader);
		}

		[DispId(66)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_DataTableReader);
		}

		[DispId(67)]
		public Type GetType() { return _DataTableReader.GetType(); }

		/// <summary>
		/// base.GetType() is object.GetType on the wrapper, so this reports the wrapper class,
		/// while GetType above reports the library reader's type.
		/// </summary>
		[DispId(68)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(69)]
		public object Unwrap() { return _DataTableReader; }

		[DispId(70)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataTableReader); }

		[DispId(71)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataTableReader); }

	}

}
