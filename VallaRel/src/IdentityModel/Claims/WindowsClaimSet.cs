/*
 * Wraps a System.IdentityModel WindowsClaimSet built from a Windows identity, with optional group
 * claims, authentication type and expiration time. Each constructor converts its arguments and
 * builds one framework claim set held in a private field, and each member forwards to that object.
 * Results come back through casts or ClrUtils.Wrap; comparer and equality arguments are unwrapped
 * with ClrUtils.UnwrapObject. Implicit operators convert both ways and map null to null. Dispose
 * reaches the framework object itself, so a caller that disposes it should not use the wrapper
 * afterwards.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Claims
{
	public class WindowsClaimSet : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors; every member reads it without a null check.
		/// </summary>
		private System.IdentityModel.Claims.WindowsClaimSet _WindowsClaimSet;
		/// <summary>
		/// Stores the caller's reference as is, so this wrapper and the caller share one framework
		/// claim set.
		/// </summary>
		public WindowsClaimSet(System.IdentityModel.Claims.WindowsClaimSet windowsClaimSet)
		{
			this._WindowsClaimSet = windowsClaimSet;
		}

		public WindowsClaimSet(Security.Principal.WindowsIdentity windowsIdentity)
		{
			// The identity parameter's type is converted to the framework WindowsIdentity by its
			// cast operator before construction.
			this._WindowsClaimSet = new System.IdentityModel.Claims.WindowsClaimSet(
				((System.Security.Principal.WindowsIdentity)windowsIdentity));
		}

		public WindowsClaimSet(Security.Principal.WindowsIdentity windowsIdentity, Boolean includeWindowsGroups)
		{
			this._WindowsClaimSet = new System.IdentityModel.Claims.WindowsClaimSet(
				((System.Security.Principal.WindowsIdentity)windowsIdentity),
				includeWindowsGroups);
		}

		/// <summary>
		/// The expiration time passes through unchanged and comes back from the framework object
		/// through ExpirationTime.
		/// </summary>
		public WindowsClaimSet(Security.Principal.WindowsIdentity windowsIdentity, System.DateTime expirationTime)
		{
			this._WindowsClaimSet = new System.IdentityModel.Claims.WindowsClaimSet(
				((System.Security.Principal.WindowsIdentity)windowsIdentity),
				expirationTime);
		}

		public WindowsClaimSet(Security.Principal.WindowsIdentity windowsIdentity, Boolean includeWindowsGroups, System.DateTime expirationTime)
		{
			this._WindowsClaimSet = new System.IdentityModel.Claims.WindowsClaimSet(
				((System.Security.Principal.WindowsIdentity)windowsIdentity),
				includeWindowsGroups,
				expirationTime);
		}

		/// <summary>
		/// The authentication type string is passed straight to the framework constructor with no
		/// checks here.
		/// </summary>
		public WindowsClaimSet(Security.Principal.WindowsIdentity windowsIdentity, String authenticationType, Boolean includeWindowsGroups, System.DateTime expirationTime)
		{
			this._WindowsClaimSet = new System.IdentityModel.Claims.WindowsClaimSet(
				((System.Security.Principal.WindowsIdentity)windowsIdentity),
				authenticationType,
				includeWindowsGroups,
				expirationTime);
		}

		/// <summary>
		/// Pulls the framework WindowsClaimSet out of a ClaimSet wrapper with ClrUtils.UnWrap and
		/// chains to the first constructor.
		/// </summary>
		public WindowsClaimSet(ClaimSet claimset) : this(ClrUtils.UnWrap<System.IdentityModel.Claims.WindowsClaimSet>(claimset)) { }

		/// <summary>
		/// Each non-null conversion makes a new wrapper, so two conversions of one framework object
		/// are different references that still share its state.
		/// </summary>
		public static implicit operator WindowsClaimSet(System.IdentityModel.Claims.WindowsClaimSet windowsClaimSet)
		{
			if (windowsClaimSet != null)
			{ return new WindowsClaimSet(windowsClaimSet); }

			return null;
		}

		public static implicit operator System.IdentityModel.Claims.WindowsClaimSet(WindowsClaimSet windowsClaimSet)
		{
			if (windowsClaimSet != null)
			{ return windowsClaimSet._WindowsClaimSet; }

			return null;
		}

		/// <summary>
		/// A ClrObject holding another type throws InvalidCastException at this cast.
		/// </summary>
		public static implicit operator WindowsClaimSet(ClrObject rObject)
		{
			if (rObject != null)
			{ return new WindowsClaimSet((System.IdentityModel.Claims.WindowsClaimSet)ClrUtils.UnwrapObject(rObject)); }

			return null;
		} 

		public static implicit operator ClrObject(WindowsClaimSet windowsClaimSet)
		{
			if (windowsClaimSet != null)
			{ return ClrUtils.AsClrObject(windowsClaimSet._WindowsClaimSet); }

			return null;
		}

		/// <summary>
		/// DispId values give late-bound callers fixed dispatch ids; the numbering here differs
		/// from the other claim set wrappers, so ids cannot be shared between classes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Claim this[Int32 index]
		{
			get { return (Claim)_WindowsClaimSet[index]; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Int32 Count
		{
			get { return _WindowsClaimSet.Count; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Security.Principal.WindowsIdentity WindowsIdentity
		{
			get { return _WindowsClaimSet.WindowsIdentity; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ClaimSet Issuer
		{
			get { return (ClaimSet)_WindowsClaimSet.Issuer; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public System.DateTime ExpirationTime
		{
			get { return _WindowsClaimSet.ExpirationTime; }
		}

		/// <summary>
		/// Disposes the shared framework object, so references from Unwrap or the implicit
		/// conversion point at the disposed instance too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Dispose()
		{ _WindowsClaimSet.Dispose(); }

		[System.Runtime.InteropServices.DispId(6)]
		public GenericIEnumerable FindClaims(String claimType, String right)
		{ return ClrUtils.Wrap<GenericIEnumerable>(_WindowsClaimSet.FindClaims(claimType, right)); }

		[System.Runtime.InteropServices.DispId(7)]
		public GenericIEnumerator GetEnumerator()
		{ return ClrUtils.Wrap<GenericIEnumerator>(_WindowsClaimSet.GetEnumerator()); }

		[System.Runtime.InteropServices.DispId(8)]
		public override String ToString()
		{ return _WindowsClaimSet.ToString(); }

		/// <summary>
		/// The comparer wrapper is unwrapped and cast to a framework Claim comparer; another
		/// comparer type throws InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Boolean ContainsClaim(Claim claim, GenericIEqualityComparer comparer)
		{ return _WindowsClaimSet.ContainsClaim(claim, (System.Collections.Generic.IEqualityComparer<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(comparer)); }

		[System.Runtime.InteropServices.DispId(10)]
		public Boolean ContainsClaim(Claim claim)
		{ return _WindowsClaimSet.ContainsClaim(claim); }

		/// <summary>
		/// The argument is unwrapped before comparing, so equality follows the inner objects rather
		/// than wrapper references.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override Boolean Equals(Object obj)
		{ return _WindowsClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(12)]
		public Boolean Equals(ClrObject obj)
		{ return _WindowsClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(13)]
		public override Int32 GetHashCode()
		{ return _WindowsClaimSet.GetHashCode(); }

		[System.Runtime.InteropServices.DispId(14)]
		public ClaimSet AsClaimSet()
		{ return ClrUtils.Wrap<ClaimSet>(_WindowsClaimSet); }

		[System.Runtime.InteropServices.DispId(15)]
		public IEnumerable AsIEnumerable()
		{ return ClrUtils.Wrap<IEnumerable>(_WindowsClaimSet); }

		[System.Runtime.InteropServices.DispId(16)]
		public IDisposable AsIDisposable()
		{ return ClrUtils.Wrap<IDisposable>(_WindowsClaimSet); }

		/// <summary>
		/// Returns the inner framework type; GetWrappedType below returns this wrapper class's own
		/// type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{ return _WindowsClaimSet.GetType(); }

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{ return base.GetType(); }

		/// <summary>
		/// Hands out the live inner instance, the same one every member here uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public Object Unwrap()
		{ return _WindowsClaimSet; }

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{ return ClrUtils.AsPointer(_WindowsClaimSet); }

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(_WindowsClaimSet); }
	}
}
