/*
 * Wraps a System.IdentityModel.Metadata.MetadataBase, the common base of the descriptor types, and
 * exposes only the signing credentials they share. Its only constructor adopts an existing
 * framework object, so instances come from wrapping, for example through AsMetadataBase on
 * EntityDescriptor or EntitiesDescriptor. The MetadataBase constructors of those classes turn it
 * back into the derived view. Every member forwards to the held instance, and the implicit
 * operators convert between the wrapper, the framework type and ClrObject, keeping null as null.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class MetadataBase : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// Often holds a derived descriptor, not a plain base object, since the descriptor wrappers
		/// hand theirs out through AsMetadataBase.
		/// </summary>
		private System.IdentityModel.Metadata.MetadataBase _MetadataBase;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		/// <summary>
		/// The only constructor; it adopts the instance without a null check, so a null argument
		/// makes later member calls throw NullReferenceException.
		/// </summary>
		public MetadataBase(System.IdentityModel.Metadata.MetadataBase metadataBase)
		{
			_MetadataBase = metadataBase;
		}

		#endregion Constructors

		#region Implicit Conversion

		public static implicit operator MetadataBase(System.IdentityModel.Metadata.MetadataBase metadataBase)
		{
			if (metadataBase != null) return new MetadataBase(metadataBase);
			return null;
		}

		public static implicit operator System.IdentityModel.Metadata.MetadataBase(MetadataBase metadataBase)
		{
			if (metadataBase != null) return metadataBase._MetadataBase;
			return null;
		}

		public static implicit operator MetadataBase(ClrObject rObject)
		{
			if (!(rObject == null)) return new MetadataBase(((System.IdentityModel.Metadata.MetadataBase)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(MetadataBase metadataBase)
		{
			if (metadataBase != null) return ClrUtils.AsClrObject(metadataBase._MetadataBase);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		[DispId(0)]
		public VallaRel.IdentityModel.Tokens.SigningCredentials SigningCredentials 
		{
			get
			{
				// Changing this changes the held framework object, so a descriptor wrapper sharing
				// that object sees the new credentials too.
				return (VallaRel.IdentityModel.Tokens.SigningCredentials)_MetadataBase.SigningCredentials;
			}
			set
			{
				_MetadataBase.SigningCredentials = value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(1)]
		public override string ToString()
		{
			System.String retVal = (System.String)_MetadataBase.ToString();
			return (System.String)retVal;
		}

		[DispId(2)]
		public override bool Equals(System.Object obj)
		{
			// The call dispatches virtually, so when the held object is a descriptor, the derived
			// type's Equals decides the result.
			System.Boolean retVal = (System.Boolean)_MetadataBase.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(3)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_MetadataBase.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			System.Int32 retVal = (System.Int32)_MetadataBase.GetHashCode();
			return (System.Int32)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		[DispId(5)]
		 public new Type GetType()
		{
			// Reports the held object's runtime type, which is the concrete descriptor type when a
			// descriptor was wrapped, not MetadataBase.
			Type retVal = (Type)_MetadataBase.GetType();
			return (Type)retVal;
		}

		[DispId(6)]
		 public Type GetWrappedType()
		{
			// Returns the wrapper class's own type, regardless of which descriptor the held object
			// is.
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(7)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_MetadataBase;
			return (System.Object)retVal;
		}

		[DispId(8)]
		 public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_MetadataBase);
			return (System.IntPtr)retVal;
		}

		[DispId(9)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_MetadataBase);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
