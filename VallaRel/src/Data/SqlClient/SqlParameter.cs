using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.SqlClient
{
	/// <summary>
	/// Wraps a native SqlParameter for COM and script clients. Properties pass straight through,
	/// and the DispId numbers are fixed dispatch ids that late-bound callers rely on.
	/// </summary>
	public class SqlParameter : IClrObject
	{
		/// <summary>
		/// Every constructor assigns this field. The default constructor creates a fresh native
		/// parameter, so only the native-instance constructor can leave it null.
		/// </summary>
		private System.Data.SqlClient.SqlParameter _SqlParameter;
		public	SqlParameter (System.Data.SqlClient.SqlParameter sqlParameter)			
			{				
			_SqlParameter = sqlParameter;
			}

		public	SqlParameter ()			
			{				
			// Creates an empty native parameter, so scripts can build a parameter and then set its
			// properties one at a time.
			_SqlParameter = new System.Data.SqlClient.SqlParameter ();
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size,System.Data.ParameterDirection direction,bool isNullable,byte precision,byte scale,string sourceColumn,System.Data.DataRowVersion sourceVersion,object value)			
			{				
			// This overload mirrors the native one with isNullable. The overload at 539 instead
			// takes sourceColumnNullMapping and XML schema names, and puts precision before the
			// value.
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType,size,direction,isNullable,precision,scale,sourceColumn,sourceVersion,value);
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size,System.Data.ParameterDirection direction,bool isNullable,byte precision,byte scale,string sourceColumn,System.Data.DataRowVersion sourceVersion,ClrObject value)
			{
			// This is the ClrObject form of the constructor above. The value is unwrapped so the
			// native parameter stores the underlying CLR value.
			_SqlParameter = new System.Data.SqlClient.SqlParameter(
											parameterName,
											dbType,
											size,
											direction,
											isNullable,
											precision,
											scale,
											sourceColumn,
											sourceVersion,
											ClrUtils.UnwrapObject(value));
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size,System.Data.ParameterDirection direction,byte precision,byte scale,string sourceColumn,System.Data.DataRowVersion sourceVersion,bool sourceColumnNullMapping,object value,string xmlSchemaCollectionDatabase,string xmlSchemaCollectionOwningSchema,string xmlSchemaCollectionName)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType,size,direction,precision,scale,sourceColumn,sourceVersion,sourceColumnNullMapping,value,xmlSchemaCollectionDatabase,xmlSchemaCollectionOwningSchema,xmlSchemaCollectionName);
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size,System.Data.ParameterDirection direction,byte precision,byte scale,string sourceColumn,System.Data.DataRowVersion sourceVersion,bool sourceColumnNullMapping,ClrObject value,string xmlSchemaCollectionDatabase,string xmlSchemaCollectionOwningSchema,string xmlSchemaCollectionName)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType,size,direction,precision,scale,sourceColumn,sourceVersion,sourceColumnNullMapping,ClrUtils.UnwrapObject(value),xmlSchemaCollectionDatabase,xmlSchemaCollectionOwningSchema,xmlSchemaCollectionName);
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType);
			}

		public	SqlParameter (string parameterName,object value)			
			{				
			// With no SqlDbType given, the native parameter infers its type from value. An
			// unwrapped CLR value is therefore needed here, not a wrapper.
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,value);
			}

		public	SqlParameter (string parameterName,ClrObject value)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,ClrUtils.UnwrapObject(value));
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType,size);
			}

		public	SqlParameter (string parameterName,System.Data.SqlDbType dbType,Int32 size,string sourceColumn)			
			{				
			_SqlParameter = new System.Data.SqlClient.SqlParameter (parameterName,dbType,size,sourceColumn);
			}

		/// <summary>
		/// Unwraps the library's DbParameter wrapper. The result must be a native SqlParameter for
		/// the chained constructor.
		/// </summary>
		public	SqlParameter (VallaRel.Data.Common.DbParameter dbparameter ):this(ClrUtils.UnWrap<System.Data.SqlClient.SqlParameter>(dbparameter))
			{
				
			}

		public static implicit operator SqlParameter(System.Data.SqlClient.SqlParameter sqlParameter)
			{
			// A null native parameter yields a null wrapper. The collection indexers rely on this
			// for null entries.
			if(sqlParameter != null ){return new SqlParameter(sqlParameter);}
			return null;
			}


		public static implicit operator System.Data.SqlClient.SqlParameter(SqlParameter sqlParameter)
			{
			
			// Hands back the same native instance, not a copy.
			if (sqlParameter != null) {return sqlParameter._SqlParameter;}
			return null;
			}


		public static implicit operator SqlParameter(ClrObject rObject)
			{
			
			if(rObject!=null)
					{
					// The cast throws InvalidCastException when the ClrObject holds some other
					// type.
					return new SqlParameter((System.Data.SqlClient.SqlParameter) ClrUtils.UnwrapObject(rObject));
					}	
				return null;
			}


		public static implicit operator ClrObject(SqlParameter sqlParameter)
			{
			// Re-wraps the native parameter, not this wrapper.
			if (sqlParameter != null) { return ClrUtils.AsClrObject(sqlParameter._SqlParameter); }
			return null;
			}


		//CnTypeInfo[CLR Set and Get Property] CompareInfo -->	SqlTypes.SqlCompareOptions
		[DispId(0)]
		public System.Data.SqlTypes.SqlCompareOptions CompareInfo 
			{
			get	{return	_SqlParameter.CompareInfo;}
			set	{ _SqlParameter.CompareInfo = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] XmlSchemaCollectionDatabase -->	String
		[DispId(1)]
		public string XmlSchemaCollectionDatabase 
			{
			get	{return	_SqlParameter.XmlSchemaCollectionDatabase;}
			set	{ _SqlParameter.XmlSchemaCollectionDatabase = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] XmlSchemaCollectionOwningSchema -->	String
		[DispId(2)]
		public string XmlSchemaCollectionOwningSchema
			{
			get	{return	_SqlParameter.XmlSchemaCollectionOwningSchema;}
			set	{ _SqlParameter.XmlSchemaCollectionOwningSchema = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] XmlSchemaCollectionName -->	String
		[DispId(3)]
		public string XmlSchemaCollectionName 
			{
			get	{return	_SqlParameter.XmlSchemaCollectionName;}
			set	{ _SqlParameter.XmlSchemaCollectionName = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] DbType -->	DbType
		[DispId(4)]
		public System.Data.DbType DbType 
			{
			get	{return	_SqlParameter.DbType;}
			// DbType and SqlDbType are two views of one native type setting. Setting either one
			// changes what the other reports.
			set	{ _SqlParameter.DbType = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] LocaleId -->	Integer
		[DispId(5)]
		public int LocaleId 
			{
			get	{return	_SqlParameter.LocaleId;}
			set	{ _SqlParameter.LocaleId = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] ParameterName -->	String
		[DispId(6)]
		public string ParameterName 
			{
			get	{return	_SqlParameter.ParameterName;}
			set	{ _SqlParameter.ParameterName = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Precision	byte -->	Integer
		[DispId(7)]
		public byte Precision
			{
			get	{return	_SqlParameter.Precision;}
			// The range is 0–255 as a byte. COM clients see the value as an integer.
			set	{ _SqlParameter.Precision = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Scale	byte -->	Integer
		[DispId(8)]
		public byte Scale
			{
			get	{return	_SqlParameter.Scale;}
			set	{ _SqlParameter.Scale = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SqlDbType -->	Data.SqlDbType
		[DispId(9)]
		public System.Data.SqlDbType SqlDbType 
			{
			get	{return	_SqlParameter.SqlDbType;}
			set	{ _SqlParameter.SqlDbType = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SqlValue As Object -->	Object
		[DispId(10)]
		public object SqlValue 
			{
			// SqlValue exposes the SqlTypes form of the value. The value is not unwrapped here, so
			// a wrapper assigned through this setter is stored as is.
			get	{return	_SqlParameter.SqlValue;}
			set	{ _SqlParameter.SqlValue = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SqlValue As ClrObject -->	ClrObject
		[DispId(11)]
		public ClrObject SqlValue_ 
			{
			get	{return	ClrUtils.AsClrObject(_SqlParameter.SqlValue);}
			// This ClrObject twin unwraps on set and wraps on get. Use it when the client holds a
			// handle rather than a plain value.
			set	{ _SqlParameter.SqlValue = ClrUtils.UnwrapObject(value);}
			}


		//CnTypeInfo[CLR Set and Get Property] UdtTypeName -->	String
		[DispId(12)]
		public string UdtTypeName 
			{
			get	{return	_SqlParameter.UdtTypeName;}
			set	{ _SqlParameter.UdtTypeName = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] TypeName -->	String
		[DispId(13)]
		public string TypeName 
			{
			get	{return	_SqlParameter.TypeName;}
			set	{ _SqlParameter.TypeName = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Value As Object -->	Object
		[DispId(14)]
		public object Value 
			{
			get	{return	_SqlParameter.Value;}
			// Stored as given with no unwrapping. Use Value_ for values that arrive as ClrObject.
			set	{ _SqlParameter.Value = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Value As ClrObject -->	ClrObject
		[DispId(15)]
		public ClrObject Value_ 
			{
			get	{return	ClrUtils.AsClrObject(_SqlParameter.Value);}
			// Assigning a wrapped value through this setter stores the underlying CLR object, so
			// the driver can map its type.
			set	{ _SqlParameter.Value = ClrUtils.UnwrapObject(value);}
			}


		//CnTypeInfo[CLR Set and Get Property] Direction -->	Data.ParameterDirection
		[DispId(16)]
		public System.Data.ParameterDirection Direction 
			{
			get	{return	_SqlParameter.Direction;}
			set	{ _SqlParameter.Direction = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] IsNullable -->	Boolean
		[DispId(17)]
		public bool IsNullable 
			{
			get	{return	_SqlParameter.IsNullable;}
			set	{ _SqlParameter.IsNullable = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Offset -->	Integer
		[DispId(18)]
		public int Offset 
			{
			get	{return	_SqlParameter.Offset;}
			set	{ _SqlParameter.Offset = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] Size -->	Integer
		[DispId(19)]
		public int Size 
			{
			get	{return	_SqlParameter.Size;}
			set	{ _SqlParameter.Size = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SourceColumn -->	String
		[DispId(20)]
		public string SourceColumn 
			{
			get	{return	_SqlParameter.SourceColumn;}
			set	{ _SqlParameter.SourceColumn = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SourceColumnNullMapping -->	Boolean
		[DispId(21)]
		public bool SourceColumnNullMapping 
			{
			get	{return	_SqlParameter.SourceColumnNullMapping;}
			set	{ _SqlParameter.SourceColumnNullMapping = value;}
			}


		//CnTypeInfo[CLR Set and Get Property] SourceVersion -->	Data.DataRowVersion
		[DispId(22)]
		public System.Data.DataRowVersion SourceVersion 
			{
			get	{return	_SqlParameter.SourceVersion;}
			set	{ _SqlParameter.SourceVersion = value;}
			}


		//CnTypeInfo[No Parameter Function] 	ResetDbType	-->	 Void
		[DispId(23)]
		public void ResetDbType()
			{
			// This restores type inference from Value after an explicit DbType was set. It clears
			// the same setting as ResetSqlDbType below.
			_SqlParameter.ResetDbType();
			}


		//CnTypeInfo[No Parameter Function] 	ResetSqlDbType	-->	 Void
		[DispId(24)]
		public void ResetSqlDbType()
			{
			_SqlParameter.ResetSqlDbType();
			}


		//CnTypeInfo[No Parameter Function] 	ToString	-->	 String
		[DispId(25)]
		public override string ToString()
			{
			return _SqlParameter.ToString();
			}


		//CnTypeInfo[No Parameter Function] 	GetLifetimeService As IDual-->	 Object
		[DispId(26)]
		public object GetLifetimeService()
			{
			return _SqlParameter.GetLifetimeService();
			}


		//CnTypeInfo[No Parameter Function] 	GetLifetimeService As Sxs CLR Object-->	 Object
		[DispId(27)]
		public ClrObject GetLifetimeService_()
			{
			return ClrUtils.AsClrObject(_SqlParameter.GetLifetimeService());
			}


		//CnTypeInfo[No Parameter Function] 	InitializeLifetimeService As IDual-->	 Object
		[DispId(28)]
		public object InitializeLifetimeService()
			{
			return _SqlParameter.InitializeLifetimeService();
			}


		//CnTypeInfo[No Parameter Function] 	InitializeLifetimeService As Sxs CLR Object-->	 Object
		[DispId(29)]
		public ClrObject InitializeLifetimeService_()
			{
			return ClrUtils.AsClrObject(_SqlParameter.InitializeLifetimeService());
			}


		//CnTypeInfo[One Parameter Function with Return Type Coercion] CreateObjRef
		[DispId(30)]
		public ObjRef CreateObjRef(Type requestedType)
			{
			return (ObjRef) _SqlParameter.CreateObjRef((System.Type) requestedType);
			}


		//CnTypeInfo[One Parameter Function	] Equals	-->	 Boolean
		[DispId(31)]
		public override bool Equals(object obj)
			{
			// Compares the native parameter with the unwrapped argument. A wrapper and its native
			// object therefore compare equal.
			return _SqlParameter.Equals(ClrUtils.UnwrapObject(obj));
			}


		//CnTypeInfo[One Parameter Function	] Equals	-->	 Boolean
		[DispId(32)]
		public bool Equals(ClrObject obj)
			{
			return _SqlParameter.Equals(ClrUtils.UnwrapObject(obj));
			}


		//CnTypeInfo[No Parameter Function] 	GetHashCode	-->	 Integer
		[DispId(33)]
		public override int GetHashCode()
			{
			return _SqlParameter.GetHashCode();
			}


		//VallaRel.Data.Common.DbParameter
	[DispId(34)]
	public VallaRel.Data.Common.DbParameter AsDbParameter()
		{
			// Returns a new wrapper view over the same native parameter. Changes made through it
			// show up here.
			return ClrUtils.Wrap<VallaRel.Data.Common.DbParameter> (_SqlParameter);
		}

		[DispId(35)]
		public IDbDataParameter AsIDbDataParameter()
			{
			return ClrUtils.Wrap<IDbDataParameter> (_SqlParameter);
			}
			

		[DispId(36)]
		public IDataParameter AsIDataParameter()
			{
			return ClrUtils.Wrap<IDataParameter> (_SqlParameter);
			}
			

		[DispId(37)]
		public ICloneable AsICloneable()
			{
			return ClrUtils.Wrap<ICloneable> (_SqlParameter);
			}
						


		[DispId(38)]
		public Type GetType()
			{
			// Hides object.GetType and reports the native parameter's type.
			return (Type) _SqlParameter.GetType();
			}
			



		//UnWrap Functions
		[DispId(39)]
		public Type GetWrappedType()
			{
			return (Type) base.GetType();
			}
			
		[DispId(40)]
		public object Unwrap()
			{
			// Returns the held native parameter itself, so callers can pass it to ADO.NET
			// directly.
			return _SqlParameter;
			}
			
		[DispId(41)]
		public VallaRel.IntPtr AsPointer()
			{
			return ClrUtils.AsPointer(_SqlParameter);
			}
			
		[DispId(42)]
		public ClrObject AsClrObject()
			{
			return ClrUtils.AsClrObject (_SqlParameter);
			}
	}
}
