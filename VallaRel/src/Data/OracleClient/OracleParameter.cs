/*
 * Wraps a System.Data.OracleClient.OracleParameter so that callers can reach it through
 * DispId-numbered members and through ClrObject values. Each property and method forwards to the
 * single stored provider parameter. Every member that accepts or returns a ClrObject passes it
 * through UnwrapObject or AsClrObject at the boundary. The implicit conversions let provider
 * parameters, wrappers and ClrObject values be used in place of one another, and each one maps
 * null to null. The wrapper keeps no state apart from the reference it holds.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;

namespace VallaRel.Data.OracleClient
{
    /// <summary>
    /// Two wrappers built from the same provider parameter share that object, so a change made
    /// through one is seen through the other.
    /// </summary>
    public class OracleParameter : IClrObject
    {
        /// <summary>
        /// Every constructor sets this reference and nothing in the class reassigns it. It is null
        /// only when a null provider parameter is passed in, or when UnWrap yields null in the
        /// DbParameter constructor.
        /// </summary>
        private System.Data.OracleClient.OracleParameter _OracleParameter;

        /// <summary>
        /// Wraps an existing provider parameter without creating a new one; the implicit
        /// conversions below build wrappers through this constructor.
        /// </summary>
        public OracleParameter(System.Data.OracleClient.OracleParameter oracleParameter)
        {
            _OracleParameter = oracleParameter;
        }

        public OracleParameter()
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter();
        }

        public OracleParameter(string name, object value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, value);
        }

        /// <summary>
        /// Each ClrObject overload matches its object overload but passes value.UnwrapObject(), so
        /// the provider receives what UnwrapObject returns and not the ClrObject itself.
        /// </summary>
        public OracleParameter(string name, ClrObject value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, value.UnwrapObject());
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType);
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size);
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size, string srcColumn)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size, srcColumn);
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size, System.Data.ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, object value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size, direction, isNullable, precision, scale, srcColumn, srcVersion, value);
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size, System.Data.ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, System.Data.DataRowVersion srcVersion, ClrObject value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size, direction, isNullable, precision, scale, srcColumn, srcVersion, value.UnwrapObject());
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size, System.Data.ParameterDirection direction, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size, direction, sourceColumn, sourceVersion, sourceColumnNullMapping, value);
        }

        public OracleParameter(string name, System.Data.OracleClient.OracleType oracleType, int size, System.Data.ParameterDirection direction, string sourceColumn, System.Data.DataRowVersion sourceVersion, bool sourceColumnNullMapping, ClrObject value)
        {
            _OracleParameter = new System.Data.OracleClient.OracleParameter(name, oracleType, size, direction, sourceColumn, sourceVersion, sourceColumnNullMapping, value.UnwrapObject());
        }

        /// <summary>
        /// Takes the provider parameter out of a generic DbParameter wrapper with UnWrap, then
        /// hands it to the wrapping constructor.
        /// </summary>
        public OracleParameter(DbParameter dbparameter) : this(dbparameter.UnWrap<System.Data.OracleClient.OracleParameter>()) { }

        /// <summary>
        /// Each of the four conversions checks for null first, so a null reference passes through
        /// any chain of them and stays null.
        /// </summary>
        public static implicit operator VallaRel.Data.OracleClient.OracleParameter(System.Data.OracleClient.OracleParameter oracleParameter)
        {
            if(oracleParameter != null) { return new VallaRel.Data.OracleClient.OracleParameter(oracleParameter); } return null;
        }

        public static implicit operator System.Data.OracleClient.OracleParameter(VallaRel.Data.OracleClient.OracleParameter oracleParameter)
        {
            if(oracleParameter != null) { return oracleParameter._OracleParameter; } return null;
        }

        /// <summary>
        /// Casts whatever UnwrapObject returns to the provider class; an object of any other class
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Data.OracleClient.OracleParameter(ClrObject rObject)
        {
            if(rObject != null) { return new VallaRel.Data.OracleClient.OracleParameter((System.Data.OracleClient.OracleParameter)rObject.UnwrapObject()); } return null;
        }

        public static implicit operator ClrObject(VallaRel.Data.OracleClient.OracleParameter oracleParameter)
        {
            if(oracleParameter != null) { return oracleParameter._OracleParameter.AsClrObject(); } return null;
        }

        /// <summary>
        /// The DispId values are the dispatch identifiers that late-bound COM callers use. They run
        /// from 0 to 31 in declaration order, so inserting or renumbering a member shifts the
        /// identifiers of the members after it.
        /// </summary>
        [DispId(0)]
        public System.Data.DbType DbType
        {
            get { return _OracleParameter.DbType; }
            set { _OracleParameter.DbType = value; }
        }

        [DispId(1)]
        public System.Data.OracleClient.OracleType OracleType
        {
            get { return _OracleParameter.OracleType; }
            set { _OracleParameter.OracleType = value; }
        }

        [DispId(2)]
        public string ParameterName
        {
            get { return _OracleParameter.ParameterName; }
            set { _OracleParameter.ParameterName = value; }
        }

        [DispId(3)]
        public object Value
        {
            get { return _OracleParameter.Value; }
            set { _OracleParameter.Value = value; }
        }

        /// <summary>
        /// Value_ is the ClrObject view of Value. Reading wraps the provider's value with
        /// AsClrObject, and writing stores value.UnwrapObject(), so both properties read and write
        /// the same underlying Value.
        /// </summary>
        [DispId(4)]
        public ClrObject Value_
        {
            get { return _OracleParameter.Value.AsClrObject(); }
            set { _OracleParameter.Value = value.UnwrapObject(); }
        }

        [DispId(5)]
        public System.Data.ParameterDirection Direction
        {
            get { return _OracleParameter.Direction; }
            set { _OracleParameter.Direction = value; }
        }

        [DispId(6)]
        public bool IsNullable
        {
            get { return _OracleParameter.IsNullable; }
            set { _OracleParameter.IsNullable = value; }
        }

        [DispId(7)]
        public int Offset
        {
            get { return _OracleParameter.Offset; }
            set { _OracleParameter.Offset = value; }
        }

        [DispId(8)]
        public int Size
        {
            get { return _OracleParameter.Size; }
            set { _OracleParameter.Size = value; }
        }

        [DispId(9)]
        public string SourceColumn
        {
            get { return _OracleParameter.SourceColumn; }
            set { _OracleParameter.SourceColumn = value; }
        }

        [DispId(10)]
        public bool SourceColumnNullMapping
        {
            get { return _OracleParameter.SourceColumnNullMapping; }
            set { _OracleParameter.SourceColumnNullMapping = value; }
        }

        [DispId(11)]
        public System.Data.DataRowVersion SourceVersion
        {
            get { return _OracleParameter.SourceVersion; }
            set { _OracleParameter.SourceVersion = value; }
        }

        [DispId(12)]
        public void ResetDbType()
        {
            _OracleParameter.ResetDbType();
        }

        [DispId(13)]
        public void ResetOracleType()
        {
            _OracleParameter.ResetOracleType();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _OracleParameter.ToString();
        }

        [DispId(15)]
        public object GetLifetimeService()
        {
            return _OracleParameter.GetLifetimeService();
        }

        /// <summary>
        /// Each method with a trailing underscore returns the same result as its partner without
        /// one, wrapped with AsClrObject.
        /// </summary>
        [DispId(16)]
        public ClrObject GetLifetimeService_()
        {
            return _OracleParameter.GetLifetimeService().AsClrObject();
        }

        [DispId(17)]
        public object InitializeLifetimeService()
        {
            return _OracleParameter.InitializeLifetimeService();
        }

        [DispId(18)]
        public ClrObject InitializeLifetimeService_()
        {
            return _OracleParameter.InitializeLifetimeService().AsClrObject();
        }

        [DispId(19)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The provider's ObjRef is returned through an implicit conversion to
            // VallaRel.Runtime.Remoting.ObjRef.
            return _OracleParameter.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Equals compares the provider parameter with obj.UnwrapObject(), and GetHashCode also
        /// forwards, so both follow the provider object's own equality rules.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _OracleParameter.Equals(obj.UnwrapObject());
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _OracleParameter.Equals(obj.UnwrapObject());
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _OracleParameter.GetHashCode();
        }

        /// <summary>
        /// Each As* method passes the stored provider parameter through Wrap&lt;T&gt;, with T as
        /// the type the caller asked for.
        /// </summary>
        [DispId(23)]
        public DbParameter AsDbParameter()
        {
            return _OracleParameter.Wrap<VallaRel.Data.Common.DbParameter>();
        }

        [DispId(24)]
        public System.Data.IDbDataParameter AsIDbDataParameter()
        {
            return _OracleParameter.Wrap<System.Data.IDbDataParameter>();
        }

        [DispId(25)]
        public System.Data.IDataParameter AsIDataParameter()
        {
            return _OracleParameter.Wrap<System.Data.IDataParameter>();
        }

        [DispId(26)]
        public System.ICloneable AsICloneable()
        {
            return _OracleParameter.Wrap<System.ICloneable>();
        }

        /// <summary>
        /// Because GetType is declared with new, only calls made through this wrapper's type return
        /// the provider's type. A call through an object reference still reaches Object.GetType and
        /// returns the wrapper type, which GetWrappedType returns too.
        /// </summary>
        [DispId(27)]
        public new Type GetType() { return _OracleParameter.GetType(); }

        [DispId(28)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored provider parameter itself, so changes made through it are visible
        /// through this wrapper.
        /// </summary>
        [DispId(29)]
        public object Unwrap() { return _OracleParameter; }

        [DispId(30)]
        public IntPtr AsPointer() { return _OracleParameter.AsPointer(); }

        [DispId(31)]
        public ClrObject AsClrObject() { return _OracleParameter.AsClrObject(); }
    }
}
