/*
 * Exposes a System.Data.Metadata.Edm ComplexType to COM clients by delegating each member to one
 * wrapped instance. Scalar values such as names and flags pass straight through. Member
 * collections are rewrapped as GenericReadOnlyMetadataCollection, and single metadata objects go
 * through their wrapper's conversion operator. It can be built from the raw ComplexType, from a
 * StructuralType wrapper, or by implicit conversion from the raw object or a ClrObject, and it
 * converts back to either.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("8C5C12C3-C338-495D-95F6-DE5746901B92")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class ComplexType : IClrObject
    {
        /// <summary>
        /// The only state of the class. Unwrap and the conversion to M.ComplexType return this
        /// exact reference.
        /// </summary>
        private M.ComplexType _ComplexType;

        public ComplexType(System.Data.Metadata.Edm.ComplexType complexType)
        {
            this._ComplexType = complexType;
        }

        /// <summary>
        /// Lets a StructuralType wrapper be narrowed: UnWrap extracts its object as M.ComplexType
        /// before the main constructor stores it.
        /// </summary>
        public ComplexType(StructuralType structuraltype) : this(structuraltype.UnWrap<System.Data.Metadata.Edm.ComplexType>()) { }

        public static implicit operator ComplexType(System.Data.Metadata.Edm.ComplexType complexType)
        {
            if (complexType != null)
                return new ComplexType(complexType);
            else
                return null;
        }

        /// <summary>
        /// Returns the field itself rather than a copy. Changes made through the returned object,
        /// such as setting Documentation, are therefore seen through this wrapper too.
        /// </summary>
        public static implicit operator System.Data.Metadata.Edm.ComplexType(ComplexType complexType)
        {
            if (complexType != null)
                return complexType._ComplexType;
            else
                return null;
        }

        /// <summary>
        /// A null ClrObject gives null. Anything else must unwrap to an M.ComplexType, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ComplexType(VallaRel.ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ComplexType((M.ComplexType)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(ComplexType complexType)
        {
            if (complexType != null)
                return complexType._ComplexType.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Dispatch IDs 0 through 20 are assigned in declaration order, and late-bound COM callers
        /// use them to reach each member.
        /// </summary>
        [DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind { get { return this._ComplexType.BuiltInTypeKind; } }

        /// <summary>
        /// Properties and Members are rewrapped by Wrap on each read rather than kept in a field.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyMetadataCollection Properties { get { return this._ComplexType.Properties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(2)]
        public GenericReadOnlyMetadataCollection Members { get { return this._ComplexType.Members.Wrap<GenericReadOnlyMetadataCollection>(); } }

        [DispId(3)]
        public string Name { get { return this._ComplexType.Name; } }

        [DispId(4)]
        public string NamespaceName { get { return this._ComplexType.NamespaceName; } }

        [DispId(5)]
        public bool Abstract { get { return this._ComplexType.Abstract; } }

        [DispId(6)]
        public VallaRel.Data.Metadata.Edm.EdmType BaseType { get { return (EdmType)this._ComplexType.BaseType; } }

        [DispId(7)]
        public string FullName { get { return this._ComplexType.FullName; } }

        [DispId(8)]
        public GenericReadOnlyMetadataCollection MetadataProperties { get { return this._ComplexType.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>(); } }

        /// <summary>
        /// The setter converts the wrapper back to M.Documentation and assigns it on the wrapped
        /// type. The change lands on the shared metadata object, not on this wrapper.
        /// </summary>
        [DispId(9)]
        public VallaRel.Data.Metadata.Edm.Documentation Documentation { get { return (Documentation)this._ComplexType.Documentation; } set { this._ComplexType.Documentation = (System.Data.Metadata.Edm.Documentation)value; } }

        [DispId(10)]
        public VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType() { return (CollectionType)this._ComplexType.GetCollectionType(); }

        [DispId(11)]
        public override string ToString()
        {
            return this._ComplexType.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that equality is decided by the underlying ComplexType,
            // matching GetHashCode, which hashes that same object.
            return this._ComplexType.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._ComplexType.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return this._ComplexType.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same underlying object as its StructuralType view; the StructuralType
        /// constructor above goes the other way.
        /// </summary>
        [DispId(15)]
        public VallaRel.Data.Metadata.Edm.StructuralType AsStructuralType() { return this._ComplexType.Wrap<StructuralType>(); }

        [DispId(16)]
        public new VallaRel.Type GetType()
        {
            return this._ComplexType.GetType();
        }

        [DispId(17)]
        public new System.Type GetWrappedType()
        {
            // Yields this wrapper's own class type via object.GetType, not the type of the wrapped
            // ComplexType.
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _ComplexType;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return this._ComplexType.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return this._ComplexType.AsClrObject();
        }

    }
}
