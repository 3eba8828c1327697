/*
 * Instance access to the two static DbProviderServices lookups; each takes a connection, forwards
 * it to the platform method and returns the result converted implicitly to the VallaRel type in
 * its signature.
 */
namespace VallaRel.Data.Common
{
    using System.Runtime.InteropServices;

    public class DbProviderServicesHelper
    {
        [DispId(0)]
        public DbProviderFactory GetProviderFactory(DbConnection connection)
            => System.Data.Common.DbProviderServices.GetProviderFactory(connection);

        [DispId(1)]
        public DbProviderServices GetProviderServices(DbConnection connection)
            => System.Data.Common.DbProviderServices.GetProviderServices(connection);
    } // DbProviderServicesHelper class
} // VallaRel.Data.Common namespace
