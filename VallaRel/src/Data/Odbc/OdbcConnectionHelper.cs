/*
 * Exposes the static OdbcConnection.ReleaseObjectPool through an instance method with a DispId, so
 * callers that only invoke instance members can reach it.
 */
using VallaRel;
using VallaRel.Common;
using System.Data.Odbc;
namespace VallaRel.Data.Odbc {
	public class OdbcConnectionHelper {
		[System.Runtime.InteropServices.DispIdAttribute(0)]public void ReleaseObjectPool() {
			System.Data.Odbc.OdbcConnection.ReleaseObjectPool();
		}

	}
}
