/*
 * Exposes the static string constants of System.Data.Odbc.OdbcMetaDataCollectionNames as instance
 * properties with dispatch ids, so an instance of this class is needed to read them. Each property
 * returns the matching constant unchanged. The values name schema collections that can be
 * requested from an ODBC connection's GetSchema, such as tables, columns and procedures.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{
    public class OdbcMetaDataCollectionNames
    {
        [DispId(0)]
        public string Columns => System.Data.Odbc.OdbcMetaDataCollectionNames.Columns;

        [DispId(1)]
        public string Indexes => System.Data.Odbc.OdbcMetaDataCollectionNames.Indexes;

        [DispId(2)]
        public string Procedures => System.Data.Odbc.OdbcMetaDataCollectionNames.Procedures;

        [DispId(3)]
        public string ProcedureColumns => System.Data.Odbc.OdbcMetaDataCollectionNames.ProcedureColumns;

        [DispId(4)]
        public string ProcedureParameters => System.Data.Odbc.OdbcMetaDataCollectionNames.ProcedureParameters;

        [DispId(5)]
        public string Tables => System.Data.Odbc.OdbcMetaDataCollectionNames.Tables;

        [DispId(6)]
        public string Views => System.Data.Odbc.OdbcMetaDataCollectionNames.Views;
    }
}
