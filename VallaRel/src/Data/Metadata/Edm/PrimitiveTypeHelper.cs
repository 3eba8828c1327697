/*
 * Exposes the framework's static PrimitiveType lookups as instance methods with dispatch IDs,
 * wrapping the returned collection or primitive type for late-bound callers.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;


namespace VallaRel.Data.Metadata.Edm
{
    public class PrimitiveTypeHelper
    {
        [System.Runtime.InteropServices.DispId(0)] public GenericReadOnlyCollection GetEdmPrimitiveTypes() { return System.Data.Metadata.Edm.PrimitiveType.GetEdmPrimitiveTypes().Wrap<GenericReadOnlyCollection>(); }
        [System.Runtime.InteropServices.DispId(1)] public PrimitiveType GetEdmPrimitiveType(System.Data.Metadata.Edm.PrimitiveTypeKind primitiveTypeKind) { return (PrimitiveType)System.Data.Metadata.Edm.PrimitiveType.GetEdmPrimitiveType(primitiveTypeKind); }
    }
}
