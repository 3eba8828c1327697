/*
 * Exposes an Entity Framework association end to late-bound callers by holding one
 * System.Data.Metadata.Edm.AssociationEndMember and forwarding its properties and most methods to
 * it. Implicit operators convert between the wrapper, the framework type and ClrObject, and each
 * one maps null to null instead of wrapping it. Results that are framework metadata types come
 * back as VallaRel wrappers, either by implicit conversion on return or through ClrUtils.Wrap. The
 * DispId attributes give each member a fixed numbered dispatch identifier, starting at 0.
 */
namespace VallaRel.Data.Metadata.Edm
{
    using System;

    public class AssociationEndMember :   IClrObject
    {
        #region Members
        /// <summary>
        /// The single wrapped framework instance. Only the constructors assign it, and every
        /// forwarding member reads it.
        /// </summary>
        private System.Data.Metadata.Edm.AssociationEndMember _AssociationEndMember;
        #endregion

        public AssociationEndMember(System.Data.Metadata.Edm.AssociationEndMember associationEndMember)
        {
            // A null argument is stored as is. The implicit operators avoid that case by returning
            // null before they construct anything.
            _AssociationEndMember = associationEndMember;
        }

        /// <summary>
        /// Gets the underlying framework object from the base relationship-end view through
        /// ClrUtils.UnWrap, typed as AssociationEndMember, then chains to the main constructor.
        /// AsRelationshipEndMember goes the opposite way.
        /// </summary>
        public AssociationEndMember(RelationshipEndMember relationshipendmember) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Metadata.Edm.AssociationEndMember>(relationshipendmember))
        { 
        }
        public static implicit operator AssociationEndMember(System.Data.Metadata.Edm.AssociationEndMember associationEndMember)
        {
            if (associationEndMember != null)
            {
            	return new AssociationEndMember(associationEndMember);
            }
            return null;
        }
        public static implicit operator System.Data.Metadata.Edm.AssociationEndMember(AssociationEndMember associationEndMember)
        {
            if (associationEndMember != null)
            {
                return associationEndMember._AssociationEndMember;
            }
            return null;
        }
        public static implicit operator AssociationEndMember(ClrObject rObject)
        {
            if (rObject != null)
            {
            	// The unwrapped object is cast, so a non-null ClrObject holding anything other
            	// than an association end raises InvalidCastException here.
            	return new AssociationEndMember((System.Data.Metadata.Edm.AssociationEndMember)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(AssociationEndMember associationEndMember)
        {
            if (associationEndMember != null)
            {
                // Converts the stored framework instance, not this wrapper, into a ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(associationEndMember._AssociationEndMember);
            }
            return null;
        }


        #region Properties
        /// <summary>
        /// Dispatch identifiers run in declaration order and must stay unique within the class.
        /// Renumbering one changes which member a late-bound caller reaches by that number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get
            {
                return _AssociationEndMember.BuiltInTypeKind;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Data.Metadata.Edm.OperationAction DeleteBehavior
        {
            get
            {
                return _AssociationEndMember.DeleteBehavior;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.Data.Metadata.Edm.RelationshipMultiplicity RelationshipMultiplicity
        {
            get
            {
                return _AssociationEndMember.RelationshipMultiplicity;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string Name
        {
            get
            {
                return _AssociationEndMember.Name;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public StructuralType DeclaringType
        {
            get
            {
                return _AssociationEndMember.DeclaringType;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public TypeUsage TypeUsage
        {
            get
            {
                return _AssociationEndMember.TypeUsage;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public GenericReadOnlyMetadataCollection MetadataProperties
        {
            get
            {
                // Wrapped explicitly with ClrUtils.Wrap rather than through an implicit conversion
                // to the collection type.
                return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationEndMember.MetadataProperties);
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Documentation Documentation
        {
            get
            {
                return _AssociationEndMember.Documentation;
            }set
            {
                // Writes through to the wrapped member, so anything else holding that framework
                // object sees the change.
                _AssociationEndMember.Documentation = value;
            }
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(8)]
        public EntityType GetEntityType()
        {
            return _AssociationEndMember.GetEntityType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _AssociationEndMember.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapped argument is compared by its
            // underlying object. The result is left to the wrapped instance's Equals.
            return _AssociationEndMember.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _AssociationEndMember.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped instance, matching Equals, so wrappers of one framework
            // object hash alike.
            return _AssociationEndMember.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public RelationshipEndMember AsRelationshipEndMember()
        {
            return VallaRel.Common.ClrUtils.Wrap<RelationshipEndMember>(_AssociationEndMember);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Type GetType()
        {
            // Returns the wrapped object's runtime type, not the wrapper's, as VallaRel.Type. This
            // hides object.GetType for callers that see this class.
            return _AssociationEndMember.GetType();
        }
        #endregion

        #region Explicit Interface
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // Hands out the stored framework reference itself.
            return _AssociationEndMember;
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AssociationEndMember);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AssociationEndMember);
        }
        #endregion
    }
}
