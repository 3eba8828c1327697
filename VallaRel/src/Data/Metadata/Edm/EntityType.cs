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
	/// Provides a logical grouping of conceptual <see cref="T:VallaRel.Data.Metadata.Edm.EdmType"></see> items.
	/// </summary>
	public class EntityType: IClrObject
	{
		/// <summary>
		/// The wrapped Entity Framework item that every member of this class forwards to. It is set
		/// only by the constructor, and no null check is made, so a wrapper built on null throws on
		/// first member access.
		/// </summary>
		private ENMC.EntityType _EntityType;

		public EntityType(ENMC.EntityType entityType)
		{
			_EntityType = entityType;
		}

		/// <summary>
		/// Builds the wrapper from the base-type wrapper by taking the underlying Entity Framework
		/// object out of it. This lets callers narrow an EntityTypeBase back to an EntityType.
		/// </summary>
		public EntityType(EntityTypeBase entitytypebase):
			this(ClrUtils.UnWrap<System.Data.Metadata.Edm.EntityType>(entitytypebase))
		{ }

		/// <summary>
		/// A null item converts to a null wrapper rather than to a wrapper around null. Every
		/// conversion operator in these classes keeps the same rule.
		/// </summary>
		public static implicit operator EntityType(ENMC.EntityType entityType)
		{
			return entityType == null ? null : new EntityType(entityType);
		}

		public static implicit operator ENMC.EntityType(EntityType entityType)
		{
			return entityType == null ? null : entityType._EntityType;
		}

		/// <summary>
		/// The unwrapped object is cast directly to the Entity Framework entity type, so a
		/// ClrObject that holds some other kind of item throws InvalidCastException here.
		/// </summary>
		public static implicit operator EntityType(ClrObject rObject)
		{
			return rObject == null ? null : new EntityType((ENMC.EntityType)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// This conversion wraps the inner Entity Framework object, not this wrapper. A round trip
		/// through ClrObject therefore produces a new wrapper around the same item.
		/// </summary>
		public static implicit operator ClrObject(EntityType entityType)
		{
			return entityType == null ? null : ClrUtils.AsClrObject(entityType._EntityType);
		}

		/// <summary>
		/// Gets a value that indicates the built-in type kind of the current item.
		/// </summary>
		/// <returns>Retrieves the value of <see cref="F:System.Data.Metadata.Edm.BuiltInTypeKind.EntityType"></see>.</returns>
		[DispId(0)]
		public ENMC.BuiltInTypeKind BuiltInTypeKind
		{
			get { return _EntityType.BuiltInTypeKind; }
		}

		/// <summary>
		/// Gets a metadata collection that contains all of the navigation properties that are on this entity type.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(1)]
		public GenericReadOnlyMetadataCollection NavigationProperties
		{
			// Each read builds a new collection wrapper around the Entity Framework collection, so
			// two reads never return the same wrapper reference.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityType.NavigationProperties); }
		}

		/// <summary>
		/// Gets the properties of the structural type.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(2)]
		public GenericReadOnlyMetadataCollection Properties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityType.Properties); }
		}

		/// <summary>
		/// Gets a read-only list of the <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the entity's key.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see> that contains the <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the entity type's key.</returns>
		[DispId(3)]
		public GenericReadOnlyMetadataCollection KeyMembers
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityType.KeyMembers); }
		}

		/// <summary>
		/// Gets a read-only list of <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries for this member.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see> of the <see cref="T:VallaRel.Data.Metadata.Edm.EdmMember"></see> entries that make up the member.</returns>
		[DispId(4)]
		public GenericReadOnlyMetadataCollection Members
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityType.Members); }
		}

		/// <summary>
		/// Gets the name of the current item.
		/// </summary>
		/// <returns>Retrieves the name of the current item.</returns>
		[DispId(5)]
		public string Name
		{
			get { return _EntityType.Name; }
		}

		/// <summary>
		/// Gets the namespace name of the current item.
		/// </summary>
		/// <returns>Gets the namespace name of the current type.</returns>
		[DispId(6)]
		public string NamespaceName
		{
			get { return _EntityType.NamespaceName; }
		}

		/// <summary>
		/// Gets a value that indicates whether the current instance was created as an abstract type.
		/// </summary>
		/// <returns>true if the current structural type is defined as an abstract type, otherwise, false.</returns>
		[DispId(7)]
		public bool Abstract
		{
			get { return _EntityType.Abstract; }
		}

		/// <summary>
		/// Gets the base type of the current item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.EdmType"></see> that represents the base type of the current instance.</returns>
		[DispId(8)]
		public CNMC.EdmType BaseType
		{
			// The Entity Framework base type converts to the wrapper type through an implicit
			// conversion. For a type without a base, the result is null when that conversion
			// follows the same null rule as these classes.
			get { return _EntityType.BaseType; }
		}

		/// <summary>
		/// Gets the full name of the current item.
		/// </summary>
		/// <returns>Retrieves the full name of the current item.</returns>
		[DispId(9)]
		public string FullName
		{
			get { return _EntityType.FullName; }
		}

		/// <summary>
		/// Gets metadata properties for this item.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(10)]
		public GenericReadOnlyMetadataCollection MetadataProperties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityType.MetadataProperties); }
		}

		/// <summary>
		/// Gets or sets documentation metadata that explains how to use an item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.Documentation"></see> that contains the documentation metadata for an item.</returns>
		[DispId(11)]
		public CNMC.Documentation Documentation
		{
			get { return _EntityType.Documentation; }
			// The assigned wrapper converts back to the Entity Framework documentation object and
			// changes the shared metadata item itself, not a copy.
			set { _EntityType.Documentation = value; }
		}

		/// <summary>
		/// Gets the reference type for the current member.
		/// </summary>
		/// <returns>Retrieves a new <see cref="T:VallaRel.Data.Metadata.Edm.RefType"></see> that identifies this instance.</returns>
		[DispId(12)]
		public CNMC.RefType GetReferenceType()
		{
			return _EntityType.GetReferenceType();
		}

		/// <summary>
		/// Gets the collection type for the current item.
		/// </summary>
		/// <returns>Retrieves a new <see cref="T:VallaRel.Data.Metadata.Edm.CollectionType"></see> that identifies this instance.</returns>
		[DispId(13)]
		public CNMC.CollectionType GetCollectionType()
		{
			return _EntityType.GetCollectionType();
		}

		/// <summary>
		/// Returns a string that represents the current item.
		/// </summary>
		/// <returns>Returns a string that represents the current item.</returns>
		[DispId(14)]
		public override string ToString()
		{
			return _EntityType.ToString();
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.MetadataItem"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing with another wrapper of the same item
			// compares the inner items. Equality and hash code both follow the inner item, which
			// keeps wrappers usable as dictionary keys.
			return _EntityType.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.ClrObject"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _EntityType.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the computed hash code for the MetadataItem object.
		/// </summary>
		/// <returns>Returns the computed hash code for the MetadataItem object.</returns>
		[DispId(17)]
		public override int GetHashCode()
		{
			return _EntityType.GetHashCode();
		}

		/// <summary>
		/// Returns this instance casted as an EntityTypeBase
		/// </summary>
		/// <returns></returns>
		[DispId(18)]
		public EntityTypeBase AsEntityTypeBase()
		{
            // This returns a new wrapper of the base type over the same inner item. Unwrapping it
            // through the EntityTypeBase constructor gives back an equal EntityType.
            return ClrUtils.Wrap<EntityTypeBase>(_EntityType);
		}

		/// <summary>
		/// Gets the type of the current instance
		/// </summary>
		/// <returns></returns>
		[DispId(19)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_EntityType.GetType();
		}

		/// <summary>
		/// Because of the base call, this reports the wrapper class even though GetType is hidden
		/// above.
		/// </summary>
		[DispId(20)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		/// <summary>
		/// Returns the inner Entity Framework object itself, so changes made to it show through
		/// this wrapper too.
		/// </summary>
		[DispId(21)]
		public object Unwrap()
		{
			return _EntityType;
		}

		[DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityType);
		}

		[DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityType);
		}
	}
}
