/*
 * Wraps a System.Data.Metadata.Edm.EntityTypeBase and exposes its key members, members, naming,
 * base type and documentation to late-bound callers under DispId numbers 0 to 20. Collections come
 * back through Wrap<GenericReadOnlyMetadataCollection>. Related metadata, such as the base type
 * and the collection type, come back through casts. Equality, hashing and ToString are those of
 * the held instance.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class EntityTypeBase : IClrObject
    {
        private System.Data.Metadata.Edm.EntityTypeBase _EntityTypeBase;

        #region EntityTypeBase Constructor
        public EntityTypeBase(System.Data.Metadata.Edm.EntityTypeBase entityTypeBase)
        { _EntityTypeBase = entityTypeBase; }
        /// <summary>
        /// Accepts a StructuralType wrapper and takes its inner object as an EntityTypeBase through
        /// UnWrap, so an entity type seen as its structural base can be rewrapped here.
        /// </summary>
        public EntityTypeBase( StructuralType structuraltype) : this(structuraltype.UnWrap<System.Data.Metadata.Edm.EntityTypeBase>()) { }
        #endregion

        #region EntityTypeBase Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.EntityTypeBase(System.Data.Metadata.Edm.EntityTypeBase entityTypeBase)
        { return (entityTypeBase == null ? null : new VallaRel.Data.Metadata.Edm.EntityTypeBase(entityTypeBase)); }

        public static implicit operator System.Data.Metadata.Edm.EntityTypeBase(VallaRel.Data.Metadata.Edm.EntityTypeBase entityTypeBase)
        { return (entityTypeBase == null ? null : entityTypeBase._EntityTypeBase); }

        /// <summary>
        /// If rObject is not null but unwraps to an object that is not an EntityTypeBase, the
        /// explicit cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator VallaRel.Data.Metadata.Edm.EntityTypeBase(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.EntityTypeBase((System.Data.Metadata.Edm.EntityTypeBase)ClrUtils.UnwrapObject(rObject))); }

        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.EntityTypeBase entityTypeBase)
        { return entityTypeBase == null ? null : entityTypeBase._EntityTypeBase.AsClrObject(); }
        #endregion

        #region EntityTypeBase Properties
        /// <summary>
        /// KeyMembers and Members call Wrap again on every access, so a caller walking them in a
        /// loop can hold one result instead of reading the property each time.
        /// </summary>
        [DispId(0)]
        public GenericReadOnlyMetadataCollection KeyMembers => _EntityTypeBase.KeyMembers.Wrap<GenericReadOnlyMetadataCollection>();
        [DispId(1)]
        public GenericReadOnlyMetadataCollection Members => _EntityTypeBase.Members.Wrap<GenericReadOnlyMetadataCollection>();
        [DispId(2)]
        public string Name => _EntityTypeBase.Name;
        [DispId(3)]
        public string NamespaceName => _EntityTypeBase.NamespaceName;
        [DispId(4)]
        public bool Abstract => _EntityTypeBase.Abstract;
        [DispId(5)]
        public EdmType BaseType => (EdmType)_EntityTypeBase.BaseType;
        [DispId(6)]
        public string FullName => _EntityTypeBase.FullName;
        [DispId(7)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _EntityTypeBase.BuiltInTypeKind;
        [DispId(8)]
        public GenericReadOnlyMetadataCollection MetadataProperties=> _EntityTypeBase.MetadataProperties.Wrap< GenericReadOnlyMetadataCollection>();
        [DispId(9)]
        public Documentation Documentation
        {
            get => (Documentation)_EntityTypeBase.Documentation;
            // Documentation can be read and written. The setter assigns through to the held entity
            // type, so the change outlives this wrapper.
            set => _EntityTypeBase.Documentation = value;
        }
        #endregion EntityTypeBase Properties

        #region EntityTypeBase Members
        /// <summary>
        /// Asks the held type for the collection type built over it and casts that to
        /// CollectionType, so a collection of this entity type is described by the returned object.
        /// </summary>
        [DispId(10)]
        public CollectionType GetCollectionType()
        { return (CollectionType)_EntityTypeBase.GetCollectionType(); }

        [DispId(11)]
        public override string ToString()
        { return _EntityTypeBase.ToString(); }

        [DispId(12)]
        public override bool Equals(object obj)
        { return _EntityTypeBase.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        { return _EntityTypeBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(14)]

        public override int GetHashCode()
        { return _EntityTypeBase.GetHashCode(); }

        /// <summary>
        /// Gives the same held object as a StructuralType wrapper via Wrap, matching the
        /// constructor that accepts one.
        /// </summary>
        [DispId(15)]
        public StructuralType AsStructuralType()
        { return _EntityTypeBase.Wrap<StructuralType>(); }

        [DispId(16)]
        public new Type GetType()
        { return _EntityTypeBase.GetType(); }

        [DispId(17)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(18)]
        public object Unwrap()
        { return _EntityTypeBase; }

        [DispId(19)]
        public IntPtr AsPointer()
        { return _EntityTypeBase.AsPointer(); }

        [DispId(20)]
        public ClrObject AsClrObject()
        { return _EntityTypeBase.AsClrObject(); }

        #endregion
    }
}
