/*
 * Makes a System.Data.Metadata.Edm RelationshipType available to COM clients by forwarding each
 * member to one wrapped instance. Its relationship ends, key members and members are returned as
 * GenericReadOnlyMetadataCollection wrappers. Single metadata values go through their wrapper
 * types' conversion operators. It can be narrowed from an EntityTypeBase wrapper and widened back
 * with AsEntityTypeBase. Implicit operators convert to and from the raw relationship type and
 * ClrObject, each mapping null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("8F986D06-56FB-4DF4-8066-B6363851D7D6")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class RelationshipType : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Unwrap and the conversion to M.RelationshipType return it
        /// as is.
        /// </summary>
        private M.RelationshipType _RelationshipType;

        public RelationshipType(System.Data.Metadata.Edm.RelationshipType relationshipType)
        {
            this._RelationshipType = relationshipType;
        }

        /// <summary>
        /// Narrows an EntityTypeBase wrapper: UnWrap takes its object as M.RelationshipType, and
        /// the main constructor stores it.
        /// </summary>
        public RelationshipType(EntityTypeBase entitytypebase) : this(entitytypebase.UnWrap<System.Data.Metadata.Edm.RelationshipType>()) { }

        /// <summary>
        /// Each conversion allocates a new wrapper, so wrappers are compared with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator RelationshipType(System.Data.Metadata.Edm.RelationshipType relationshipType)
        {
            if (relationshipType != null)
                return new RelationshipType(relationshipType);
            else
                return null;
        }

        public static implicit operator System.Data.Metadata.Edm.RelationshipType(RelationshipType relationshipType)
        {
            if (relationshipType != null)
                return relationshipType._RelationshipType;
            else
                return null;
        }

        /// <summary>
        /// The cast to M.RelationshipType throws InvalidCastException if the ClrObject holds any
        /// other type; null returns null without unwrapping.
        /// </summary>
        public static implicit operator RelationshipType(VallaRel.ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new RelationshipType((M.RelationshipType)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(RelationshipType relationshipType)
        {
            if (relationshipType != null)
                return relationshipType._RelationshipType.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Dispatch IDs 0 through 21 are fixed in declaration order, and late-bound COM callers
        /// reach members by them.
        /// </summary>
        [DispId(0)]
        public GenericReadOnlyMetadataCollection RelationshipEndMembers { get { return this._RelationshipType.RelationshipEndMembers.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// Like the other two collections, rewrapped by Wrap on each read rather than cached.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyMetadataCollection KeyMembers { get { return this._RelationshipType.KeyMembers.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(2)]
        public GenericReadOnlyMetadataCollection Members { get { return this._RelationshipType.Members.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(3)]
        public string Name { get { return this._RelationshipType.Name; } }

        [DispId(4)]
        public string NamespaceName { get { return this._RelationshipType.NamespaceName; } }

        [DispId(5)]
        public bool Abstract { get { return this._RelationshipType.Abstract; } }

        /// <summary>
        /// A relationship type with no base type yields null here, because the EdmType operator
        /// returns null for null.
        /// </summary>
        [DispId(6)]
        public VallaRel.Data.Metadata.Edm.EdmType BaseType { get { return (EdmType)this._RelationshipType.BaseType; } }

        [DispId(7)]
        public string FullName { get { return this._RelationshipType.FullName; } }

        [DispId(8)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._RelationshipType.BuiltInTypeKind; } }

        [DispId(9)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return this._RelationshipType.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// Writing goes to the wrapped relationship type, so the new documentation is shared with
        /// every other wrapper around the same object.
        /// </summary>
        [DispId(10)]
        public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (Documentation)this._RelationshipType.Documentation; } set { this._RelationshipType.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        [DispId(11)]
        public VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType() { return (CollectionType)this._RelationshipType.GetCollectionType(); }

        [DispId(12)]
        public override string ToString()
        {
            return this._RelationshipType.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so equality rests on the underlying relationship type,
            // consistent with GetHashCode below.
            return this._RelationshipType.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return this._RelationshipType.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return this._RelationshipType.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same object as its EntityTypeBase view; the EntityTypeBase constructor above
        /// goes the other way.
        /// </summary>
        [DispId(16)]
        public VallaRel.Data.Metadata.Edm.EntityTypeBase AsEntityTypeBase() { return this._RelationshipType.Wrap<EntityTypeBase>(); }

        [DispId(17)]
        public new VallaRel.Type GetType()
        {
            return this._RelationshipType.GetType();
        }

        [DispId(18)]
        public new System.Type GetWrappedType()
        {
            // Returns the wrapper class's type from object.GetType, unlike GetType above, which
            // reports the wrapped object's type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _RelationshipType;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return this._RelationshipType.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Delegated to the wrapped relationship type, so the ClrObject represents that object
            // and not this wrapper.
            return this._RelationshipType.AsClrObject();
        }

    }
}
