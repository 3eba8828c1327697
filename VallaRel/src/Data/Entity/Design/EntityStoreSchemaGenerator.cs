/*
 * Wraps one library store schema generator that is built from a provider name, a connection string
 * and a namespace. A caller sets GenerateForeignKeyProperties and calls one of the
 * GenerateStoreMetadata overloads, optionally with filters built from
 * EntityStoreSchemaFilterEntry. It then writes the store schema to a file or an XmlWriter.
 * EntityContainer and StoreItemCollection are read from the inner generator as they stand. Every
 * call goes straight to the inner generator, which holds all state, and implicit operators convert
 * among the wrapper, the library type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel.Collections.Generic;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Xml;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class EntityStoreSchemaGenerator : IClrObject {
        /// <summary>
        /// Only the constructors set this field, and every member shares it.
        /// </summary>
        private System.Data.Entity.Design.EntityStoreSchemaGenerator _EntityStoreSchemaGenerator;
        public EntityStoreSchemaGenerator(System.Data.Entity.Design.EntityStoreSchemaGenerator entityStoreSchemaGenerator) {
            _EntityStoreSchemaGenerator = entityStoreSchemaGenerator;
        }

        public EntityStoreSchemaGenerator(string providerInvariantName, string connectionString, string namespaceName) {
            _EntityStoreSchemaGenerator = new System.Data.Entity.Design.EntityStoreSchemaGenerator(providerInvariantName, connectionString, namespaceName);
        }

        /// <summary>
        /// Builds a fresh wrapper for each conversion, so wrapper identity differs even when the
        /// inner generator is the same.
        /// </summary>
        public static implicit operator EntityStoreSchemaGenerator(System.Data.Entity.Design.EntityStoreSchemaGenerator entityStoreSchemaGenerator) { if(entityStoreSchemaGenerator != null) return new EntityStoreSchemaGenerator(entityStoreSchemaGenerator); return null; }
        public static implicit operator System.Data.Entity.Design.EntityStoreSchemaGenerator(EntityStoreSchemaGenerator entityStoreSchemaGenerator) { if(entityStoreSchemaGenerator != null) return entityStoreSchemaGenerator._EntityStoreSchemaGenerator; return null; }
        public static implicit operator EntityStoreSchemaGenerator(ClrObject rObject) { if(rObject != null) return new EntityStoreSchemaGenerator((System.Data.Entity.Design.EntityStoreSchemaGenerator)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(EntityStoreSchemaGenerator entityStoreSchemaGenerator) { if(entityStoreSchemaGenerator != null) return ClrUtils.AsClrObject(entityStoreSchemaGenerator._EntityStoreSchemaGenerator); return null; }

        [DispId(0)]
        public EntityContainer EntityContainer { get { return _EntityStoreSchemaGenerator.EntityContainer; } }
        [DispId(1)]
        public StoreItemCollection StoreItemCollection { get { return _EntityStoreSchemaGenerator.StoreItemCollection; } }
        /// <summary>
        /// Reads and writes the inner generator's flag directly; the wrapper keeps no copy.
        /// </summary>
        [DispId(2)]
        public bool GenerateForeignKeyProperties { get { return _EntityStoreSchemaGenerator.GenerateForeignKeyProperties; } set { _EntityStoreSchemaGenerator.GenerateForeignKeyProperties = value; } }

        [DispId(3)]
        public GenericIList GenerateStoreMetadata() {
            // The overload with no filters; the library's result list comes back wrapped in a
            // GenericIList.
            return ClrUtils.Wrap<GenericIList>(_EntityStoreSchemaGenerator.GenerateStoreMetadata());
        }

        [DispId(4)]
        public GenericIList GenerateStoreMetadata(GenericIEnumerable filters) {
            // The unwrapped filters are cast to an enumerable of library filter entries, so the
            // collection must hold inner entries, such as those from
            // EntityStoreSchemaFilterEntry's implicit operator or Unwrap. A collection of wrappers
            // or of any other element type fails the cast with InvalidCastException.
            return ClrUtils.Wrap<GenericIList>(_EntityStoreSchemaGenerator.GenerateStoreMetadata((IEnumerable<System.Data.Entity.Design.EntityStoreSchemaFilterEntry>)ClrUtils.UnwrapObject(filters)));
        }

        [DispId(5)]
        public GenericIList GenerateStoreMetadata(GenericIEnumerable filters, Version targetEntityFrameworkVersion) {
            // Same cast as above, with the target version passed through unchanged.
            return ClrUtils.Wrap<GenericIList>(_EntityStoreSchemaGenerator.GenerateStoreMetadata((IEnumerable<System.Data.Entity.Design.EntityStoreSchemaFilterEntry>)ClrUtils.UnwrapObject(filters), targetEntityFrameworkVersion));
        }

        [DispId(6)]
        public void WriteStoreSchema(string outputFileName) {
            _EntityStoreSchemaGenerator.WriteStoreSchema(outputFileName);
        }

        [DispId(7)]
        public void WriteStoreSchema(VallaRel.Xml.XmlWriter writer) {
            // The VallaRel writer converts implicitly to the library's XmlWriter.
            _EntityStoreSchemaGenerator.WriteStoreSchema(writer);
        }

        [DispId(8)]
        public override string ToString() {
            return _EntityStoreSchemaGenerator.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj) {
            // Equality follows the inner generator, after the argument is unwrapped.
            return _EntityStoreSchemaGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj) {
            return _EntityStoreSchemaGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode() {
            return _EntityStoreSchemaGenerator.GetHashCode();
        }

        [DispId(12)]
        public Type GetType() {
            // Hides object.GetType to report the inner generator's type; GetWrappedType returns
            // this wrapper's type.
            return _EntityStoreSchemaGenerator.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap() {
            return _EntityStoreSchemaGenerator;
        }

        [DispId(15)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_EntityStoreSchemaGenerator);
        }

        [DispId(16)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EntityStoreSchemaGenerator);
        }
    }
}
