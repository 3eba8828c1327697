/*
 * Exposes the driver's null OracleBFile value as an instance property on a helper object.
 */
namespace VallaRel.Data.OracleClient
{
    public class OracleBFileHelper
    {
        #region Static Fields

        [System.Runtime.InteropServices.DispId(0)]
        public OracleBFile Null { get { return System.Data.OracleClient.OracleBFile.Null; } }

        #endregion Static Fields
    }
}
