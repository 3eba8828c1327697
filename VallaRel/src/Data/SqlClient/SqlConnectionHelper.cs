/*
 * Exposes the static pool and password operations of System.Data.SqlClient.SqlConnection as
 * instance methods, each casting its VallaRel arguments to the matching System types and
 * forwarding the call unchanged; the DispId values fix each method's dispatch identifier.
 */
namespace VallaRel.Data.SqlClient
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Security;

    public class SqlConnectionHelper
    {
        [DispId(0)]
        public void ClearAllPools()
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        [DispId(1)]
        public void ClearPool(SqlConnection connection)
        {
            // ClearPool needs the underlying System connection object, so the wrapper is cast to
            // it before the call.
            System.Data.SqlClient.SqlConnection.ClearPool((System.Data.SqlClient.SqlConnection)connection);
        }

        [DispId(2)]
        public void ChangePassword(String connectionString, String newPassword)
        {
            System.Data.SqlClient.SqlConnection.ChangePassword(connectionString, newPassword);
        }

        [DispId(3)]
        public void ChangePassword(String connectionString, SqlCredential credential, SecureString newSecurePassword)
        {
            System.Data.SqlClient.SqlConnection.ChangePassword(connectionString, (System.Data.SqlClient.SqlCredential)credential, (System.Security.SecureString)newSecurePassword);
        }

    }
}
