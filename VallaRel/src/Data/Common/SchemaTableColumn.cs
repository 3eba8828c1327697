/*
 * Exposes the framework's SchemaTableColumn and SchemaTableOptionalColumn name constants to COM
 * callers as read-only instance properties, because COM cannot reach static fields. Each getter
 * returns the framework constant directly, so the strings always match the framework's own values,
 * and the classes keep no state. Callers create an instance and read the names they need.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using CD = VallaRel.Data;
namespace VallaRel.Data.Common
{
    /// <summary>
    /// AutoDual generates a class interface from the public members, so COM callers can bind early
    /// or late. The DispId numbers are the late-bound identifiers and must stay stable when
    /// properties are added.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    public class SchemaTableColumn
    {
        /// <summary>
        /// Each property reads the framework static field on every call; nothing is cached here.
        /// </summary>
        [DispId(0)]
        public String ColumnName { get { return System.Data.Common.SchemaTableColumn.ColumnName; } }
        [DispId(1)]
        public String ColumnOrdinal { get { return System.Data.Common.SchemaTableColumn.ColumnOrdinal; } }
        [DispId(2)]
        public String ColumnSize { get { return System.Data.Common.SchemaTableColumn.ColumnSize; } }
        [DispId(3)]
        public String NumericPrecision { get { return System.Data.Common.SchemaTableColumn.NumericPrecision; } }
        [DispId(4)]
        public String NumericScale { get { return System.Data.Common.SchemaTableColumn.NumericScale; } }
        [DispId(5)]
        public String DataType { get { return System.Data.Common.SchemaTableColumn.DataType; } }
        [DispId(6)]
        public String ProviderType { get { return System.Data.Common.SchemaTableColumn.ProviderType; } }
        [DispId(7)]
        public String NonVersionedProviderType { get { return System.Data.Common.SchemaTableColumn.NonVersionedProviderType; } }
        [DispId(8)]
        public String IsLong { get { return System.Data.Common.SchemaTableColumn.IsLong; } }
        [DispId(9)]
        public String AllowDBNull { get { return System.Data.Common.SchemaTableColumn.AllowDBNull; } }
        [DispId(10)]
        public String IsAliased { get { return System.Data.Common.SchemaTableColumn.IsAliased; } }
        [DispId(11)]
        public String IsExpression { get { return System.Data.Common.SchemaTableColumn.IsExpression; } }
        [DispId(12)]
        public String IsKey { get { return System.Data.Common.SchemaTableColumn.IsKey; } }
        [DispId(13)]
        public String IsUnique { get { return System.Data.Common.SchemaTableColumn.IsUnique; } }
        [DispId(14)]
        public String BaseSchemaName { get { return System.Data.Common.SchemaTableColumn.BaseSchemaName; } }
        [DispId(15)]
        public String BaseTableName { get { return System.Data.Common.SchemaTableColumn.BaseTableName; } }
        [DispId(16)]
        public String BaseColumnName { get { return System.Data.Common.SchemaTableColumn.BaseColumnName; } }
    }
    /// <summary>
    /// The optional-column name constants get the same treatment in a second AutoDual class, whose
    /// DispId numbering starts again at 0.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    public class SchemaTableOptionalColumn
    {
        [DispId(0)]
        public String ProviderSpecificDataType { get { return System.Data.Common.SchemaTableOptionalColumn.ProviderSpecificDataType; } }

        [DispId(1)]
        public String IsAutoIncrement { get { return System.Data.Common.SchemaTableOptionalColumn.IsAutoIncrement; } }

        [DispId(2)]
        public String IsHidden { get { return System.Data.Common.SchemaTableOptionalColumn.IsHidden; } }

        [DispId(3)]
        public String IsReadOnly { get { return System.Data.Common.SchemaTableOptionalColumn.IsReadOnly; } }

        [DispId(4)]
        public String IsRowVersion { get { return System.Data.Common.SchemaTableOptionalColumn.IsRowVersion; } }

        [DispId(5)]
        public String BaseServerName { get { return System.Data.Common.SchemaTableOptionalColumn.BaseServerName; } }

        [DispId(6)]
        public String BaseCatalogName { get { return System.Data.Common.SchemaTableOptionalColumn.BaseCatalogName; } }

        /// <summary>
        /// AutoIncrementSeed and AutoIncrementStep, like every other property here, return column
        /// names, not seed or step values.
        /// </summary>
        [DispId(7)]
        public String AutoIncrementSeed { get { return System.Data.Common.SchemaTableOptionalColumn.AutoIncrementSeed; } }

        [DispId(8)]
        public String AutoIncrementStep { get { return System.Data.Common.SchemaTableOptionalColumn.AutoIncrementStep; } }

        [DispId(9)]
        public String DefaultValue { get { return System.Data.Common.SchemaTableOptionalColumn.DefaultValue; } }

        [DispId(10)]
        public String Expression { get { return System.Data.Common.SchemaTableOptionalColumn.Expression; } }

        [DispId(11)]
        public String BaseTableNamespace { get { return System.Data.Common.SchemaTableOptionalColumn.BaseTableNamespace; } }

        [DispId(12)]
        public String BaseColumnNamespace { get { return System.Data.Common.SchemaTableOptionalColumn.BaseColumnNamespace; } }

        /// <summary>
        /// This is the highest DispId, 13, so a property added at the end takes 14 rather than
        /// reusing a number.
        /// </summary>
        [DispId(13)]
        public String ColumnMapping { get { return System.Data.Common.SchemaTableOptionalColumn.ColumnMapping; } }
    }   
}
