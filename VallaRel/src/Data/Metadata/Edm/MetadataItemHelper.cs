/*
 * Exposes two static framework MetadataItem lookups, built-in types by kind and the general facet
 * descriptions, as instance methods on a stateless object made with the parameterless constructor.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class MetadataItemHelper
    {
        public MetadataItemHelper() { }

        [DispId(0)]
        public EdmType GetBuiltInType(System.Data.Metadata.Edm.BuiltInTypeKind builtInTypeKind)
        {
            return (EdmType)System.Data.Metadata.Edm.MetadataItem.GetBuiltInType(builtInTypeKind);
        }

        [DispId(1)]
        public GenericReadOnlyCollection GetGeneralFacetDescriptions()
        {
            // The framework collection is wrapped as a GenericReadOnlyCollection, so callers
            // cannot change it through this wrapper.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Data.Metadata.Edm.MetadataItem.GetGeneralFacetDescriptions());
        }
    }
}
