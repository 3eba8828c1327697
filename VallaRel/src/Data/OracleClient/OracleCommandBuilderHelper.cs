/*
 * Lets a host have the framework OracleCommandBuilder fill a wrapped command's parameter list by
 * querying the database.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Data.OracleClient
{
    public class OracleCommandBuilderHelper
    {
        [DispId(0)]
        public void DeriveParameters(OracleCommand command) { global::System.Data.OracleClient.OracleCommandBuilder.DeriveParameters((global::System.Data.OracleClient.OracleCommand)command); }
    }
}
