/*
 * Forwards provider-services calls from COM dispatch callers to one framework
 * System.Data.Common.DbProviderServices instance. GetProviderManifestToken yields the string token
 * that GetProviderManifest, GetSpatialServices, GetSpatialDataReader and CreateDatabaseScript
 * take. The manifest returned by GetProviderManifest can be passed back to
 * CreateCommandDefinition. Create, exists and delete take the command timeout as a
 * GenericNullable, which is unwrapped and cast to int? before the call. Other arguments are
 * VallaRel wrappers handed to the framework through implicit conversions, and results are cast
 * back into wrapper types.
 */
namespace VallaRel.Data.Common
{
    public class DbProviderServices : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which stores its argument without a null check; most
        /// members dereference it directly.
        /// </summary>
        private System.Data.Common.DbProviderServices _DbProviderServices = default(System.Data.Common.DbProviderServices);
        
        public DbProviderServices(System.Data.Common.DbProviderServices dbProviderServices)
        {
            _DbProviderServices = dbProviderServices;
        }

        public static implicit operator DbProviderServices(System.Data.Common.DbProviderServices dbProviderServices)
        {
            if (dbProviderServices != null)
            {
                return new DbProviderServices(dbProviderServices);
            }
            return null;
        }

        public static implicit operator System.Data.Common.DbProviderServices(DbProviderServices dbProviderServices)
        {
            if (dbProviderServices != null)
            {
                return dbProviderServices._DbProviderServices;
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject unwraps to something that is not a
        /// framework DbProviderServices or a subclass of it.
        /// </summary>
        public static implicit operator DbProviderServices(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DbProviderServices((System.Data.Common.DbProviderServices)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbProviderServices dbProviderServices)
        {
            if (dbProviderServices != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dbProviderServices._DbProviderServices);
            }
            return null;
        }
        
        /// <summary>
        /// The framework manifest becomes a wrapper through DbProviderManifest's implicit operator,
        /// so a null manifest comes back as null rather than as an empty wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DbProviderManifest GetProviderManifest(string manifestToken)
        {
            return (DbProviderManifest)_DbProviderServices.GetProviderManifest(manifestToken);
        }
        
        /// <summary>
        /// The three overloads build a definition from a command tree alone, from a manifest plus a
        /// tree, or from a prototype DbCommand. Each result is cast into the VallaRel
        /// DbCommandDefinition wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public DbCommandDefinition CreateCommandDefinition(VallaRel.Data.Common.CommandTrees.DbCommandTree commandTree)
        {
            return (DbCommandDefinition)_DbProviderServices.CreateCommandDefinition(commandTree);
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public DbCommandDefinition CreateCommandDefinition(DbProviderManifest providerManifest, VallaRel.Data.Common.CommandTrees.DbCommandTree commandTree)
        {
            return (DbCommandDefinition)_DbProviderServices.CreateCommandDefinition(providerManifest, commandTree);
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public DbCommandDefinition CreateCommandDefinition(DbCommand prototype)
        {
            return (DbCommandDefinition)_DbProviderServices.CreateCommandDefinition(prototype);
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public string GetProviderManifestToken(DbConnection connection)
        {
            return _DbProviderServices.GetProviderManifestToken(connection);
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Data.Spatial.DbSpatialDataReader GetSpatialDataReader(DbDataReader fromReader, string manifestToken)
        {
            return (VallaRel.Data.Spatial.DbSpatialDataReader)_DbProviderServices.GetSpatialDataReader(fromReader, manifestToken);
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Data.Spatial.DbSpatialServices GetSpatialServices(string manifestToken)
        {
            return (VallaRel.Data.Spatial.DbSpatialServices)_DbProviderServices.GetSpatialServices(manifestToken);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public string CreateDatabaseScript(string providerManifestToken, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            return _DbProviderServices.CreateDatabaseScript(providerManifestToken, storeItemCollection);
        }
        
        /// <summary>
        /// commandTimeout is unwrapped and unboxed to int?. A boxed 30 reaches the provider as 30,
        /// and a null result becomes a null int?. A boxed value of any other type, even a long,
        /// throws InvalidCastException before the provider is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CreateDatabase(DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            _DbProviderServices.CreateDatabase(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }
        
        /// <summary>
        /// Uses the same timeout conversion as CreateDatabase; the provider's bool is returned
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool DatabaseExists(DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            return _DbProviderServices.DatabaseExists(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void DeleteDatabase(DbConnection connection, GenericNullable commandTimeout, VallaRel.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            _DbProviderServices.DeleteDatabase(connection, (int?)VallaRel.Common.ClrUtils.UnwrapObject(commandTimeout), storeItemCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _DbProviderServices.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, and GetHashCode also delegates, so equality and hashing
        /// follow the inner services object and not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _DbProviderServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _DbProviderServices.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _DbProviderServices.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (Type)_DbProviderServices.GetType();
        }
        
        /// <summary>
        /// Reports this wrapper class's runtime type, while GetType above reports the inner
        /// services object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference that the implicit operator to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _DbProviderServices;
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DbProviderServices);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DbProviderServices);
        }


    }
}
