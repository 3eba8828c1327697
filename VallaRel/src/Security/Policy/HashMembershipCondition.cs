/*
 * Exposes a System.Security.Policy.HashMembershipCondition through a wrapper class whose members
 * carry COM dispatch IDs. Each wrapper holds one inner condition, and every member forwards to it:
 * arguments are cast from VallaRel types to their System counterparts on the way in, and results
 * are cast or wrapped on the way out. Implicit conversions move between the wrapper, the inner
 * object and ClrObject, and map null to null, so callers can pass any of these forms.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{
	using VallaRel.Runtime.Serialization;
	using CNSecurityPolicy = System.Security.Policy;

	public class HashMembershipCondition : IClrObject
	{
		/// <summary>
		/// Every member reads or changes this one instance, so state set through one path is also
		/// visible through the object that Unwrap returns.
		/// </summary>
		private CNSecurityPolicy.HashMembershipCondition _HashMembershipCondition;

		public HashMembershipCondition(CNSecurityPolicy.HashMembershipCondition hashMembershipCondition) { _HashMembershipCondition = hashMembershipCondition; }
		/// <summary>
		/// Unlike the first constructor, this one creates its own inner condition from the
		/// converted algorithm and hash value instead of adopting an existing one.
		/// </summary>
		public HashMembershipCondition(Cryptography.HashAlgorithm hashAlg, ByteArray value) { _HashMembershipCondition = new CNSecurityPolicy.HashMembershipCondition((System.Security.Cryptography.HashAlgorithm)hashAlg, (byte[])value); }


		/// <summary>
		/// Each conversion from the inner type allocates a new wrapper, so converting the same
		/// condition twice gives two distinct wrappers that share one inner object; null converts
		/// to null rather than to a wrapper around null.
		/// </summary>
		public static implicit operator HashMembershipCondition(CNSecurityPolicy.HashMembershipCondition hashMembershipCondition) { if (hashMembershipCondition != null) { return new HashMembershipCondition(hashMembershipCondition); } else { return null; } }
		public static implicit operator CNSecurityPolicy.HashMembershipCondition(HashMembershipCondition hashMembershipCondition) { if (hashMembershipCondition != null) { return hashMembershipCondition._HashMembershipCondition; } else { return null; } }
		/// <summary>
		/// A ClrObject is first unwrapped, then cast to the System condition type, and only then
		/// wrapped.
		/// </summary>
		public static implicit operator HashMembershipCondition(ClrObject rObject) { if (rObject != (ClrObject)null) { return new HashMembershipCondition((CNSecurityPolicy.HashMembershipCondition)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
		public static implicit operator ClrObject(HashMembershipCondition hashMembershipCondition) { if (hashMembershipCondition != null) { return hashMembershipCondition._HashMembershipCondition.AsClrObject(); } else { return null; } }

		/// <summary>
		/// Both accessors convert between the VallaRel and System hash algorithm types on every
		/// call.
		/// </summary>
		[DispId(0)] public Cryptography.HashAlgorithm HashAlgorithm { get { return (Cryptography.HashAlgorithm)_HashMembershipCondition.HashAlgorithm; } set { _HashMembershipCondition.HashAlgorithm = (System.Security.Cryptography.HashAlgorithm)value; } }
		[DispId(1)] public ByteArray HashValue { get { return (ByteArray)_HashMembershipCondition.HashValue; } set { _HashMembershipCondition.HashValue = (byte[])value; } }
		[DispId(2)] public bool Check(Evidence evidence) { return _HashMembershipCondition.Check((System.Security.Policy.Evidence)evidence); }
		/// <summary>
		/// The inner condition's copy is wrapped as the IMembershipCondition interface, not as this
		/// class.
		/// </summary>
		[DispId(3)] public IMembershipCondition Copy() { return _HashMembershipCondition.Copy().Wrap<IMembershipCondition>(); }
		[DispId(4)] public SecurityElement ToXml() { return (SecurityElement)_HashMembershipCondition.ToXml(); }
		[DispId(5)] public void FromXml(SecurityElement e) { _HashMembershipCondition.FromXml((System.Security.SecurityElement)e); }
		[DispId(6)] public SecurityElement ToXml(PolicyLevel level) { return (SecurityElement)_HashMembershipCondition.ToXml((CNSecurityPolicy.PolicyLevel)level); }
		[DispId(7)] public void FromXml(SecurityElement e, PolicyLevel level) { _HashMembershipCondition.FromXml((System.Security.SecurityElement)e, (CNSecurityPolicy.PolicyLevel)level); }
		/// <summary>
		/// Both Equals overloads unwrap the argument first, so comparing with another wrapper
		/// compares the inner conditions rather than wrapper references; GetHashCode also
		/// delegates, so wrappers that compare equal get the same hash.
		/// </summary>
		[DispId(8)] public override bool Equals(object o) { return _HashMembershipCondition.Equals(o.UnwrapObject()); }
		[DispId(9)] public bool Equals(ClrObject o) { return _HashMembershipCondition.Equals(o.UnwrapObject()); }
		[DispId(10)] public override int GetHashCode() { return _HashMembershipCondition.GetHashCode(); }
		[DispId(11)] public override string ToString() { return _HashMembershipCondition.ToString(); }

		/// <summary>
		/// Each As method passes the same inner condition to Wrap under a different interface type,
		/// which lets a COM caller reach the other interfaces the condition implements.
		/// </summary>
		[DispId(12)] public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return _HashMembershipCondition.Wrap<VallaRel.Runtime.Serialization.ISerializable>(); }
		[DispId(13)] public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() { return _HashMembershipCondition.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(); }
		[DispId(14)] public IMembershipCondition AsIMembershipCondition() { return _HashMembershipCondition.Wrap<IMembershipCondition>(); }
		[DispId(15)] public ISecurityEncodable AsISecurityEncodable() { return _HashMembershipCondition.Wrap<ISecurityEncodable>(); }
		[DispId(16)] public ISecurityPolicyEncodable AsISecurityPolicyEncodable() { return _HashMembershipCondition.Wrap<ISecurityPolicyEncodable>(); }
		/// <summary>
		/// Hides object.GetType and reports the inner condition's type, while GetWrappedType uses
		/// base.GetType to report this wrapper class's own type.
		/// </summary>
		[DispId(17)] public new Type GetType() { return (Type)_HashMembershipCondition.GetType(); }
		[DispId(18)] public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the inner condition itself, so changes made through the returned object are seen
		/// by this wrapper.
		/// </summary>
		[DispId(19)] public object Unwrap() { return _HashMembershipCondition; }
		[DispId(20)] public IntPtr AsPointer() { return _HashMembershipCondition.AsPointer(); }
		[DispId(21)] public ClrObject AsClrObject() { return _HashMembershipCondition.AsClrObject(); }
	}
}
