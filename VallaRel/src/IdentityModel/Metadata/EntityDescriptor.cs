/*
 * Wraps a System.IdentityModel.Metadata.EntityDescriptor for dispatch-id callers: one metadata
 * entity with its id, organization, contacts, role descriptors and signing credentials. It holds
 * one framework instance by reference and forwards each member to it. Values are converted through
 * VallaRel's wrapper types: EntityId and Organization through their conversions, and the contact
 * and role collections through ClrUtils.Wrap. Construction starts empty, from an EntityId, or from
 * a MetadataBase wrapper, and AsMetadataBase gives the base view back. The implicit operators pass
 * null through as null.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class EntityDescriptor : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// The one framework entity this wrapper reads and writes; it is shared with whoever
		/// supplied it.
		/// </summary>
		private System.IdentityModel.Metadata.EntityDescriptor _EntityDescriptor;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		public EntityDescriptor(System.IdentityModel.Metadata.EntityDescriptor entityDescriptor)
		{
			_EntityDescriptor = entityDescriptor;
		}

		public EntityDescriptor()
		{
			_EntityDescriptor = new System.IdentityModel.Metadata.EntityDescriptor();
		}

		/// <summary>
		/// The cast uses EntityId's own conversion, which turns a null wrapper into a null
		/// framework id before the framework constructor receives it.
		/// </summary>
		public EntityDescriptor(EntityId entityId)
		{
			_EntityDescriptor = new System.IdentityModel.Metadata.EntityDescriptor((System.IdentityModel.Metadata.EntityId)entityId);
		}

		/// <summary>
		/// Turns a MetadataBase wrapper back into the derived view through ClrUtils.UnWrap; the
		/// result is adopted without a null check.
		/// </summary>
		public EntityDescriptor(MetadataBase metadatabase)
			: this(ClrUtils.UnWrap<System.IdentityModel.Metadata.EntityDescriptor>(metadatabase))
		{
		}

		#endregion Constructors

		#region Implicit Conversion

		public static implicit operator EntityDescriptor(System.IdentityModel.Metadata.EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null) return new EntityDescriptor(entityDescriptor);
			return null;
		}

		public static implicit operator System.IdentityModel.Metadata.EntityDescriptor(EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null) return entityDescriptor._EntityDescriptor;
			return null;
		}

		public static implicit operator EntityDescriptor(ClrObject rObject)
		{
			if (!(rObject == null)) return new EntityDescriptor(((System.IdentityModel.Metadata.EntityDescriptor)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null) return ClrUtils.AsClrObject(entityDescriptor._EntityDescriptor);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		/// <summary>
		/// A read-only property; each get wraps the framework's contact collection anew through
		/// ClrUtils.Wrap, and there is no way to replace the collection.
		/// </summary>
		[DispId(0)]
		public GenericICollection Contacts 
		{
			get
			{
				return (GenericICollection)ClrUtils.Wrap<GenericICollection>(_EntityDescriptor.Contacts);
			}
		}

		[DispId(1)]
		public EntityId EntityId 
		{
			get
			{
				// EntityId's implicit operators do the conversion in each direction, so a missing
				// framework id reads as null and assigning null stores null.
				return (EntityId)_EntityDescriptor.EntityId;
			}
			set
			{
				_EntityDescriptor.EntityId = value;
			}
		}

		[DispId(2)]
		public System.String FederationId 
		{
			get
			{
				return (System.String)_EntityDescriptor.FederationId;
			}
			set
			{
				_EntityDescriptor.FederationId = value;
			}
		}

		[DispId(3)]
		public Organization Organization 
		{
			get
			{
				// Both directions depend on conversions declared on the Organization wrapper type.
				return (Organization)_EntityDescriptor.Organization;
			}
			set
			{
				_EntityDescriptor.Organization = value;
			}
		}

		[DispId(4)]
		public GenericICollection RoleDescriptors 
		{
			get
			{
				// Role descriptors are wrapped the same way as Contacts, with a fresh
				// ClrUtils.Wrap on each get and no setter.
				return (GenericICollection)ClrUtils.Wrap<GenericICollection>(_EntityDescriptor.RoleDescriptors);
			}
		}

		[DispId(5)]
		public VallaRel.IdentityModel.Tokens.SigningCredentials SigningCredentials 
		{
			get
			{
				return (VallaRel.IdentityModel.Tokens.SigningCredentials)_EntityDescriptor.SigningCredentials;
			}
			set
			{
				_EntityDescriptor.SigningCredentials = value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(6)]
		public override string ToString()
		{
			System.String retVal = (System.String)_EntityDescriptor.ToString();
			return (System.String)retVal;
		}

		[DispId(7)]
		public override bool Equals(System.Object obj)
		{
			// The argument is unwrapped before the framework Equals runs, so equality is the
			// framework entity's, not this wrapper's.
			System.Boolean retVal = (System.Boolean)_EntityDescriptor.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(8)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_EntityDescriptor.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			System.Int32 retVal = (System.Int32)_EntityDescriptor.GetHashCode();
			return (System.Int32)retVal;
		}

		[DispId(10)]
		public MetadataBase AsMetadataBase()
		{
			// Gives a MetadataBase wrapper over this wrapper's framework entity; the MetadataBase
			// constructor above goes back the other way.
			MetadataBase retVal = (MetadataBase)ClrUtils.Wrap<MetadataBase>(_EntityDescriptor);
			return (MetadataBase)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		[DispId(11)]
		 public new Type GetType()
		{
			// Hides object.GetType and reports the framework entity's type only when called
			// through an EntityDescriptor reference.
			Type retVal = (Type)_EntityDescriptor.GetType();
			return (Type)retVal;
		}

		[DispId(12)]
		 public Type GetWrappedType()
		{
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(13)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_EntityDescriptor;
			return (System.Object)retVal;
		}

		[DispId(14)]
		 public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_EntityDescriptor);
			return (System.IntPtr)retVal;
		}

		[DispId(15)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_EntityDescriptor);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
