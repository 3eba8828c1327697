/*
 * Wraps a System.Data.Metadata.Edm.RefType, the type of a reference to an entity, for late-bound
 * callers under DispId numbers 0 to 19. ElementType returns the referenced entity type as an
 * EntityTypeBase, linking this wrapper to the one in EntityTypeBase.cs. The remaining members
 * forward to the held instance. Implicit conversions map between this wrapper, the System.Data
 * type and ClrObject, and map null to null.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class RefType : IClrObject
    {
        private System.Data.Metadata.Edm.RefType _RefType;

        #region RefType Constructor
        public RefType(System.Data.Metadata.Edm.RefType refType)
        { _RefType = refType; }
        /// <summary>
        /// Built from an EdmType wrapper by unwrapping it as a RefType; AsEdmType gives the held
        /// reference type back under that base wrapper.
        /// </summary>
        public RefType( EdmType edmtype) : this(edmtype.UnWrap<System.Data.Metadata.Edm.RefType>()) { }
        #endregion

        #region RefType Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.RefType(System.Data.Metadata.Edm.RefType refType)
        { return (refType == null ? null : new VallaRel.Data.Metadata.Edm.RefType(refType)); }

        public static implicit operator System.Data.Metadata.Edm.RefType(VallaRel.Data.Metadata.Edm.RefType refType)
        { return (refType == null ? null : refType._RefType); }

        public static implicit operator VallaRel.Data.Metadata.Edm.RefType(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.RefType((System.Data.Metadata.Edm.RefType)ClrUtils.UnwrapObject(rObject))); }

        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.RefType refType)
        { return refType == null ? null : refType._RefType.AsClrObject(); }
        #endregion

        #region RefType Properties
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _RefType.BuiltInTypeKind;
        /// <summary>
        /// The cast resolves to the EntityTypeBase wrapper in this namespace. Its implicit
        /// conversion returns null when the held ElementType is null and otherwise wraps it in a
        /// new object on each read.
        /// </summary>
        [DispId(1)]
        public EntityTypeBase ElementType => (EntityTypeBase)_RefType.ElementType;
        [DispId(2)]
        public string Name => _RefType.Name;
        [DispId(3)]
        public string NamespaceName => _RefType.NamespaceName;
        [DispId(4)]
        public bool Abstract => _RefType.Abstract;
        [DispId(5)]
        public EdmType BaseType => (EdmType)_RefType.BaseType;
        [DispId(6)]
        public string FullName => _RefType.FullName;
        [DispId(7)]
        public GenericReadOnlyMetadataCollection MetadataProperties=> _RefType.MetadataProperties.Wrap< GenericReadOnlyMetadataCollection>();
        [DispId(8)]
        public Documentation Documentation
        {
            get => (Documentation)_RefType.Documentation;
            set => _RefType.Documentation = value;
        }
        #endregion RefType Properties

        #region RefType Members
        /// <summary>
        /// Returns the held reference type's collection type cast to CollectionType, as the other
        /// type wrappers here also do.
        /// </summary>
        [DispId(9)]
        public CollectionType GetCollectionType()
        { return (CollectionType)_RefType.GetCollectionType(); }

        [DispId(10)]
        public override string ToString()
        { return _RefType.ToString(); }

        [DispId(11)]
        public override bool Equals(object obj)
        { return _RefType.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Chosen over Equals(object) when the argument's static type is ClrObject. Both overloads
        /// unwrap the argument before the held reference type compares it.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        { return _RefType.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(13)]

        public override int GetHashCode()
        { return _RefType.GetHashCode(); }

        [DispId(14)]
        public EdmType AsEdmType()
        { return _RefType.Wrap<EdmType>(); }

        [DispId(15)]
        public new Type GetType()
        { return _RefType.GetType(); }

        [DispId(16)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Returns the held reference type itself, with no new wrapper or conversion applied.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        { return _RefType; }

        [DispId(18)]
        public IntPtr AsPointer()
        { return _RefType.AsPointer(); }

        [DispId(19)]
        public ClrObject AsClrObject()
        { return _RefType.AsClrObject(); }

        #endregion
    }
}
