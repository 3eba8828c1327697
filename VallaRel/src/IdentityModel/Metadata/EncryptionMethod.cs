/*
 * Wraps a System.IdentityModel.Metadata.EncryptionMethod for dispatch-id callers; the only
 * forwarded property is the algorithm URI. It keeps a reference to one framework instance, either
 * built from a URI or adopted as given. Property access, equality, hashing and type queries all go
 * to that instance. The implicit operators convert between the wrapper, the framework type and
 * ClrObject, and pass null through as null.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class EncryptionMethod : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// This object is shared with whoever passed it to the adopting constructor, so setting
		/// Algorithm here also alters that caller's object.
		/// </summary>
		private System.IdentityModel.Metadata.EncryptionMethod _EncryptionMethod;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		public EncryptionMethod(System.IdentityModel.Metadata.EncryptionMethod encryptionMethod)
		{
			_EncryptionMethod = encryptionMethod;
		}

		/// <summary>
		/// Casts the Uri argument to System.Uri before the framework constructor sees it; any check
		/// on the algorithm is left to the framework.
		/// </summary>
		public EncryptionMethod(Uri algorithm)
		{
			_EncryptionMethod = new System.IdentityModel.Metadata.EncryptionMethod((System.Uri)algorithm);
		}

		#endregion Constructors

		#region Implicit Conversion

		public static implicit operator EncryptionMethod(System.IdentityModel.Metadata.EncryptionMethod encryptionMethod)
		{
			if (encryptionMethod != null) return new EncryptionMethod(encryptionMethod);
			return null;
		}

		public static implicit operator System.IdentityModel.Metadata.EncryptionMethod(EncryptionMethod encryptionMethod)
		{
			if (encryptionMethod != null) return encryptionMethod._EncryptionMethod;
			return null;
		}

		public static implicit operator EncryptionMethod(ClrObject rObject)
		{
			// A ClrObject holding anything other than a framework EncryptionMethod makes the cast
			// throw InvalidCastException.
			if (!(rObject == null)) return new EncryptionMethod(((System.IdentityModel.Metadata.EncryptionMethod)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(EncryptionMethod encryptionMethod)
		{
			if (encryptionMethod != null) return ClrUtils.AsClrObject(encryptionMethod._EncryptionMethod);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		[DispId(0)]
		public Uri Algorithm 
		{
			get
			{
				// Both the getter and the setter go through an explicit cast between the Uri type
				// used in this file and System.Uri.
				return (Uri)_EncryptionMethod.Algorithm;
			}
			set
			{
				_EncryptionMethod.Algorithm = (System.Uri)value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(1)]
		public override string ToString()
		{
			System.String retVal = (System.String)_EncryptionMethod.ToString();
			return (System.String)retVal;
		}

		[DispId(2)]
		public override bool Equals(System.Object obj)
		{
			// Compares the framework object with the unwrapped argument, so equality follows the
			// framework type's rules, not this wrapper's identity.
			System.Boolean retVal = (System.Boolean)_EncryptionMethod.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(3)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_EncryptionMethod.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			System.Int32 retVal = (System.Int32)_EncryptionMethod.GetHashCode();
			return (System.Int32)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		[DispId(5)]
		 public new Type GetType()
		{
			Type retVal = (Type)_EncryptionMethod.GetType();
			return (Type)retVal;
		}

		[DispId(6)]
		 public Type GetWrappedType()
		{
			// Returns the wrapper class's own type, while GetType above returns the framework
			// type.
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(7)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_EncryptionMethod;
			return (System.Object)retVal;
		}

		[DispId(8)]
		 public VallaRel.IntPtr AsPointer()
		{
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_EncryptionMethod);
			return (System.IntPtr)retVal;
		}

		[DispId(9)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_EncryptionMethod);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
