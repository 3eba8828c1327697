/*
 * Exposes the driver's static OracleBinary members as instance members so they can be reached
 * through a helper object: the Null value, concatenation and six comparisons. Each method passes
 * its wrapper arguments to the driver's static method through the implicit conversions to the
 * driver struct defined on OracleBinary, and hands the result back. Comparison results come back
 * as OracleBoolean.
 */
namespace VallaRel.Data.OracleClient
{
    public class OracleBinaryHelper
    {
        #region Static Fields

        [System.Runtime.InteropServices.DispId(0)]
        public OracleBinary Null { get { return System.Data.OracleClient.OracleBinary.Null; } }

        #endregion Static Fields

        #region Static Methods

        [System.Runtime.InteropServices.DispId(1)]
        public OracleBinary Concat(OracleBinary x, OracleBinary y)
        {
            // A null wrapper argument reaches the driver as default(OracleBinary), through
            // OracleBinary's conversion operator. The driver's result is converted back into a new
            // wrapper.
            return System.Data.OracleClient.OracleBinary.Concat(x, y);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public OracleBoolean Equals(OracleBinary x, OracleBinary y)
        {
            return System.Data.OracleClient.OracleBinary.Equals(x, y);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public OracleBoolean GreaterThan(OracleBinary x, OracleBinary y)
        {
            // Like the other comparisons below, this forwards both operands unchanged, so ordering
            // and the null handling are entirely the driver's.
            return System.Data.OracleClient.OracleBinary.GreaterThan(x, y);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public OracleBoolean GreaterThanOrEqual(OracleBinary x, OracleBinary y)
        {
            return System.Data.OracleClient.OracleBinary.GreaterThanOrEqual(x, y);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public OracleBoolean LessThan(OracleBinary x, OracleBinary y)
        {
            return System.Data.OracleClient.OracleBinary.LessThan(x, y);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public OracleBoolean LessThanOrEqual(OracleBinary x, OracleBinary y)
        {
            return System.Data.OracleClient.OracleBinary.LessThanOrEqual(x, y);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public OracleBoolean NotEquals(OracleBinary x, OracleBinary y)
        {
            // Kept as a separate call rather than negating Equals, so whatever result the driver
            // gives for its own NotEquals is preserved.
            return System.Data.OracleClient.OracleBinary.NotEquals(x, y);
        }

        #endregion Static Methods
    }
}
