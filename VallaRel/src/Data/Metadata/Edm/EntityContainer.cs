namespace VallaRel.Data.Metadata.Edm
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	using VallaRel;
	using VallaRel.Common;

	using CNMC = VallaRel.Data.Metadata.Edm;
	using ENMC = System.Data.Metadata.Edm;

	using CNMD = VallaRel.Data;
	using ENMD = System.Data;

	/// <summary>
	/// Defines a collection of EntitySets and AssociationSets.
	/// </summary>
	public class EntityContainer: IClrObject
	{
		/// <summary>
		/// The wrapped Entity Framework container, assigned only in the constructor. Every member
		/// forwards to it without a null check.
		/// </summary>
		private ENMC.EntityContainer _EntityContainer;

		public EntityContainer(ENMC.EntityContainer entityContainer)
		{
			_EntityContainer = entityContainer;
		}

		/// <summary>
		/// Narrows a GlobalItem wrapper. Its underlying object has to be an Entity Framework
		/// EntityContainer.
		/// </summary>
		public EntityContainer(GlobalItem globalitem):
			this(ClrUtils.UnWrap<System.Data.Metadata.Edm.EntityContainer>(globalitem))
		{}

		public static implicit operator EntityContainer(ENMC.EntityContainer entityContainer)
		{
			return entityContainer == null ? null : new EntityContainer(entityContainer);
		}

		public static implicit operator ENMC.EntityContainer(EntityContainer entityContainer)
		{
			return entityContainer == null ? null : entityContainer._EntityContainer;
		}

		public static implicit operator EntityContainer(ClrObject rObject)
		{
			// This is a direct cast, so a ClrObject that does not hold a container throws
			// InvalidCastException.
			return rObject == null ? null : new EntityContainer((ENMC.EntityContainer)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(EntityContainer entityContainer)
		{
			return entityContainer == null ? null : ClrUtils.AsClrObject(entityContainer._EntityContainer);
		}

		/// <summary>
		/// Gets a value that identifies the built-in type kind for this metadata type.
		/// </summary>
		/// <returns>Retrieves the enumeration member <see cref="F:System.Data.Metadata.Edm.BuiltInTypeKind.EntityContainer"></see>.</returns>
		[DispId(0)]
		public ENMC.BuiltInTypeKind BuiltInTypeKind
		{
			get { return _EntityContainer.BuiltInTypeKind; }
		}

		/// <summary>
		/// Gets the name of the container.
		/// </summary>
		/// <returns>Returns the name of the container.</returns>
		[DispId(1)]
		public string Name
		{
			get { return _EntityContainer.Name; }
		}

		/// <summary>
		/// Gets the set of <see cref="T:VallaRel.Data.Metadata.Edm.EntitySetBase"></see> instances that make up this container.
		/// </summary>
		/// <returns>Retrieves an <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> of <see cref="T:VallaRel.Data.Metadata.Edm.EntitySetBase"></see> instances that make up the container.</returns>
		[DispId(2)]
		public GenericReadOnlyMetadataCollection BaseEntitySets
		{
			// A new collection wrapper is created on each read. It holds both entity sets and
			// relationship sets.
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityContainer.BaseEntitySets); }
		}

		/// <summary>
		/// Gets the set of function import instances that are defined in the current entity container.
		/// </summary>
		/// <returns>Retrieves a <see cref="T:VallaRel.Data.Metadata.Edm.ReadOnlyMetadataCollection`1"></see> of <see cref="T:VallaRel.Data.Metadata.Edm.EdmFunction"></see> instances that are defined in the container.</returns>
		[DispId(3)]
		public GenericReadOnlyMetadataCollection FunctionImports
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityContainer.FunctionImports); }
		}

		/// <summary>
		/// Gets metadata properties for this item.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(4)]
		public GenericReadOnlyMetadataCollection MetadataProperties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_EntityContainer.MetadataProperties); }
		}

		/// <summary>
		/// Gets or sets documentation metadata that explains how to use an item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.Documentation"></see> that contains the documentation metadata for an item.</returns>
		[DispId(5)]
		public CNMC.Documentation Documentation
		{
			get { return _EntityContainer.Documentation; }
			// The setter writes to the underlying container, so all wrappers over it see the new
			// documentation.
			set { _EntityContainer.Documentation = value; }
		}

		/// <summary>
		/// Gets an <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> instance that has the specified name and type.
		/// </summary>
		/// <param name="name">A String that contains the name of the entity-set instance to retrieve.</param>
		/// <param name="ignoreCase">true to ignore the case of the string that is passed to the name parameter; otherwise, false.</param>
		/// <returns>An <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> instance that has the specified name and type. If no instance is found, this returns null.</returns>
		[DispId(6)]
		public CNMC.EntitySet GetEntitySetByName(string name, bool ignoreCase)
		{
			// The lookup's result is converted through an explicit cast to the EntitySet wrapper.
			// The behaviour for a missing name and for case-insensitive matches is that of the
			// Entity Framework method.
			return (CNMC.EntitySet)_EntityContainer.GetEntitySetByName(name, ignoreCase);
		}

		/// <summary>
		/// Gets an <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> instance that has the specified name and type.
		/// </summary>
		/// <param name="name">A String that contains the name of the entity-set instance to retrieve.</param>
		/// <param name="ignoreCase">true to ignore the case of the string that is passed to the name parameter; otherwise, false.</param>
		/// <param name="entitySet">When this method returns, this value contains either an <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> instance that has the specified name and type, or null if the EntitySet instance is not found. This parameter is passed uninitialized.</param>
		/// <returns>true if the EntitySet instance is found; otherwise false.</returns>
		[DispId(7)]
		public bool TryGetEntitySetByName(string name, bool ignoreCase, out CNMC.EntitySet entitySet)
		{
			// The out parameter is given a default first, as the language requires, before the
			// inner call fills the local.
			entitySet = ClrUtils.GetDefault<CNMC.EntitySet>();
			System.Data.Metadata.Edm.EntitySet _entitySet = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntitySet>();
			// The lookup goes into a local of the Entity Framework type, because the out argument
			// must match the inner method's exact parameter type. The wrapper type cannot be
			// passed through directly.
			bool _retValue = _EntityContainer.TryGetEntitySetByName(name, ignoreCase, out _entitySet);
			// The implicit conversion wraps the found set. If the lookup failed and left null, the
			// result is null, not a wrapper around null.
			entitySet = _entitySet;
			return _retValue;
		}

		/// <summary>
		/// Gets a <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance that has the specified name and type.
		/// </summary>
		/// <param name="name">A String that contains the name of the relationship-set instance to retrieve.</param>
		/// <param name="ignoreCase">true to ignore the case of the string that is passed to the name parameter; otherwise, false.</param>
		/// <returns>A <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance that has the specified name and type. If no instance is found, this returns null.</returns>
		[DispId(8)]
		public CNMC.RelationshipSet GetRelationshipSetByName(string name, bool ignoreCase)
		{
			// This explicit cast converts the Entity Framework relationship set to its wrapper.
			// The result for a name that is not found comes from the inner method.
			return (CNMC.RelationshipSet)_EntityContainer.GetRelationshipSetByName(name, ignoreCase);
		}

		/// <summary>
		/// Gets a <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance that has the specified name and type.
		/// </summary>
		/// <param name="name">A String that contains the name of the relationship-set instance to retrieve.</param>
		/// <param name="ignoreCase">true to ignore the case of the string that is passed to the name parameter; otherwise, false.</param>
		/// <param name="relationshipSet">When this method returns, this value contains either a <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance that has the specified name and type, or null if the <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance is not found. This parameter is passed uninitialized.</param>
		/// <returns>true if the <see cref="T:VallaRel.Data.Metadata.Edm.RelationshipSet"></see> instance is found; otherwise false.</returns>
		[DispId(9)]
		public bool TryGetRelationshipSetByName(string name, bool ignoreCase, out CNMC.RelationshipSet relationshipSet)
		{
			// The out parameter is assigned up front, as the language requires, then overwritten
			// after the lookup.
			relationshipSet = ClrUtils.GetDefault<CNMC.RelationshipSet>();
			System.Data.Metadata.Edm.RelationshipSet _relationshipSet = ClrUtils.GetDefault<System.Data.Metadata.Edm.RelationshipSet>();
			// An Entity Framework typed local is needed for the out argument. The result is
			// converted to the wrapper afterwards.
			bool _retValue = _EntityContainer.TryGetRelationshipSetByName(name, ignoreCase, out _relationshipSet);
			relationshipSet = _relationshipSet;
			return _retValue;
		}

		/// <summary>
		/// Returns a string that represents the current item.
		/// </summary>
		/// <returns>Returns a string that represents the current item.</returns>
		[DispId(10)]
		public override string ToString()
		{
			return _EntityContainer.ToString();
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.MetadataItem"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument makes wrapper and raw container compare equal. The hash code
			// forwards to the same inner item.
			return _EntityContainer.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.EntityContainer"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _EntityContainer.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the computed hash code for the MetadataItem object.
		/// </summary>
		/// <returns>Returns the computed hash code for the MetadataItem object.</returns>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _EntityContainer.GetHashCode();
		}

		/// <summary>
		/// Performs an implicit conversion from Entity Framework.Data.Metadata.Edm.EntityContainer to VallaRel.Data.Metadata.Edm.GlobalItem.
		/// </summary>
		/// <returns>A VallaRel.Data.Metadata.Edm.GlobalItem object representing an Entity Framework.Data.Metadata.Edm.EntityContainer.</returns>
		[DispId(14)]
		public GlobalItem AsGlobalItem()
		{
            // Returns a GlobalItem wrapper over the same container, which the GlobalItem
            // constructor can narrow back.
            return ClrUtils.Wrap<GlobalItem>(_EntityContainer);
		}

		/// <summary>
		/// Gets the type of the current instance
		/// </summary>
		/// <returns></returns>
		[DispId(15)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_EntityContainer.GetType();
		}

		[DispId(16)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _EntityContainer;
		}

		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EntityContainer);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EntityContainer);
		}
	}
}
