namespace VallaRel.Data.Metadata.Edm
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel;
	using VallaRel.Common;

	using CNMC = VallaRel.Data.Metadata.Edm;
	using ENMC = System.Data.Metadata.Edm;

	using CNMD = VallaRel.Data;
	using ENMD = System.Data;

	/// <summary>
	/// Represents an association type in the conceptual model.
	/// </summary>
	public class AssociationType: IClrObject
	{
		/// <summary>
		/// The wrapped Entity Framework association type, set by the constructor and never
		/// replaced. Members forward to it without a null check.
		/// </summary>
		private ENMC.AssociationType _AssociationType;

		public AssociationType(ENMC.AssociationType associationType)
		{
			_AssociationType = associationType;
		}

		/// <summary>
		/// Narrows a RelationshipType wrapper. Its underlying object has to be an Entity Framework
		/// AssociationType, or the unwrap step fails.
		/// </summary>
		public AssociationType(RelationshipType relationshiptype):
			this(ClrUtils.UnWrap<System.Data.Metadata.Edm.AssociationType>(relationshiptype))
		{ }

		public static implicit operator AssociationType(ENMC.AssociationType associationType)
		{
			return associationType == null ? null : new AssociationType(associationType);
		}

		public static implicit operator ENMC.AssociationType(AssociationType associationType)
		{
			return associationType == null ? null : associationType._AssociationType;
		}

		public static implicit operator AssociationType(ClrObject rObject)
		{
			// This is a direct cast, so a ClrObject holding any other metadata kind throws
			// InvalidCastException.
			return rObject == null ? null : new AssociationType((ENMC.AssociationType)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(AssociationType associationType)
		{
			return associationType == null ? null : ClrUtils.AsClrObject(associationType._AssociationType);
		}

		/// <summary>
		/// Gets a value that identifies the built-in type kind for the current item.
		/// </summary>
		/// <returns>Retrieves the enumeration member <see cref="F:System.Data.Metadata.Edm.BuiltInTypeKind.AssociationType"></see>.</returns>
		[DispId(0)]
		public ENMC.BuiltInTypeKind BuiltInTypeKind
		{
			get { return _AssociationType.BuiltInTypeKind; }
		}

		/// <summary>
		/// Gets a collection of <see cref="T:VallaRel.Data.Metadata.Edm.AssociationEndMember"></see> instances that represent both association ends.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> of the ends of the association.</returns>
		[DispId(1)]
		public GenericReadOnlyMetadataCollection AssociationEndMembers
		{
			// Each read makes a new collection wrapper. The ends come from Entity Framework and
			// are in the order it reports.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.AssociationEndMembers); }
		}

		/// <summary>
		/// Gets a collection of <see cref="T:VallaRel.Data.Metadata.Edm.ReferentialConstraint"></see> instances that describe the referential constraints for the dependent association end.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> of the <see cref="T:VallaRel.Data.Metadata.Edm.ReferentialConstraint"></see> instances that describe the referential constraints for the dependent association end.</returns>
		[DispId(2)]
		public GenericReadOnlyMetadataCollection ReferentialConstraints
		{
			// This is empty when Entity Framework reports no referential constraints for the
			// association.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.ReferentialConstraints); }
		}

		/// <summary>
		/// Gets a value that indicates whether this instance is a foreign key association.
		/// </summary>
		/// <returns>true if this instance is a foreign key association; otherwise, false.</returns>
		[DispId(3)]
		public bool IsForeignKey
		{
			get { return _AssociationType.IsForeignKey; }
		}

		/// <summary>
		/// Gets a metadata collection that contains both relationship end members.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> that contains the <see cref="T:VallaRel.Data.Metadata.Edm.AssociationEndMember"></see>instances that represent both <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipEndMember"></see> ends of the <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipType"></see>.</returns>
		[DispId(4)]
		public GenericReadOnlyMetadataCollection RelationshipEndMembers
		{
			// This exposes the same ends as AssociationEndMembers through the relationship-type
			// view of the same item.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.RelationshipEndMembers); }
		}

		/// <summary>
		/// Gets a read-only list of <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the entity type's key.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see> that contains the <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the entity type's key.</returns>
		[DispId(5)]
		public GenericReadOnlyMetadataCollection KeyMembers
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.KeyMembers); }
		}

		/// <summary>
		/// Gets a read-only list of <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries for this member.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see> of the <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the member.</returns>
		[DispId(6)]
		public GenericReadOnlyMetadataCollection Members
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.Members); }
		}

		/// <summary>
		/// Gets the name of the current item.
		/// </summary>
		/// <returns>Retrieves the name of the current item.</returns>
		[DispId(7)]
		public string Name
		{
			get { return _AssociationType.Name; }
		}

		/// <summary>
		/// Gets the namespace name of the current item.
		/// </summary>
		/// <returns>Gets the namespace name of the current type.</returns>
		[DispId(8)]
		public string NamespaceName
		{
			get { return _AssociationType.NamespaceName; }
		}

		/// <summary>
		/// Gets a value that indicates whether the current instance was created as an abstract type.
		/// </summary>
		/// <returns>true if the current structural type is defined as an abstract type, otherwise, false.</returns>
		[DispId(9)]
		public bool Abstract
		{
			get { return _AssociationType.Abstract; }
		}

		/// <summary>
		/// Gets the base type of the current item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.EdmType"></see> that represents the base type of the current instance.</returns>
		[DispId(10)]
		public CNMC.EdmType BaseType
		{
			// The base type goes through the EdmType wrapper conversion, so its null handling
			// follows that conversion.
			get { return _AssociationType.BaseType; }
		}

		/// <summary>
		/// Gets the full name of the current item.
		/// </summary>
		/// <returns>Retrieves the full name of the current item.</returns>
		[DispId(11)]
		public string FullName
		{
			get { return _AssociationType.FullName; }
		}

		/// <summary>
		/// Gets metadata properties for this item.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(12)]
		public GenericReadOnlyMetadataCollection MetadataProperties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationType.MetadataProperties); }
		}

		/// <summary>
		/// Gets or sets documentation metadata that explains how to use an item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.Documentation"></see> that contains the documentation metadata for an item.</returns>
		[DispId(13)]
		public CNMC.Documentation Documentation
		{
			get { return _AssociationType.Documentation; }
			// The setter changes the shared Entity Framework item, not a copy.
			set { _AssociationType.Documentation = value; }
		}

		/// <summary>
		/// Gets the collection type for the current item.
		/// </summary>
		/// <returns>Retrieves a new <see cref="T:VallaRel.Data.Metadata.Edm.CollectionType"></see> that identifies this instance.</returns>
		[DispId(14)]
		public CNMC.CollectionType GetCollectionType()
		{
			// Each call returns whatever Entity Framework builds for the collection type,
			// converted to the wrapper type.
			return _AssociationType.GetCollectionType();
		}

		/// <summary>
		/// Returns a string that represents the current item.
		/// </summary>
		/// <returns>Returns a string that represents the current item.</returns>
		[DispId(15)]
		public override string ToString()
		{
			return _AssociationType.ToString();
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.MetadataItem"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(16)]
		public override bool Equals(object obj)
		{
			// Comparison runs on unwrapped items, so two different wrappers of one association
			// type are equal and have the same hash code.
			return _AssociationType.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.AssociationType"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(17)]
		public bool Equals(ClrObject obj)
		{
			return _AssociationType.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the computed hash code for the MetadataItem object.
		/// </summary>
		/// <returns>Returns the computed hash code for the MetadataItem object.</returns>
		[DispId(18)]
		public override int GetHashCode()
		{
			return _AssociationType.GetHashCode();
		}

		/// <summary>
		/// Returns this instance casted as a RelationshipType
		/// </summary>
		/// <returns></returns>
		[DispId(19)]
		public RelationshipType AsRelationshipType()
		{
			// Returns a RelationshipType wrapper over the same inner item, which the
			// RelationshipType constructor can reverse.
			return ClrUtils.Wrap<RelationshipType>(_AssociationType);
		}

		/// <summary>
		/// Gets the type of the current instance
		/// </summary>
		/// <returns></returns>
		[DispId(20)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_AssociationType.GetType();
		}

		[DispId(21)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(22)]
		public object Unwrap()
		{
			return _AssociationType;
		}

		[DispId(23)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssociationType);
		}

		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssociationType);
		}
	}
}
