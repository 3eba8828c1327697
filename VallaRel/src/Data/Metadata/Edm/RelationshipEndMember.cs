/*
 * Wraps one System.Data.Metadata.Edm.RelationshipEndMember as an IClrObject with fixed COM
 * dispatch ids. Implicit operators convert in both directions between the wrapper, the raw
 * framework object and ClrObject, mapping null to null. The end's own values (delete behavior,
 * multiplicity, entity type) come straight from the stored object. Members that the framework
 * declares on EdmMember and MetadataItem are reached by casting to those base types. Results that
 * are themselves metadata objects are returned through the matching wrapper's conversion.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Metadata.Edm
{
    public class RelationshipEndMember : IClrObject
    {
        /// <summary>
        /// The wrapped end member; only the constructor assigns it, and every member below reads
        /// it.
        /// </summary>
        private System.Data.Metadata.Edm.RelationshipEndMember _RelationshipEndMember = null;
		#region Constructors, Destructors, Initialization, Conversion, Cloning
		
		/// <summary>
		/// Stores the argument without a null check; the conversion operators are the paths that
		/// turn null into null.
		/// </summary>
		public RelationshipEndMember(System.Data.Metadata.Edm.RelationshipEndMember relationshipEndMember)
		{
			_RelationshipEndMember = relationshipEndMember;
		}
        /// <summary>
        /// Takes an EdmMember wrapper and narrows it to the RelationshipEndMember it holds through
        /// ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public RelationshipEndMember(global::VallaRel.Data.Metadata.Edm.EdmMember edmmember) :
            this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Metadata.Edm.RelationshipEndMember>(edmmember))
        {
            
        }
        public static implicit operator global::VallaRel.Data.Metadata.Edm.RelationshipEndMember(global::System.Data.Metadata.Edm.RelationshipEndMember relationshipEndMember)
        {
            if (relationshipEndMember != null)
                return new global::VallaRel.Data.Metadata.Edm.RelationshipEndMember(relationshipEndMember);
            else
                return null;
        }
        public static implicit operator global::System.Data.Metadata.Edm.RelationshipEndMember(global::VallaRel.Data.Metadata.Edm.RelationshipEndMember relationshipEndMember)
        {
            if (relationshipEndMember != null)
                return relationshipEndMember._RelationshipEndMember;
            else
                return null;
        }

        /// <summary>
        /// Unwraps the handle and casts the result, so a handle around any other kind of object
        /// throws InvalidCastException during the conversion.
        /// </summary>
        public static implicit operator global::VallaRel.Data.Metadata.Edm.RelationshipEndMember(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new global::VallaRel.Data.Metadata.Edm.RelationshipEndMember((global::System.Data.Metadata.Edm.RelationshipEndMember)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Data.Metadata.Edm.RelationshipEndMember relationshipEndMember )
        {
            if (relationshipEndMember != null)
                return global::VallaRel.Common.ClrUtils.AsClrObject(relationshipEndMember._RelationshipEndMember);
            else
                return null;
        }
        #endregion //Constructors, Destructors, Initialization, Conversion, Cloning

        #region Properties
        /// <summary>
        /// Framework enum values are returned as they are, without wrapping, unlike the
        /// metadata-object properties further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Data.Metadata.Edm.OperationAction DeleteBehavior
        {
            get { return (_RelationshipEndMember.DeleteBehavior); }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.Data.Metadata.Edm.RelationshipMultiplicity RelationshipMultiplicity
        {
            get { return (_RelationshipEndMember.RelationshipMultiplicity); }
        }
        #endregion //Properties

        #region Methods
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.String Name
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.EdmMember)_RelationshipEndMember).Name);
            }
        }
        /// <summary>
        /// The framework DeclaringType is converted to the StructuralType wrapper through that
        /// wrapper's implicit operator, so a null declaring type yields null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::VallaRel.Data.Metadata.Edm.StructuralType DeclaringType
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.StructuralType)((global::System.Data.Metadata.Edm.EdmMember)_RelationshipEndMember).DeclaringType);
            }
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::VallaRel.Data.Metadata.Edm.TypeUsage TypeUsage
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.TypeUsage)((global::System.Data.Metadata.Edm.EdmMember)_RelationshipEndMember).TypeUsage);
            }
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return (((global::System.Data.Metadata.Edm.MetadataItem)_RelationshipEndMember).BuiltInTypeKind);
            }
        }
        /// <summary>
        /// Hands the framework MetadataProperties collection to ClrUtils.Wrap to get the generic
        /// collection wrapper, whose members reach the collection by reflection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(((global::System.Data.Metadata.Edm.MetadataItem)_RelationshipEndMember).MetadataProperties);
            }
        }
        /// <summary>
        /// The getter converts through the Documentation wrapper's operator, so an item without
        /// documentation gives null; the setter converts the wrapper back the same way, so
        /// assigning null assigns null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.Data.Metadata.Edm.Documentation Documentation
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.Documentation)((global::System.Data.Metadata.Edm.MetadataItem)_RelationshipEndMember).Documentation);
            }
            set
            {
                ((global::System.Data.Metadata.Edm.MetadataItem)_RelationshipEndMember).Documentation = (global::System.Data.Metadata.Edm.Documentation)value;
            }
        }
        /// <summary>
        /// Asks the framework end member for its entity type and returns the result as the
        /// EntityType wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.Data.Metadata.Edm.EntityType GetEntityType()
        {
            return ((global::VallaRel.Data.Metadata.Edm.EntityType)_RelationshipEndMember.GetEntityType());
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public override global::System.String ToString()
        {
            return (((global::System.Object)_RelationshipEndMember).ToString());
        }
        /// <summary>
        /// Unwraps the argument, so a wrapper and the raw end member it holds compare as the same
        /// object; GetHashCode hashes the same stored object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            return ((global::System.Object)_RelationshipEndMember).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj)
        {
            return ((global::System.Object)_RelationshipEndMember).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return (((global::System.Object)_RelationshipEndMember).GetHashCode());
        }
        /// <summary>
        /// Wraps the same stored object as an EdmMember wrapper, giving callers the base-type view.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public global::VallaRel.Data.Metadata.Edm.EdmMember AsEdmMember()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.EdmMember>(_RelationshipEndMember);
        }
        /// <summary>
        /// Hides object.GetType to report the framework type of the stored object; GetWrappedType
        /// below gives the wrapper's own type through base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public new VallaRel.Type GetType()
        {
            return ((global::System.Type)((global::System.Object)_RelationshipEndMember).GetType());
        }
        [global::System.Runtime.InteropServices.DispId(15)]
        public global::System.Type GetWrappedType()
        {
            return (((global::System.Type)base.GetType()));
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::System.Object Unwrap()
        {
            return _RelationshipEndMember;
        }

		[global::System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer( this._RelationshipEndMember );
		}

		[global::System.Runtime.InteropServices.DispId(18)]
		public global::VallaRel.ClrObject AsClrObject()
        {
			return global::VallaRel.Common.ClrUtils.AsClrObject( _RelationshipEndMember );
		}
		#endregion //Methods
    }
}
