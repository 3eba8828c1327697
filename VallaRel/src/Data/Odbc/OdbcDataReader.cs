/*
 * Exposes an ODBC data reader to callers of the VallaRel ClrObject layer by holding one
 * System.Data.Odbc.OdbcDataReader and forwarding each property and method to it. Results that are
 * CLR objects are handed back wrapped, through ClrUtils.Wrap or ClrUtils.AsClrObject, so callers
 * can keep working on the VallaRel side. Implicit conversions move between this wrapper, the
 * System reader and ClrObject, and each of them turns null into null. Generic members such as
 * GetFieldValue<T> can't be forwarded with a compile-time type argument, so they are invoked by
 * name on a lazily built ClrObject view of the inner reader.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Odbc
{
	public class OdbcDataReader : IClrObject
	{
			
		/// <summary>
		/// The wrapped reader is shared by every member, and none of them checks it for null.
		/// </summary>
		private System.Data.Odbc.OdbcDataReader _OdbcDataReader;

		public OdbcDataReader(System.Data.Odbc.OdbcDataReader odbcDataReader)
		{
			_OdbcDataReader = odbcDataReader;
		}

		/// <summary>
		/// Takes a VallaRel DbDataReader and unwraps it to the underlying System ODBC reader before
		/// storing it, so both constructors end with the same kind of field.
		/// </summary>
		public OdbcDataReader(VallaRel.Data.Common.DbDataReader dbdatareader) : this(ClrUtils.UnWrap<System.Data.Odbc.OdbcDataReader>(dbdatareader))
		{
		}

		public static implicit operator OdbcDataReader(System.Data.Odbc.OdbcDataReader odbcDataReader)
		{
			return odbcDataReader != null ? new OdbcDataReader(odbcDataReader) : (OdbcDataReader)null;
		}

		public static implicit operator System.Data.Odbc.OdbcDataReader(OdbcDataReader odbcDataReader)
		{
			return odbcDataReader != null ? odbcDataReader._OdbcDataReader : (System.Data.Odbc.OdbcDataReader)null;
		}

		public static implicit operator OdbcDataReader(ClrObject rObject)
		{
			// The ClrObject is unwrapped and cast to the System ODBC reader, so a ClrObject that
			// holds some other type fails at the cast instead of producing a wrapper.
			return !(rObject == null) ? new OdbcDataReader((System.Data.Odbc.OdbcDataReader)ClrUtils.UnwrapObject(rObject)) : (OdbcDataReader)null;
		}

		public static implicit operator ClrObject(OdbcDataReader odbcDataReader)
		{
			return odbcDataReader != null ? ClrUtils.AsClrObject(odbcDataReader._OdbcDataReader) : (ClrObject)null;
		}

		/// <summary>
		/// Cache for the _instance property, which builds it the first time it is read.
		/// </summary>
		ClrObject _Instance;
		/// <summary>
		/// Only the generic-method forwarders read this, so AsClrObject runs once per wrapper
		/// rather than once per call.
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
		
		/// <summary>
		/// Each public member carries a fixed DispId, numbered in order from 0 to 73, so late-bound
		/// COM callers can reach it by number. Renumbering an existing member would change what a
		/// caller that binds by id ends up calling.
		/// </summary>
		[DispId(0)]
		public int	Depth
		{
			get { return _OdbcDataReader.Depth; }
		}

		[DispId(1)]
		public int	FieldCount
		{
			get { return _OdbcDataReader.FieldCount; }
		}

		[DispId(2)]
		public bool	HasRows
		{
			get { return _OdbcDataReader.HasRows; }
		}

		[DispId(3)]
		public bool	IsClosed
		{
			get { return _OdbcDataReader.IsClosed; }
		}

		[DispId(4)]
		public int	RecordsAffected
		{
			get { return _OdbcDataReader.RecordsAffected; }
		}

		/// <summary>
		/// Column ordinals run from 0 to FieldCount - 1, and the reader must be positioned on a row
		/// by Read before values can be fetched.
		/// </summary>
		[DispId(5)]
		public object this[int i]
		{
			get { return _OdbcDataReader[i]; }
		}

		/// <summary>
		/// Looks up the column by its name, as GetOrdinal does, and returns that column's value in
		/// the current row.
		/// </summary>
		[DispId(6)]
		public object this[string value]
		{
			get { return _OdbcDataReader[value]; }
		}

		/// <summary>
		/// Can be lower than FieldCount when the provider returns hidden columns that are not part
		/// of the visible result.
		/// </summary>
		[DispId(7)]
		public int	VisibleFieldCount
		{
			get { return _OdbcDataReader.VisibleFieldCount; }
		}

		[DispId(8)]
		public  void	Close()
		{
			_OdbcDataReader.Close();
		}

		[DispId(9)]
		public  string	GetDataTypeName(int i)
		{
			return _OdbcDataReader.GetDataTypeName(i);
		}

		[DispId(10)]
		public  VallaRel.Collections.IEnumerator	GetEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OdbcDataReader.GetEnumerator());
		}

		[DispId(11)]
		public  Type	GetFieldType(int i)
		{
			return _OdbcDataReader.GetFieldType(i);
		}

		[DispId(12)]
		public  string	GetName(int i)
		{
			return _OdbcDataReader.GetName(i);
		}

		[DispId(13)]
		public  int	GetOrdinal(string value)
		{
			return _OdbcDataReader.GetOrdinal(value);
		}

		[DispId(14)]
		public  object	GetValue(int i)
		{
			return _OdbcDataReader.GetValue(i);
		}
		
		/// <summary>
		/// Same value as GetValue, but returned as a ClrObject for callers that work only with
		/// wrapped objects. The other members whose names end in an underscore follow the same
		/// pattern.
		/// </summary>
		[DispId(15)]
		public  ClrObject	GetValue_(int i)
		{
			return ClrUtils.AsClrObject(_OdbcDataReader.GetValue(i));
		}		

		[DispId(16)]
		public  int	GetValues(ObjectArray values)
		{
			return _OdbcDataReader.GetValues(values);
		}

		/// <summary>
		/// Call this before the typed getters below, because a NULL column comes back as DBNull
		/// rather than as a value those getters can return.
		/// </summary>
		[DispId(17)]
		public  bool	IsDBNull(int i)
		{
			return _OdbcDataReader.IsDBNull(i);
		}

		[DispId(18)]
		public  byte	GetByte(int i)
		{
			return _OdbcDataReader.GetByte(i);
		}

		[DispId(19)]
		public  Char	GetChar(int i)
		{
			return _OdbcDataReader.GetChar(i);
		}

		[DispId(20)]
		public  short	GetInt16(int i)
		{
			return _OdbcDataReader.GetInt16(i);
		}

		[DispId(21)]
		public  int	GetInt32(int i)
		{
			return _OdbcDataReader.GetInt32(i);
		}

		[DispId(22)]
		public  long	GetInt64(int i)
		{
			return _OdbcDataReader.GetInt64(i);
		}

		[DispId(23)]
		public  bool	GetBoolean(int i)
		{
			return _OdbcDataReader.GetBoolean(i);
		}

		[DispId(24)]
		public  float	GetFloat(int i)
		{
			return _OdbcDataReader.GetFloat(i);
		}

		[DispId(25)]
		public  System.DateTime	GetDate(int i)
		{
			return _OdbcDataReader.GetDate(i);
		}

		[DispId(26)]
		public  System.DateTime	GetDateTime(int i)
		{
			return _OdbcDataReader.GetDateTime(i);
		}

		[DispId(27)]
		public  Decimal	GetDecimal(int i)
		{
			return _OdbcDataReader.GetDecimal(i);
		}

		[DispId(28)]
		public  double	GetDouble(int i)
		{
			return _OdbcDataReader.GetDouble(i);
		}

		[DispId(29)]
		public  Guid	GetGuid(int i)
		{
			return _OdbcDataReader.GetGuid(i);
		}

		[DispId(30)]
		public  string	GetString(int i)
		{
			return _OdbcDataReader.GetString(i);
		}

		[DispId(31)]
		public  TimeSpan	GetTime(int i)
		{
			return _OdbcDataReader.GetTime(i);
		}

		/// <summary>
		/// Copies up to length bytes of column i, starting at byte dataIndex of the field, into
		/// buffer from bufferIndex on, and returns the number actually copied. For example, a
		/// 10-byte field read with dataIndex 8 and length 5 returns 2.
		/// </summary>
		[DispId(32)]
		public  long	GetBytes(int i, long dataIndex,  ByteArray buffer, int bufferIndex, int length)
		{
			return _OdbcDataReader.GetBytes(i, dataIndex, buffer, bufferIndex, length);
		}

		[DispId(33)]
		public  long	GetChars(int i, long dataIndex,  CharArray buffer, int bufferIndex, int length)
		{
			return _OdbcDataReader.GetChars(i, dataIndex, buffer, bufferIndex, length);
		}

		/// <summary>
		/// Moves to the next row and returns false once the rows run out. It has to be called once
		/// before the first row's values are read.
		/// </summary>
		[DispId(34)]
		public  bool	Read()
		{
			return _OdbcDataReader.Read();
		}

		/// <summary>
		/// Moves to the next result set when the command returned more than one. Read is then
		/// needed again before that set's rows can be used.
		/// </summary>
		[DispId(35)]
		public  bool	NextResult()
		{
			return _OdbcDataReader.NextResult();
		}

		[DispId(36)]
		public  DataTable	GetSchemaTable()
		{
			return _OdbcDataReader.GetSchemaTable();
		}

		[DispId(37)]
		public  void	Dispose()
		{
			_OdbcDataReader.Dispose();
		}

		[DispId(38)]
		public  VallaRel.Data.Common.DbDataReader	GetData(int ordinal)
		{
			return _OdbcDataReader.GetData(ordinal);
		}

		[DispId(39)]
		public  Type	GetProviderSpecificFieldType(int ordinal)
		{
			return _OdbcDataReader.GetProviderSpecificFieldType(ordinal);
		}

		[DispId(40)]
		public  object	GetProviderSpecificValue(int ordinal)
		{
			return _OdbcDataReader.GetProviderSpecificValue(ordinal);
		}

		[DispId(41)]
		public  ClrObject	GetProviderSpecificValue_(int ordinal)
		{
			return ClrUtils.AsClrObject(_OdbcDataReader.GetProviderSpecificValue(ordinal));
		}

		[DispId(42)]
		public  int	GetProviderSpecificValues(ObjectArray values)
		{
			return _OdbcDataReader.GetProviderSpecificValues(values);
		}

		[DispId(43)]
		public  VallaRel.IO.Stream	GetStream(int ordinal)
		{
			return _OdbcDataReader.GetStream(ordinal);
		}

		[DispId(44)]
		public  VallaRel.IO.TextReader	GetTextReader(int ordinal)
		{
			return _OdbcDataReader.GetTextReader(ordinal);
		}

		/// <summary>
		/// T is only known at run time, so the generic GetFieldValue is closed over T and chosen by
		/// its (int) signature through the cached ClrObject.
		/// </summary>
		[DispId(45)]
		public  object	GetFieldValue(Type T, int ordinal)
		{
			return this._instance.InvokeGenericMethod<object>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(int)}), ordinal);
		}
		
		[DispId(46)]
		public  ClrObject	GetFieldValue_(Type T, int ordinal)
		{
			return this._instance.InvokeGenericMethod<ClrObject>("GetFieldValue", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(int)}), ordinal);
		}		

		[DispId(47)]
		public  VallaRel.Threading.Tasks.GenericTask	GetFieldValueAsync(Type T, int ordinal)
		{
			return this._instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(int)}), ordinal);
		}

		/// <summary>
		/// The parameter-type array lists int and System.Threading.CancellationToken, so the
		/// overload that takes a token is chosen instead of the one that takes only an ordinal.
		/// </summary>
		[DispId(48)]
		public  VallaRel.Threading.Tasks.GenericTask	GetFieldValueAsync(Type T, int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
		{
			return this._instance.InvokeGenericMethod<VallaRel.Threading.Tasks.GenericTask>("GetFieldValueAsync", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(int), typeof(System.Threading.CancellationToken)}), ordinal, cancellationToken);
		}

		/// <summary>
		/// The returned task is wrapped as a GenericTask, and its result is the bool that the inner
		/// reader produces.
		/// </summary>
		[DispId(49)]
		public  VallaRel.Threading.Tasks.GenericTask	IsDBNullAsync(int ordinal)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.IsDBNullAsync(ordinal));
		}

		[DispId(50)]
		public  VallaRel.Threading.Tasks.GenericTask	IsDBNullAsync(int ordinal, VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.IsDBNullAsync(ordinal, cancellationToken));
		}

		[DispId(51)]
		public  VallaRel.Threading.Tasks.GenericTask	ReadAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.ReadAsync());
		}

		[DispId(52)]
		public  VallaRel.Threading.Tasks.GenericTask	ReadAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.ReadAsync(cancellationToken));
		}

		[DispId(53)]
		public  VallaRel.Threading.Tasks.GenericTask	NextResultAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.NextResultAsync());
		}

		[DispId(54)]
		public  VallaRel.Threading.Tasks.GenericTask	NextResultAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OdbcDataReader.NextResultAsync(cancellationToken));
		}

		[DispId(55)]
		public  object	GetLifetimeService()
		{
			return _OdbcDataReader.GetLifetimeService();
		}

		[DispId(56)]
		public  ClrObject	GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_OdbcDataReader.GetLifetimeService());
		}		
		[DispId(57)]
		public  object	InitializeLifetimeService()
		{
			return _OdbcDataReader.InitializeLifetimeService();
		}

		[DispId(58)]
		public  ClrObject	InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_OdbcDataReader.InitializeLifetimeService());
		}		
		[DispId(59)]
		public  VallaRel.Runtime.Remoting.ObjRef	CreateObjRef(Type requestedType)
		{
			return _OdbcDataReader.CreateObjRef(requestedType);
		}

		[DispId(60)]
		public override string	ToString()
		{
			return _OdbcDataReader.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so a wrapper and the raw reader it holds compare as
		/// equal. GetHashCode forwards to the inner reader as well, which keeps the two consistent.
		/// </summary>
		[DispId(61)]
		public override bool	Equals(object obj)
		{
			return _OdbcDataReader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(62)]
		public   bool	Equals(ClrObject obj)
		{
			return _OdbcDataReader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(63)]
		public override int	GetHashCode()
		{
			return _OdbcDataReader.GetHashCode();
		}

		[DispId(64)]
		public  VallaRel.Data.Common.DbDataReader	AsDbDataReader()
		{
			return ClrUtils.Wrap<VallaRel.Data.Common.DbDataReader>(_OdbcDataReader);
		}

		[DispId(65)]
		public  IDataReader	AsIDataReader()
		{
			return ClrUtils.Wrap<IDataReader>(_OdbcDataReader);
		}

		[DispId(66)]
		public  IDisposable	AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_OdbcDataReader);
		}

		[DispId(67)]
		public  IDataRecord	AsIDataRecord()
		{
			return ClrUtils.Wrap<IDataRecord>(_OdbcDataReader);
		}

		[DispId(68)]
		public  VallaRel.Collections.IEnumerable	AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OdbcDataReader);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner reader's type. Code that holds this wrapper
		/// typed as object still gets the wrapper's own type.
		/// </summary>
		[DispId(69)]
		public  Type	GetType()
		{
			return _OdbcDataReader.GetType();
		}

		/// <summary>
		/// Calls base.GetType and so returns this wrapper class's own runtime type, which is the
		/// reverse of what GetType above reports.
		/// </summary>
		[DispId(70)]
		public  Type	GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the very reader that this wrapper forwards to, so anything done to it also
		/// affects this wrapper.
		/// </summary>
		[DispId(71)]
		public  object	Unwrap()
		{
			return _OdbcDataReader;
		}

		[DispId(72)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_OdbcDataReader);
		}
		
		/// <summary>
		/// Builds a fresh ClrObject on each call. The _instance property keeps the first one it
		/// makes for later reuse.
		/// </summary>
		[DispId(73)]		
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_OdbcDataReader);
		}

	}			
}
