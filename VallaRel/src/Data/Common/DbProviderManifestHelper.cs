/*
 * Exposes the static information-type names of the platform DbProviderManifest as instance
 * properties, each read afresh from the platform class on every access.
 */
namespace VallaRel.Data.Common
{
    using System.Runtime.InteropServices;

    public class DbProviderManifestHelper
    {
        [DispId(0)]
        public string StoreSchemaDefinition => System.Data.Common.DbProviderManifest.StoreSchemaDefinition;

        [DispId(1)]
        public string StoreSchemaMapping => System.Data.Common.DbProviderManifest.StoreSchemaMapping;

        [DispId(2)]
        public string ConceptualSchemaDefinition => System.Data.Common.DbProviderManifest.ConceptualSchemaDefinition;

        /// <summary>
        /// The Version3 names request the newer forms of the same three schemas and pair one for
        /// one with the first three properties.
        /// </summary>
        [DispId(3)]
        public string StoreSchemaDefinitionVersion3 => System.Data.Common.DbProviderManifest.StoreSchemaDefinitionVersion3;

        [DispId(4)]
        public string StoreSchemaMappingVersion3 => System.Data.Common.DbProviderManifest.StoreSchemaMappingVersion3;

        [DispId(5)]
        public string ConceptualSchemaDefinitionVersion3 => System.Data.Common.DbProviderManifest.ConceptualSchemaDefinitionVersion3;
    } // DbProviderManifestHelper class
} // VallaRel.Data.Common namespace
