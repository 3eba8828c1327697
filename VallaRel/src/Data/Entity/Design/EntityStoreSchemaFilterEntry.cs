/*
 * Wraps one library filter entry, made of a catalog, schema and name plus object types and an
 * effect. Such entries select store objects when EntityStoreSchemaGenerator.GenerateStoreMetadata
 * is given filters. That method casts the unwrapped filter collection to library entries, so the
 * collection must hold inner objects, which the implicit operator to the library type or Unwrap
 * supplies. The wrapper offers no way to change an entry, and its equality and hashing follow the
 * inner entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class EntityStoreSchemaFilterEntry : IClrObject {
        /// <summary>
        /// The wrapped entry; only the constructors set it.
        /// </summary>
        private System.Data.Entity.Design.EntityStoreSchemaFilterEntry _EntityStoreSchemaFilterEntry;
        public EntityStoreSchemaFilterEntry(System.Data.Entity.Design.EntityStoreSchemaFilterEntry entityStoreSchemaFilterEntry) {
            _EntityStoreSchemaFilterEntry = entityStoreSchemaFilterEntry;
        }

        public EntityStoreSchemaFilterEntry(string catalog, string schema, string name, System.Data.Entity.Design.EntityStoreSchemaFilterObjectTypes types, System.Data.Entity.Design.EntityStoreSchemaFilterEffect effect) {
            _EntityStoreSchemaFilterEntry = new System.Data.Entity.Design.EntityStoreSchemaFilterEntry(catalog, schema, name, types, effect);
        }

        /// <summary>
        /// Leaves types and effect to whatever the library's three-argument constructor chooses.
        /// </summary>
        public EntityStoreSchemaFilterEntry(string catalog, string schema, string name) {
            _EntityStoreSchemaFilterEntry = new System.Data.Entity.Design.EntityStoreSchemaFilterEntry(catalog, schema, name);
        }

        public static implicit operator EntityStoreSchemaFilterEntry(System.Data.Entity.Design.EntityStoreSchemaFilterEntry entityStoreSchemaFilterEntry) { if(entityStoreSchemaFilterEntry != null) return new EntityStoreSchemaFilterEntry(entityStoreSchemaFilterEntry); return null; }
        /// <summary>
        /// Yields the stored inner entry, which is the form that GenerateStoreMetadata's cast
        /// accepts.
        /// </summary>
        public static implicit operator System.Data.Entity.Design.EntityStoreSchemaFilterEntry(EntityStoreSchemaFilterEntry entityStoreSchemaFilterEntry) { if(entityStoreSchemaFilterEntry != null) return entityStoreSchemaFilterEntry._EntityStoreSchemaFilterEntry; return null; }
        /// <summary>
        /// Casts the unwrapped object, so a ClrObject around any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator EntityStoreSchemaFilterEntry(ClrObject rObject) { if(rObject != null) return new EntityStoreSchemaFilterEntry((System.Data.Entity.Design.EntityStoreSchemaFilterEntry)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(EntityStoreSchemaFilterEntry entityStoreSchemaFilterEntry) { if(entityStoreSchemaFilterEntry != null) return ClrUtils.AsClrObject(entityStoreSchemaFilterEntry._EntityStoreSchemaFilterEntry); return null; }

        [DispId(0)]
        public string Catalog { get { return _EntityStoreSchemaFilterEntry.Catalog; } }
        [DispId(1)]
        public string Schema { get { return _EntityStoreSchemaFilterEntry.Schema; } }
        [DispId(2)]
        public string Name { get { return _EntityStoreSchemaFilterEntry.Name; } }
        [DispId(3)]
        public System.Data.Entity.Design.EntityStoreSchemaFilterObjectTypes Types { get { return _EntityStoreSchemaFilterEntry.Types; } }
        /// <summary>
        /// Read from the inner entry on each access; the wrapper caches nothing.
        /// </summary>
        [DispId(4)]
        public System.Data.Entity.Design.EntityStoreSchemaFilterEffect Effect { get { return _EntityStoreSchemaFilterEntry.Effect; } }

        [DispId(5)]
        public override string ToString() {
            return _EntityStoreSchemaFilterEntry.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj) {
            // Unwraps the argument first, so comparing with another wrapper compares the two inner
            // entries.
            return _EntityStoreSchemaFilterEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj) {
            return _EntityStoreSchemaFilterEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode() {
            return _EntityStoreSchemaFilterEntry.GetHashCode();
        }

        [DispId(9)]
        public Type GetType() {
            // Returns the inner entry's type, while GetWrappedType below returns this wrapper's
            // type.
            return _EntityStoreSchemaFilterEntry.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap() {
            return _EntityStoreSchemaFilterEntry;
        }

        [DispId(12)]
        public IntPtr AsPointer() {
            // Gives a pointer for the inner entry, not for this wrapper, as ClrUtils.AsPointer
            // computes it.
            return ClrUtils.AsPointer(_EntityStoreSchemaFilterEntry);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EntityStoreSchemaFilterEntry);
        }
    }
}
