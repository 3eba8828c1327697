/*
 * Wraps a System.IdentityModel.Metadata.EntitiesDescriptor, a group of entity descriptors and
 * nested groups, for dispatch-id callers. It holds one framework instance by reference, and every
 * member forwards to it. Child collections come back wrapped as GenericICollection, and signing
 * credentials come back as VallaRel's token wrapper. An instance can be built empty, from
 * collection wrappers, or from a MetadataBase wrapper. AsMetadataBase goes the other way, so code
 * can switch between the base view and the derived view. The implicit operators map null to null
 * between this wrapper, the framework type and ClrObject.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class EntitiesDescriptor : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// Held by reference, so writes through Name or SigningCredentials land on the same object
		/// that the implicit conversion hands back.
		/// </summary>
		private System.IdentityModel.Metadata.EntitiesDescriptor _EntitiesDescriptor;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		public EntitiesDescriptor(System.IdentityModel.Metadata.EntitiesDescriptor entitiesDescriptor)
		{
			_EntitiesDescriptor = entitiesDescriptor;
		}

		public EntitiesDescriptor()
		{
			_EntitiesDescriptor = new System.IdentityModel.Metadata.EntitiesDescriptor();
		}

		/// <summary>
		/// The single collection is the list of child groups, not of entities. Its unwrapped
		/// content must be a Collection of framework EntitiesDescriptor, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public EntitiesDescriptor(GenericCollection entityGroupList)
		{
			_EntitiesDescriptor = new System.IdentityModel.Metadata.EntitiesDescriptor((System.Collections.ObjectModel.Collection<System.IdentityModel.Metadata.EntitiesDescriptor>)ClrUtils.UnwrapObject(entityGroupList));
		}

		/// <summary>
		/// Entities come first and groups second. Each unwrapped collection must match its
		/// framework element type, because the casts are to Collection&lt;EntityDescriptor&gt; and
		/// Collection&lt;EntitiesDescriptor&gt;.
		/// </summary>
		public EntitiesDescriptor(GenericCollection entityList, GenericCollection entityGroupList)
		{
			_EntitiesDescriptor = new System.IdentityModel.Metadata.EntitiesDescriptor((System.Collections.ObjectModel.Collection<System.IdentityModel.Metadata.EntityDescriptor>)ClrUtils.UnwrapObject(entityList), (System.Collections.ObjectModel.Collection<System.IdentityModel.Metadata.EntitiesDescriptor>)ClrUtils.UnwrapObject(entityGroupList));
		}

		/// <summary>
		/// Unwraps the base wrapper to the framework EntitiesDescriptor through ClrUtils.UnWrap,
		/// then adopts the result through the first constructor, which does no null check.
		/// </summary>
		public EntitiesDescriptor(MetadataBase metadatabase)
			: this(ClrUtils.UnWrap<System.IdentityModel.Metadata.EntitiesDescriptor>(metadatabase))
		{
		}

		#endregion Constructors

		#region Implicit Conversion

		public static implicit operator EntitiesDescriptor(System.IdentityModel.Metadata.EntitiesDescriptor entitiesDescriptor)
		{
			if (entitiesDescriptor != null) return new EntitiesDescriptor(entitiesDescriptor);
			return null;
		}

		public static implicit operator System.IdentityModel.Metadata.EntitiesDescriptor(EntitiesDescriptor entitiesDescriptor)
		{
			if (entitiesDescriptor != null) return entitiesDescriptor._EntitiesDescriptor;
			return null;
		}

		public static implicit operator EntitiesDescriptor(ClrObject rObject)
		{
			if (!(rObject == null)) return new EntitiesDescriptor(((System.IdentityModel.Metadata.EntitiesDescriptor)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(EntitiesDescriptor entitiesDescriptor)
		{
			if (entitiesDescriptor != null) return ClrUtils.AsClrObject(entitiesDescriptor._EntitiesDescriptor);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		/// <summary>
		/// There is no setter; each get calls ClrUtils.Wrap again on the framework's collection.
		/// </summary>
		[DispId(0)]
		public GenericICollection ChildEntities 
		{
			get
			{
				return (GenericICollection)ClrUtils.Wrap<GenericICollection>(_EntitiesDescriptor.ChildEntities);
			}
		}

		[DispId(1)]
		public GenericICollection ChildEntityGroups 
		{
			get
			{
				return (GenericICollection)ClrUtils.Wrap<GenericICollection>(_EntitiesDescriptor.ChildEntityGroups);
			}
		}

		[DispId(2)]
		public System.String Name 
		{
			get
			{
				return (System.String)_EntitiesDescriptor.Name;
			}
			set
			{
				_EntitiesDescriptor.Name = value;
			}
		}

		[DispId(3)]
		public VallaRel.IdentityModel.Tokens.SigningCredentials SigningCredentials 
		{
			get
			{
				// Both directions rely on conversions declared on
				// VallaRel.IdentityModel.Tokens.SigningCredentials between it and the framework
				// credentials type.
				return (VallaRel.IdentityModel.Tokens.SigningCredentials)_EntitiesDescriptor.SigningCredentials;
			}
			set
			{
				_EntitiesDescriptor.SigningCredentials = value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(4)]
		public override string ToString()
		{
			System.String retVal = (System.String)_EntitiesDescriptor.ToString();
			return (System.String)retVal;
		}

		[DispId(5)]
		public override bool Equals(System.Object obj)
		{
			// The unwrapped argument is compared by the framework object's Equals, so two wrappers
			// agree only as far as their framework objects do.
			System.Boolean retVal = (System.Boolean)_EntitiesDescriptor.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(6)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_EntitiesDescriptor.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			System.Int32 retVal = (System.Int32)_EntitiesDescriptor.GetHashCode();
			return (System.Int32)retVal;
		}

		[DispId(8)]
		public MetadataBase AsMetadataBase()
		{
			// Wraps this wrapper's framework object as a MetadataBase; the MetadataBase
			// constructor above reverses this step.
			MetadataBase retVal = (MetadataBase)ClrUtils.Wrap<MetadataBase>(_EntitiesDescriptor);
			return (MetadataBase)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		[DispId(9)]
		 public new Type GetType()
		{
			Type retVal = (Type)_EntitiesDescriptor.GetType();
			return (Type)retVal;
		}

		[DispId(10)]
		 public Type GetWrappedType()
		{
			// Returns the wrapper class's type; GetType above gives the framework type instead.
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(11)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_EntitiesDescriptor;
			return (System.Object)retVal;
		}

		[DispId(12)]
		 public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_EntitiesDescriptor);
			return (System.IntPtr)retVal;
		}

		[DispId(13)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_EntitiesDescriptor);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
