/*
 * Wraps a System.IdentityModel.Tokens.AsymmetricProofDescriptor so that COM dispatch callers can
 * use it, and passes most members straight to the one held instance. Values move across the
 * boundary through implicit conversions in both directions: to and from the System type, and to
 * and from VallaRel.ClrObject. Each of these conversions turns null into null. AsProofDescriptor
 * and the ProofDescriptor constructor switch between this class and the base-class wrapper.
 * Unwrap, AsPointer and AsClrObject hand the held instance to the caller or to ClrUtils.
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

	public class AsymmetricProofDescriptor : IClrObject
	{
		/// <summary>
		/// This is the only state. A constructor sets it, nothing reassigns it, and every
		/// forwarding member acts on this same System instance.
		/// </summary>
		System.IdentityModel.Tokens.AsymmetricProofDescriptor _AsymmetricProofDescriptor;

		/// <summary>
		/// Unlike the implicit conversions, this constructor has no null check. If null is passed
		/// in, the wrapper's members throw NullReferenceException when they are used.
		/// </summary>
		public AsymmetricProofDescriptor(System.IdentityModel.Tokens.AsymmetricProofDescriptor asymmetricProofDescriptor) 
		{ _AsymmetricProofDescriptor = asymmetricProofDescriptor; }

		/// <summary>
		/// DispId values run from 0 to 11 in declaration order. A new dispatch member needs a
		/// number that this class does not already use.
		/// </summary>
		[DispId(0)]
		public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier KeyIdentifier
		{
			// The System key identifier becomes the VallaRel wrapper type through an implicit
			// conversion, which the declared return type requires.
			get { return _AsymmetricProofDescriptor.KeyIdentifier; }
		}

		public AsymmetricProofDescriptor()
		{
			_AsymmetricProofDescriptor = new System.IdentityModel.Tokens.AsymmetricProofDescriptor();
		}

		public AsymmetricProofDescriptor(VallaRel.Security.Cryptography.RSA rsaAlgorithm)
		{
			// The VallaRel RSA argument is passed where the System constructor expects its own RSA
			// type, so it goes through an implicit conversion.
			_AsymmetricProofDescriptor = new System.IdentityModel.Tokens.AsymmetricProofDescriptor(rsaAlgorithm);
		}

		public AsymmetricProofDescriptor(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier)
		{
			_AsymmetricProofDescriptor = new System.IdentityModel.Tokens.AsymmetricProofDescriptor(keyIdentifier);
		}

		[DispId(1)]
		public void ApplyTo(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response)
		{
			_AsymmetricProofDescriptor.ApplyTo(response);
		}

		[DispId(2)]
		public override string ToString()
		{
			return _AsymmetricProofDescriptor.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped instance's Equals, applied to whatever
			// ClrUtils.UnwrapObject returns for the argument. GetHashCode also defers to the
			// wrapped instance, so the two stay consistent.
			return _AsymmetricProofDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _AsymmetricProofDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _AsymmetricProofDescriptor.GetHashCode();
		}

		[DispId(6)]
		public VallaRel.IdentityModel.Tokens.ProofDescriptor AsProofDescriptor()
		{
			return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.ProofDescriptor>(_AsymmetricProofDescriptor);
		}

		/// <summary>
		/// Narrows a base-class wrapper back to this type. ClrUtils.UnWrap supplies the typed
		/// System instance, and the single-argument constructor above stores it.
		/// </summary>
		public AsymmetricProofDescriptor(VallaRel.IdentityModel.Tokens.ProofDescriptor proofdescriptor)
			: this(ClrUtils.UnWrap<System.IdentityModel.Tokens.AsymmetricProofDescriptor>(proofdescriptor)) { }

		public static implicit operator AsymmetricProofDescriptor(System.IdentityModel.Tokens.AsymmetricProofDescriptor asymmetricProofDescriptor)
		{
			if (asymmetricProofDescriptor != null) return new AsymmetricProofDescriptor(asymmetricProofDescriptor);
			else return null;
		}

		public static implicit operator System.IdentityModel.Tokens.AsymmetricProofDescriptor(AsymmetricProofDescriptor asymmetricProofDescriptor)
		{
			if (asymmetricProofDescriptor != null) return asymmetricProofDescriptor._AsymmetricProofDescriptor;
			else return null;
		}

		public static implicit operator AsymmetricProofDescriptor(VallaRel.ClrObject rObject)
		{
			// The direct cast throws InvalidCastException when the unwrapped object is not an
			// AsymmetricProofDescriptor.
			if (!(rObject == null)) return new AsymmetricProofDescriptor((System.IdentityModel.Tokens.AsymmetricProofDescriptor)(ClrUtils.UnwrapObject(rObject)));
			else return null;
		}

		public static implicit operator VallaRel.ClrObject (AsymmetricProofDescriptor asymmetricProofDescriptor)
		{
			if (asymmetricProofDescriptor != null) return ClrUtils.AsClrObject(asymmetricProofDescriptor._AsymmetricProofDescriptor);
			else return null;
		}

		/// <summary>
		/// Reports the wrapped System object's runtime type. GetWrappedType below instead reports
		/// this wrapper's own type through base.GetType().
		/// </summary>
		[DispId(7)]
		public VallaRel.Type GetType()
		{
			return _AsymmetricProofDescriptor.GetType();
		}

		[DispId(8)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _AsymmetricProofDescriptor;
		}

		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AsymmetricProofDescriptor);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AsymmetricProofDescriptor);
		}
	}
}
