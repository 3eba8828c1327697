/*
 * Gives access to the SQL Server client factory singleton through an object that callers create
 * and use by instance.
 */
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using O = VallaRel.Data.SqlClient.SqlClientFactoryHelper;

namespace VallaRel.Data.SqlClient
{
    public class SqlClientFactoryHelper
    {
        #region Properties

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientFactory_Instance.htm</summary>
        [DispId(0)]
        public SqlClientFactory Instance
        {
            get
            {
                // Reads the static SqlClientFactory.Instance on each call, so every helper hands
                // out the same underlying factory.
                return System.Data.SqlClient.SqlClientFactory.Instance;
            }
        }

        #endregion
    }
}
