/*
 * Wraps a System.Data.Metadata.Edm EdmType, the general form that the CollectionType and
 * EdmFunction wrappers narrow from through their EdmType constructors and widen back to through
 * AsEdmType. One field holds the wrapped type, and each property reads it. Base type and
 * collection type are rewrapped through implicit operators that map null to null. It can itself be
 * built from a GlobalItem wrapper and turned back into one with AsGlobalItem.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("FCA32C15-B602-41BD-BAFF-669B6F9FD4C2")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class EdmType : IClrObject
    {
        /// <summary>
        /// Stored once by the constructor and dereferenced by every member without a null check.
        /// </summary>
        private M.EdmType _EdmType;

        public EdmType(M.EdmType edmType)
        {
            this._EdmType = edmType;
        }

        /// <summary>
        /// Narrows a GlobalItem wrapper: UnWrap extracts its object as M.EdmType before the main
        /// constructor stores it.
        /// </summary>
        public EdmType(GlobalItem globalitem) : this(globalitem.UnWrap<M.EdmType>()) { }

        public static implicit operator EdmType(M.EdmType edmType)
        {
            if (edmType != null)
                return new EdmType(edmType);
            else
                return null;
        }

        public static implicit operator M.EdmType(EdmType edmType)
        {
            if (edmType != null)
                return edmType._EdmType;
            else
                return null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped object is not an M.EdmType makes the cast throw
        /// InvalidCastException; a null ClrObject returns null.
        /// </summary>
        public static implicit operator EdmType(VallaRel.ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new EdmType((M.EdmType)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(EdmType edmType)
        {
            if (edmType != null)
                return edmType._EdmType.AsClrObject();
            else
                return null;
        }

        [DispId(0)]
        public string Name { get { return this._EdmType.Name; } }

        [DispId(1)]
        public string NamespaceName { get { return this._EdmType.NamespaceName; } }

        [DispId(2)]
        public bool Abstract { get { return this._EdmType.Abstract; } }

        /// <summary>
        /// Each read builds a new wrapper through the operator above. Reading BaseType repeatedly
        /// climbs the hierarchy until the wrapped type has no base, where null is returned.
        /// </summary>
        [DispId(3)]
        public VallaRel.Data.Metadata.Edm.EdmType BaseType { get { return (EdmType)this._EdmType.BaseType; } }

        [DispId(4)]
        public string FullName { get { return this._EdmType.FullName; } }

        [DispId(5)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._EdmType.BuiltInTypeKind; } }

        [DispId(6)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return this._EdmType.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// The setter unwraps the Documentation wrapper and stores it on the wrapped type, so every
        /// wrapper around that type sees the new value.
        /// </summary>
        [DispId(7)]
        public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (Documentation)this._EdmType.Documentation; } set { this._EdmType.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        [DispId(8)]
        public VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType() { return (CollectionType)this._EdmType.GetCollectionType(); }

        [DispId(9)]
        public override string ToString()
        {
            return this._EdmType.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Compares by the underlying EdmType after unwrapping the argument, matching
            // GetHashCode below, which hashes the same object.
            return this._EdmType.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._EdmType.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return this._EdmType.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same object as its GlobalItem view; the GlobalItem constructor above
        /// reverses this.
        /// </summary>
        [DispId(13)]
        public GlobalItem AsGlobalItem() { return this._EdmType.Wrap<GlobalItem>(); }

        [DispId(14)]
        public new VallaRel.Type GetType()
        {
            return this._EdmType.GetType();
        }

        [DispId(15)]
        public new System.Type GetWrappedType()
        {
            // Reports this wrapper's own class type via object.GetType, not the wrapped type's.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _EdmType;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return this._EdmType.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            // Delegated to the wrapped type, so the result is built from the metadata object and
            // not from this wrapper.
            return this._EdmType.AsClrObject();
        }

    }
}
