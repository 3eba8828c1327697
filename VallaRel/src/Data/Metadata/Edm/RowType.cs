using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;
using RT = System.Data.Metadata.Edm.RowType;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    /// <summary>
    /// Wraps a framework RowType for a scripting host; each DispId fixes the member's dispatch
    /// number, so renumbering breaks host scripts that bind by id.
    /// </summary>
    public class RowType : IClrObject
    {
        ///	<summary>
        ///	Builtin type kind.
        ///	</summary>
        
        [DispId(0)]
        public M.BuiltInTypeKind BuiltInTypeKind => _RowType.BuiltInTypeKind;

        ///	<summary>
        ///	The collection of all properties declared on this type.
        ///	</summary>
        
        [DispId(1)]
        public GenericReadOnlyMetadataCollection Properties => _RowType.Properties.Wrap<GenericReadOnlyMetadataCollection>();

        ///	<summary>
        ///	Members.
        ///	</summary>
        
        [DispId(2)]
        public GenericReadOnlyMetadataCollection Members => _RowType.Members.Wrap<GenericReadOnlyMetadataCollection>();

        /// <summary>
        /// Name of the entity
        /// </summary>
        
        [DispId(3)]
        public String Name => _RowType.Name;

        /// <summary>
        /// NamespaceName of the entity
        /// </summary>
        
        [DispId(4)]
        public String NamespaceName => _RowType.NamespaceName;

        /// <summary>
        /// Returns true if this type explicitly
        ///     prohibits instantiation.
        /// </summary>
        
        [DispId(5)]
        public Boolean Abstract => _RowType.Abstract;

        /// <summary>
        /// The base type of this type if any; or null;
        /// </summary>
        
        [DispId(6)]
        public EdmType BaseType => (EdmType)_RowType.BaseType;

        /// <summary>
        /// FullName of the EdmType
        /// </summary>
        
        [DispId(7)]
        public String FullName => _RowType.FullName;

        /// <summary>
        /// Returns a collection of MetadataProperty objects associated with the current type.
        /// </summary>
        
        [DispId(8)]
        public GenericReadOnlyMetadataCollection MetadataProperties => _RowType.MetadataProperties.Wrap<GenericReadOnlyMetadataCollection>();

        /// <summary>
        /// Documentation is a wrapper which has Summary and LongDescription property, both of which
        /// are strings.  If Documentation doesnt exist, it returns null
        /// </summary>
        [DispId(9)]
        public Documentation Documentation
        {
            // The explicit casts convert between this library's Documentation wrapper and the
            // framework's Documentation type, so the host sees the wrapper and the framework keeps
            // its own object.
            get { return (Documentation)_RowType.Documentation; }
            set { _RowType.Documentation = (M.Documentation)value; }
        }

        /// <summary>
        /// Creates a wrapper EdmType which can be used as a type argument of a Collection
        /// </summary>
        /// <returns>collectiontype</returns>
        
        [DispId(10)]
        public CollectionType GetCollectionType() => (CollectionType)_RowType.GetCollectionType();

        /// <summary>
        /// Returns the string representation of the wrapped type.
        /// </summary>
        
        [DispId(11)]
        public override string ToString() => _RowType.ToString();

        ///	<summary>
        ///	Determines whether the specified System.Object is equal to the current System.Object.
        ///	</summary>
        ///	<param name="obj">The System.Object to compare with the current System.Object.</param>
        ///	<returns>
        ///	true if the specified System.Object is equal to the current System.Object;
        ///	otherwise, false.
        ///	</returns>
        
        [DispId(12)]
        public override bool Equals(object obj) => _RowType.Equals(obj.UnwrapObject());

        /// <summary>
        /// Returns true if the EdmTypes are equal
        /// </summary>
        /// <param name="obj">Other EdmType</param>
        /// <returns>True if they are equal</returns>
        
        [DispId(13)]
        public bool Equals(ClrObject obj) => _RowType.Equals(obj.UnwrapObject());

        ///	<summary>
        ///	Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        ///	</summary>
        ///	<returns>A hash code for the current System.Object.</returns>
        
        [DispId(14)]
        public override int GetHashCode() => _RowType.GetHashCode();

        /// <summary>
        /// Returns type as StructuralType
        /// </summary>
        
        [DispId(15)]
        public StructuralType AsStructuralType() => _RowType.Wrap<StructuralType>();

        #region "IClrObject"

        
        /// <summary>
        /// Hides object.GetType so that a host asking for the type sees the wrapped framework type,
        /// not this wrapper.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _RowType.GetType();
        }

        
        /// <summary>
        /// Reports this wrapper's own type through base.GetType, which the new GetType above hides.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        
        /// <summary>
        /// Hands back the framework object itself, not a copy; changes through it show in this
        /// wrapper.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _RowType;
        }

        
        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _RowType.AsPointer();
        }

        
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _RowType.AsClrObject();
        }
        #endregion
        #region "Implict Operators"
        /// <summary>
        /// Null maps to null in every direction, so a missing base type or value reaches the host
        /// as null rather than as a wrapper around null.
        /// </summary>
        public static implicit operator RowType(RT rowType)
        {
            if (rowType != null)
                return new RowType(rowType);
            else
                return null;
        }

        public static implicit operator RT(RowType rowType)
        {
            if (rowType != null)
                return rowType._RowType;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework RowType, so a ClrObject holding any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator RowType(ClrObject rObject)
        {
            if (rObject != null)
                return new RowType((RT)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator ClrObject(RowType rowType)
        {
            if (rowType != null)
                return rowType._RowType.AsClrObject();
            else
                return null;
        }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Set only by the constructors; the wrapper holds no state of its own beyond this
        /// reference.
        /// </summary>
        private RT _RowType;
        /// <summary>
        /// A null argument is stored as is, and members then throw NullReferenceException when
        /// called.
        /// </summary>
        public RowType(RT rowType)
        {
            _RowType = rowType;
        }

        /// <summary>
        /// Lets a StructuralType wrapper that holds a row type be rewrapped as a RowType.
        /// </summary>
        public RowType(StructuralType structuraltype) : this(structuraltype.UnWrap<RT>())
        { }
        #endregion
    }
}
