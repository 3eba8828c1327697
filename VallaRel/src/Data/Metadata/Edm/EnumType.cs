/*
 * Wraps a System.Data.Metadata.Edm.EnumType so that an enumeration type's members, flags setting,
 * underlying primitive type and naming can be read through DispId-numbered members 0 to 21. Each
 * member forwards to the held type. The member list is rewrapped as a
 * GenericReadOnlyMetadataCollection, and the underlying type is cast to PrimitiveType. The wrapper
 * converts implicitly to and from the System.Data type and ClrObject, with null kept as null.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class EnumType : IClrObject
    {
        private System.Data.Metadata.Edm.EnumType _EnumType;

        #region EnumType Constructor
        public EnumType(System.Data.Metadata.Edm.EnumType enumType)
        { _EnumType = enumType; }
        /// <summary>
        /// Takes a SimpleType wrapper and treats its inner object as an EnumType; AsSimpleType
        /// returns the held type under that broader wrapper.
        /// </summary>
        public EnumType( SimpleType simpletype) : this(simpletype.UnWrap<System.Data.Metadata.Edm.EnumType>()) { }
        #endregion

        #region EnumType Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.EnumType(System.Data.Metadata.Edm.EnumType enumType)
        { return (enumType == null ? null : new VallaRel.Data.Metadata.Edm.EnumType(enumType)); }

        public static implicit operator System.Data.Metadata.Edm.EnumType(VallaRel.Data.Metadata.Edm.EnumType enumType)
        { return (enumType == null ? null : enumType._EnumType); }

        public static implicit operator VallaRel.Data.Metadata.Edm.EnumType(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.EnumType((System.Data.Metadata.Edm.EnumType)ClrUtils.UnwrapObject(rObject))); }

        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.EnumType enumType)
        { return enumType == null ? null : enumType._EnumType.AsClrObject(); }
        #endregion

        #region EnumType Properties
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind => _EnumType.BuiltInTypeKind;
        /// <summary>
        /// Rewraps the held type's member list on each read; the items in the collection are not
        /// wrapped one by one here.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyMetadataCollection Members => _EnumType.Members.Wrap<GenericReadOnlyMetadataCollection>();
        /// <summary>
        /// IsFlags reports whether the held enumeration is marked as a flags type, in which case
        /// its member values may be combined bitwise.
        /// </summary>
        [DispId(2)]
        public bool IsFlags => _EnumType.IsFlags;
        /// <summary>
        /// The underlying type is cast to PrimitiveType, so callers get the primitive type that the
        /// enumeration's values are stored as.
        /// </summary>
        [DispId(3)]
        public PrimitiveType UnderlyingType => (PrimitiveType)_EnumType.UnderlyingType;
        [DispId(4)]
        public string Name => _EnumType.Name;
        [DispId(5)]
        public string NamespaceName => _EnumType.NamespaceName;
        [DispId(6)]
        public bool Abstract => _EnumType.Abstract;
        [DispId(7)]
        public EdmType BaseType => (EdmType)_EnumType.BaseType;
        [DispId(8)]
        public string FullName => _EnumType.FullName;
        [DispId(9)]
        public GenericReadOnlyMetadataCollection MetadataProperties=> _EnumType.MetadataProperties.Wrap< GenericReadOnlyMetadataCollection>();
        [DispId(10)]
        public Documentation Documentation
        {
            get => (Documentation)_EnumType.Documentation;
            set => _EnumType.Documentation = value;
        }
        #endregion EnumType Properties

        #region EnumType Members
        [DispId(11)]
        public CollectionType GetCollectionType()
        { return (CollectionType)_EnumType.GetCollectionType(); }

        [DispId(12)]
        public override string ToString()
        { return _EnumType.ToString(); }

        /// <summary>
        /// Equality is the held type's own, applied to the result of ClrUtils.UnwrapObject(obj).
        /// GetHashCode below also defers to the held type, so the two stay consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        { return _EnumType.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        { return _EnumType.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(15)]

        public override int GetHashCode()
        { return _EnumType.GetHashCode(); }

        [DispId(16)]
        public SimpleType AsSimpleType()
        { return _EnumType.Wrap<SimpleType>(); }

        [DispId(17)]
        public new Type GetType()
        { return _EnumType.GetType(); }

        /// <summary>
        /// Returns the type of this wrapper class via base.GetType, bypassing the hidden GetType
        /// above, which reports the held type instead.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(19)]
        public object Unwrap()
        { return _EnumType; }

        [DispId(20)]
        public IntPtr AsPointer()
        { return _EnumType.AsPointer(); }

        [DispId(21)]
        public ClrObject AsClrObject()
        { return _EnumType.AsClrObject(); }

        #endregion
    }
}
