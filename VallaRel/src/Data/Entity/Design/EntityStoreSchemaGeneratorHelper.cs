/*
 * Exposes the library's static store-schema connection factory as instance methods on a class with
 * no state, so any instance works. Both overloads forward their arguments unchanged, and the
 * library connection converts implicitly to VallaRel's EntityConnection on return.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Entity.Design;
using VallaRel.Data.EntityClient;

namespace VallaRel.Data.Entity.Design {
    public class EntityStoreSchemaGeneratorHelper {
        [DispId(0)]
        public EntityConnection CreateStoreSchemaConnection(string providerInvariantName, string connectionString) {
            return System.Data.Entity.Design.EntityStoreSchemaGenerator.CreateStoreSchemaConnection(providerInvariantName, connectionString);
        }

        [DispId(1)]
        public EntityConnection CreateStoreSchemaConnection(string providerInvariantName, string connectionString, Version targetEntityFrameworkVersion) {
            return System.Data.Entity.Design.EntityStoreSchemaGenerator.CreateStoreSchemaConnection(providerInvariantName, connectionString, targetEntityFrameworkVersion);
        }
    }
}
