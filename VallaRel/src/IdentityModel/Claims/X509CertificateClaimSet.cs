/*
 * Wraps a System.IdentityModel X509CertificateClaimSet built from one X509Certificate2. The only
 * state is the framework claim set in a private field, set by the constructors and read by every
 * forwarding member. Arguments convert in through casts or ClrUtils.UnwrapObject, and results go
 * out through casts or ClrUtils.Wrap. Implicit operators carry values both ways and map null to
 * null. Dispose acts on the shared framework object, so the wrapper and anything holding that
 * object are affected together.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Claims
{
	public class X509CertificateClaimSet : IClrObject
	{
		/// <summary>
		/// Never reassigned after construction, so a wrapper always forwards to the same claim set.
		/// </summary>
		private System.IdentityModel.Claims.X509CertificateClaimSet _X509CertificateClaimSet;
		/// <summary>
		/// No null check; a null reference here makes the first member call throw
		/// NullReferenceException.
		/// </summary>
		public X509CertificateClaimSet(System.IdentityModel.Claims.X509CertificateClaimSet x509CertificateClaimSet)
		{
			this._X509CertificateClaimSet = x509CertificateClaimSet;
		}

		public X509CertificateClaimSet(Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			// The certificate argument reaches the framework constructor through a cast to the
			// framework X509Certificate2.
			this._X509CertificateClaimSet = new System.IdentityModel.Claims.X509CertificateClaimSet(
				((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate));
		}

		/// <summary>
		/// Takes the framework object out of a ClaimSet wrapper with ClrUtils.UnWrap and chains to
		/// the first constructor.
		/// </summary>
		public X509CertificateClaimSet(ClaimSet claimset) : this(ClrUtils.UnWrap<System.IdentityModel.Claims.X509CertificateClaimSet>(claimset)) { }

		/// <summary>
		/// Non-null input gets a fresh wrapper on every conversion, so wrapper references differ
		/// even when the inner object is the same.
		/// </summary>
		public static implicit operator X509CertificateClaimSet(System.IdentityModel.Claims.X509CertificateClaimSet x509CertificateClaimSet)
		{
			if (x509CertificateClaimSet != null)
			{ return new X509CertificateClaimSet(x509CertificateClaimSet); }

			return null;
		}

		public static implicit operator System.IdentityModel.Claims.X509CertificateClaimSet(X509CertificateClaimSet x509CertificateClaimSet)
		{
			if (x509CertificateClaimSet != null)
			{ return x509CertificateClaimSet._X509CertificateClaimSet; }

			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the ClrObject holds something other than a framework
		/// X509CertificateClaimSet.
		/// </summary>
		public static implicit operator X509CertificateClaimSet(ClrObject rObject)
		{
			if (rObject != null)
			{ return new X509CertificateClaimSet((System.IdentityModel.Claims.X509CertificateClaimSet)ClrUtils.UnwrapObject(rObject)); }

			return null;
		} 

		public static implicit operator ClrObject(X509CertificateClaimSet x509CertificateClaimSet)
		{
			if (x509CertificateClaimSet != null)
			{ return ClrUtils.AsClrObject(x509CertificateClaimSet._X509CertificateClaimSet); }

			return null;
		}

		/// <summary>
		/// DispId fixes the dispatch id late-bound callers use; the numbers are per class and must
		/// stay stable for those callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Claim this[Int32 index]
		{
			get { return (Claim)_X509CertificateClaimSet[index]; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public Int32 Count
		{
			get { return _X509CertificateClaimSet.Count; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public System.DateTime ExpirationTime
		{
			get { return _X509CertificateClaimSet.ExpirationTime; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ClaimSet Issuer
		{
			get { return (ClaimSet)_X509CertificateClaimSet.Issuer; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public Security.Cryptography.X509Certificates.X509Certificate2 X509Certificate
		{
			// Returns the certificate the framework claim set holds.
			get { return _X509CertificateClaimSet.X509Certificate; }
		}

		/// <summary>
		/// Disposes the shared framework object; Unwrap and the implicit conversion return that
		/// same instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Dispose()
		{ _X509CertificateClaimSet.Dispose(); }

		[System.Runtime.InteropServices.DispId(6)]
		public GenericIEnumerable FindClaims(String claimType, String right)
		{ return ClrUtils.Wrap<GenericIEnumerable>(_X509CertificateClaimSet.FindClaims(claimType, right)); }

		[System.Runtime.InteropServices.DispId(7)]
		public GenericIEnumerator GetEnumerator()
		{ return ClrUtils.Wrap<GenericIEnumerator>(_X509CertificateClaimSet.GetEnumerator()); }

		[System.Runtime.InteropServices.DispId(8)]
		public override String ToString()
		{ return _X509CertificateClaimSet.ToString(); }

		/// <summary>
		/// The comparer is unwrapped and cast to a framework Claim comparer, and the claim converts
		/// through the Claim wrapper's operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Boolean ContainsClaim(Claim claim, GenericIEqualityComparer comparer)
		{ return _X509CertificateClaimSet.ContainsClaim(claim, (System.Collections.Generic.IEqualityComparer<System.IdentityModel.Claims.Claim>)ClrUtils.UnwrapObject(comparer)); }

		[System.Runtime.InteropServices.DispId(10)]
		public Boolean ContainsClaim(Claim claim)
		{ return _X509CertificateClaimSet.ContainsClaim(claim); }

		/// <summary>
		/// Unwraps the argument first, so a wrapper is compared by its inner object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override Boolean Equals(Object obj)
		{ return _X509CertificateClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(12)]
		public Boolean Equals(ClrObject obj)
		{ return _X509CertificateClaimSet.Equals(ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(13)]
		public override Int32 GetHashCode()
		{ return _X509CertificateClaimSet.GetHashCode(); }

		[System.Runtime.InteropServices.DispId(14)]
		public ClaimSet AsClaimSet()
		{ return ClrUtils.Wrap<ClaimSet>(_X509CertificateClaimSet); }

		[System.Runtime.InteropServices.DispId(15)]
		public IEnumerable AsIEnumerable()
		{ return ClrUtils.Wrap<IEnumerable>(_X509CertificateClaimSet); }

		[System.Runtime.InteropServices.DispId(16)]
		public IDisposable AsIDisposable()
		{ return ClrUtils.Wrap<IDisposable>(_X509CertificateClaimSet); }

		/// <summary>
		/// Gives the inner framework type; GetWrappedType gives this wrapper class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{ return _X509CertificateClaimSet.GetType(); }

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{ return base.GetType(); }

		/// <summary>
		/// Returns the live inner object that every member of this wrapper uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public Object Unwrap()
		{ return _X509CertificateClaimSet; }

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{ return ClrUtils.AsPointer(_X509CertificateClaimSet); }

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(_X509CertificateClaimSet); }
	}
}
