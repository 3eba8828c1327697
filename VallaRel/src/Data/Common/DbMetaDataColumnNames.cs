/*
 * Exposes the platform's static column-name constants for schema metadata as instance properties,
 * so a caller holding an instance of this stateless class can read them by property name or
 * dispatch id. Each getter reads the matching static member of
 * System.Data.Common.DbMetaDataColumnNames on every access. Nothing is cached or copied into the
 * instance, so any instance returns the same strings. The names are column headers in the
 * DataTable that DbConnection.GetSchema returns for the built-in metadata collections.
 */
namespace VallaRel.Data.Common
{
    using System.Runtime.InteropServices;

    public class DbMetaDataColumnNames
    {
        [DispId(0)]
        public string CollectionName => System.Data.Common.DbMetaDataColumnNames.CollectionName;

        /// <summary>
        /// ColumnSize, CreateFormat, CreateParameters, DataType, ProviderDbType, TypeName,
        /// MaximumScale, MinimumScale, LiteralPrefix, LiteralSuffix and the Is-prefixed names head
        /// columns of the DataTypes collection, which has one row per provider data type.
        /// </summary>
        [DispId(1)]
        public string ColumnSize => System.Data.Common.DbMetaDataColumnNames.ColumnSize;

        /// <summary>
        /// This name and the DataSourceProduct, Identifier, ParameterMarker, ParameterName and
        /// QuotedIdentifier names, the other Pattern names, GroupByBehavior, OrderByColumnsInSelect
        /// and SupportedJoinOperators are columns of the single-row DataSourceInformation
        /// collection.
        /// </summary>
        [DispId(2)]
        public string CompositeIdentifierSeparatorPattern => System.Data.Common.DbMetaDataColumnNames.CompositeIdentifierSeparatorPattern;

        [DispId(3)]
        public string CreateFormat => System.Data.Common.DbMetaDataColumnNames.CreateFormat;

        [DispId(4)]
        public string CreateParameters => System.Data.Common.DbMetaDataColumnNames.CreateParameters;

        [DispId(5)]
        public string DataSourceProductName => System.Data.Common.DbMetaDataColumnNames.DataSourceProductName;

        [DispId(6)]
        public string DataSourceProductVersion => System.Data.Common.DbMetaDataColumnNames.DataSourceProductVersion;

        [DispId(7)]
        public string DataType => System.Data.Common.DbMetaDataColumnNames.DataType;

        /// <summary>
        /// Its dispatch id follows DataType rather than sitting next to DataSourceProductVersion;
        /// ids are positional contracts, so reordering or renumbering would send callers holding a
        /// cached id to a different property.
        /// </summary>
        [DispId(8)]
        public string DataSourceProductVersionNormalized => System.Data.Common.DbMetaDataColumnNames.DataSourceProductVersionNormalized;

        [DispId(9)]
        public string GroupByBehavior => System.Data.Common.DbMetaDataColumnNames.GroupByBehavior;

        [DispId(10)]
        public string IdentifierCase => System.Data.Common.DbMetaDataColumnNames.IdentifierCase;

        [DispId(11)]
        public string IdentifierPattern => System.Data.Common.DbMetaDataColumnNames.IdentifierPattern;

        [DispId(12)]
        public string IsAutoIncrementable => System.Data.Common.DbMetaDataColumnNames.IsAutoIncrementable;

        [DispId(13)]
        public string IsBestMatch => System.Data.Common.DbMetaDataColumnNames.IsBestMatch;

        [DispId(14)]
        public string IsCaseSensitive => System.Data.Common.DbMetaDataColumnNames.IsCaseSensitive;

        [DispId(15)]
        public string IsConcurrencyType => System.Data.Common.DbMetaDataColumnNames.IsConcurrencyType;

        [DispId(16)]
        public string IsFixedLength => System.Data.Common.DbMetaDataColumnNames.IsFixedLength;

        [DispId(17)]
        public string IsFixedPrecisionScale => System.Data.Common.DbMetaDataColumnNames.IsFixedPrecisionScale;

        [DispId(18)]
        public string IsLiteralSupported => System.Data.Common.DbMetaDataColumnNames.IsLiteralSupported;

        [DispId(19)]
        public string IsLong => System.Data.Common.DbMetaDataColumnNames.IsLong;

        [DispId(20)]
        public string IsNullable => System.Data.Common.DbMetaDataColumnNames.IsNullable;

        [DispId(21)]
        public string IsSearchable => System.Data.Common.DbMetaDataColumnNames.IsSearchable;

        [DispId(22)]
        public string IsSearchableWithLike => System.Data.Common.DbMetaDataColumnNames.IsSearchableWithLike;

        [DispId(23)]
        public string IsUnsigned => System.Data.Common.DbMetaDataColumnNames.IsUnsigned;

        [DispId(24)]
        public string LiteralPrefix => System.Data.Common.DbMetaDataColumnNames.LiteralPrefix;

        [DispId(25)]
        public string LiteralSuffix => System.Data.Common.DbMetaDataColumnNames.LiteralSuffix;

        [DispId(26)]
        public string MaximumScale => System.Data.Common.DbMetaDataColumnNames.MaximumScale;

        [DispId(27)]
        public string MinimumScale => System.Data.Common.DbMetaDataColumnNames.MinimumScale;

        [DispId(28)]
        public string NumberOfIdentifierParts => System.Data.Common.DbMetaDataColumnNames.NumberOfIdentifierParts;

        [DispId(29)]
        public string NumberOfRestrictions => System.Data.Common.DbMetaDataColumnNames.NumberOfRestrictions;

        [DispId(30)]
        public string OrderByColumnsInSelect => System.Data.Common.DbMetaDataColumnNames.OrderByColumnsInSelect;

        /// <summary>
        /// In the DataSourceInformation row this column holds a format string for building a
        /// parameter marker from a name, while ParameterMarkerPattern holds a regular expression
        /// that matches markers.
        /// </summary>
        [DispId(31)]
        public string ParameterMarkerFormat => System.Data.Common.DbMetaDataColumnNames.ParameterMarkerFormat;

        [DispId(32)]
        public string ParameterMarkerPattern => System.Data.Common.DbMetaDataColumnNames.ParameterMarkerPattern;

        [DispId(33)]
        public string ParameterNameMaxLength => System.Data.Common.DbMetaDataColumnNames.ParameterNameMaxLength;

        [DispId(34)]
        public string ParameterNamePattern => System.Data.Common.DbMetaDataColumnNames.ParameterNamePattern;

        [DispId(35)]
        public string ProviderDbType => System.Data.Common.DbMetaDataColumnNames.ProviderDbType;

        [DispId(36)]
        public string QuotedIdentifierCase => System.Data.Common.DbMetaDataColumnNames.QuotedIdentifierCase;

        [DispId(37)]
        public string QuotedIdentifierPattern => System.Data.Common.DbMetaDataColumnNames.QuotedIdentifierPattern;

        /// <summary>
        /// The only column of the ReservedWords collection, which has one row per word the data
        /// source reserves.
        /// </summary>
        [DispId(38)]
        public string ReservedWord => System.Data.Common.DbMetaDataColumnNames.ReservedWord;

        [DispId(39)]
        public string StatementSeparatorPattern => System.Data.Common.DbMetaDataColumnNames.StatementSeparatorPattern;

        [DispId(40)]
        public string StringLiteralPattern => System.Data.Common.DbMetaDataColumnNames.StringLiteralPattern;

        [DispId(41)]
        public string SupportedJoinOperators => System.Data.Common.DbMetaDataColumnNames.SupportedJoinOperators;

        /// <summary>
        /// Highest dispatch id in the class; ids run from 0 through 42 with no gaps, one per
        /// property.
        /// </summary>
        [DispId(42)]
        public string TypeName => System.Data.Common.DbMetaDataColumnNames.TypeName;
    } // DbMetaDataColumnNames class
} // VallaRel.Data.Common namespace
