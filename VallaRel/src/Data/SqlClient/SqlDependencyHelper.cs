/*
 * Exposes the static SqlDependency.Start and Stop methods as instance methods, so a COM client
 * calls them on an instance of this stateless class.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient
{
    [ComVisible(true)]
    public class SqlDependencyHelper
    {
        [ComVisible(true)]
        [DispId(0)]
        public bool Start(string connectionString)
        {
            // Returns the framework's result unchanged. The overloads with queue pass that queue
            // name along with the connection string.
            return System.Data.SqlClient.SqlDependency.Start(connectionString);
        }

        [ComVisible(true)]
        [DispId(1)]
        public bool Start(string connectionString, string queue)
        {
            return System.Data.SqlClient.SqlDependency.Start(connectionString, queue);
        }

        [ComVisible(true)]
        [DispId(2)]
        public bool Stop(string connectionString)
        {
            return System.Data.SqlClient.SqlDependency.Stop(connectionString);
        }

        [ComVisible(true)]
        [DispId(3)]
        public bool Stop(string connectionString, string queue)
        {
            return System.Data.SqlClient.SqlDependency.Stop(connectionString, queue);
        }
    }
}
