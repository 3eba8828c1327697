/*
 * Wraps one System.Data.Metadata.Edm.StructuralType as an IClrObject with fixed COM dispatch ids.
 * Implicit operators convert both ways between the wrapper, the raw framework object and
 * ClrObject, with null mapping to null. Members are read from the stored object, casting to
 * EdmType or MetadataItem where the framework declares them on those base types. Returned metadata
 * objects pass through their wrappers' conversions, and the Members and MetadataProperties
 * collections are wrapped as reflection-based generic collections.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Metadata.Edm
{
    public class StructuralType : IClrObject
    {
        /// <summary>
        /// The wrapped structural type; only the constructor assigns it, and every member below
        /// uses it.
        /// </summary>
        private System.Data.Metadata.Edm.StructuralType _StructuralType = null;
		#region Constructors, Destructors, Initialization, Conversion, Cloning
		
		/// <summary>
		/// Stores the argument without checking for null; the implicit operators are the paths that
		/// give null for a null source.
		/// </summary>
		public StructuralType(System.Data.Metadata.Edm.StructuralType structuralType)
		{
			_StructuralType = structuralType;
		}
        /// <summary>
        /// Narrows an EdmType wrapper to the StructuralType it holds through ClrUtils.UnWrap, then
        /// chains to the storing constructor.
        /// </summary>
        public StructuralType(global::VallaRel.Data.Metadata.Edm.EdmType edmtype) :
            this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Metadata.Edm.StructuralType>(edmtype))
        {
            
        }
        public static implicit operator global::VallaRel.Data.Metadata.Edm.StructuralType(global::System.Data.Metadata.Edm.StructuralType structuralType)
        {
            if (structuralType != null)
                return new global::VallaRel.Data.Metadata.Edm.StructuralType(structuralType);
            else
                return null;
        }
        public static implicit operator global::System.Data.Metadata.Edm.StructuralType(global::VallaRel.Data.Metadata.Edm.StructuralType structuralType)
        {
            if (structuralType != null)
                return structuralType._StructuralType;
            else
                return null;
        }

        /// <summary>
        /// Unwraps the handle and casts it, so a handle around anything that is not a
        /// StructuralType throws InvalidCastException here.
        /// </summary>
        public static implicit operator global::VallaRel.Data.Metadata.Edm.StructuralType(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new global::VallaRel.Data.Metadata.Edm.StructuralType((global::System.Data.Metadata.Edm.StructuralType)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Data.Metadata.Edm.StructuralType structuralType )
        {
            if (structuralType != null)
                return global::VallaRel.Common.ClrUtils.AsClrObject(structuralType._StructuralType);
            else
                return null;
        }
        #endregion //Constructors, Destructors, Initialization, Conversion, Cloning

        #region Properties
		#endregion //Properties

		#region Methods
		/// <summary>
		/// Passes the framework Members collection to ClrUtils.Wrap, giving the generic collection
		/// wrapper, which offers lookup by name through its String indexer and by position through
		/// its Int32 indexer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection Members
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(this._StructuralType.Members);
			}
		}
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.String Name
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.EdmType)_StructuralType).Name);
            }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.String NamespaceName
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.EdmType)_StructuralType).NamespaceName);
            }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Boolean Abstract
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.EdmType)_StructuralType).Abstract);
            }
        }
        /// <summary>
        /// Converted to the EdmType wrapper rather than to StructuralType, because the framework
        /// property is typed as EdmType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::VallaRel.Data.Metadata.Edm.EdmType BaseType
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.EdmType)((global::System.Data.Metadata.Edm.EdmType)_StructuralType).BaseType);
            }
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.String FullName
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.EdmType)_StructuralType).FullName);
            }
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public global::System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.MetadataItem)_StructuralType).BuiltInTypeKind);
            }
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(((global::System.Data.Metadata.Edm.MetadataItem)_StructuralType).MetadataProperties);
            }
        }
        /// <summary>
        /// The getter wraps the framework Documentation through its implicit operator, so a type
        /// without documentation gives null; the setter unwraps the assigned wrapper the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.Data.Metadata.Edm.Documentation Documentation
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.Documentation)((global::System.Data.Metadata.Edm.MetadataItem)_StructuralType).Documentation);
            }
            set
            {
                ((global::System.Data.Metadata.Edm.MetadataItem)_StructuralType).Documentation = (global::System.Data.Metadata.Edm.Documentation)value;
            }
        }
        /// <summary>
        /// Asks the framework for the collection type whose elements are this type, and returns it
        /// through the CollectionType wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.Data.Metadata.Edm.CollectionType GetCollectionType()
        {
            return ((global::VallaRel.Data.Metadata.Edm.CollectionType)_StructuralType.GetCollectionType());
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public override global::System.String ToString()
        {
            return (((global::System.Object)_StructuralType).ToString());
        }
        /// <summary>
        /// Unwraps the argument before comparing, so a wrapper and its raw StructuralType count as
        /// equal; this matches GetHashCode, which hashes the same stored object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            return ((global::System.Object)_StructuralType).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj)
        {
            return ((global::System.Object)_StructuralType).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return (((global::System.Object)_StructuralType).GetHashCode());
        }
        /// <summary>
        /// Wraps the same stored object as an EdmType wrapper for callers that need the base-type
        /// view.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public global::VallaRel.Data.Metadata.Edm.EdmType AsEdmType()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.EdmType>(_StructuralType);
        }
        /// <summary>
        /// Hides object.GetType to report the framework type of the stored object; GetWrappedType
        /// below reaches this wrapper's own type through base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public new VallaRel.Type GetType()
        {
            return ((global::System.Type)((global::System.Object)_StructuralType).GetType());
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::System.Type GetWrappedType()
        {
            return (((global::System.Type)base.GetType()));
        }
        [global::System.Runtime.InteropServices.DispId(17)]
        public global::System.Object Unwrap()
        {
            return _StructuralType;
        }

		/// <summary>
		/// Hands the stored framework object, not the wrapper, to the ClrUtils helper; AsClrObject
		/// below does the same with its helper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer( this._StructuralType );
		}

		[global::System.Runtime.InteropServices.DispId(19)]
		public global::VallaRel.ClrObject AsClrObject()
        {
			return global::VallaRel.Common.ClrUtils.AsClrObject( _StructuralType );
		}
		#endregion //Methods
    }
}
