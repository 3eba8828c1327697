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
	/// Represents a constrained set of entities that are instances of a single association type.
	/// </summary>
	public class AssociationSet: IClrObject
	{
		/// <summary>
		/// The wrapped Entity Framework association set, assigned once by the constructor. Every
		/// member forwards to it without a null check.
		/// </summary>
		private ENMC.AssociationSet _AssociationSet;

		public AssociationSet(ENMC.AssociationSet associationSet)
		{
			_AssociationSet = associationSet;
		}

		/// <summary>
		/// Narrows a RelationshipSet wrapper by taking out its underlying object. That object has
		/// to be an Entity Framework AssociationSet.
		/// </summary>
		public AssociationSet(RelationshipSet relationshipset):
			this(ClrUtils.UnWrap<System.Data.Metadata.Edm.AssociationSet>(relationshipset))
		{ }

		public static implicit operator AssociationSet(ENMC.AssociationSet associationSet)
		{
			return associationSet == null ? null : new AssociationSet(associationSet);
		}

		public static implicit operator ENMC.AssociationSet(AssociationSet associationSet)
		{
			return associationSet == null ? null : associationSet._AssociationSet;
		}

		public static implicit operator AssociationSet(ClrObject rObject)
		{
			// The direct cast throws InvalidCastException if the ClrObject holds an item that is
			// not an association set.
			return rObject == null ? null : new AssociationSet((ENMC.AssociationSet)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(AssociationSet associationSet)
		{
			return associationSet == null ? null : ClrUtils.AsClrObject(associationSet._AssociationSet);
		}

		/// <summary>
		/// Gets the type of association set. Note that this instance only refers to the definition, it does not contain any actual entity data.
		/// </summary>
		/// <returns>Retrieves an <see cref="T:VallaRel.Data.Metadata.Edm.AssociationType"></see> that represents the type of association set that this instance retrieves.</returns>
		[DispId(0)]
		public CNMC.AssociationType ElementType
		{
			// The Entity Framework association type converts to its wrapper through that type's
			// implicit conversion. A new wrapper is created on every read.
			get { return _AssociationSet.ElementType; }
		}

		/// <summary>
		/// Gets all entity sets within a given entity container that participate in this association.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> of <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSetEnd"></see> that represents the entity sets that participate in this association.</returns>
		[DispId(1)]
		public GenericReadOnlyMetadataCollection AssociationSetEnds
		{
			// A new collection wrapper is created on each read. The ends are whatever Entity
			// Framework reports for this set.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationSet.AssociationSetEnds); }
		}

		/// <summary>
		/// Gets a value that identifies the built-in type kind for the current item.
		/// </summary>
		/// <returns>Retrieves the <see cref="F:System.Data.Metadata.Edm.BuiltInTypeKind.AssociationSet"></see>.</returns>
		[DispId(2)]
		public ENMC.BuiltInTypeKind BuiltInTypeKind
		{
			get { return _AssociationSet.BuiltInTypeKind; }
		}

		/// <summary>
		/// Gets the name of the current item.
		/// </summary>
		/// <returns>Retrieves the name of this entity set.</returns>
		[DispId(3)]
		public string Name
		{
			get { return _AssociationSet.Name; }
		}

		/// <summary>
		/// Gets the container for this metadata item in the metadata artifact.
		/// </summary>
		/// <returns>Gets the entity container that contains this item.</returns>
		[DispId(4)]
		public CNMC.EntityContainer EntityContainer
		{
			// The container converts to a fresh EntityContainer wrapper each time, so use Equals
			// rather than reference comparison on the result.
			get { return _AssociationSet.EntityContainer; }
		}

		/// <summary>
		/// Gets metadata properties for this item.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(5)]
		public GenericReadOnlyMetadataCollection MetadataProperties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationSet.MetadataProperties); }
		}

		/// <summary>
		/// Gets or sets documentation metadata that explains how to use an item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.Documentation"></see> that contains the documentation metadata for an item.</returns>
		[DispId(6)]
		public CNMC.Documentation Documentation
		{
			get { return _AssociationSet.Documentation; }
			// The setter writes through to the underlying Entity Framework item, so every wrapper
			// over that item sees the change.
			set { _AssociationSet.Documentation = value; }
		}

		/// <summary>
		/// Returns a string that represents the current item.
		/// </summary>
		/// <returns>Returns a string that represents the current item.</returns>
		[DispId(7)]
		public override string ToString()
		{
			return _AssociationSet.ToString();
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.MetadataItem"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument means a wrapper and its raw item compare equal. GetHashCode
			// forwards to the same inner item so the two stay consistent.
			return _AssociationSet.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSet"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _AssociationSet.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the computed hash code for the MetadataItem object.
		/// </summary>
		/// <returns>Returns the computed hash code for the MetadataItem object.</returns>
		[DispId(10)]
		public override int GetHashCode()
		{
			return _AssociationSet.GetHashCode();
		}

		/// <summary>
		/// Returns this instance casted as a RelationshipSet
		/// </summary>
		/// <returns></returns>
		[DispId(11)]
		public RelationshipSet AsRelationshipSet()
		{
            // This is a new wrapper of the base type over the same inner set, and the
            // RelationshipSet constructor can reverse it.
            return ClrUtils.Wrap<RelationshipSet>(_AssociationSet);
		}

		/// <summary>
		/// Gets the type of the current instance
		/// </summary>
		/// <returns></returns>
		[DispId(12)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_AssociationSet.GetType();
		}

		[DispId(13)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			return _AssociationSet;
		}

		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssociationSet);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssociationSet);
		}
	}
}
