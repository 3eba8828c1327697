/*
 * Wraps a System.IdentityModel DefaultClaimSet so it can be handled through this library's own
 * types and reached by numeric dispatch id. Each constructor ends with one framework claim set in
 * the private field, and each member forwards to it. Arguments come in through casts or
 * ClrUtils.UnwrapObject, and results go out through casts or ClrUtils.Wrap. Implicit operators
 * carry values across the boundary both ways, mapping null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Claims
{
	public class DefaultClaimSet : IClrObject
	{
		/// <summary>
		/// The one framework object every member forwards to; only constructors assign it, so a
		/// wrapper never switches to another claim set.
		/// </summary>
		private System.IdentityModel.Claims.DefaultClaimSet _DefaultClaimSet;
		/// <summary>
		/// Keeps the caller's reference with no null check; members dereference the field directly,
		/// so a null here fails on first use.
		/// </summary>
		public DefaultClaimSet(System.IdentityModel.Claims.DefaultClaimSet defaultClaimSet)
		{
			this._DefaultClaimSet = defaultClaimSet;
		}

		public DefaultClaimSet(ClaimArray claims)
		{
			// The ClaimArray reaches the framework constructor through its own cast operator to a
			// framework Claim array.
			this._DefaultClaimSet = new System.IdentityModel.Claims.DefaultClaimSet(
				((System.IdentityModel.Claims.Claim[])claims));
		}

		public DefaultClaimSet(GenericIList claims)
		{
			// The list wrapper is unwrapped and cast; if the held object is not an IList of
			// framework Claim, the cast throws InvalidCastException.
			this._DefaultClaimSet = new System.IdentityModel.Claims.DefaultClaimSet(
				((System.Collections.Generic.IList<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(claims)));
		}

		public DefaultClaimSet(ClaimSet issuer, ClaimArray claims)
		{
			this._DefaultClaimSet = new System.IdentityModel.Claims.DefaultClaimSet(
				((System.IdentityModel.Claims.ClaimSet)issuer),
				((System.IdentityModel.Claims.Claim[])claims));
		}

		public DefaultClaimSet(ClaimSet issuer, GenericIList claims)
		{
			this._DefaultClaimSet = new System.IdentityModel.Claims.DefaultClaimSet(
				((System.IdentityModel.Claims.ClaimSet)issuer),
				((System.Collections.Generic.IList<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(claims)));
		}

		/// <summary>
		/// Pulls the framework DefaultClaimSet out of a ClaimSet wrapper with ClrUtils.UnWrap and
		/// hands it to the first constructor.
		/// </summary>
		public DefaultClaimSet(ClaimSet claimset) : this(ClrUtils.UnWrap<System.IdentityModel.Claims.DefaultClaimSet>(claimset)) { }

		/// <summary>
		/// Every non-null conversion builds a new wrapper, so converting one framework object twice
		/// gives two distinct wrapper references over the same claim set.
		/// </summary>
		public static implicit operator DefaultClaimSet(System.IdentityModel.Claims.DefaultClaimSet defaultClaimSet)
		{
			if (defaultClaimSet != null)
			{ return new DefaultClaimSet(defaultClaimSet); }

			return null;
		}

		public static implicit operator System.IdentityModel.Claims.DefaultClaimSet(DefaultClaimSet defaultClaimSet)
		{
			if (defaultClaimSet != null)
			{ return defaultClaimSet._DefaultClaimSet; }

			return null;
		}

		/// <summary>
		/// A ClrObject holding anything other than a framework DefaultClaimSet throws
		/// InvalidCastException at this cast.
		/// </summary>
		public static implicit operator DefaultClaimSet(ClrObject rObject)
		{
			if (rObject != null)
			{ return new DefaultClaimSet((System.IdentityModel.Claims.DefaultClaimSet)ClrUtils.UnwrapObject(rObject)); }

			return null;
		} 

		public static implicit operator ClrObject(DefaultClaimSet defaultClaimSet)
		{
			if (defaultClaimSet != null)
			{ return ClrUtils.AsClrObject(defaultClaimSet._DefaultClaimSet); }

			return null;
		}

		/// <summary>
		/// DispId fixes the id that late-bound callers dispatch by; ids are numbered per class, so
		/// changing or reordering them changes what those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Claim this[Int32 index]
		{
			get { return (Claim)_DefaultClaimSet[index]; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Int32 Count
		{
			get { return _DefaultClaimSet.Count; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClaimSet Issuer
		{
			get { return (ClaimSet)_DefaultClaimSet.Issuer; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Boolean ContainsClaim(Claim claim)
		{ return _DefaultClaimSet.ContainsClaim(claim); }

		[System.Runtime.InteropServices.DispId(4)]
		public GenericIEnumerable FindClaims(String claimType, String right)
		{ return ClrUtils.Wrap<GenericIEnumerable>(_DefaultClaimSet.FindClaims(claimType, right)); }

		[System.Runtime.InteropServices.DispId(5)]
		public GenericIEnumerator GetEnumerator()
		{ return ClrUtils.Wrap<GenericIEnumerator>(_DefaultClaimSet.GetEnumerator()); }

		[System.Runtime.InteropServices.DispId(6)]
		public override String ToString()
		{ return _DefaultClaimSet.ToString(); }

		/// <summary>
		/// The comparer wrapper is unwrapped and cast to a framework Claim comparer; the claim
		/// converts through the Claim wrapper's operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Boolean ContainsClaim(Claim claim, GenericIEqualityComparer comparer)
		{ return _DefaultClaimSet.ContainsClaim(claim, (System.Collections.Generic.IEqualityComparer<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(comparer)); }

		/// <summary>
		/// The argument is unwrapped first, so passing another wrapper compares its inner object,
		/// not the wrapper reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override Boolean Equals(Object obj)
		{ return _DefaultClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(9)]
		public Boolean Equals(ClrObject obj)
		{ return _DefaultClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(10)]
		public override Int32 GetHashCode()
		{ return _DefaultClaimSet.GetHashCode(); }

		[System.Runtime.InteropServices.DispId(11)]
		public ClaimSet AsClaimSet()
		{ return ClrUtils.Wrap<ClaimSet>(_DefaultClaimSet); }

		[System.Runtime.InteropServices.DispId(12)]
		public IEnumerable AsIEnumerable()
		{ return ClrUtils.Wrap<IEnumerable>(_DefaultClaimSet); }

		/// <summary>
		/// Reports the inner framework object's type, while GetWrappedType reports this wrapper
		/// class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType()
		{ return _DefaultClaimSet.GetType(); }

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{ return base.GetType(); }

		[System.Runtime.InteropServices.DispId(15)]
		public Object Unwrap()
		{ return _DefaultClaimSet; }

		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{ return ClrUtils.AsPointer(_DefaultClaimSet); }

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(_DefaultClaimSet); }
	}
}
