/*
 * Wraps a System.Data.Metadata.Edm CollectionType so it can be exposed through COM, with a fixed
 * GUID and a dispatch ID on each member. The single field holds the wrapped instance, and every
 * member reads or writes through it. Results that are themselves metadata objects are rewrapped in
 * this namespace's wrapper types. Implicit operators convert in both directions between the
 * wrapper, the raw metadata object and ClrObject. Each of them maps null to null, so callers can
 * pass any of these forms.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("555F4B76-D404-47D9-84F6-24604D101704")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class CollectionType : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and dereferenced by every member without a null check, so it
        /// must be non-null for any property or method to work.
        /// </summary>
        private M.CollectionType _CollectionType;

        public CollectionType(System.Data.Metadata.Edm.CollectionType collectionType)
        {
            this._CollectionType = collectionType;
        }

        /// <summary>
        /// Narrows a base-type wrapper to this type: UnWrap pulls the underlying object out as
        /// M.CollectionType, then the main constructor stores it.
        /// </summary>
        public CollectionType(EdmType edmtype) : this(edmtype.UnWrap<System.Data.Metadata.Edm.CollectionType>()) { }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same object twice gives two
        /// different references. Compare them with Equals, which looks at the wrapped objects.
        /// </summary>
        public static implicit operator CollectionType(System.Data.Metadata.Edm.CollectionType collectionType)
        {
            if (collectionType != null)
                return new CollectionType(collectionType);
            else
                return null;
        }

        public static implicit operator System.Data.Metadata.Edm.CollectionType(CollectionType collectionType)
        {
            if (collectionType != null)
                return collectionType._CollectionType;
            else
                return null;
        }

        /// <summary>
        /// Casting null to ClrObject gives the null literal a type, so the comparison binds to
        /// ClrObject operands. The unwrapped object is then cast to M.CollectionType, so a
        /// ClrObject holding any other type raises InvalidCastException here.
        /// </summary>
        public static implicit operator CollectionType(VallaRel.ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new CollectionType((M.CollectionType)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(CollectionType collectionType)
        {
            if (collectionType != null)
                return collectionType._CollectionType.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Dispatch IDs run from 0 through 19 in member order. COM clients that bind by ID depend
        /// on them, so inserting a member in the middle shifts what existing clients call.
        /// </summary>
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._CollectionType.BuiltInTypeKind; } }

        [DispId(1)]
        public VallaRel.Data.Metadata.Edm.TypeUsage TypeUsage { get { return (TypeUsage)this._CollectionType.TypeUsage; } }

        [DispId(2)]
        public string Name { get { return this._CollectionType.Name; } }

        [DispId(3)]
        public string NamespaceName { get { return this._CollectionType.NamespaceName; } }

        [DispId(4)]
        public bool Abstract { get { return this._CollectionType.Abstract; } }

        /// <summary>
        /// Goes through the EdmType implicit operator, so a type with no base type yields null
        /// rather than a wrapper around null.
        /// </summary>
        [DispId(5)]
        public VallaRel.Data.Metadata.Edm.EdmType BaseType { get { return (EdmType)this._CollectionType.BaseType; } }

        [DispId(6)]
        public string FullName { get { return this._CollectionType.FullName; } }

        [DispId(7)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return this._CollectionType.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(8)]
        public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (Documentation)this._CollectionType.Documentation; } set { this._CollectionType.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        /// <summary>
        /// The cast uses this class's own implicit operator, so a null result from the wrapped
        /// GetCollectionType stays null.
        /// </summary>
        [DispId(9)]
        public VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType() { return (CollectionType)this._CollectionType.GetCollectionType(); }

        [DispId(10)]
        public override string ToString()
        {
            return this._CollectionType.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper and a raw object compare by the underlying
            // metadata instance. This pairs with GetHashCode below, which also hashes the wrapped
            // object.
            return this._CollectionType.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._CollectionType.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return this._CollectionType.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.Data.Metadata.Edm.EdmType AsEdmType() { return this._CollectionType.Wrap<EdmType>(); }

        [DispId(15)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped metadata object,
            // which the return statement converts to VallaRel.Type.
            return this._CollectionType.GetType();
        }

        [DispId(16)]
        public new System.Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself. The result is the wrapper class's type,
            // not the wrapped metadata type that GetType above reports.
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Returns the raw wrapped instance, the same reference that the implicit conversion to
            // M.CollectionType hands back.
            return _CollectionType;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return this._CollectionType.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return this._CollectionType.AsClrObject();
        }

    }
}
