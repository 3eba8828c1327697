/*
 * Wraps one System.Data.Odbc.OdbcParameter so it can be used through VallaRel types. Every
 * constructor ends by storing a parameter in one private field, and every property and method
 * forwards to that stored parameter. Values typed as VallaRel.ClrObject go through
 * ClrUtils.UnwrapObject on the way in and ClrUtils.AsClrObject on the way out, which is why
 * several members have a trailing-underscore twin. Implicit operators move between the wrapper,
 * the raw ODBC parameter and ClrObject, and map null to null in every direction. Each public
 * member carries a fixed DispId, so renumbering one changes the dispatch identifier callers bind
 * to.
 */
namespace VallaRel.Data.Odbc
{
	#region ClassOdbcParameter
	public class OdbcParameter : VallaRel.IClrObject
	{
		/// <summary>
		/// The only state this class has; all members read and write through this reference, so any
		/// wrappers built around the same ODBC parameter see each other's changes.
		/// </summary>
		private System.Data.Odbc.OdbcParameter _OdbcParameter;

		/// <summary>
		/// Stores the given parameter by reference. Later edits made through this wrapper are
		/// visible to any other code that holds the same ODBC parameter, and the other way round.
		/// </summary>
		public OdbcParameter(System.Data.Odbc.OdbcParameter odbcParameter) { _OdbcParameter = odbcParameter; }
		/// <summary>
		/// Starts from an ODBC parameter with the library's default settings; name, type and value
		/// are meant to be set afterwards through the properties.
		/// </summary>
		public OdbcParameter() { _OdbcParameter = new System.Data.Odbc.OdbcParameter(); }
		/// <summary>
		/// No OdbcType is given here, so the ODBC provider infers the parameter type from the value
		/// passed in.
		/// </summary>
		public OdbcParameter(string name, object value) : this(new System.Data.Odbc.OdbcParameter(name, value)) { }
		/// <summary>
		/// Same as the object overload, except that the ODBC parameter receives whatever
		/// ClrUtils.UnwrapObject returns for the ClrObject argument.
		/// </summary>
		public OdbcParameter(string name, VallaRel.ClrObject value) : this(new System.Data.Odbc.OdbcParameter(name, VallaRel.Common.ClrUtils.UnwrapObject(value))) { }
		public OdbcParameter(string name, System.Data.Odbc.OdbcType type) : this(new System.Data.Odbc.OdbcParameter(name, type)) { }
		public OdbcParameter(string name, System.Data.Odbc.OdbcType type, int size) : this(new System.Data.Odbc.OdbcParameter(name, type, size)) { }
		public OdbcParameter(string name, System.Data.Odbc.OdbcType type, int size, string sourcecolumn) : this (new System.Data.Odbc.OdbcParameter(name, type, size, sourcecolumn)) { }
		/// <summary>
		/// Full form with isNullable. Unlike the overload further down, isNullable comes before
		/// precision here, and there is no sourceColumnNullMapping argument.
		/// </summary>
		public OdbcParameter(string parameterName, System.Data.Odbc.OdbcType odbcType, int size, System.Data.ParameterDirection parameterDirection, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, object value) : this(new System.Data.Odbc.OdbcParameter(parameterName, odbcType, size, parameterDirection, isNullable, precision, scale, srcColumn, srcVersion, value)) { }
		public OdbcParameter(string parameterName, System.Data.Odbc.OdbcType odbcType, int size, System.Data.ParameterDirection parameterDirection, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, VallaRel.ClrObject value) : this(new System.Data.Odbc.OdbcParameter(parameterName, odbcType, size, parameterDirection, isNullable, precision, scale, srcColumn, srcVersion, VallaRel.Common.ClrUtils.UnwrapObject(value))) { }
		/// <summary>
		/// Full form with sourceColumnNullMapping, placed after srcVersion and just before value;
		/// it has no isNullable argument, so the argument order differs from the overload above.
		/// </summary>
		public OdbcParameter(string parameterName, System.Data.Odbc.OdbcType odbcType, int size, System.Data.ParameterDirection parameterDirection, byte precision, byte scale, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value) : this(new System.Data.Odbc.OdbcParameter(parameterName, odbcType, size, parameterDirection, precision, scale, sourceColumn, sourceVersion, sourceColumnNullMapping, value)) { }
		public OdbcParameter(string parameterName, System.Data.Odbc.OdbcType odbcType, int size, System.Data.ParameterDirection parameterDirection, byte precision, byte scale, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, VallaRel.ClrObject value) : this(new System.Data.Odbc.OdbcParameter(parameterName, odbcType, size, parameterDirection, precision, scale, sourceColumn, sourceVersion, sourceColumnNullMapping, VallaRel.Common.ClrUtils.UnwrapObject(value))) { }
		/// <summary>
		/// Gets the ODBC parameter out of a generic DbParameter wrapper through ClrUtils.UnWrap, so
		/// that wrapper is expected to hold an OdbcParameter.
		/// </summary>
		public OdbcParameter(VallaRel.Data.Common.DbParameter dbparameter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Odbc.OdbcParameter>(dbparameter)) { }

		/// <summary>
		/// Each conversion allocates a new wrapper around the same parameter. Two conversions of
		/// one parameter therefore give two distinct wrapper objects that share state.
		/// </summary>
		public static implicit operator OdbcParameter(System.Data.Odbc.OdbcParameter odbcParameter)
		{
			return odbcParameter == null ? null : new OdbcParameter(odbcParameter);
		}

		/// <summary>
		/// Returns the stored parameter itself rather than a copy, so edits to the result show
		/// through this wrapper.
		/// </summary>
		public static implicit operator System.Data.Odbc.OdbcParameter(OdbcParameter odbcParameter)
		{
			return odbcParameter == null ? null : odbcParameter._OdbcParameter;
		}

		public static implicit operator OdbcParameter(VallaRel.ClrObject rObject)
		{
			// If the unwrapped object is a non-null value of another type, the cast throws
			// InvalidCastException.
			return rObject == null ? null : new OdbcParameter((System.Data.Odbc.OdbcParameter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator VallaRel.ClrObject(OdbcParameter odbcParameter)
		{
			return odbcParameter == null ? null : VallaRel.Common.ClrUtils.AsClrObject(odbcParameter._OdbcParameter);
		}

		#region Properties
		/// <summary>
		/// In the ODBC library, DbType and OdbcType are two views of one type setting: assigning
		/// either one updates the other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000000)]
		public System.Data.DbType DbType { get => _OdbcParameter.DbType; set => _OdbcParameter.DbType = value; }
		[System.Runtime.InteropServices.DispId(00000001)]
		public System.Data.Odbc.OdbcType OdbcType { get => _OdbcParameter.OdbcType; set => _OdbcParameter.OdbcType = value; }
		[System.Runtime.InteropServices.DispId(00000002)]
		public string ParameterName { get => _OdbcParameter.ParameterName; set => _OdbcParameter.ParameterName = value; }
		[System.Runtime.InteropServices.DispId(00000003)]
		public byte Precision { get => _OdbcParameter.Precision; set => _OdbcParameter.Precision = value; }
		[System.Runtime.InteropServices.DispId(00000004)]
		public byte Scale { get => _OdbcParameter.Scale; set => _OdbcParameter.Scale = value; }
		/// <summary>
		/// Value and Value_ share the same storage in the ODBC parameter. The object form passes
		/// values through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00000005)]
		public object Value { get => _OdbcParameter.Value; set => _OdbcParameter.Value = value; }

		/// <summary>
		/// Reads are wrapped with ClrUtils.AsClrObject and writes are unwrapped with
		/// ClrUtils.UnwrapObject, so a value set through either property can be read through the
		/// other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000006)]
		public VallaRel.ClrObject Value_ { get => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameter.Value); set => _OdbcParameter.Value = VallaRel.Common.ClrUtils.UnwrapObject(value); }

		[System.Runtime.InteropServices.DispId(00000007)]
		public System.Data.ParameterDirection Direction { get => _OdbcParameter.Direction; set => _OdbcParameter.Direction = value; }
		[System.Runtime.InteropServices.DispId(00000008)]
		public bool IsNullable { get => _OdbcParameter.IsNullable; set => _OdbcParameter.IsNullable = value; }
		[System.Runtime.InteropServices.DispId(00000009)]
		public int Size { get => _OdbcParameter.Size; set => _OdbcParameter.Size = value; }
		[System.Runtime.InteropServices.DispId(00000010)]
		public string SourceColumn { get => _OdbcParameter.SourceColumn; set => _OdbcParameter.SourceColumn = value; }
		[System.Runtime.InteropServices.DispId(00000011)]
		public bool SourceColumnNullMapping { get => _OdbcParameter.SourceColumnNullMapping; set => _OdbcParameter.SourceColumnNullMapping = value; }
		[System.Runtime.InteropServices.DispId(00000012)]
		public System.Data.DataRowVersion SourceVersion { get => _OdbcParameter.SourceVersion; set => _OdbcParameter.SourceVersion = value; }

		#endregion
		#region Method

		/// <summary>
		/// After a reset, the ODBC library infers the parameter type from Value again.
		/// ResetOdbcType below does the same through the ODBC-specific type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000013)]
		public void ResetDbType() => _OdbcParameter.ResetDbType();
		[System.Runtime.InteropServices.DispId(0000000000000014)]
		public void ResetOdbcType() => _OdbcParameter.ResetOdbcType();
		[System.Runtime.InteropServices.DispId(0000000000000015)]
		public override string ToString() => _OdbcParameter.ToString();
		/// <summary>
		/// The lifetime-service calls come in pairs: the plain form returns the raw object, and the
		/// underscore form wraps the same result with ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000016)]
		public object GetLifetimeService() => _OdbcParameter.GetLifetimeService();

		[System.Runtime.InteropServices.DispId(0000000000000017)]
		public VallaRel.ClrObject GetLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameter.GetLifetimeService());
		[System.Runtime.InteropServices.DispId(0000000000000018)]
		public object InitializeLifetimeService() => _OdbcParameter.InitializeLifetimeService();

		[System.Runtime.InteropServices.DispId(0000000000000019)]
		public VallaRel.ClrObject InitializeLifetimeService_() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameter.InitializeLifetimeService());
		/// <summary>
		/// The remoting reference produced by the ODBC parameter is returned as the
		/// VallaRel.Runtime.Remoting.ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000020)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) => _OdbcParameter.CreateObjRef(requestedType);
		/// <summary>
		/// The argument is unwrapped first, and the comparison is then made by the wrapped ODBC
		/// parameter, not by this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000021)]
		public override bool Equals(object obj) => _OdbcParameter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

		[System.Runtime.InteropServices.DispId(0000000000000022)]
		public bool Equals(VallaRel.ClrObject obj) => _OdbcParameter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		/// <summary>
		/// The hash comes from the wrapped parameter, so two wrappers around the same ODBC
		/// parameter report the same hash code.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000023)]
		public override int GetHashCode() => _OdbcParameter.GetHashCode();
		#endregion

		#region Interface implementation
		/// <summary>
		/// These views pass the same stored parameter to ClrUtils.Wrap under a base class or an
		/// interface, so callers can treat it through the more general data-access types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000024)]
		public VallaRel.Data.Common.DbParameter AsDbParameter() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbParameter>(_OdbcParameter);
		[System.Runtime.InteropServices.DispId(0000000000000025)]
		public IDbDataParameter AsIDbDataParameter() => VallaRel.Common.ClrUtils.Wrap<IDbDataParameter>(_OdbcParameter);
		[System.Runtime.InteropServices.DispId(0000000000000026)]
		public IDataParameter AsIDataParameter() => VallaRel.Common.ClrUtils.Wrap<IDataParameter>(_OdbcParameter);
		[System.Runtime.InteropServices.DispId(0000000000000027)]
		public ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<ICloneable>(_OdbcParameter);

		#region Interface IClrObject implementation
		/// <summary>
		/// Hides object.GetType: it reports the type of the wrapped ODBC parameter. GetWrappedType
		/// below returns the runtime type of this wrapper class, obtained through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000028)]
		public new VallaRel.Type GetType() => _OdbcParameter.GetType();
		[System.Runtime.InteropServices.DispId(0000000000000029)]
		public System.Type GetWrappedType() => base.GetType();
		/// <summary>
		/// Returns the stored parameter itself, the same object the implicit conversion to
		/// System.Data.Odbc.OdbcParameter yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0000000000000030)]
		public object Unwrap() => _OdbcParameter;
		[System.Runtime.InteropServices.DispId(0000000000000031)]
		public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_OdbcParameter);
		[System.Runtime.InteropServices.DispId(0000000000000032)]
		public VallaRel.ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_OdbcParameter);
		#endregion Interface IClrObject implementation

		#endregion Interface implementation

	}
	#endregion ClassOdbcParameter
}
