/*
 * Calls the library's GetPrimitiveTypes extension as an ordinary static method so callers can
 * reach it through an instance. The read-only result is wrapped as a GenericReadOnlyCollection.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Collections.ObjectModel;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class MetadataExtensionMethods {
        [DispId(0)]
        public GenericReadOnlyCollection GetPrimitiveTypes(EdmItemCollection itemCollection, Version edmVersion) {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Data.Entity.Design.MetadataExtensionMethods.GetPrimitiveTypes(itemCollection, edmVersion));
        }
    }
}
