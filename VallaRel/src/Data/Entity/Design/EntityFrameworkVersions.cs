/*
 * Exposes the design library's static version constants and schema lookup as instance members. The
 * class holds no state, so any instance gives the same results.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Entity.Design;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Entity.Design {
    public class EntityFrameworkVersions {
        [DispId(0)]
        public Version Version1 { get { return System.Data.Entity.Design.EntityFrameworkVersions.Version1; } }
        [DispId(1)]
        public Version Version2 { get { return System.Data.Entity.Design.EntityFrameworkVersions.Version2; } }
        [DispId(2)]
        public Version Version3 { get { return System.Data.Entity.Design.EntityFrameworkVersions.Version3; } }

        [DispId(3)]
        public VallaRel.IO.Stream GetSchemaXsd(Version entityFrameworkVersion, System.Data.Metadata.Edm.DataSpace dataSpace) {
            // The library's stream converts implicitly to VallaRel.IO.Stream on return.
            return System.Data.Entity.Design.EntityFrameworkVersions.GetSchemaXsd(entityFrameworkVersion, dataSpace);
        }
    }
}
