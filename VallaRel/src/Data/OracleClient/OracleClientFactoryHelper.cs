/*
 * Exposes the library's static OracleClientFactory.Instance as an instance property, cast to the
 * VallaRel wrapper on each read.
 */
namespace VallaRel.Data.OracleClient
{
    #region Classe: OracleClientFactoryHelper
    public class OracleClientFactoryHelper
    {
        #region Static attributes
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public OracleClientFactory Instance { get { return (OracleClientFactory)System.Data.OracleClient.OracleClientFactory.Instance; } }

        #endregion
    }
    #endregion
}
