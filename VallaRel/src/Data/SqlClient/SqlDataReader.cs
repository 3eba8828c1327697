/*
 * Wraps a System.Data.SqlClient.SqlDataReader so that its members can be reached through the
 * VallaRel ClrObject layer. Every property and method forwards to the one reader held in
 * _SqlDataReader. A wrapper is built from the raw reader or from a VallaRel DbDataReader that is
 * unwrapped first, and implicit operators convert between the wrapper, the raw reader and
 * ClrObject, mapping null to null. Results and arguments cross between the two type worlds through
 * casts or ClrUtils.Wrap and AsClrObject. Generic reader methods are invoked by name through a
 * lazily cached ClrObject of the reader.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel;
using VallaRel.Common;


namespace VallaRel.Data.SqlClient
{
	/// <summary>
	/// Holds no state beyond the wrapped reader and a cached ClrObject of it, so the reader must be
	/// non-null for any member to work; DispId numbers each member from 0 to 93 for dispatch
	/// callers.
	/// </summary>
	public class SqlDataReader : IClrObject
	{
		#region Constructors

		/// <summary>
		/// The reader is stored without a check; a null here shows up as a NullReferenceException
		/// at the first forwarding call, not during construction.
		/// </summary>
		public SqlDataReader(System.Data.SqlClient.SqlDataReader sqlDataReader)
		{
			_SqlDataReader = sqlDataReader;
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the underlying SqlDataReader from the VallaRel DbDataReader,
		/// and the result is handed to the first constructor as is.
		/// </summary>
		public SqlDataReader(VallaRel.Data.Common.DbDataReader dbdatareader)
			: this(ClrUtils.UnWrap<System.Data.SqlClient.SqlDataReader>(dbdatareader))
		{

		}


		#endregion


		#region Conversions


		/// <summary>
		/// Null maps to null instead of a wrapper around null. Each non-null conversion creates a
		/// new wrapper, so converting the same reader twice gives two distinct wrappers that share
		/// one reader.
		/// </summary>
		public static implicit operator SqlDataReader(System.Data.SqlClient.SqlDataReader sqlDataReader)
		{
			if(sqlDataReader != null)
			{
				return new SqlDataReader(sqlDataReader);
			}
			return null;
		}

		/// <summary>
		/// Hands back the very reader reference the wrapper holds, so closing it through either
		/// side affects both.
		/// </summary>
		public static implicit operator System.Data.SqlClient.SqlDataReader(SqlDataReader sqlDataReader)
		{
			if(sqlDataReader != null)
			{
				return (System.Data.SqlClient.SqlDataReader)sqlDataReader._SqlDataReader;		}
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object behind the ClrObject is
		/// not a SqlDataReader.
		/// </summary>
		public static implicit operator SqlDataReader(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new SqlDataReader((System.Data.SqlClient.SqlDataReader)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Builds a fresh ClrObject on every conversion; only the _instance property caches one.
		/// </summary>
		public static implicit operator ClrObject(SqlDataReader sqlDataReader)
		{
			if(sqlDataReader != null)
			{
				return ClrUtils.AsClrObject(sqlDataReader._SqlDataReader);
			}
			return null;;
		}

		#endregion


		#region Properties
		/// <summary>
		/// Builds the ClrObject on first access and reuses it afterwards; in this class only the
		/// generic GetFieldValue members read it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}


		[DispId(0)]
		public int Depth
		{
			get { return _SqlDataReader.Depth; }
		}

		[DispId(1)]
		public int FieldCount
		{
			get { return _SqlDataReader.FieldCount; }
		}

		[DispId(2)]
		public bool HasRows
		{
			get { return _SqlDataReader.HasRows; }
		}

		[DispId(3)]
		public bool IsClosed
		{
			get { return _SqlDataReader.IsClosed; }
		}

		[DispId(4)]
		public int RecordsAffected
		{
			get { return _SqlDataReader.RecordsAffected; }
		}

		[DispId(5)]
		public int VisibleFieldCount
		{
			get { return _SqlDataReader.VisibleFieldCount; }
		}

		/// <summary>
		/// Column lookup by zero-based ordinal on the current row.
		/// </summary>
		[DispId(6)]
		public object this[int i]
		{
			get { return _SqlDataReader[i]; }
		}

		/// <summary>
		/// Column lookup by name; the reader resolves the name to an ordinal before reading.
		/// </summary>
		[DispId(7)]
		public object this[string name]
		{
			get { return _SqlDataReader[name]; }
		}

		#endregion


		#region Public Methods



		









		[DispId(8)]
		public void Close()
		{
			_SqlDataReader.Close();


		}






		[DispId(9)]
		public string GetDataTypeName(int i)
		{
			return _SqlDataReader.GetDataTypeName(i);
		}








		/// <summary>
		/// The reader's enumerator is wrapped by ClrUtils.Wrap into the VallaRel IEnumerator view
		/// rather than returned raw.
		/// </summary>
		[DispId(10)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SqlDataReader.GetEnumerator());
		}








		[DispId(11)]
		public Type GetFieldType(int i)
		{
			return (Type)_SqlDataReader.GetFieldType(i);
		}








		[DispId(12)]
		public string GetName(int i)
		{
			return _SqlDataReader.GetName(i);
		}







		[DispId(13)]
		public Type GetProviderSpecificFieldType(int i)
		{
			return (Type)_SqlDataReader.GetProviderSpecificFieldType(i);
		}







		[DispId(14)]
		public int GetOrdinal(string name)
		{
			return _SqlDataReader.GetOrdinal(name);
		}







		[DispId(15)]
		public object GetProviderSpecificValue(int i)
		{
			return _SqlDataReader.GetProviderSpecificValue(i);
		}


		/// <summary>
		/// Same value as GetProviderSpecificValue, but returned as a ClrObject built by
		/// ClrUtils.AsClrObject instead of a plain object.
		/// </summary>
		[DispId(16)]
		public ClrObject GetProviderSpecificValue_(int i)
		{
			return ClrUtils.AsClrObject(_SqlDataReader.GetProviderSpecificValue(i));
		}


		/// <summary>
		/// The ObjectArray is converted to object[] before the reader fills it; the returned count
		/// is the number of values the reader wrote.
		/// </summary>
		[DispId(17)]
		public int GetProviderSpecificValues(ObjectArray values)
		{
			return _SqlDataReader.GetProviderSpecificValues((System.Object[])values);
		}






		/// <summary>
		/// The schema table's cast to DataTable relies on whatever DataTable resolves to among the
		/// imported namespaces.
		/// </summary>
		[DispId(18)]
		public DataTable GetSchemaTable()
		{
			return (DataTable)_SqlDataReader.GetSchemaTable();


		}






		[DispId(19)]
		public bool GetBoolean(int i)
		{
			return _SqlDataReader.GetBoolean(i);
		}




		[DispId(20)]
		public VallaRel.Xml.XmlReader GetXmlReader(int i)
		{
			return (VallaRel.Xml.XmlReader)_SqlDataReader.GetXmlReader(i);
		}







		[DispId(21)]
		public VallaRel.IO.Stream GetStream(int i)
		{
			return (VallaRel.IO.Stream)_SqlDataReader.GetStream(i);
		}







		[DispId(22)]
		public byte GetByte(int i)
		{
			return _SqlDataReader.GetByte(i);
		}






		/// <summary>
		/// dataIndex is the offset inside the field, bufferIndex the offset inside the buffer, and
		/// length the most bytes to copy. Example: a 10-byte field read from dataIndex 4 with
		/// length 100 copies 6 bytes and returns 6.
		/// </summary>
		[DispId(23)]
		public long GetBytes(int i, long dataIndex, ByteArray buffer, int bufferIndex, int length)
		{
			return _SqlDataReader.GetBytes(i, dataIndex, (byte[])buffer, bufferIndex, length);
		}









		[DispId(24)]
		public VallaRel.IO.TextReader GetTextReader(int i)
		{
			return (VallaRel.IO.TextReader)_SqlDataReader.GetTextReader(i);
		}





		[DispId(25)]
		public Char GetChar(int i)
		{
			return (Char)_SqlDataReader.GetChar(i);
		}






		/// <summary>
		/// Same offsets as GetBytes, counted in characters; example: a 5-character field read from
		/// dataIndex 2 with length 10 returns 3.
		/// </summary>
		[DispId(26)]
		public long GetChars(int i, long dataIndex, CharArray buffer, int bufferIndex, int length)
		{
			return _SqlDataReader.GetChars(i, dataIndex, (char[])buffer, bufferIndex, length);
		}






		[DispId(27)]
		public System.DateTime GetDateTime(int i)
		{
			return _SqlDataReader.GetDateTime(i);
		}




		[DispId(28)]
		public Decimal GetDecimal(int i)
		{
			return (Decimal)_SqlDataReader.GetDecimal(i);
		}




		[DispId(29)]
		public double GetDouble(int i)
		{
			return _SqlDataReader.GetDouble(i);
		}




		[DispId(30)]
		public float GetFloat(int i)
		{
			return _SqlDataReader.GetFloat(i);
		}




		[DispId(31)]
		public Guid GetGuid(int i)
		{
			return (Guid)_SqlDataReader.GetGuid(i);
		}




		[DispId(32)]
		public short GetInt16(int i)
		{
			return _SqlDataReader.GetInt16(i);
		}




		[DispId(33)]
		public int GetInt32(int i)
		{
			return _SqlDataReader.GetInt32(i);
		}




		[DispId(34)]
		public long GetInt64(int i)
		{
			return _SqlDataReader.GetInt64(i);
		}




		/// <summary>
		/// The SqlTypes getters return System.Data.SqlTypes values from the reader and cast them to
		/// the matching VallaRel.Data.SqlTypes type.
		/// </summary>
		[DispId(35)]
		public VallaRel.Data.SqlTypes.SqlBoolean GetSqlBoolean(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)_SqlDataReader.GetSqlBoolean(i);
		}







		[DispId(36)]
		public VallaRel.Data.SqlTypes.SqlBinary GetSqlBinary(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlBinary)_SqlDataReader.GetSqlBinary(i);
		}







		[DispId(37)]
		public VallaRel.Data.SqlTypes.SqlByte GetSqlByte(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlByte)_SqlDataReader.GetSqlByte(i);
		}







		[DispId(38)]
		public VallaRel.Data.SqlTypes.SqlBytes GetSqlBytes(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlBytes)_SqlDataReader.GetSqlBytes(i);
		}







		[DispId(39)]
		public VallaRel.Data.SqlTypes.SqlChars GetSqlChars(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlChars)_SqlDataReader.GetSqlChars(i);
		}







		[DispId(40)]
		public VallaRel.Data.SqlTypes.SqlDateTime GetSqlDateTime(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlDateTime)_SqlDataReader.GetSqlDateTime(i);
		}







		[DispId(41)]
		public VallaRel.Data.SqlTypes.SqlDecimal GetSqlDecimal(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlDecimal)_SqlDataReader.GetSqlDecimal(i);
		}







		[DispId(42)]
		public VallaRel.Data.SqlTypes.SqlGuid GetSqlGuid(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlGuid)_SqlDataReader.GetSqlGuid(i);
		}







		[DispId(43)]
		public VallaRel.Data.SqlTypes.SqlDouble GetSqlDouble(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlDouble)_SqlDataReader.GetSqlDouble(i);
		}







		[DispId(44)]
		public VallaRel.Data.SqlTypes.SqlInt16 GetSqlInt16(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlInt16)_SqlDataReader.GetSqlInt16(i);
		}







		[DispId(45)]
		public VallaRel.Data.SqlTypes.SqlInt32 GetSqlInt32(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlInt32)_SqlDataReader.GetSqlInt32(i);
		}







		[DispId(46)]
		public VallaRel.Data.SqlTypes.SqlInt64 GetSqlInt64(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlInt64)_SqlDataReader.GetSqlInt64(i);
		}







		[DispId(47)]
		public VallaRel.Data.SqlTypes.SqlMoney GetSqlMoney(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlMoney)_SqlDataReader.GetSqlMoney(i);
		}







		[DispId(48)]
		public VallaRel.Data.SqlTypes.SqlSingle GetSqlSingle(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)_SqlDataReader.GetSqlSingle(i);
		}







		[DispId(49)]
		public VallaRel.Data.SqlTypes.SqlString GetSqlString(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlString)_SqlDataReader.GetSqlString(i);
		}




		[DispId(50)]
		public VallaRel.Data.SqlTypes.SqlXml GetSqlXml(int i)
		{
			return (VallaRel.Data.SqlTypes.SqlXml)_SqlDataReader.GetSqlXml(i);
		}






		[DispId(51)]
		public object GetSqlValue(int i)
		{
			return _SqlDataReader.GetSqlValue(i);
		}


		/// <summary>
		/// Same value as GetSqlValue, wrapped as a ClrObject.
		/// </summary>
		[DispId(52)]
		public ClrObject GetSqlValue_(int i)
		{
			return ClrUtils.AsClrObject(_SqlDataReader.GetSqlValue(i));
		}


		/// <summary>
		/// Fills the converted array with the SQL-typed values of the current row and returns how
		/// many were written.
		/// </summary>
		[DispId(53)]
		public int GetSqlValues(ObjectArray values)
		{
			return _SqlDataReader.GetSqlValues((System.Object[])values);
		}




		[DispId(54)]
		public string GetString(int i)
		{
			return _SqlDataReader.GetString(i);
		}




		/// <summary>
		/// The generic reader method is reached by name through the cached ClrObject: the first
		/// type array gives T as the type argument, the second gives the parameter types (int) that
		/// choose the overload, and the object array carries the ordinal.
		/// </summary>
		[DispId(55)]
		public object GetFieldValue(Type T, int i)
		{
			return _instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { i });
		}


		/// <summary>
		/// Identical call to GetFieldValue, but the result is typed as a ClrObject.
		/// </summary>
		[DispId(56)]
		public ClrObject GetFieldValue_(Type T, int i)
		{
			return _instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { i });
		}




		[DispId(57)]
		public object GetValue(int i)
		{
			return _SqlDataReader.GetValue(i);
		}


		/// <summary>
		/// Same value as GetValue, wrapped as a ClrObject.
		/// </summary>
		[DispId(58)]
		public ClrObject GetValue_(int i)
		{
			return ClrUtils.AsClrObject(_SqlDataReader.GetValue(i));
		}









		[DispId(59)]
		public TimeSpan GetTimeSpan(int i)
		{
			return (TimeSpan)_SqlDataReader.GetTimeSpan(i);
		}




		[DispId(60)]
		public DateTimeOffset GetDateTimeOffset(int i)
		{
			return (DateTimeOffset)_SqlDataReader.GetDateTimeOffset(i);
		}






		/// <summary>
		/// Values of the current row are written into the converted array and the count written is
		/// returned.
		/// </summary>
		[DispId(61)]
		public int GetValues(ObjectArray values)
		{
			return _SqlDataReader.GetValues((System.Object[])values);
		}




		[DispId(62)]
		public bool IsDBNull(int i)
		{
			return _SqlDataReader.IsDBNull(i);
		}





		[DispId(63)]
		public bool NextResult()
		{
			return _SqlDataReader.NextResult();
		}





		[DispId(64)]
		public bool Read()
		{
			return _SqlDataReader.Read();
		}





		/// <summary>
		/// The VallaRel token is cast to a System.Threading token, and the reader's task is wrapped
		/// as a GenericTask whose result tells whether another result set exists.
		/// </summary>
		[DispId(65)]
		public VallaRel.Threading.Tasks.GenericTask NextResultAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.NextResultAsync((System.Threading.CancellationToken)cancellationToken));
		}






		/// <summary>
		/// Like NextResultAsync, but the wrapped task's result tells whether another row was read.
		/// </summary>
		[DispId(66)]
		public VallaRel.Threading.Tasks.GenericTask ReadAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.ReadAsync((System.Threading.CancellationToken)cancellationToken));
		}





		[DispId(67)]
		public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int i, VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.IsDBNullAsync(i, (System.Threading.CancellationToken)cancellationToken));
		}





		/// <summary>
		/// Same by-name generic call as GetFieldValue, with the overload chosen by the parameter
		/// types (int, CancellationToken) and both the ordinal and the token passed as arguments.
		/// </summary>
		[DispId(68)]
		public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int i, VallaRel.Threading.CancellationToken cancellationToken)
		{
			return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int), typeof(System.Threading.CancellationToken) }), new object[] { i, cancellationToken });
		}

		#endregion


		#region ClrObject Explicit Methods

		/// <summary>
		/// Disposes the wrapped reader; the wrapper object itself stays usable only for members
		/// that do not touch a disposed reader.
		/// </summary>
		[DispId(69)]
		public void Dispose()
		{
			_SqlDataReader.Dispose();
		}


		/// <summary>
		/// Returns a nested reader for the column, cast to the VallaRel DbDataReader type.
		/// </summary>
		[DispId(70)]
		public VallaRel.Data.Common.DbDataReader GetData(int ordinal)
		{
			return (VallaRel.Data.Common.DbDataReader)_SqlDataReader.GetData(ordinal);
		}








		/// <summary>
		/// Overload without a token: only (int) is listed as the parameter signature, so the
		/// single-argument GetFieldValueAsync is selected.
		/// </summary>
		[DispId(71)]
		public VallaRel.Threading.Tasks.GenericTask GetFieldValueAsync(Type T, int ordinal)
		{
			return _instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), new object[] { ordinal });
		}




		[DispId(72)]
		public VallaRel.Threading.Tasks.GenericTask IsDBNullAsync(int ordinal)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.IsDBNullAsync(ordinal));
		}






		[DispId(73)]
		public VallaRel.Threading.Tasks.GenericTask ReadAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.ReadAsync());
		}





		[DispId(74)]
		public VallaRel.Threading.Tasks.GenericTask NextResultAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_SqlDataReader.NextResultAsync());
		}

		/// <summary>
		/// The lifetime and ObjRef members forward the reader's remoting members, returning raw
		/// objects or, in the underscore variants, ClrObjects.
		/// </summary>
		[DispId(75)]
		public object GetLifetimeService()
		{
			return _SqlDataReader.GetLifetimeService();
		}


		[DispId(76)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_SqlDataReader.GetLifetimeService());
		}


		[DispId(77)]
		public object InitializeLifetimeService()
		{
			return _SqlDataReader.InitializeLifetimeService();
		}


		[DispId(78)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_SqlDataReader.InitializeLifetimeService());
		}


		[DispId(79)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)_SqlDataReader.CreateObjRef((System.Type)requestedType);
		}


		[DispId(80)]
		public override string ToString()
		{
			return _SqlDataReader.ToString();
		}


		/// <summary>
		/// obj goes through ClrUtils.UnwrapObject first, so the reader is compared with what that
		/// call yields for obj rather than with obj itself.
		/// </summary>
		[DispId(81)]
		public override bool Equals(object obj)
		{
			return _SqlDataReader.Equals(ClrUtils.UnwrapObject(obj));
		}


		[DispId(82)]
		public bool Equals(ClrObject obj)
		{
			return _SqlDataReader.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Forwarded to the reader so that hashing matches the forwarded Equals.
		/// </summary>
		[DispId(83)]
		public override int GetHashCode()
		{
			return _SqlDataReader.GetHashCode();
		}


		/// <summary>
		/// Each As method wraps the same reader under another interface view through ClrUtils.Wrap;
		/// no new reader is created.
		/// </summary>
		[DispId(84)]
		public VallaRel.Data.Common.DbDataReader AsDbDataReader()
		{
			return ClrUtils.Wrap<VallaRel.Data.Common.DbDataReader>(_SqlDataReader);
		}


		[DispId(85)]
		public IDataReader AsIDataReader()
		{
			return ClrUtils.Wrap<IDataReader>(_SqlDataReader);
		}




		[DispId(86)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SqlDataReader);
		}


		[DispId(87)]
		public IDataRecord AsIDataRecord()
		{
			return ClrUtils.Wrap<IDataRecord>(_SqlDataReader);
		}




		[DispId(88)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SqlDataReader);
		}


		/// <summary>
		/// Declared without override, so it hides object.GetType and reports the wrapped reader's
		/// runtime type.
		/// </summary>
		[DispId(89)]
		public Type GetType()
		{
			return (Type)_SqlDataReader.GetType();
		}


		/// <summary>
		/// base.GetType reports the runtime type of this wrapper class.
		/// </summary>
		[DispId(90)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		/// <summary>
		/// Returns the held reader reference itself.
		/// </summary>
		[DispId(91)]
		public object Unwrap()
		{
			return _SqlDataReader;
		}


		[DispId(92)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlDataReader);
		}


		/// <summary>
		/// Creates a new ClrObject on each call; _instance keeps the first one it asked for.
		/// </summary>
		[DispId(93)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlDataReader);
		}

		#endregion




		/// <summary>
		/// Assigned only by the constructor; every member forwards to it.
		/// </summary>
		private System.Data.SqlClient.SqlDataReader _SqlDataReader;
		/// <summary>
		/// Cache behind _instance; stays null until a generic-method member first needs it.
		/// </summary>
		private ClrObject _Instance;
	}
}
