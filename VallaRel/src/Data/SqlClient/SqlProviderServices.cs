/*
 * Mirrors the DbProviderServices wrapper for the framework SQL Server provider,
 * System.Data.SqlClient.SqlProviderServices, and forwards each call to one inner instance. The
 * provider operations sit under the same DispIds 0 to 14 as in DbProviderServices.
 * AsDbProviderServices then takes 15, which moves GetType, GetWrappedType, Unwrap, AsPointer and
 * AsClrObject one number higher than in the base wrapper. A second constructor accepts a
 * DbProviderServices wrapper and unwraps it with ClrUtils.UnWrap before chaining to the primary
 * constructor. Timeouts for the database operations arrive as GenericNullable and are unwrapped
 * and cast to int?.
 */
namespace VallaRel.Data.SqlClient
{
    public class SqlProviderServices : IClrObject
    {
        /// <summary>
        /// Set only by the constructors, and neither of them checks for null.
        /// </summary>
        private System.Data.SqlClient.SqlProviderServices _SqlProviderServices = default(System.Data.SqlClient.SqlProviderServices);
        
        public SqlProviderServices(System.Data.SqlClient.SqlProviderServices sqlProviderServices)
        {
            _SqlProviderServices = sqlProviderServices;
        }
        /// <summary>
        /// Unwraps the base-class wrapper with ClrUtils.UnWrap typed to the SQL provider, then
        /// chains to the constructor above. Together with AsDbProviderServices, this lets callers
        /// move between the base-class wrapper and this one.
        /// </summary>
        public SqlProviderServices(VallaRel.Data.Common.DbProviderServices dbproviderservices)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlClient.SqlProviderServices>(dbproviderservices))
        {
        }
        public static implicit operator SqlProviderServices(System.Data.SqlClient.SqlProviderServices sqlProviderServices)
        {
            if (sqlProviderServices != null)
            {
                return new SqlProviderServices(sqlProviderServices);
            }
            return null;
        }

        public static implicit operator System.Data.SqlClient.SqlProviderServices(SqlProviderServices sqlProviderServices)
        {
            if (sqlProviderServices != null)
            {
                return sqlProviderServices._SqlProviderServices;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject that unwraps to any other provider type fails this cast with
        /// InvalidCastException, even if that provider is also a DbProviderServices.
        /// </summary>
        public static implicit operator SqlProviderServices(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SqlProviderServices((System.Data.SqlClient.SqlProviderServices)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(SqlProviderServices sqlProviderServices)
        {
            if (sqlProviderServices != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(sqlProviderServices._SqlProviderServices);
            }
            return null;
        }
        
        /// <summary>
        /// The manifest is returned through DbProviderManifest's implicit operator, so null stays
        /// null. The wrapper can be passed back to the two-argument CreateCommandDefinition below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Data.Common.DbProviderManifest GetProviderManifest(string manifestToken)
        {
            return (VallaRel.Data.Common.DbProviderManifest)_SqlProviderServices.GetProviderManifest(manifestToken);
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Data.Common.DbCommandDefinition CreateCommandDefinition(VallaRel.Data.Common.CommandTrees.DbCommandTree commandTree)
        {
            return (VallaRel.Data.Common.DbCommandDefinition)_SqlProviderServices.CreateCommandDefinition(commandTree);
        }
        
        /// <summary>
        /// The manifest wrapper reaches the framework through DbProviderManifest's implicit
        /// operator to the framework type, which turns a null wrapper into a null manifest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Data.Common.DbCommandDefinition CreateCommandDefinition(VallaRel.Data.Common.DbProviderManifest providerManifest, VallaRel.Data.Common.CommandTrees.DbCommandTree commandTree)
        {
            return (VallaRel.Data.Common.DbCommandDefinition)_SqlProviderServices.CreateCommandDefinition(providerManifest, commandTree);
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Data.Common.DbCommandDefinition CreateCommandDefinition(VallaRel.Data.Common.DbCommand prototype)
        {
            return (VallaRel.Data.Common.DbCommandDefinition)_SqlProviderServices.CreateCommandDefinition(prototype);
        }
        
        /// <summary>
        /// The returned string is the token that GetProviderManifest, GetSpatialDataReader,
        /// GetSpatialServices and CreateDatabaseScript accept as manifestToken or
        /// providerManifestToken.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string GetProviderManifestToken(VallaRel.Data.Common.DbConnection connection)
        {
            return _SqlProviderServices.GetProviderManifestToken(connection);
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Data.Spatial.DbSpatialDataReader GetSpatialDataReader(VallaRel.Data.Common.DbDataReader fromReader, string manifestToken)
        {
            return (VallaRel.Data.Spatial.DbSpatialDataReader)_SqlProviderServices.GetSpatialDataReader(fromReader, manifestToken);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Data.Spatial.DbSpatialServices GetSpatialServices(string manifestToken)
        {
            return (VallaRel.Data.Spatial.DbSpatialServices)_SqlProviderServices.GetSpatialServices(manifestToken);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public string CreateDatabaseScript(string providerManifestToken, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            return _SqlProviderServices.CreateDatabaseScript(providerManifestToken, storeItemCollection);
        }
        
        /// <summary>
        /// The timeout is unwrapped and unboxed to int?. For example, a GenericNullable that
        /// unwraps to a boxed 60 gives the provider 60, while a boxed value of another type throws
        /// InvalidCastException before the database is touched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CreateDatabase(VallaRel.Data.Common.DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            _SqlProviderServices.CreateDatabase(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool DatabaseExists(VallaRel.Data.Common.DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            return _SqlProviderServices.DatabaseExists(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }
        
        /// <summary>
        /// Uses the same timeout conversion as CreateDatabase and DatabaseExists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void DeleteDatabase(VallaRel.Data.Common.DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            _SqlProviderServices.DeleteDatabase(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _SqlProviderServices.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before comparison, and GetHashCode also delegates, so equality
        /// and hashing follow the inner provider object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _SqlProviderServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _SqlProviderServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _SqlProviderServices.GetHashCode();
        }
        
        /// <summary>
        /// Passes the inner provider to ClrUtils.Wrap typed as the DbProviderServices wrapper. The
        /// constructor overload that takes a DbProviderServices is the route back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Data.Common.DbProviderServices AsDbProviderServices()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbProviderServices>(_SqlProviderServices);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            return (Type)_SqlProviderServices.GetType();
        }
        
        /// <summary>
        /// Reports this wrapper class's runtime type, while GetType above reports the inner
        /// provider's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _SqlProviderServices;
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SqlProviderServices);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SqlProviderServices);
        }


    }
}
