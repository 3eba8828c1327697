/*
 * Wraps one System.Security.AccessControl.SemaphoreSecurity instance, which holds the owner,
 * group, access rules and audit rules of a named semaphore. Each member is numbered with DispId
 * for late-bound callers and forwards to that instance. Wrapper arguments are converted to library
 * types on the way in, and library results are converted to wrapper types on the way out. Every
 * constructor fills the single private field. The implicit operators let the Semaphore wrapper
 * pass these objects to and from the library. Rule edits change only this in-memory descriptor;
 * they reach the operating system semaphore when passed to Semaphore.SetAccessControl or the
 * security-taking Semaphore constructor.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Win32.SafeHandles;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.IO;
using VallaRel.Security.AccessControl;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using VallaRel.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration.Internal;
using VallaRel.Configuration;
using VallaRel.Diagnostics;
using VallaRel.Collections.Specialized;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.Text;
using VallaRel.Transactions;
using VallaRel.Messaging;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Speech.Recognition.SrgsGrammar;
using System.Speech.Synthesis;
using VallaRel.Speech.Synthesis;
using System.Speech.Recognition;
using VallaRel.Speech.Recognition;
using System.Printing;
using System.Net.Http.Headers;
using VallaRel.Net.Http.Headers;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using System.Drawing.Design;
using VallaRel.Windows.Forms.ComponentModel;
using System.CodeDom;
using VallaRel.CodeDom;
using System.CodeDom.Compiler;
using VallaRel.CodeDom.Compiler;
using VallaRel.Resources;
using System.Resources;
using System.Windows.Forms;
using VallaRel.Windows.Forms;
using System.ServiceProcess;
using VallaRel.ServiceProcess;
using System.Web.Services.Description;
using VallaRel.Web.Services.Description;
using System.Web.Services;
using VallaRel.Web.Services;
using System.Media;
using VallaRel.Media;
using VallaRel.Net;
using System.Runtime.Remoting;
using VallaRel.Runtime.Remoting;
using System.Dynamic;
using System.Security.Principal;
using VallaRel.Security.Principal;
using VallaRel.Threading;
namespace VallaRel.Security.AccessControl
{
	public class SemaphoreSecurity:IClrObject
	{
		/// <summary>
		/// The held library object. Every member reads or mutates this one reference, and Unwrap
		/// hands it out unchanged, so changes made on either side are seen by the other.
		/// </summary>
		private System.Security.AccessControl.SemaphoreSecurity _SemaphoreSecurity;
		/// <summary>
		/// Stores the given reference without copying it. There is no null check, so with null
		/// every later member call throws NullReferenceException.
		/// </summary>
		public SemaphoreSecurity(System.Security.AccessControl.SemaphoreSecurity semaphoreSecurity)
		{
			_SemaphoreSecurity=semaphoreSecurity;
		}

		/// <summary>
		/// Creates a fresh descriptor that is not read from any named semaphore. It is meant to be
		/// filled with rules and then applied through the Semaphore wrapper.
		/// </summary>
		public SemaphoreSecurity()
		{
			_SemaphoreSecurity=new System.Security.AccessControl.SemaphoreSecurity();
		}

		/// <summary>
		/// Reads the current descriptor of an existing named semaphore; includeSections picks which
		/// parts (owner, group, access rules, audit rules) are loaded.
		/// </summary>
		public SemaphoreSecurity(String name,System.Security.AccessControl.AccessControlSections includeSections)
		{
			_SemaphoreSecurity=new System.Security.AccessControl.SemaphoreSecurity(name,includeSections);
		}

		/// <summary>
		/// Accepts the more general NativeObjectSecurity wrapper, unwraps it to the library
		/// SemaphoreSecurity and chains to the storing constructor. AsNativeObjectSecurity goes the
		/// other way.
		/// </summary>
		public SemaphoreSecurity(NativeObjectSecurity nativeobjectsecurity):this(ClrUtils.UnWrap<System.Security.AccessControl.SemaphoreSecurity>(nativeobjectsecurity))
		{
		}

		/// <summary>
		/// Null stays null in this and the three conversions below, so a missing descriptor passes
		/// through as null rather than as a wrapper around null. A non-null value gets a new
		/// wrapper on each conversion, so two conversions of one object give two wrappers over the
		/// same library instance.
		/// </summary>
		public static implicit operator SemaphoreSecurity(System.Security.AccessControl.SemaphoreSecurity semaphoreSecurity)
		{
			if(semaphoreSecurity!=null)
			{
				return new SemaphoreSecurity(semaphoreSecurity);
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the held instance itself. This is how the Semaphore wrapper hands this
		/// descriptor to the library.
		/// </summary>
		public static implicit operator System.Security.AccessControl.SemaphoreSecurity(SemaphoreSecurity semaphoreSecurity)
		{
			if(semaphoreSecurity!=null)
			{
				return semaphoreSecurity._SemaphoreSecurity;
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// Unwraps a generic ClrObject and casts the result. A value that is not a library
		/// SemaphoreSecurity makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator SemaphoreSecurity(ClrObject rObject)
		{
			if(rObject!=(ClrObject)null)
			{
				return new SemaphoreSecurity((System.Security.AccessControl.SemaphoreSecurity)ClrUtils.UnwrapObject(rObject));
			}

			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(SemaphoreSecurity semaphoreSecurity)
		{
			if(semaphoreSecurity!=null)
			{
				return ClrUtils.AsClrObject(semaphoreSecurity._SemaphoreSecurity);
			}

			else
			{
				return null;
			}
		}

		/// <summary>
		/// DispId values run from 0 upward in declaration order, and late-bound callers bind to
		/// these numbers. Renumbering a member or inserting one in the middle changes what existing
		/// callers reach.
		/// </summary>
		[DispId(0)]
		public Type AccessRightType
		{
			get
			{
				// For a semaphore descriptor the library reports SemaphoreRights here, and
				// SemaphoreAccessRule and SemaphoreAuditRule in the next two properties.
				return (Type)_SemaphoreSecurity.AccessRightType;
			}
		}

		[DispId(1)]
		public Type AccessRuleType
		{
			get
			{
				return (Type)_SemaphoreSecurity.AccessRuleType;
			}
		}

		[DispId(2)]
		public Type AuditRuleType
		{
			get
			{
				return (Type)_SemaphoreSecurity.AuditRuleType;
			}
		}

		/// <summary>
		/// Becomes true after SetAccessRuleProtection(true, ...) blocks inherited access rules. The
		/// audit counterpart below follows SetAuditRuleProtection.
		/// </summary>
		[DispId(3)]
		public Boolean AreAccessRulesProtected
		{
			get
			{
				return _SemaphoreSecurity.AreAccessRulesProtected;
			}
		}

		[DispId(4)]
		public Boolean AreAuditRulesProtected
		{
			get
			{
				return _SemaphoreSecurity.AreAuditRulesProtected;
			}
		}

		/// <summary>
		/// Canonical order puts explicit rules before inherited ones, and within the explicit rules
		/// deny before allow. A list read in another order reports false, and the library refuses
		/// to modify it.
		/// </summary>
		[DispId(5)]
		public Boolean AreAccessRulesCanonical
		{
			get
			{
				return _SemaphoreSecurity.AreAccessRulesCanonical;
			}
		}

		[DispId(6)]
		public Boolean AreAuditRulesCanonical
		{
			get
			{
				return _SemaphoreSecurity.AreAuditRulesCanonical;
			}
		}

		/// <summary>
		/// Builds a rule from raw parts; accessMask carries the numeric SemaphoreRights value. The
		/// cast converts the library AccessRule into the wrapper type.
		/// </summary>
		[DispId(7)]
		public AccessRule AccessRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference,Int32 accessMask,Boolean isInherited,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AccessControlType type)
		{
			return (AccessRule)_SemaphoreSecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference,accessMask,isInherited,inheritanceFlags,propagationFlags,type);
		}

		/// <summary>
		/// flags chooses whether successful attempts, failed attempts or both are logged for the
		/// identity.
		/// </summary>
		[DispId(8)]
		public AuditRule AuditRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference,Int32 accessMask,Boolean isInherited,System.Security.AccessControl.InheritanceFlags inheritanceFlags,System.Security.AccessControl.PropagationFlags propagationFlags,System.Security.AccessControl.AuditFlags flags)
		{
			return (AuditRule)_SemaphoreSecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference,accessMask,isInherited,inheritanceFlags,propagationFlags,flags);
		}

		/// <summary>
		/// Merges the rule into an existing entry with the same identity and allow/deny type. For
		/// example, granting Synchronize and later Modify leaves one entry with both rights.
		/// </summary>
		[DispId(9)]
		public void AddAccessRule(SemaphoreAccessRule rule)
		{
			_SemaphoreSecurity.AddAccessRule((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// Unlike AddAccessRule, this removes every entry with the same identity and allow/deny
		/// type before adding the rule. Entries of the other type for that identity stay.
		/// </summary>
		[DispId(10)]
		public void SetAccessRule(SemaphoreAccessRule rule)
		{
			_SemaphoreSecurity.SetAccessRule((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// Removes all entries for the identity, allow and deny alike, before adding this rule.
		/// </summary>
		[DispId(11)]
		public void ResetAccessRule(SemaphoreAccessRule rule)
		{
			_SemaphoreSecurity.ResetAccessRule((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// Takes only the rights named in the rule out of matching entries. The result tells
		/// whether the removal succeeded.
		/// </summary>
		[DispId(12)]
		public Boolean RemoveAccessRule(SemaphoreAccessRule rule)
		{
			return _SemaphoreSecurity.RemoveAccessRule((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// Deletes every entry with the same identity and allow/deny type, whatever rights those
		/// entries carry.
		/// </summary>
		[DispId(13)]
		public void RemoveAccessRuleAll(SemaphoreAccessRule rule)
		{
			_SemaphoreSecurity.RemoveAccessRuleAll((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// Deletes only an entry that matches the rule exactly, rights and flags included; a
		/// partial match is left in place.
		/// </summary>
		[DispId(14)]
		public void RemoveAccessRuleSpecific(SemaphoreAccessRule rule)
		{
			_SemaphoreSecurity.RemoveAccessRuleSpecific((System.Security.AccessControl.SemaphoreAccessRule)rule);
		}

		/// <summary>
		/// The audit-rule members from here on follow the same add, set, remove, remove-all and
		/// remove-specific rules as the access-rule members, applied to the audit list.
		/// </summary>
		[DispId(15)]
		public void AddAuditRule(SemaphoreAuditRule rule)
		{
			_SemaphoreSecurity.AddAuditRule((System.Security.AccessControl.SemaphoreAuditRule)rule);
		}

		[DispId(16)]
		public void SetAuditRule(SemaphoreAuditRule rule)
		{
			_SemaphoreSecurity.SetAuditRule((System.Security.AccessControl.SemaphoreAuditRule)rule);
		}

		[DispId(17)]
		public Boolean RemoveAuditRule(SemaphoreAuditRule rule)
		{
			return _SemaphoreSecurity.RemoveAuditRule((System.Security.AccessControl.SemaphoreAuditRule)rule);
		}

		[DispId(18)]
		public void RemoveAuditRuleAll(SemaphoreAuditRule rule)
		{
			_SemaphoreSecurity.RemoveAuditRuleAll((System.Security.AccessControl.SemaphoreAuditRule)rule);
		}

		[DispId(19)]
		public void RemoveAuditRuleSpecific(SemaphoreAuditRule rule)
		{
			_SemaphoreSecurity.RemoveAuditRuleSpecific((System.Security.AccessControl.SemaphoreAuditRule)rule);
		}

		/// <summary>
		/// targetType chooses how identities in the returned rules are expressed, for example as
		/// SecurityIdentifier or NTAccount. The two flags select explicit and inherited rules.
		/// </summary>
		[DispId(20)]
		public AuthorizationRuleCollection GetAccessRules(Boolean includeExplicit,Boolean includeInherited,Type targetType)
		{
			return (AuthorizationRuleCollection)_SemaphoreSecurity.GetAccessRules(includeExplicit,includeInherited,(System.Type)targetType);
		}

		[DispId(21)]
		public AuthorizationRuleCollection GetAuditRules(Boolean includeExplicit,Boolean includeInherited,Type targetType)
		{
			return (AuthorizationRuleCollection)_SemaphoreSecurity.GetAuditRules(includeExplicit,includeInherited,(System.Type)targetType);
		}

		/// <summary>
		/// Serializes owner, group and both rule lists into the binary security descriptor format.
		/// SetSecurityDescriptorBinaryForm reads that format back, so the pair can copy a
		/// descriptor between objects.
		/// </summary>
		[DispId(22)]
		public ByteArray GetSecurityDescriptorBinaryForm()
		{
			return (ByteArray)_SemaphoreSecurity.GetSecurityDescriptorBinaryForm();
		}

		/// <summary>
		/// targetType picks the identity form returned, such as SecurityIdentifier or NTAccount;
		/// GetGroup below works the same way.
		/// </summary>
		[DispId(23)]
		public VallaRel.Security.Principal.IdentityReference GetOwner(Type targetType)
		{
			return (VallaRel.Security.Principal.IdentityReference)_SemaphoreSecurity.GetOwner((System.Type)targetType);
		}

		[DispId(24)]
		public void SetOwner(VallaRel.Security.Principal.IdentityReference identity)
		{
			_SemaphoreSecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(25)]
		public VallaRel.Security.Principal.IdentityReference GetGroup(Type targetType)
		{
			return (VallaRel.Security.Principal.IdentityReference)_SemaphoreSecurity.GetGroup((System.Type)targetType);
		}

		[DispId(26)]
		public void SetGroup(VallaRel.Security.Principal.IdentityReference identity)
		{
			_SemaphoreSecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
		}

		/// <summary>
		/// Removes every access rule for the identity, allow and deny alike. Unlike
		/// ResetAccessRule, it adds no replacement.
		/// </summary>
		[DispId(27)]
		public void PurgeAccessRules(VallaRel.Security.Principal.IdentityReference identity)
		{
			_SemaphoreSecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
		}

		[DispId(28)]
		public void PurgeAuditRules(VallaRel.Security.Principal.IdentityReference identity)
		{
			_SemaphoreSecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
		}

		/// <summary>
		/// isProtected true cuts off inherited access rules. preserveInheritance then decides
		/// whether those inherited rules are kept as explicit copies (true) or dropped (false).
		/// </summary>
		[DispId(29)]
		public void SetAccessRuleProtection(Boolean isProtected,Boolean preserveInheritance)
		{
			_SemaphoreSecurity.SetAccessRuleProtection(isProtected,preserveInheritance);
		}

		[DispId(30)]
		public void SetAuditRuleProtection(Boolean isProtected,Boolean preserveInheritance)
		{
			_SemaphoreSecurity.SetAuditRuleProtection(isProtected,preserveInheritance);
		}

		/// <summary>
		/// Produces the SDDL text of the chosen sections; SetSecurityDescriptorSddlForm accepts
		/// this string back.
		/// </summary>
		[DispId(31)]
		public String GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
		{
			return _SemaphoreSecurity.GetSecurityDescriptorSddlForm(includeSections);
		}

		[DispId(32)]
		public void SetSecurityDescriptorSddlForm(String sddlForm)
		{
			_SemaphoreSecurity.SetSecurityDescriptorSddlForm(sddlForm);
		}

		[DispId(33)]
		public void SetSecurityDescriptorSddlForm(String sddlForm,System.Security.AccessControl.AccessControlSections includeSections)
		{
			_SemaphoreSecurity.SetSecurityDescriptorSddlForm(sddlForm,includeSections);
		}

		/// <summary>
		/// The ByteArray wrapper is cast to a plain byte array before the library parses it as a
		/// binary descriptor.
		/// </summary>
		[DispId(34)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
		{
			_SemaphoreSecurity.SetSecurityDescriptorBinaryForm((Byte[])binaryForm);
		}

		[DispId(35)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm,System.Security.AccessControl.AccessControlSections includeSections)
		{
			_SemaphoreSecurity.SetSecurityDescriptorBinaryForm((Byte[])binaryForm,includeSections);
		}

		/// <summary>
		/// modification picks add, set, reset, remove, remove-all or remove-specific, matching the
		/// dedicated methods above. modified reports whether the list changed, and the return value
		/// reports whether the operation succeeded.
		/// </summary>
		[DispId(36)]
		public Boolean ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification,AccessRule rule,out Boolean modified)
		{
			return _SemaphoreSecurity.ModifyAccessRule(modification,(System.Security.AccessControl.AccessRule)rule,out modified);
		}

		[DispId(37)]
		public Boolean ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification,AuditRule rule,out Boolean modified)
		{
			return _SemaphoreSecurity.ModifyAuditRule(modification,(System.Security.AccessControl.AuditRule)rule,out modified);
		}

		[DispId(38)]
		public override String ToString()
		{
			return _SemaphoreSecurity.ToString();
		}

		/// <summary>
		/// Unwraps the argument before comparing, so the answer comes from the library object's
		/// Equals against that raw value rather than from wrapper identity. GetHashCode below
		/// hashes the same held instance.
		/// </summary>
		[DispId(39)]
		public override Boolean Equals(Object obj)
		{
			return _SemaphoreSecurity.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(40)]
		public Boolean Equals(ClrObject obj)
		{
			return _SemaphoreSecurity.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(41)]
		public override Int32 GetHashCode()
		{
			return _SemaphoreSecurity.GetHashCode();
		}

		[DispId(42)]
		public NativeObjectSecurity AsNativeObjectSecurity()
		{
			return ClrUtils.Wrap<NativeObjectSecurity>(_SemaphoreSecurity);
		}

		/// <summary>
		/// Reports the held library object's type. GetWrappedType below calls Object.GetType and so
		/// reports the wrapper's own class.
		/// </summary>
		[DispId(43)]
		public Type GetType()
		{
			return (Type)_SemaphoreSecurity.GetType();
		}

		[DispId(44)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Hands out the held reference itself, not a copy.
		/// </summary>
		[DispId(45)]
		public Object Unwrap()
		{
			return _SemaphoreSecurity;
		}

		[DispId(46)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SemaphoreSecurity);
		}

		[DispId(47)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SemaphoreSecurity);
		}
	}
}
