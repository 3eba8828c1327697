/*
 * Wraps System.IdentityModel.Tokens.AudienceRestriction for COM callers, holding one instance that
 * all members read or change. AudienceMode is read and written straight through. A change made
 * here is therefore seen by anything else that holds the same System object. AllowedAudienceUris
 * is handed out through ClrUtils.Wrap as a GenericCollection. The implicit operators and Unwrap
 * give the underlying object back to code that needs the System type.
 */
namespace VallaRel.IdentityModel.Tokens
{
	using System;
	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using System.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime;

	public class AudienceRestriction : IClrObject
	{
		/// <summary>
		/// This is the only state. A constructor sets it, and the properties and forwarding methods
		/// use it.
		/// </summary>
		System.IdentityModel.Tokens.AudienceRestriction _AudienceRestriction;

		public AudienceRestriction(System.IdentityModel.Tokens.AudienceRestriction audienceRestriction) 
		{ _AudienceRestriction = audienceRestriction; }

		[DispId(0)]
		public System.IdentityModel.Selectors.AudienceUriMode AudienceMode
		{
			get { return _AudienceRestriction.AudienceMode; }
			set { _AudienceRestriction.AudienceMode = value; }
		}

		[DispId(1)]
		public VallaRel.Collections.ObjectModel.GenericCollection AllowedAudienceUris
		{
			// Each read passes the collection to ClrUtils.Wrap again. There is no setter, so this
			// property can never replace the collection.
			get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_AudienceRestriction.AllowedAudienceUris); }
		}

		public AudienceRestriction()
		{
			_AudienceRestriction = new System.IdentityModel.Tokens.AudienceRestriction();
		}

		public AudienceRestriction(System.IdentityModel.Selectors.AudienceUriMode audienceMode)
		{
			// Sets the mode at construction. The parameterless constructor leaves the mode to the
			// System default.
			_AudienceRestriction = new System.IdentityModel.Tokens.AudienceRestriction(audienceMode);
		}

		[DispId(2)]
		public override string ToString()
		{
			return _AudienceRestriction.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped restriction's Equals, applied to the argument
			// after ClrUtils.UnwrapObject. GetHashCode also comes from the wrapped restriction.
			return _AudienceRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _AudienceRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AudienceRestriction.GetHashCode();
		}

		public static implicit operator AudienceRestriction(System.IdentityModel.Tokens.AudienceRestriction audienceRestriction)
		{
			if (audienceRestriction != null) return new AudienceRestriction(audienceRestriction);
			else return null;
		}

		public static implicit operator System.IdentityModel.Tokens.AudienceRestriction(AudienceRestriction audienceRestriction)
		{
			if (audienceRestriction != null) return audienceRestriction._AudienceRestriction;
			else return null;
		}

		public static implicit operator AudienceRestriction(VallaRel.ClrObject rObject)
		{
			// The direct cast throws InvalidCastException when the unwrapped object is not an
			// AudienceRestriction.
			if (!(rObject == null)) return new AudienceRestriction((System.IdentityModel.Tokens.AudienceRestriction)(ClrUtils.UnwrapObject(rObject)));
			else return null;
		}

		public static implicit operator VallaRel.ClrObject (AudienceRestriction audienceRestriction)
		{
			if (audienceRestriction != null) return ClrUtils.AsClrObject(audienceRestriction._AudienceRestriction);
			else return null;
		}

		[DispId(6)]
		public VallaRel.Type GetType()
		{
			// Reports the wrapped restriction's runtime type. GetWrappedType reports this
			// wrapper's type through base.GetType().
			return _AudienceRestriction.GetType();
		}

		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _AudienceRestriction;
		}

		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AudienceRestriction);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AudienceRestriction);
		}
	}
}
