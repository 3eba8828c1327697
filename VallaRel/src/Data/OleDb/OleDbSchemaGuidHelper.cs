/*
 * Exposes each static schema Guid of the framework OleDbSchemaGuid as an instance property with
 * its own dispatch id, so a late-bound caller holding an instance can read them. These Guids are
 * the schema identifiers that the framework's OleDbConnection.GetOleDbSchemaTable takes as its
 * first argument. Each property is an expression body that reads the framework field on every
 * call. The class keeps no state and needs no setup, so any instance serves.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OleDb
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so callers create an instance with no
    /// arguments.
    /// </summary>
    public class OleDbSchemaGuidHelper
    {
        /// <summary>
        /// Dispatch ids run from 0 to 36 in declaration order, one per property. Callers bound by
        /// id depend on these numbers, so a new property should take 37 rather than renumber the
        /// existing ones.
        /// </summary>
        [DispId(0)]
        public Guid Tables_Info => System.Data.OleDb.OleDbSchemaGuid.Tables_Info;

        /// <summary>
        /// Each property name matches the framework field exactly, underscores included, and reads
        /// the field of that same name.
        /// </summary>
        [DispId(1)]
        public Guid Trustee => System.Data.OleDb.OleDbSchemaGuid.Trustee;

        [DispId(2)]
        public Guid Assertions => System.Data.OleDb.OleDbSchemaGuid.Assertions;

        [DispId(3)]
        public Guid Catalogs => System.Data.OleDb.OleDbSchemaGuid.Catalogs;

        [DispId(4)]
        public Guid Character_Sets => System.Data.OleDb.OleDbSchemaGuid.Character_Sets;

        [DispId(5)]
        public Guid Collations => System.Data.OleDb.OleDbSchemaGuid.Collations;

        [DispId(6)]
        public Guid Columns => System.Data.OleDb.OleDbSchemaGuid.Columns;

        [DispId(7)]
        public Guid Check_Constraints => System.Data.OleDb.OleDbSchemaGuid.Check_Constraints;

        [DispId(8)]
        public Guid Constraint_Column_Usage => System.Data.OleDb.OleDbSchemaGuid.Constraint_Column_Usage;

        [DispId(9)]
        public Guid Constraint_Table_Usage => System.Data.OleDb.OleDbSchemaGuid.Constraint_Table_Usage;

        [DispId(10)]
        public Guid Key_Column_Usage => System.Data.OleDb.OleDbSchemaGuid.Key_Column_Usage;

        [DispId(11)]
        public Guid Referential_Constraints => System.Data.OleDb.OleDbSchemaGuid.Referential_Constraints;

        [DispId(12)]
        public Guid Table_Constraints => System.Data.OleDb.OleDbSchemaGuid.Table_Constraints;

        [DispId(13)]
        public Guid Column_Domain_Usage => System.Data.OleDb.OleDbSchemaGuid.Column_Domain_Usage;

        [DispId(14)]
        public Guid Indexes => System.Data.OleDb.OleDbSchemaGuid.Indexes;

        [DispId(15)]
        public Guid Column_Privileges => System.Data.OleDb.OleDbSchemaGuid.Column_Privileges;

        [DispId(16)]
        public Guid Table_Privileges => System.Data.OleDb.OleDbSchemaGuid.Table_Privileges;

        [DispId(17)]
        public Guid Usage_Privileges => System.Data.OleDb.OleDbSchemaGuid.Usage_Privileges;

        [DispId(18)]
        public Guid Procedures => System.Data.OleDb.OleDbSchemaGuid.Procedures;

        [DispId(19)]
        public Guid Schemata => System.Data.OleDb.OleDbSchemaGuid.Schemata;

        [DispId(20)]
        public Guid Sql_Languages => System.Data.OleDb.OleDbSchemaGuid.Sql_Languages;

        [DispId(21)]
        public Guid Statistics => System.Data.OleDb.OleDbSchemaGuid.Statistics;

        [DispId(22)]
        public Guid Tables => System.Data.OleDb.OleDbSchemaGuid.Tables;

        [DispId(23)]
        public Guid Translations => System.Data.OleDb.OleDbSchemaGuid.Translations;

        [DispId(24)]
        public Guid Provider_Types => System.Data.OleDb.OleDbSchemaGuid.Provider_Types;

        [DispId(25)]
        public Guid Views => System.Data.OleDb.OleDbSchemaGuid.Views;

        [DispId(26)]
        public Guid View_Column_Usage => System.Data.OleDb.OleDbSchemaGuid.View_Column_Usage;

        [DispId(27)]
        public Guid View_Table_Usage => System.Data.OleDb.OleDbSchemaGuid.View_Table_Usage;

        [DispId(28)]
        public Guid Procedure_Parameters => System.Data.OleDb.OleDbSchemaGuid.Procedure_Parameters;

        [DispId(29)]
        public Guid Foreign_Keys => System.Data.OleDb.OleDbSchemaGuid.Foreign_Keys;

        [DispId(30)]
        public Guid Primary_Keys => System.Data.OleDb.OleDbSchemaGuid.Primary_Keys;

        [DispId(31)]
        public Guid Procedure_Columns => System.Data.OleDb.OleDbSchemaGuid.Procedure_Columns;

        [DispId(32)]
        public Guid Table_Statistics => System.Data.OleDb.OleDbSchemaGuid.Table_Statistics;

        [DispId(33)]
        public Guid Check_Constraints_By_Table => System.Data.OleDb.OleDbSchemaGuid.Check_Constraints_By_Table;

        /// <summary>
        /// SchemaGuids, DbInfoKeywords and DbInfoLiterals are forwarded like the rest, and their
        /// values come only from the framework type.
        /// </summary>
        [DispId(34)]
        public Guid SchemaGuids => System.Data.OleDb.OleDbSchemaGuid.SchemaGuids;

        [DispId(35)]
        public Guid DbInfoKeywords => System.Data.OleDb.OleDbSchemaGuid.DbInfoKeywords;

        /// <summary>
        /// This is the last id in the range, and DispId values must stay unique within the class so
        /// dispatch can resolve each name.
        /// </summary>
        [DispId(36)]
        public Guid DbInfoLiterals => System.Data.OleDb.OleDbSchemaGuid.DbInfoLiterals;
    }
}
