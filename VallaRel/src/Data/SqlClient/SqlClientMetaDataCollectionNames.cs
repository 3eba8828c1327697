/*
 * Gives late-bound clients read-only instance properties for the SqlClient schema collection
 * names, each read straight from the matching static member of
 * System.Data.SqlClient.SqlClientMetaDataCollectionNames. The class has no fields and no
 * constructor code, so any instance a client creates with new is ready to use, and any two
 * instances return the same strings. A client typically makes one instance, reads the property for
 * the metadata it wants, and hands that string to a SqlConnection to choose which schema table
 * comes back.
 */
using System.Data.SqlTypes;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Data.SqlClient;
using O = VallaRel.Data.SqlClient.SqlClientMetaDataCollectionNames;

namespace VallaRel.Data.SqlClient
{
    /// <summary>
    /// Instance access to the static collection-name strings of SqlClientMetaDataCollectionNames,
    /// which late-bound clients cannot read as statics.
    /// </summary>
    public class SqlClientMetaDataCollectionNames
    {
        #region Fields


        #endregion

        #region Constructors


        #endregion

        #region Properties

        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Columns.htm</summary>
        [DispId(0)]
        public string /*System.String*/ Columns
        {
            get
            {
                // Each property returns the library constant unchanged; pass it to GetSchema on a
                // SqlConnection to pick that schema collection.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Columns;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Databases.htm</summary>
        [DispId(1)]
        public string /*System.String*/ Databases
        {
            get
            {
                // Like the other properties here, the value comes from the library, so it stays in
                // step with what SqlConnection.GetSchema accepts.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Databases;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_ForeignKeys.htm</summary>
        [DispId(2)]
        public string /*System.String*/ ForeignKeys
        {
            // None of these properties has a setter, so clients can only read the names; a change
            // to the names would have to come from the library itself.
            get
            {
                // The fully qualified name is required here: inside this class the bare name
                // SqlClientMetaDataCollectionNames resolves to this wrapper, and reading an
                // instance property through the type name would not compile.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.ForeignKeys;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_IndexColumns.htm</summary>
        [DispId(3)]
        public string /*System.String*/ IndexColumns
        {
            get
            {
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.IndexColumns;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Indexes.htm</summary>
        [DispId(4)]
        public string /*System.String*/ Indexes
        {
            // Indexes and IndexColumns return different strings, so a client must pick the
            // collection matching the metadata it wants rather than treating them as
            // interchangeable.
            get
            {
                // SqlConnection.GetSchema also has an overload that takes a string array of
                // restrictions after the name, which narrows the rows returned, for example to the
                // indexes of a single table.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Indexes;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Parameters.htm</summary>
        [DispId(5)]
        public string /*System.String*/ Parameters
        {
            get
            {
                // Parameters names the schema collection of stored procedure parameters; it is
                // unrelated to the DbParameter wrapper.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Parameters;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_ProcedureColumns.htm</summary>
        [DispId(6)]
        public string /*System.String*/ ProcedureColumns
        {
            get
            {
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.ProcedureColumns;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Procedures.htm</summary>
        [DispId(7)]
        public string /*System.String*/ Procedures
        {
            // Every read goes back to the library member; nothing is cached in the wrapper, so
            // there is no copy that could fall out of step.
            get
            {
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Procedures;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Tables.htm</summary>
        [DispId(8)]
        public string /*System.String*/ Tables
        {
            get
            {
                // Tables is the usual starting point for a client walking a database's schema; its
                // rows can then feed restriction values into the Columns or Indexes collections.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Tables;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_UserDefinedTypes.htm</summary>
        [DispId(9)]
        public string /*System.String*/ UserDefinedTypes
        {
            // UserDefinedTypes and Users share a prefix but name separate collections, so a client
            // that matches names by prefix would confuse them.
            get
            {
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.UserDefinedTypes;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Users.htm</summary>
        [DispId(10)]
        public string /*System.String*/ Users
        {
            get
            {
                // Members keep the library's order, with DispIds numbered in sequence; renumbering
                // would break clients that were bound by dispatch ID.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Users;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_ViewColumns.htm</summary>
        [DispId(11)]
        public string /*System.String*/ ViewColumns
        {
            get
            {
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.ViewColumns;
            }
        }
        /// <summary>@ms-help://MS.VSCC.v90/MS.MSDN.v90/MS.NETDEVFX.v20.en/MS.NETDEVFX.v20.DataRef/system.data.sqlclient/f/P_System_Data_SqlClient_SqlClientMetaDataCollectionNames_Views.htm</summary>
        [DispId(12)]
        public string /*System.String*/ Views
        {
            get
            {
                // Views is the last property, at DispId 12, so the class exposes thirteen names
                // numbered 0 through 12; a new name would take the next free DispId.
                return System.Data.SqlClient.SqlClientMetaDataCollectionNames.Views;
            }
        }
        #endregion
    }
}
