/*
 * Wraps System.IdentityModel.Tokens.ProofDescriptor, the base class of the asymmetric proof
 * descriptor. It passes the key identifier, ApplyTo, equality and text members on to the one held
 * instance. No constructor here creates a System object. Every wrapper is made from an existing
 * ProofDescriptor, either passed to the constructor or converted implicitly from the System type
 * or ClrObject.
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

	public class ProofDescriptor : IClrObject
	{
		/// <summary>
		/// This is the only state. It may hold a subclass instance, and every forwarding call then
		/// runs that subclass's behaviour.
		/// </summary>
		System.IdentityModel.Tokens.ProofDescriptor _ProofDescriptor;

		public ProofDescriptor(System.IdentityModel.Tokens.ProofDescriptor proofDescriptor) 
		{ _ProofDescriptor = proofDescriptor; }

		/// <summary>
		/// DispId values run from 0 to 10 in declaration order. The System key identifier is
		/// converted implicitly to the VallaRel type.
		/// </summary>
		[DispId(0)]
		public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier KeyIdentifier
		{
			get { return _ProofDescriptor.KeyIdentifier; }
		}

		[DispId(1)]
		public void ApplyTo(VallaRel.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response)
		{
			// The call is dispatched on the runtime type of the wrapped descriptor. An
			// AsymmetricProofDescriptor held here therefore applies its own proof data to the
			// response.
			_ProofDescriptor.ApplyTo(response);
		}

		[DispId(2)]
		public override string ToString()
		{
			return _ProofDescriptor.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Equality and GetHashCode both come from the wrapped descriptor. The argument is
			// first passed through ClrUtils.UnwrapObject.
			return _ProofDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ProofDescriptor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _ProofDescriptor.GetHashCode();
		}

		public static implicit operator ProofDescriptor(System.IdentityModel.Tokens.ProofDescriptor proofDescriptor)
		{
			if (proofDescriptor != null) return new ProofDescriptor(proofDescriptor);
			else return null;
		}

		public static implicit operator System.IdentityModel.Tokens.ProofDescriptor(ProofDescriptor proofDescriptor)
		{
			if (proofDescriptor != null) return proofDescriptor._ProofDescriptor;
			else return null;
		}

		public static implicit operator ProofDescriptor(VallaRel.ClrObject rObject)
		{
			// The cast accepts any ProofDescriptor subclass. It throws InvalidCastException only
			// when the unwrapped object is not a ProofDescriptor at all.
			if (!(rObject == null)) return new ProofDescriptor((System.IdentityModel.Tokens.ProofDescriptor)(ClrUtils.UnwrapObject(rObject)));
			else return null;
		}

		public static implicit operator VallaRel.ClrObject (ProofDescriptor proofDescriptor)
		{
			if (proofDescriptor != null) return ClrUtils.AsClrObject(proofDescriptor._ProofDescriptor);
			else return null;
		}

		[DispId(6)]
		public VallaRel.Type GetType()
		{
			// For a wrapped subclass instance this reports the subclass type. GetWrappedType still
			// reports this wrapper's type.
			return _ProofDescriptor.GetType();
		}

		[DispId(7)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ProofDescriptor;
		}

		[DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ProofDescriptor);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ProofDescriptor);
		}
	}
}
