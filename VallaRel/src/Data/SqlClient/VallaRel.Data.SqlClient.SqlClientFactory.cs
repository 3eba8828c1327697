/*
 * Wraps System.Data.SqlClient.SqlClientFactory with the same dispatch surface as the VallaRel
 * DbProviderFactory wrapper, forwarding each factory call to the held instance. Created objects
 * are converted into VallaRel.Data.Common wrapper types such as DbCommand. The wrapper can be
 * built directly from a framework factory, or from a VallaRel DbProviderFactory whose inner object
 * is recovered through ClrUtils.UnWrap. AsDbProviderFactory and AsIServiceProvider pass the same
 * instance to ClrUtils.Wrap under other types, and the implicit conversions map null to null.
 */
using System;
using IntPtr = System.IntPtr;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Security;

namespace VallaRel.Data.SqlClient
{
    public class SqlClientFactory : IClrObject
    {
    	/// <summary>
    	/// This is the sole state, set once by a constructor and read by every forwarding member.
    	/// </summary>
    	private System.Data.SqlClient.SqlClientFactory _SqlClientFactory;
        public SqlClientFactory(System.Data.SqlClient.SqlClientFactory sqlClientFactory)
        {
            _SqlClientFactory = sqlClientFactory;
        }

        /// <summary>
        /// Narrows a VallaRel DbProviderFactory to this type by passing it to ClrUtils.UnWrap with
        /// the SqlClientFactory type argument, then reuses the main constructor.
        /// </summary>
        public SqlClientFactory(DbProviderFactory dbproviderfactory)
            : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlClientFactory>(dbproviderfactory))
        { }

        public static implicit operator SqlClientFactory(System.Data.SqlClient.SqlClientFactory sqlClientFactory)
        {
            return sqlClientFactory == null ? (SqlClientFactory)null : new SqlClientFactory(sqlClientFactory);
        }

        public static implicit operator System.Data.SqlClient.SqlClientFactory(SqlClientFactory sqlClientFactory)
        {
            return sqlClientFactory == null ? (System.Data.SqlClient.SqlClientFactory)null : sqlClientFactory._SqlClientFactory;
        }

        public static implicit operator SqlClientFactory(ClrObject rObject)
        {
            // The unwrapped object is cast to SqlClientFactory, so a ClrObject holding another
            // provider's factory throws InvalidCastException.
            return rObject == (ClrObject)null ? (SqlClientFactory)null : new SqlClientFactory((System.Data.SqlClient.SqlClientFactory)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SqlClientFactory sqlClientFactory)
        {
            return sqlClientFactory == null ? (ClrObject)null : ClrUtils.AsClrObject((object)sqlClientFactory._SqlClientFactory);
        }

        [DispId(0)]
        public bool CanCreateDataSourceEnumerator
        {
            get { return _SqlClientFactory.CanCreateDataSourceEnumerator; }
        }

        [DispId(1)]
        public DbCommand CreateCommand()
        {
            // DbCommand here is the VallaRel wrapper from the imported VallaRel.Data.Common
            // namespace. The SqlCommand created by the framework is therefore returned wrapped,
            // and a null stays null.
            return (DbCommand)_SqlClientFactory.CreateCommand();
        }

        [DispId(2)]
        public DbCommandBuilder CreateCommandBuilder()
        {
            return (DbCommandBuilder)_SqlClientFactory.CreateCommandBuilder();
        }

        [DispId(3)]
        public DbConnection CreateConnection()
        {
            return (DbConnection)_SqlClientFactory.CreateConnection();
        }

        [DispId(4)]
        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return (DbConnectionStringBuilder)_SqlClientFactory.CreateConnectionStringBuilder();
        }

        [DispId(5)]
        public DbDataAdapter CreateDataAdapter()
        {
            return (DbDataAdapter)_SqlClientFactory.CreateDataAdapter();
        }

        [DispId(6)]
        public DbParameter CreateParameter()
        {
            return (DbParameter)_SqlClientFactory.CreateParameter();
        }

        [DispId(7)]
        public CodeAccessPermission CreatePermission(System.Security.Permissions.PermissionState state)
        {
            return (CodeAccessPermission)_SqlClientFactory.CreatePermission(state);
        }

        [DispId(8)]
        public DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return (DbDataSourceEnumerator)_SqlClientFactory.CreateDataSourceEnumerator();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SqlClientFactory.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that comparing against a wrapped argument compares the
            // underlying factories.
            return _SqlClientFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _SqlClientFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _SqlClientFactory.GetHashCode();
        }

        [DispId(13)]
        public DbProviderFactory AsDbProviderFactory()
        {
            // Passes the same framework instance to ClrUtils.Wrap as the general provider-factory
            // wrapper, which gives access to the members that DbProviderFactory exposes.
            return ClrUtils.Wrap<DbProviderFactory>(_SqlClientFactory);
        }

        [DispId(14)]
        public IServiceProvider AsIServiceProvider()
        {
            return ClrUtils.Wrap<IServiceProvider>(_SqlClientFactory);
        }

        [DispId(15)]
        public new Type GetType()
        {
            // Returns the runtime type of the wrapped framework factory, not this wrapper's type,
            // which GetWrappedType returns.
            return _SqlClientFactory.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Returns the held framework factory itself, so callers can pass it to APIs that
            // expect the framework type.
            return _SqlClientFactory;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlClientFactory);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlClientFactory);
        }
    }
}
