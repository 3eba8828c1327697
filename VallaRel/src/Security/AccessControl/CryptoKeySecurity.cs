/*
 * Exposes a framework System.Security.AccessControl.CryptoKeySecurity to COM or script callers,
 * which reach its members by dispatch ID. Each wrapper holds one inner framework object in a
 * private field. The properties and most methods forward to that object, casting VallaRel
 * arguments to framework types on the way in. Implicit operators convert between the wrapper, the
 * framework type and ClrObject, and each one maps null to null. The inner object is assigned only
 * by constructors, so every wrapper built around the same framework instance shares its rules,
 * owner, group and descriptor.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

#pragma warning disable 1591

namespace VallaRel.Security.AccessControl
{
	public class CryptoKeySecurity : IClrObject
	{
		/// <summary>
		/// The one framework object every forwarding member acts on. No member reassigns it after
		/// construction, so reads and writes through this wrapper are seen by anyone else holding
		/// that instance.
		/// </summary>
		private System.Security.AccessControl.CryptoKeySecurity _CryptoKeySecurity;

		/// <summary>
		/// Stores the caller's framework object by reference, so changes made through the wrapper
		/// appear on the caller's object too.
		/// </summary>
		public CryptoKeySecurity(System.Security.AccessControl.CryptoKeySecurity cryptoKeySecurity)
		{
			_CryptoKeySecurity = cryptoKeySecurity;
		}

		public static implicit operator CryptoKeySecurity(System.Security.AccessControl.CryptoKeySecurity cryptoKeySecurity)
		{
			// Null maps to null rather than to a wrapper around nothing, so a missing framework
			// value stays missing on the VallaRel side.
			if (cryptoKeySecurity != null) 
			{
				return new CryptoKeySecurity(cryptoKeySecurity);
			}

			return null;
		}

		public static implicit operator System.Security.AccessControl.CryptoKeySecurity(CryptoKeySecurity cryptoKeySecurity)
		{
			if (cryptoKeySecurity != null)
			{
				// Hands back the stored instance itself, so converting framework to wrapper and
				// back yields the original reference.
				return cryptoKeySecurity._CryptoKeySecurity;
			}

			return null;
		}

		public static implicit operator CryptoKeySecurity(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The ClrObject passes through ClrUtils.UnwrapObject and the result is cast to the
				// framework type. If it holds a different type, the cast throws
				// InvalidCastException.
				return new CryptoKeySecurity((System.Security.AccessControl.CryptoKeySecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(CryptoKeySecurity cryptoKeySecurity)
		{
			if (cryptoKeySecurity != null)
			{
				// Passes the inner framework object, not the wrapper, to ClrUtils.AsClrObject.
				return VallaRel.Common.ClrUtils.AsClrObject(cryptoKeySecurity._CryptoKeySecurity);
			}

			return null;
		}


		/// <summary>
		/// Default constructor
		/// </summary>
		public CryptoKeySecurity()
		{
			// Builds a fresh framework descriptor that belongs to this wrapper alone.
			_CryptoKeySecurity = new System.Security.AccessControl.CryptoKeySecurity();
		}

		public CryptoKeySecurity(CommonSecurityDescriptor securityDescriptor)
		{
			// The explicit cast turns the parameter into the framework CommonSecurityDescriptor
			// that the framework constructor takes.
			_CryptoKeySecurity = new System.Security.AccessControl.CryptoKeySecurity((System.Security.AccessControl.CommonSecurityDescriptor)securityDescriptor);
		}

		/// <summary>
		/// Accepts a wrapper for the base type NativeObjectSecurity. ClrUtils.UnWrap extracts its
		/// inner object as the framework CryptoKeySecurity, and the wrapping constructor then
		/// stores that object.
		/// </summary>
		public CryptoKeySecurity(NativeObjectSecurity nativeobjectsecurity) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.CryptoKeySecurity>(nativeobjectsecurity))
		{
		}

		/// <summary>
		/// DispId values run from 0 upward in declaration order, and late-bound COM callers invoke
		/// members by these numbers. Inserting or renumbering a member shifts the IDs that existing
		/// callers use.
		/// </summary>
		[DispId(0)]
		public Type AccessRightType
		{
			get
			{
				return _CryptoKeySecurity.AccessRightType;
			}
		}

		[DispId(1)]
		public Type AccessRuleType
		{
			get
			{
				return _CryptoKeySecurity.AccessRuleType;
			}
		}

		[DispId(2)]
		public Type AuditRuleType
		{
			get
			{
				return _CryptoKeySecurity.AuditRuleType;
			}
		}

		/// <summary>
		/// Protected access rules do not inherit from a parent; SetAccessRuleProtection changes
		/// this flag.
		/// </summary>
		[DispId(3)]
		public bool AreAccessRulesProtected
		{
			get
			{
				return _CryptoKeySecurity.AreAccessRulesProtected;
			}
		}

		[DispId(4)]
		public bool AreAuditRulesProtected
		{
			get
			{
				return _CryptoKeySecurity.AreAuditRulesProtected;
			}
		}

		[DispId(5)]
		public bool AreAccessRulesCanonical
		{
			get
			{
				return _CryptoKeySecurity.AreAccessRulesCanonical;
			}
		}

		[DispId(6)]
		public bool AreAuditRulesCanonical
		{
			get
			{
				return _CryptoKeySecurity.AreAuditRulesCanonical;
			}
		}

		/// <summary>
		/// Builds a rule object from its parts without adding it to this descriptor; the identity
		/// is first cast to the framework IdentityReference. Pass the result to ModifyAccessRule to
		/// apply it.
		/// </summary>
		[DispId(7)]
		public AccessRule AccessRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
		{
			return _CryptoKeySecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
		}

		[DispId(8)]
		public AuditRule AuditRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
		{
			return _CryptoKeySecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
		}

		[DispId(9)]
		public void AddAccessRule(CryptoKeyAccessRule rule)
		{
			// Each access-rule mutator here casts its argument to the framework
			// CryptoKeyAccessRule. Add adds the rule, Set replaces the identity's rules of the
			// same allow or deny type, and Reset replaces all of the identity's rules.
			_CryptoKeySecurity.AddAccessRule((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(10)]
		public void SetAccessRule(CryptoKeyAccessRule rule)
		{
			_CryptoKeySecurity.SetAccessRule((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(11)]
		public void ResetAccessRule(CryptoKeyAccessRule rule)
		{
			_CryptoKeySecurity.ResetAccessRule((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(12)]
		public bool RemoveAccessRule(CryptoKeyAccessRule rule)
		{
			// Returns the framework's result, which is false when the rule could not be removed.
			// The All and Specific variants below return nothing.
			return _CryptoKeySecurity.RemoveAccessRule((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(13)]
		public void RemoveAccessRuleAll(CryptoKeyAccessRule rule)
		{
			// Removes every rule for the rule's identity and access type, whereas
			// RemoveAccessRuleSpecific removes only a rule that matches exactly.
			_CryptoKeySecurity.RemoveAccessRuleAll((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(14)]
		public void RemoveAccessRuleSpecific(CryptoKeyAccessRule rule)
		{
			_CryptoKeySecurity.RemoveAccessRuleSpecific((System.Security.AccessControl.CryptoKeyAccessRule)rule);
		}

		[DispId(15)]
		public void AddAuditRule(CryptoKeyAuditRule rule)
		{
			// The audit mutators mirror the access ones, casting to the framework
			// CryptoKeyAuditRule before forwarding.
			_CryptoKeySecurity.AddAuditRule((System.Security.AccessControl.CryptoKeyAuditRule)rule);
		}

		[DispId(16)]
		public void SetAuditRule(CryptoKeyAuditRule rule)
		{
			_CryptoKeySecurity.SetAuditRule((System.Security.AccessControl.CryptoKeyAuditRule)rule);
		}

		[DispId(17)]
		public bool RemoveAuditRule(CryptoKeyAuditRule rule)
		{
			return _CryptoKeySecurity.RemoveAuditRule((System.Security.AccessControl.CryptoKeyAuditRule)rule);
		}

		[DispId(18)]
		public void RemoveAuditRuleAll(CryptoKeyAuditRule rule)
		{
			_CryptoKeySecurity.RemoveAuditRuleAll((System.Security.AccessControl.CryptoKeyAuditRule)rule);
		}

		[DispId(19)]
		public void RemoveAuditRuleSpecific(CryptoKeyAuditRule rule)
		{
			_CryptoKeySecurity.RemoveAuditRuleSpecific((System.Security.AccessControl.CryptoKeyAuditRule)rule);
		}

		[DispId(20)]
		public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
		{
			// targetType picks the identity form used in the returned rules, such as
			// SecurityIdentifier or NTAccount. The two flags choose whether explicit rules,
			// inherited rules or both are included.
			return _CryptoKeySecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
		}

		[DispId(21)]
		public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
		{
			return _CryptoKeySecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
		}

		[DispId(22)]
		public ByteArray GetSecurityDescriptorBinaryForm()
		{
			// The framework's byte[] becomes a ByteArray through an explicit cast;
			// SetSecurityDescriptorBinaryForm reverses this with a cast back to byte[].
			return (ByteArray)_CryptoKeySecurity.GetSecurityDescriptorBinaryForm();
		}

		[DispId(23)]
		public VallaRel.Security.Principal.IdentityReference GetOwner(Type targetType)
		{
			// targetType selects the identity form returned, as it does for GetGroup below.
			return _CryptoKeySecurity.GetOwner((System.Type)targetType);
		}

		[DispId(24)]
		public void SetOwner(VallaRel.Security.Principal.IdentityReference identity)
		{
			_CryptoKeySecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(25)]
		public VallaRel.Security.Principal.IdentityReference GetGroup(Type targetType)
		{
			return _CryptoKeySecurity.GetGroup((System.Type)targetType);
		}

		[DispId(26)]
		public void SetGroup(VallaRel.Security.Principal.IdentityReference identity)
		{
			_CryptoKeySecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(27)]
		public void PurgeAccessRules(VallaRel.Security.Principal.IdentityReference identity)
		{
			_CryptoKeySecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(28)]
		public void PurgeAuditRules(VallaRel.Security.Principal.IdentityReference identity)
		{
			_CryptoKeySecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(29)]
		public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
		{
			// isProtected blocks inheritance from the parent. preserveInheritance is used only
			// when protecting: it keeps the inherited rules as explicit copies instead of dropping
			// them.
			_CryptoKeySecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
		}

		[DispId(30)]
		public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
		{
			_CryptoKeySecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
		}

		[DispId(31)]
		public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
		{
			// includeSections chooses which of owner, group, access and audit parts appear in the
			// SDDL string.
			return _CryptoKeySecurity.GetSecurityDescriptorSddlForm(includeSections);
		}

		[DispId(32)]
		public void SetSecurityDescriptorSddlForm(string sddlForm)
		{
			// Replaces the descriptor from an SDDL string; the overload with includeSections
			// limits which parts are taken from it.
			_CryptoKeySecurity.SetSecurityDescriptorSddlForm(sddlForm);
		}

		[DispId(33)]
		public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
		{
			_CryptoKeySecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
		}

		[DispId(34)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
		{
			_CryptoKeySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);
		}

		[DispId(35)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
		{
			_CryptoKeySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections);
		}

		[DispId(36)]
		public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
		{
			// modification selects add, set, reset or remove behaviour for the given rule. The
			// framework's return value and its out flag pass straight through to the caller.
			return _CryptoKeySecurity.ModifyAccessRule(modification, (System.Security.AccessControl.AccessRule)rule, out modified);
		}

		[DispId(37)]
		public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
		{
			return _CryptoKeySecurity.ModifyAuditRule(modification, (System.Security.AccessControl.AuditRule)rule, out modified);
		}

		[DispId(38)]
		public override string ToString()
		{
			return _CryptoKeySecurity.ToString();
		}

		[DispId(39)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so a wrapper is compared by way of its
			// framework instance; the framework object's own Equals then decides.
			return _CryptoKeySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
        
		[DispId(40)]
		public bool Equals(ClrObject obj)
        {
            return _CryptoKeySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

		[DispId(41)]
		public override int GetHashCode()
		{
			// Delegates to the inner object so that wrappers Equals treats as equal also hash
			// alike.
			return _CryptoKeySecurity.GetHashCode();
		}

		[DispId(42)]
		public NativeObjectSecurity AsNativeObjectSecurity()
		{
			// Exposes the same inner object through the wrapper for its base type
			// NativeObjectSecurity.
			return VallaRel.Common.ClrUtils.Wrap<NativeObjectSecurity>(_CryptoKeySecurity);
		}

		[DispId(43)]
		public new Type GetType()
		{
			// Hides object.GetType with new. Callers using this class's static type get the
			// framework type, while a call through an object reference still gets the wrapper's
			// type.
			return _CryptoKeySecurity.GetType();
		}

		[DispId(44)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's own runtime type through base.GetType, the counterpart
			// to GetType above.
			return base.GetType();
		}

		[DispId(45)]
		public object Unwrap()
		{
			// Returns the stored framework instance itself, the same reference the implicit
			// conversion yields.
			return this._CryptoKeySecurity;
		}

		[DispId(46)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_CryptoKeySecurity);
		}

		[DispId(47)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_CryptoKeySecurity);
		}
	}
}
