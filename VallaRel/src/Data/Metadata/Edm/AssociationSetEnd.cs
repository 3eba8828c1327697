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
	/// Defines an entity set end for an association relationship.
	/// </summary>
	public class AssociationSetEnd: IClrObject
	{
		/// <summary>
		/// The wrapped Entity Framework association set end, set only in the constructor. Members
		/// forward to it without a null check.
		/// </summary>
		private ENMC.AssociationSetEnd _AssociationSetEnd;

		public AssociationSetEnd(ENMC.AssociationSetEnd associationSetEnd)
		{
			_AssociationSetEnd = associationSetEnd;
		}

		/// <summary>
		/// Narrows a MetadataItem wrapper. Its underlying object has to be an Entity Framework
		/// AssociationSetEnd, or the unwrap step fails.
		/// </summary>
		public AssociationSetEnd(MetadataItem metadataitem):
			this(ClrUtils.UnWrap<System.Data.Metadata.Edm.AssociationSetEnd>(metadataitem))
		{}

		public static implicit operator AssociationSetEnd(ENMC.AssociationSetEnd associationSetEnd)
		{
			return associationSetEnd == null ? null : new AssociationSetEnd(associationSetEnd);
		}

		public static implicit operator ENMC.AssociationSetEnd(AssociationSetEnd associationSetEnd)
		{
			return associationSetEnd == null ? null : associationSetEnd._AssociationSetEnd;
		}

		public static implicit operator AssociationSetEnd(ClrObject rObject)
		{
			// The direct cast throws InvalidCastException for a ClrObject that holds any other
			// metadata item.
			return rObject == null ? null : new AssociationSetEnd((ENMC.AssociationSetEnd)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(AssociationSetEnd associationSetEnd)
		{
			return associationSetEnd == null ? null : ClrUtils.AsClrObject(associationSetEnd._AssociationSetEnd);
		}

		/// <summary>
		/// Gets a value that identifies the built-in type kind for the current item.
		/// </summary>
		/// <returns>Retrieves the <see cref="F:System.Data.Metadata.Edm.BuiltInTypeKind.AssociationSetEnd"></see>.</returns>
		[DispId(0)]
		public ENMC.BuiltInTypeKind BuiltInTypeKind
		{
			get { return _AssociationSetEnd.BuiltInTypeKind; }
		}

		/// <summary>
		/// Gets the parent <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSet"></see> of the current instance.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSet"></see> of which the current instance is a part.</returns>
		[DispId(1)]
		public CNMC.AssociationSet ParentAssociationSet
		{
			// The parent set is wrapped fresh on each read. Compare results with Equals, not by
			// reference.
			get { return _AssociationSetEnd.ParentAssociationSet; }
		}

		/// <summary>
		/// Gets the <see cref="T:VallaRel.Data.Metadata.Edm.AssociationEndMember"></see> that corresponds to the current <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSetEnd"></see>.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.AssociationEndMember"></see> that corresponds to the current <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSetEnd"></see>.</returns>
		[DispId(2)]
		public CNMC.AssociationEndMember CorrespondingAssociationEndMember
		{
			// This gives the association end member that matches this set end, wrapped through its
			// implicit conversion.
			get { return _AssociationSetEnd.CorrespondingAssociationEndMember; }
		}

		/// <summary>
		/// Gets the name of the current item.
		/// </summary>
		/// <returns>Retrieves the name of the participant's role in the association.</returns>
		[DispId(3)]
		public string Name
		{
			get { return _AssociationSetEnd.Name; }
		}

		/// <summary>
		/// Gets the <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> associated with this <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSetEnd"></see>.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> of which this instance is a part. This method always returns an <see cref="T:VallaRel.Data.Metadata.Edm.EntitySet"></see> and never returns null.</returns>
		[DispId(4)]
		public CNMC.EntitySet EntitySet
		{
			// The entity set at this end is converted to a new wrapper on each read.
			get { return _AssociationSetEnd.EntitySet; }
		}

		/// <summary>
		/// Gets metadata properties for this item.
		/// </summary>
		/// <returns>Returns <see cref="T:VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection"></see>.</returns>
		[DispId(5)]
		public GenericReadOnlyMetadataCollection MetadataProperties
		{
			get { return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_AssociationSetEnd.MetadataProperties); }
		}

		/// <summary>
		/// Gets or sets documentation metadata that explains how to use an item.
		/// </summary>
		/// <returns>Retrieves the <see cref="T:VallaRel.Data.Metadata.Edm.Documentation"></see> that contains the documentation metadata for an item.</returns>
		[DispId(6)]
		public CNMC.Documentation Documentation
		{
			get { return _AssociationSetEnd.Documentation; }
			// The setter writes to the underlying end, so the change is shared by every wrapper
			// over it.
			set { _AssociationSetEnd.Documentation = value; }
		}

		/// <summary>
		/// Returns a string that represents the current item.
		/// </summary>
		/// <returns>Returns a string that represents the current item.</returns>
		[DispId(7)]
		public override string ToString()
		{
			return _AssociationSetEnd.ToString();
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.MetadataItem"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			// Comparison runs on unwrapped items, so wrappers over one end compare equal and hash
			// alike.
			return _AssociationSetEnd.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether a specified object is same as the current item.
		/// </summary>
		/// <param name="obj">The object to compare with the current item. The object to compare must be of type <see cref="T:VallaRel.Data.Metadata.Edm.AssociationSetEnd"></see>.</param>
		/// <returns>Returns true if the specified object is same as the current item; otherwise, false.</returns>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _AssociationSetEnd.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the computed hash code for the MetadataItem object.
		/// </summary>
		/// <returns>Returns the computed hash code for the MetadataItem object.</returns>
		[DispId(10)]
		public override int GetHashCode()
		{
			return _AssociationSetEnd.GetHashCode();
		}

		/// <summary>
		/// Returns this instance casted as a MetadataItem
		/// </summary>
		/// <returns></returns>
		[DispId(11)]
		public MetadataItem AsMetadataItem()
		{
            // Returns a MetadataItem wrapper over the same end, which the MetadataItem constructor
            // can reverse.
            return ClrUtils.Wrap<MetadataItem>(_AssociationSetEnd);
		}

		/// <summary>
		/// Gets the type of the current instance
		/// </summary>
		/// <returns></returns>
		[DispId(12)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_AssociationSetEnd.GetType();
		}

		[DispId(13)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			// Returns the inner Entity Framework end itself, and changes made to it show through
			// this wrapper.
			return _AssociationSetEnd;
		}

		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssociationSetEnd);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssociationSetEnd);
		}
	}
}
