/*
 * Wraps a framework entity set so late-bound COM callers can reach it through IClrObject, using
 * fixed DispId numbers for dispatch. Conversion operators move between the wrapper, the raw entity
 * set and ClrObject handles, and each one maps null to null. Every member reads or writes through
 * the single wrapped instance. Results that are themselves metadata objects are converted into
 * their wrapper types on the way out.
 */
namespace VallaRel.Data.Metadata.Edm
{
    using System;
    using VallaRel.Common;

    public class EntitySetBase : IClrObject
    {
        /// <summary>
        /// This is the wrapper's only state, and every member dereferences it, so a wrapper must
        /// not be built over null.
        /// </summary>
        private System.Data.Metadata.Edm.EntitySetBase _EntitySetBase;
        public EntitySetBase(System.Data.Metadata.Edm.EntitySetBase entitySetBase)
        {
            this._EntitySetBase = entitySetBase;
        }

        /// <summary>
        /// Unwraps the generic metadata item to the entity set it holds and passes it to the
        /// constructor above; what happens for an item of another kind is decided by that unwrap
        /// step.
        /// </summary>
        public EntitySetBase(MetadataItem metadataitem)
            : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.EntitySetBase>(metadataitem))
        {
        }

        public static implicit operator EntitySetBase(System.Data.Metadata.Edm.EntitySetBase entitySetBase)
        {
            if (entitySetBase != null)
                return new EntitySetBase(entitySetBase);
            return null;
        }

        public static implicit operator System.Data.Metadata.Edm.EntitySetBase(EntitySetBase entitySetBase)
        {
            if (entitySetBase != null)
                return entitySetBase._EntitySetBase;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not an entity set.
        /// </summary>
        public static implicit operator EntitySetBase(ClrObject rObject)
        {
            if (rObject != null)
                return new EntitySetBase((System.Data.Metadata.Edm.EntitySetBase)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EntitySetBase entitySetBase)
        {
            if (entitySetBase != null)
                return ClrUtils.AsClrObject(entitySetBase._EntitySetBase);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._EntitySetBase.BuiltInTypeKind; } }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name { get { return this._EntitySetBase.Name; } }

        /// <summary>
        /// The cast turns the framework container into its wrapper type; ElementType and
        /// Documentation below convert the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public EntityContainer EntityContainer { get { return (EntityContainer)this._EntitySetBase.EntityContainer; } }

        [System.Runtime.InteropServices.DispId(3)]
        public EntityTypeBase ElementType { get { return (EntityTypeBase)this._EntitySetBase.ElementType; } }

        [System.Runtime.InteropServices.DispId(4)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(this._EntitySetBase.MetadataProperties); } }

        /// <summary>
        /// The setter converts the wrapper back to the framework object, so assignments change the
        /// wrapped entity set itself rather than any wrapper state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Documentation Documentation { get { return (Documentation)this._EntitySetBase.Documentation; } set { this._EntitySetBase.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._EntitySetBase.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so the result, like GetHashCode, depends on
        /// the wrapped entity set's own Equals and not on wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._EntitySetBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._EntitySetBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._EntitySetBase.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public MetadataItem AsMetadataItem()
        {
            return ClrUtils.Wrap<MetadataItem>(this._EntitySetBase);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's runtime type as a VallaRel.Type;
        /// GetWrappedType below returns the wrapper's own System.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetType()
        {
            return this._EntitySetBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._EntitySetBase;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EntitySetBase);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._EntitySetBase);
        }
    }
}
