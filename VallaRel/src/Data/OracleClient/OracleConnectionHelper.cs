/*
 * Gives a host the framework's static Oracle connection-pool clearing, either for every pool at
 * once or for the pool of one wrapped connection.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Data.OracleClient
{
    public class OracleConnectionHelper
    {
        [DispId(0)]
        public void ClearAllPools() { global::System.Data.OracleClient.OracleConnection.ClearAllPools(); }

        [DispId(1)]
        public void ClearPool(OracleConnection connection) { global::System.Data.OracleClient.OracleConnection.ClearPool((global::System.Data.OracleClient.OracleConnection)connection); }
    }
}
