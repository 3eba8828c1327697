/*
 * Forwards to DbConnectionStringBuilder's static AppendKeyValuePair, casting the VallaRel
 * StringBuilder wrapper to System.Text.StringBuilder before each call.
 */
using System.Data.Common;
using System.Text;
using VallaRel.Text;

namespace VallaRel.Data.Common
{
    public class DbConnectionStringBuilderHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public void AppendKeyValuePair(VallaRel.Text.StringBuilder builder, string keyword, string value)
        {
            System.Data.Common.DbConnectionStringBuilder.AppendKeyValuePair((System.Text.StringBuilder)builder, keyword, value);
        }

        /// <summary>
        /// useOdbcRules selects ODBC-style delimiting of the value with braces instead of the
        /// default quoting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void AppendKeyValuePair(VallaRel.Text.StringBuilder builder, string keyword, string value, bool useOdbcRules)
        {
            System.Data.Common.DbConnectionStringBuilder.AppendKeyValuePair((System.Text.StringBuilder)builder, keyword, value, useOdbcRules);
        }
    }
}
