/*
 * Wraps a System.IdentityModel.Metadata.EntityId for dispatch-id callers; the only forwarded value
 * is the Id string. It holds one framework instance by reference, which is adopted, created empty,
 * or created from an id string. The Id property reads and writes that instance directly. Its
 * implicit operators turn null into null in both directions, and EntityDescriptor relies on this
 * when it converts its EntityId property and constructor argument.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class EntityId : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// Shared with the supplier of the adopting constructor, so setting Id here changes that
		/// caller's object too.
		/// </summary>
		private System.IdentityModel.Metadata.EntityId _EntityId;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		public EntityId(System.IdentityModel.Metadata.EntityId entityId)
		{
			_EntityId = entityId;
		}

		/// <summary>
		/// Leaves Id at whatever the framework constructor sets until the setter assigns one.
		/// </summary>
		public EntityId()
		{
			_EntityId = new System.IdentityModel.Metadata.EntityId();
		}

		public EntityId(System.String id)
		{
			_EntityId = new System.IdentityModel.Metadata.EntityId(id);
		}

		#endregion Constructors

		#region Implicit Conversion

		public static implicit operator EntityId(System.IdentityModel.Metadata.EntityId entityId)
		{
			// Null in, null out, so an entity without an id reads as null through
			// EntityDescriptor.EntityId, never as a wrapper around null.
			if (entityId != null) return new EntityId(entityId);
			return null;
		}

		public static implicit operator System.IdentityModel.Metadata.EntityId(EntityId entityId)
		{
			if (entityId != null) return entityId._EntityId;
			return null;
		}

		public static implicit operator EntityId(ClrObject rObject)
		{
			if (!(rObject == null)) return new EntityId(((System.IdentityModel.Metadata.EntityId)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(EntityId entityId)
		{
			if (entityId != null) return ClrUtils.AsClrObject(entityId._EntityId);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		[DispId(0)]
		public System.String Id 
		{
			get
			{
				return (System.String)_EntityId.Id;
			}
			set
			{
				_EntityId.Id = value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(1)]
		public override string ToString()
		{
			System.String retVal = (System.String)_EntityId.ToString();
			return (System.String)retVal;
		}

		[DispId(2)]
		public override bool Equals(System.Object obj)
		{
			// Equality is the framework EntityId's own, applied to the unwrapped argument.
			System.Boolean retVal = (System.Boolean)_EntityId.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(3)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_EntityId.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			// Hashes through the framework object so that the hash agrees with the Equals above.
			System.Int32 retVal = (System.Int32)_EntityId.GetHashCode();
			return (System.Int32)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		[DispId(5)]
		 public new Type GetType()
		{
			Type retVal = (Type)_EntityId.GetType();
			return (Type)retVal;
		}

		[DispId(6)]
		 public Type GetWrappedType()
		{
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(7)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_EntityId;
			return (System.Object)retVal;
		}

		[DispId(8)]
		 public VallaRel.IntPtr AsPointer()
		{
			// The pointer refers to the framework EntityId, not to this wrapper.
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_EntityId);
			return (System.IntPtr)retVal;
		}

		[DispId(9)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_EntityId);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
