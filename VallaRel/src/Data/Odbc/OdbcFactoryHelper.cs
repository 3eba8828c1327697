/*
 * Exposes the shared System.Data.Odbc.OdbcFactory.Instance as a wrapper, converted through
 * OdbcFactory's implicit operator.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{
    public class OdbcFactoryHelper
    {
        [DispId(0)]
        public OdbcFactory Instance => System.Data.Odbc.OdbcFactory.Instance;
    }
}
