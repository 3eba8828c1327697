/*
 * Mirrors the static column-name constants of System.Data.Odbc.OdbcMetaDataColumnNames as instance
 * properties, each with a dispatch id and returning the same string.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{
    public class OdbcMetaDataColumnNames
    {
        [DispId(0)]
        public string BooleanFalseLiteral => System.Data.Odbc.OdbcMetaDataColumnNames.BooleanFalseLiteral;

        [DispId(1)]
        public string BooleanTrueLiteral => System.Data.Odbc.OdbcMetaDataColumnNames.BooleanTrueLiteral;

        [DispId(2)]
        public string SQLType => System.Data.Odbc.OdbcMetaDataColumnNames.SQLType;
    }
}
