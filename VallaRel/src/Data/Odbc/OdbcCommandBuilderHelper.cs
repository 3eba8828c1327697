/*
 * Exposes the static OdbcCommandBuilder.DeriveParameters as an instance method, filling the given
 * command's Parameters from the data source.
 */
using VallaRel;
using VallaRel.Common;
using System.Data.Odbc;
namespace VallaRel.Data.Odbc {
	public class OdbcCommandBuilderHelper {
		[System.Runtime.InteropServices.DispIdAttribute(0)]public void DeriveParameters(OdbcCommand command) {
			System.Data.Odbc.OdbcCommandBuilder.DeriveParameters(command);
		}

	}
}
