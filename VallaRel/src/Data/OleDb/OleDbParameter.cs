namespace VallaRel.Data.OleDb
{
    using System;

    /// <summary>
    /// Represents a parameter to a <see cref="OleDbCommand"/> and optionally, 
    /// its mapping to <see cref="DataSet"/> columns. This class cannot be inherited.
    /// </summary>
    /// <remarks>
    /// <para>When using DataAdapters, OleDbParameter objects map to a command's command 
    /// text, primarily through the SourceColumn. This allows changes to the 
    /// command without manual reconfiguration of the parameters collection.</para>
    /// </remarks>
    public class OleDbParameter : IClrObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        /// <param name="oleDbParameter">Represents a parameter to a <see cref="OleDbCommand"/> 
        /// and optionally, its mapping to <see cref="DataSet"/> columns. This class cannot be inherited.</param>
        public OleDbParameter(System.Data.OleDb.OleDbParameter oleDbParameter)
        {
            // No null check is made here. A null argument fails only on first member use.
            _OleDbParameter = oleDbParameter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        public OleDbParameter()
        {
            // A parameter made this way has no name, type or value yet.
            _OleDbParameter = new System.Data.OleDb.OleDbParameter();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the <see cref="OleDbParameter"/> to map.</param>
        /// <param name="value">An <see cref="Object"/> that is the value of the <see cref="OleDbParameter"/>.</param>
        /// <remarks>
        /// <para>When you use this constructor, the <see cref="OleDbParameter.OleDbType"/> is inferred from the .NET Framework 
        /// type of the <paramref name="value"/> parameter. The inference is not always one to one. For example, a 
        /// <see cref="String"/> could be a WChar, WVarChar, or LongVarChar; you need to make sure the 
        /// correct <see cref="OleDbParameter.OleDbType"/> is used. When you send parameters of these types to servers, ANSI types 
        /// (Char, VarChar, LongVarChar) are converted to/from UNICODE (WChar, WVarChar typed columns in the 
        /// database) by using the default system code page.</para>
        /// </remarks>
        public OleDbParameter(string name, object value)
        {
            // The type is inferred from value by the wrapped constructor. Set OleDbType afterwards
            // where that inference is not the one wanted.
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(name, value);
        }

        /// <summary>
        /// The value is unwrapped first, so the type is inferred from the underlying object and not
        /// from the ClrObject.
        /// </summary>
        public OleDbParameter(string name, ClrObject value)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(name, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the <see cref="OleDbParameter"/> to map.</param>
        /// <param name="dataType">One of the <see cref="Data.OleDb.OleDbType"/> values.</param>
        public OleDbParameter(string name, System.Data.OleDb.OleDbType dataType)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(name, dataType);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter to map.</param>
        /// <param name="dataType">One of the <see cref="Data.OleDb.OleDbType"/> values.</param>
        /// <param name="size">The length of the parameter.</param>
        public OleDbParameter(string name, System.Data.OleDb.OleDbType dataType, int size)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(name, dataType, size);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OleDbParameter"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter to map.</param>
        /// <param name="dataType">One of the <see cref="Data.OleDb.OleDbType"/> values.</param>
        /// <param name="size">The length of the parameter.</param>
        /// <param name="srcColumn">The name of the source column.</param>
        public OleDbParameter(string name, System.Data.OleDb.OleDbType dataType, int size, string srcColumn)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(name, dataType, size, srcColumn);
        }
        
        /// <summary>
        /// This overload takes isNullable and keeps the order of the wrapped constructor. The one
        /// below takes sourceColumnNullMapping in a different position, so argument order decides
        /// which overload is chosen.
        /// </summary>
        public OleDbParameter(string parameterName, System.Data.OleDb.OleDbType dbType, int size, System.Data.ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, object value)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(parameterName, dbType, size, direction, isNullable, precision, scale, srcColumn, srcVersion, value);
        }

        public OleDbParameter(string parameterName, System.Data.OleDb.OleDbType dbType, int size, System.Data.ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, ClrObject value)
        {
            // Only value is unwrapped. All other arguments are passed as they are.
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(parameterName, dbType, size, direction, isNullable, precision, scale, srcColumn, srcVersion, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        public OleDbParameter(string parameterName, System.Data.OleDb.OleDbType dbType, int size, System.Data.ParameterDirection direction, byte precision, byte scale, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(parameterName, dbType, size, direction, precision, scale, sourceColumn, sourceVersion, sourceColumnNullMapping, value);
        }

        public OleDbParameter(string parameterName, System.Data.OleDb.OleDbType dbType, int size, System.Data.ParameterDirection direction, byte precision, byte scale, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, ClrObject value)
        {
            _OleDbParameter = new System.Data.OleDb.OleDbParameter(parameterName, dbType, size, direction, precision, scale, sourceColumn, sourceVersion, sourceColumnNullMapping, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// The DbParameter is unwrapped and cast to OleDbParameter, so a DbParameter from another
        /// provider cannot be used here.
        /// </summary>
        public OleDbParameter(VallaRel.Data.Common.DbParameter dbparameter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbParameter>(dbparameter))
        { }

        public static implicit operator OleDbParameter(System.Data.OleDb.OleDbParameter oleDbParameter)
        {
            // A new wrapper is made on each conversion. Null stays null.
            return oleDbParameter == null ? default(OleDbParameter) : new OleDbParameter(oleDbParameter);
        }
        
        public static implicit operator System.Data.OleDb.OleDbParameter(OleDbParameter oleDbParameter)
        {
            // This returns the same wrapped instance, not a copy.
            return oleDbParameter == null ? default(System.Data.OleDb.OleDbParameter) : oleDbParameter._OleDbParameter;
        }
        
        public static implicit operator OleDbParameter(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds anything else
            // throws InvalidCastException here.
            return rObject == null ? null : new OleDbParameter((System.Data.OleDb.OleDbParameter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(OleDbParameter oleDbParameter)
        {
            return oleDbParameter == null ? null : VallaRel.Common.ClrUtils.AsClrObject(oleDbParameter._OleDbParameter);
        }
        
        /// <summary>
        /// This is the only state the wrapper holds. Every property reads and writes the wrapped
        /// parameter.
        /// </summary>
        System.Data.OleDb.OleDbParameter _OleDbParameter;

        [System.Runtime.InteropServices.DispId(0)]
        public System.Data.DbType DbType
        {
            get
            {
                return _OleDbParameter.DbType;
            }
            set
            {
                // DbType and OleDbType are two views of one type setting in the wrapped parameter,
                // so setting one changes what the other reads.
                _OleDbParameter.DbType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Data.OleDb.OleDbType OleDbType
        {
            get
            {
                return _OleDbParameter.OleDbType;
            }
            set
            {
                _OleDbParameter.OleDbType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string ParameterName
        {
            get
            {
                return _OleDbParameter.ParameterName;
            }
            set
            {
                _OleDbParameter.ParameterName = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public byte Precision
        {
            get
            {
                return _OleDbParameter.Precision;
            }
            set
            {
                _OleDbParameter.Precision = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public byte Scale
        {
            get
            {
                return _OleDbParameter.Scale;
            }
            set
            {
                _OleDbParameter.Scale = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public object Value
        {
            get
            {
                return _OleDbParameter.Value;
            }
            set
            {
                // The value is stored as given, so a wrapper stored here stays a wrapper. Use
                // Value_ to store the underlying object instead.
                _OleDbParameter.Value = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Value_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameter.Value);
            }
            set
            {
                // The value is unwrapped before storing, and the getter wraps it again. Reading
                // back therefore gives a new ClrObject around the stored value.
                _OleDbParameter.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Data.ParameterDirection Direction
        {
            get
            {
                return _OleDbParameter.Direction;
            }
            set
            {
                _OleDbParameter.Direction = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsNullable
        {
            get
            {
                return _OleDbParameter.IsNullable;
            }
            set
            {
                _OleDbParameter.IsNullable = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int Size
        {
            get
            {
                return _OleDbParameter.Size;
            }
            set
            {
                // Size is passed through unchanged, and range rules are those of the wrapped
                // parameter.
                _OleDbParameter.Size = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string SourceColumn
        {
            get
            {
                return _OleDbParameter.SourceColumn;
            }
            set
            {
                _OleDbParameter.SourceColumn = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool SourceColumnNullMapping
        {
            get
            {
                return _OleDbParameter.SourceColumnNullMapping;
            }
            set
            {
                _OleDbParameter.SourceColumnNullMapping = value;
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Data.DataRowVersion SourceVersion
        {
            get
            {
                return _OleDbParameter.SourceVersion;
            }
            set
            {
                _OleDbParameter.SourceVersion = value;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void ResetDbType()
        {
            // This undoes a DbType set earlier, so the type can again be inferred from Value.
            _OleDbParameter.ResetDbType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void ResetOleDbType()
        {
            _OleDbParameter.ResetOleDbType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _OleDbParameter.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object GetLifetimeService()
        {
            return _OleDbParameter.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameter.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object InitializeLifetimeService()
        {
            return _OleDbParameter.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameter.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)(_OleDbParameter.CreateObjRef((System.Type)requestedType));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override bool Equals(object obj)
        {
            // Equality is that of the wrapped parameter, tested against the unwrapped form of obj.
            return _OleDbParameter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbParameter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override int GetHashCode()
        {
            // This hashes the wrapped parameter, matching Equals above.
            return _OleDbParameter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Data.Common.DbParameter AsDbParameter()
        {
            // The As methods wrap the same underlying parameter as other interfaces. Changes made
            // through any of them affect this parameter.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbParameter>(_OleDbParameter);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IDbDataParameter AsIDbDataParameter()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDbDataParameter>(_OleDbParameter);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public IDataParameter AsIDataParameter()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataParameter>(_OleDbParameter);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_OleDbParameter);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Type GetType()
        {
            // This returns the runtime type of the wrapped parameter.
            return (Type)_OleDbParameter.GetType();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object Unwrap()
        {
            // This returns the live instance. Changes made to it are seen through this wrapper.
            return _OleDbParameter;
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbParameter);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbParameter);
        }
    }
}
