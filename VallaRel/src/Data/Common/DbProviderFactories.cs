/*
 * Instance front for the static platform DbProviderFactories lookups, so they can be reached
 * through an object and dispatch ids. Each call goes straight to the platform method and relies on
 * implicit conversions between the platform types and the VallaRel types named in its signature,
 * for arguments as well as results.
 */
namespace VallaRel.Data.Common
{
    using System.Runtime.InteropServices;

    public class DbProviderFactories
    {
        [DispId(0)]
         public DbProviderFactory GetFactory(string providerInvariantName)
          => System.Data.Common.DbProviderFactories.GetFactory(providerInvariantName);

        [DispId(1)]
        public DbProviderFactory GetFactory(DataRow providerRow)
          => System.Data.Common.DbProviderFactories.GetFactory(providerRow);

        [DispId(2)]
        public DbProviderFactory GetFactory(DbConnection connection)
          => System.Data.Common.DbProviderFactories.GetFactory(connection);

        [DispId(3)]
        public DataTable GetFactoryClasses()
          => System.Data.Common.DbProviderFactories.GetFactoryClasses();
    } // DbProviderFactories class
} // namespace VallaRel.Data.Common
