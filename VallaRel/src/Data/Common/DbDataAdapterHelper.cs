/*
 * Returns the fixed string "Table" as an instance property, independent of any adapter.
 */
using System.Data.Common;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    public class DbDataAdapterHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public string DefaultSourceTableName
        {
            get { return "Table"; }
        }
    }
}
