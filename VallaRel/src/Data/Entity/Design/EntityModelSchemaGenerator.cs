/*
 * Wraps one library model schema generator so callers work through VallaRel types while every call
 * reaches the same inner object. A caller builds it from a store container or a store item
 * collection, adjusts the pluralization and foreign-key settings, and calls GenerateMetadata. It
 * then writes the model schema and storage mapping to a file or an XmlWriter. The wrapper keeps no
 * state beyond the inner reference and does not track whether GenerateMetadata ran, so any
 * ordering rule comes from the wrapped generator. Implicit operators move between the wrapper, the
 * library type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Data.Entity.Design.PluralizationServices;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Xml;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class EntityModelSchemaGenerator : IClrObject {
        /// <summary>
        /// This field is the only state. Every member reads or writes through it, and only the
        /// constructors assign it.
        /// </summary>
        private System.Data.Entity.Design.EntityModelSchemaGenerator _EntityModelSchemaGenerator;
        /// <summary>
        /// Stores the given instance as is, with no null check; the implicit operators call it only
        /// with a non-null value.
        /// </summary>
        public EntityModelSchemaGenerator(System.Data.Entity.Design.EntityModelSchemaGenerator entityModelSchemaGenerator) {
            _EntityModelSchemaGenerator = entityModelSchemaGenerator;
        }

        /// <summary>
        /// The VallaRel EntityContainer converts implicitly to the library's container type when it
        /// is passed on.
        /// </summary>
        public EntityModelSchemaGenerator(EntityContainer storeEntityContainer) {
            _EntityModelSchemaGenerator = new System.Data.Entity.Design.EntityModelSchemaGenerator(storeEntityContainer);
        }

        public EntityModelSchemaGenerator(EntityContainer storeEntityContainer, string namespaceName, string modelEntityContainerName) {
            _EntityModelSchemaGenerator = new System.Data.Entity.Design.EntityModelSchemaGenerator(storeEntityContainer, namespaceName, modelEntityContainerName);
        }

        public EntityModelSchemaGenerator(StoreItemCollection storeItemCollection, string namespaceName, string modelEntityContainerName) {
            _EntityModelSchemaGenerator = new System.Data.Entity.Design.EntityModelSchemaGenerator(storeItemCollection, namespaceName, modelEntityContainerName);
        }

        /// <summary>
        /// Each conversion from the library type builds a new wrapper, so two conversions of one
        /// generator give distinct wrappers. Compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator EntityModelSchemaGenerator(System.Data.Entity.Design.EntityModelSchemaGenerator entityModelSchemaGenerator) { if(entityModelSchemaGenerator != null) return new EntityModelSchemaGenerator(entityModelSchemaGenerator); return null; }
        /// <summary>
        /// Returns the stored inner instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Entity.Design.EntityModelSchemaGenerator(EntityModelSchemaGenerator entityModelSchemaGenerator) { if(entityModelSchemaGenerator != null) return entityModelSchemaGenerator._EntityModelSchemaGenerator; return null; }
        /// <summary>
        /// The unwrapped object is cast to the library generator, so a ClrObject holding any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator EntityModelSchemaGenerator(ClrObject rObject) { if(rObject != null) return new EntityModelSchemaGenerator((System.Data.Entity.Design.EntityModelSchemaGenerator)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(EntityModelSchemaGenerator entityModelSchemaGenerator) { if(entityModelSchemaGenerator != null) return ClrUtils.AsClrObject(entityModelSchemaGenerator._EntityModelSchemaGenerator); return null; }

        [DispId(0)]
        public EntityContainer EntityContainer { get { return _EntityModelSchemaGenerator.EntityContainer; } }
        [DispId(1)]
        public EdmItemCollection EdmItemCollection { get { return _EntityModelSchemaGenerator.EdmItemCollection; } }
        [DispId(2)]
        public PluralizationService PluralizationService { get { return _EntityModelSchemaGenerator.PluralizationService; } set { _EntityModelSchemaGenerator.PluralizationService = value; } }
        [DispId(3)]
        public bool GenerateForeignKeyProperties { get { return _EntityModelSchemaGenerator.GenerateForeignKeyProperties; } set { _EntityModelSchemaGenerator.GenerateForeignKeyProperties = value; } }

        [DispId(4)]
        public GenericIList GenerateMetadata() {
            // The library's result list is wrapped by ClrUtils.Wrap into a GenericIList.
            return ClrUtils.Wrap<GenericIList>(_EntityModelSchemaGenerator.GenerateMetadata());
        }

        [DispId(5)]
        public GenericIList GenerateMetadata(Version targetEntityFrameworkVersion) {
            return ClrUtils.Wrap<GenericIList>(_EntityModelSchemaGenerator.GenerateMetadata(targetEntityFrameworkVersion));
        }

        [DispId(6)]
        public void WriteModelSchema(string outputFileName) {
            _EntityModelSchemaGenerator.WriteModelSchema(outputFileName);
        }

        [DispId(7)]
        public void WriteModelSchema(VallaRel.Xml.XmlWriter writer) {
            // The VallaRel writer converts implicitly to the library's XmlWriter.
            _EntityModelSchemaGenerator.WriteModelSchema(writer);
        }

        [DispId(8)]
        public void WriteStorageMapping(string outputFileName) {
            _EntityModelSchemaGenerator.WriteStorageMapping(outputFileName);
        }

        [DispId(9)]
        public void WriteStorageMapping(VallaRel.Xml.XmlWriter writer) {
            _EntityModelSchemaGenerator.WriteStorageMapping(writer);
        }

        [DispId(10)]
        public override string ToString() {
            return _EntityModelSchemaGenerator.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj) {
            // Compares the inner generator with the argument after unwrapping it, so equality
            // follows the inner object's Equals rather than wrapper identity.
            return _EntityModelSchemaGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _EntityModelSchemaGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode() {
            // Hashes the inner object, which keeps hash codes consistent with the Equals methods
            // above.
            return _EntityModelSchemaGenerator.GetHashCode();
        }

        [DispId(14)]
        public Type GetType() {
            // Hides object.GetType and reports the inner generator's type. GetWrappedType reports
            // this wrapper's own type.
            return _EntityModelSchemaGenerator.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap() {
            return _EntityModelSchemaGenerator;
        }

        [DispId(17)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_EntityModelSchemaGenerator);
        }

        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EntityModelSchemaGenerator);
        }
    }
}
