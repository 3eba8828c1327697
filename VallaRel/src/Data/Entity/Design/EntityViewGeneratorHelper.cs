/*
 * Exposes the library's static mapping validation as instance methods on a class with no state.
 * Each overload forwards the mapping collection, and optionally a target version, unchanged, then
 * wraps the library's result list into a GenericIList.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Data.Mapping;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class EntityViewGeneratorHelper {
        [DispId(0)]
        public GenericIList Validate(StorageMappingItemCollection mappingCollection) {
            return ClrUtils.Wrap<GenericIList>(System.Data.Entity.Design.EntityViewGenerator.Validate(mappingCollection));
        }

        [DispId(1)]
        public GenericIList Validate(StorageMappingItemCollection mappingCollection, Version targetEntityFrameworkVersion) {
            return ClrUtils.Wrap<GenericIList>(System.Data.Entity.Design.EntityViewGenerator.Validate(mappingCollection, targetEntityFrameworkVersion));
        }
    }
}
