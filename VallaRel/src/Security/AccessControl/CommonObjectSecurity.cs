 using VallaRel.Common;
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using ClrObject = VallaRel.ClrObject;
using ByteArray = VallaRel.ByteArray;
using AccessControlSections = System.Security.AccessControl.AccessControlSections;
using AccessControlType = System.Security.AccessControl.AccessControlType;
using AccessControlModification = System.Security.AccessControl.AccessControlModification;
using InheritanceFlags = System.Security.AccessControl.InheritanceFlags;
using AuditFlags = System.Security.AccessControl.AuditFlags;
using PropagationFlags = System.Security.AccessControl.PropagationFlags;
using IdentityReference = VallaRel.Security.Principal.IdentityReference;
using SecurityIdentifier = VallaRel.Security.Principal.SecurityIdentifier;
using VallaRel.Security.Principal;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Serialization;
namespace VallaRel.Security.AccessControl { 
		/// <summary>
		/// Provides the ability to control access and auditing for generic securable objects.
		/// </summary>
		[ComVisible(true)]
		public  class CommonObjectSecurity : IClrObject   {
			/// <summary>
			/// Stores the given instance by reference without copying it. Every later call reads
			/// and changes that same framework object, so changes made here are seen by any other
			/// holder of it. A null argument is accepted, but every member that dereferences the
			/// field will then throw NullReferenceException.
			/// </summary>
			public CommonObjectSecurity(System.Security.AccessControl.CommonObjectSecurity commonObjectSecurity)
			{
				_CommonObjectSecurity = commonObjectSecurity;
			}
			System.Security.AccessControl.CommonObjectSecurity _CommonObjectSecurity;
			/// <summary>
			/// Gets the framework object out of the ObjectSecurity wrapper as a
			/// CommonObjectSecurity. It then chains to the reference-storing constructor, so both
			/// wrappers share one underlying object.
			/// </summary>
			public CommonObjectSecurity(ObjectSecurity objectsecurity)
			: this(Common.ClrUtils.UnWrap<System.Security.AccessControl.CommonObjectSecurity>(objectsecurity))
			{
			}
			/// <summary>
			/// Maps null to null rather than wrapping it, so a null result from a framework call
			/// stays null for COM callers instead of becoming a wrapper around nothing.
			/// </summary>
			public static implicit operator CommonObjectSecurity(System.Security.AccessControl.CommonObjectSecurity commonObjectSecurity)
			{
				if (commonObjectSecurity != null) return new CommonObjectSecurity(commonObjectSecurity);
				return null;
			}
			/// <summary>
			/// Hands back the stored instance itself, not a copy. Null maps to null, so the
			/// conversion never throws.
			/// </summary>
			public static implicit operator System.Security.AccessControl.CommonObjectSecurity(CommonObjectSecurity commonObjectSecurity)
			{
				if (commonObjectSecurity != null) return commonObjectSecurity._CommonObjectSecurity;
				return null;
			}
			/// <summary>
			/// Casts whatever the ClrObject holds. If it does not hold a CommonObjectSecurity or a
			/// type derived from it, this throws InvalidCastException rather than returning null.
			/// </summary>
			public static implicit operator CommonObjectSecurity(ClrObject rObject)
			{
				if (rObject != null) return new CommonObjectSecurity((System.Security.AccessControl.CommonObjectSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
			}
			/// <summary>
			/// Null maps to null; otherwise the stored framework object is wrapped, not this
			/// wrapper.
			/// </summary>
			public static implicit operator ClrObject(CommonObjectSecurity commonObjectSecurity)
			{
				if (commonObjectSecurity != null) return VallaRel.Common.ClrUtils.AsClrObject(commonObjectSecurity._CommonObjectSecurity);
				return null;
			}
			/// <summary>
			/// Gets a value that specifies whether access rules are protected from inheritance.
			/// </summary>
			/// <value>
			/// true if the discretionary access control list (DACL) is protected; otherwise, false.
			/// </value>
			[DispId(0)]
			public bool AreAccessRulesProtected
			{
				get {return _CommonObjectSecurity.AreAccessRulesProtected;}
			}
			/// <summary>
			/// Gets a value that specifies whether audit rules are protected from inheritance.
			/// </summary>
			/// <value>
			/// true if the system access control list (SACL) is protected; otherwise, false.
			/// </value>
			[DispId(1)]
			public bool AreAuditRulesProtected
			{
				get {return _CommonObjectSecurity.AreAuditRulesProtected;}
			}
			/// <summary>
			/// Gets a value that specifies whether the discretionary access control list (DACL) is in canonical order.
			/// </summary>
			/// <value>
			/// true if the DACL is in canonical order; otherwise, false.
			/// </value>
			[DispId(2)]
			public bool AreAccessRulesCanonical
			{
				get {return _CommonObjectSecurity.AreAccessRulesCanonical;}
			}
			/// <summary>
			/// Gets a value that specifies whether the system access control list (SACL) is in canonical order.
			/// </summary>
			/// <value>
			/// true if the SACL is in canonical order; otherwise, false.
			/// </value>
			[DispId(3)]
			public bool AreAuditRulesCanonical
			{
				get {return _CommonObjectSecurity.AreAuditRulesCanonical;}
			}
			/// <summary>
			/// Gets the Type object that specifies the type of access rights used by this CommonObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the access rights for which this CommonObjectSecurity derived object can control access and auditing.
			/// </value>
			[DispId(4)]
			public Type AccessRightType
			{
				get {return _CommonObjectSecurity.AccessRightType;}
			}
			/// <summary>
			/// Gets the Type object the specifies the type of access rules used by this CommonObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the access rules that this CommonObjectSecurity derived object can control access for.
			/// </value>
			[DispId(5)]
			public Type AccessRuleType
			{
				get {return _CommonObjectSecurity.AccessRuleType;}
			}
			/// <summary>
			/// Gets the Type object that specifies the type of audit rules used by this CommonObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the audit rules that this CommonObjectSecurity derived object can control.
			/// </value>
			[DispId(6)]
			public Type AuditRuleType
			{
				get {return _CommonObjectSecurity.AuditRuleType;}
			}
			/// <summary>
			/// Retrieves a collection of the discretionary access control list (DACL) or system access control (SACL) of the specified type associated with this CommonObjectSecurity object that are associated with the specified Type.
			/// </summary>
			/// <remarks>
			/// <see cref="VallaRel.Security.Principal.NTAccount"/> and <see cref="VallaRel.Security.Principal.SecurityIdentifier"/> are the only types currently supported.
			/// </remarks>
			[DispId(7)]
			public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
			{
				return _CommonObjectSecurity.GetAccessRules(includeExplicit, includeInherited, targetType);
			}
			/// <summary>
			/// Retrieves a collection of the discretionary access control list (DACL) or system access control (SACL) of the specified type associated with this CommonObjectSecurity object that are associated with the specified Type.
			/// </summary>
			/// <remarks>
			/// <see cref="VallaRel.Security.Principal.NTAccount"/> and <see cref="VallaRel.Security.Principal.SecurityIdentifier"/> are the only types currently supported.
			/// </remarks>
			[DispId(8)]
			public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
			{
				return _CommonObjectSecurity.GetAuditRules(includeExplicit, includeInherited, targetType);
			}
			/// <summary>
			/// Returns the security descriptor associated with this CommonObjectSecurity object in binary form.
			/// </summary>
			/// <returns>
			/// A byte array containing the security descriptor associated with this CommonObjectSecurity object.
			/// </returns>
			[DispId(9)]
			public ByteArray GetSecurityDescriptorBinaryForm()
			{
				return _CommonObjectSecurity.GetSecurityDescriptorBinaryForm();
			}
			/// <summary>
			/// Returns the owner of this object, as identified by the specified type.
			/// </summary>
			/// <returns>
			/// The owner of this object, as represented by the specified type.
			/// </returns>
			[DispId(10)]
			public IdentityReference GetOwner(Type targetType)
			{
				return _CommonObjectSecurity.GetOwner(targetType);
			}
			/// <summary>
			/// Specifies the owner of this object.
			/// </summary>
			[DispId(11)]
			public void SetOwner(IdentityReference identity)
			{
				_CommonObjectSecurity.SetOwner(identity);
			}
			/// <summary>
			/// Returns the group associated with this object, as identified by the specified type.
			/// </summary>
			/// <returns>
			/// The group associated with this object, as represented by the specified type.
			/// </returns>
			[DispId(12)]
			public IdentityReference GetGroup(Type targetType)
			{
				return _CommonObjectSecurity.GetGroup(targetType);
			}
			/// <summary>
			/// Specifies the group associated with this object.
			/// </summary>
			[DispId(13)]
			public void SetGroup(IdentityReference identity)
			{
				_CommonObjectSecurity.SetGroup(identity);
			}
			/// <summary>
			/// Removes all access control rules in the discretionary access control list (DACL) of this object that are associated with the specified security identifier (SID).
			/// </summary>
			[DispId(14)]
			public void PurgeAccessRules(IdentityReference identity)
			{
				_CommonObjectSecurity.PurgeAccessRules(identity);
			}
			/// <summary>
			/// Removes all audit rules in the system access control list (SACL) of this object that are associated with the specified security identifier (SID).
			/// </summary>
			[DispId(15)]
			public void PurgeAuditRules(IdentityReference identity)
			{
				_CommonObjectSecurity.PurgeAuditRules(identity);
			}
			/// <summary>
			/// Specifies whether to allow rights inherited from the parent object.
			/// </summary>
			[DispId(16)]
			public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
			{
				_CommonObjectSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
			}
			/// <summary>
			/// Specifies whether to remove rights inherited from the parent object.
			/// </summary>
			[DispId(17)]
			public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
			{
				_CommonObjectSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
			}
			/// <summary>
			/// Returns the security descriptor associated with this ObjectSecurity object in Security Descriptor Language (SDDL) format.
			/// </summary>
			/// <returns>
			/// A  SDDL string.
			/// </returns>
			/// <exception cref="VallaRel.Security.Principal.IdentityNotMappedException">
			/// There is no translation for an identity in one of the access control entries (ACE).
			/// </exception>
			[DispId(18)]
			public string GetSecurityDescriptorSddlForm(AccessControlSections includeSections)
			{
				return _CommonObjectSecurity.GetSecurityDescriptorSddlForm(includeSections);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this CommonObjectSecurity object within the constraints of the specified Security Descriptor Defined Language (SDDL) form.
			/// </summary>
			[DispId(19)]
			public void SetSecurityDescriptorSddlForm(string sddlForm)
			{
				_CommonObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this CommonObjectSecurity object within the constraints of the specified Security Descriptor Defined Language (SDDL) form.
			/// </summary>
			[DispId(20)]
			public void SetSecurityDescriptorSddlForm(string sddlForm, AccessControlSections includeSections)
			{
				_CommonObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this CommonObjectSecurity object within the constraints of the specified binary form.
			/// </summary>
			[DispId(21)]
			public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
			{
				_CommonObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this CommonObjectSecurity object within the constraints of the specified binary form.
			/// </summary>
			[DispId(22)]
			public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, AccessControlSections includeSections)
			{
				_CommonObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm, includeSections);
			}
			/// <summary>
			/// Modifies the discretionary access control list (DACL) associated with this object.
			/// </summary>
			[DispId(23)]
			public bool ModifyAccessRule(AccessControlModification modification, AccessRule rule, out bool modified)
			{
				return _CommonObjectSecurity.ModifyAccessRule(modification, rule, out modified);
			}
			/// <summary>
			/// Modifies the system access control list (SACL) associated with this object.
			/// </summary>
			[DispId(24)]
			public bool ModifyAuditRule(AccessControlModification modification, AuditRule rule, out bool modified)
			{
				return _CommonObjectSecurity.ModifyAuditRule(modification, rule, out modified);
			}
			/// <summary>
			/// Specifies whether this access rule is inherited from a parent container.
			/// Specifies how to inherit this access rule.
			/// Specifies how to propagate the inherited access rule.
			/// Specifies the type of access control.
			/// </summary>
			/// <remarks>
			/// The derived class uses this method to create the access rule that it uses in all of its access control list (ACL) methods.Each derived class determines what AccessRule object to create.
			/// When a derived class inherits from CommonObjectSecurity, the AccessRuleTypeproperty must also be overridden to return the correct AccessRule type.
			/// 
			/// The AccessRuleFactory method is used by the AddAccessRule, RemoveAccessRule, and RemoveAccessRuleSpecific methods, among others.
			/// </remarks>
			[DispId(25)]
			public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type)
			{
				return _CommonObjectSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
			}
			/// <summary>
			/// Specifies whether this audit rule is inherited from a parent container.
			/// Specifies how to inherit this audit rule.
			/// Specifies how to propagate the inherited audit rule.
			/// Specifies the conditions for auditing attempts to access the securable object.
			/// </summary>
			/// <remarks>
			/// The derived class uses this method to create the audit rule that it uses in all of its audit control list (ACL) methods.Each derived class determines what AuditRule object to create.
			/// When a derived class inherits from CommonObjectSecurity, the AuditRuleTypeproperty must also be overridden to return the correct AuditRule type.
			/// </remarks>
			[DispId(26)]
			public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
			{
				return _CommonObjectSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
			}
			/// <summary>
			/// Returns a String representing the access control rules and audit rules associated with this ObjectSecurity object.
			/// </summary>
			/// <returns>
			/// A String representing the access control rules and audit rules associated with this ObjectSecurity object.
			/// </returns>
			[DispId(27)]
			public override string ToString()
			{
				return _CommonObjectSecurity.ToString();
			}
			/// <summary>
			/// Determines whether the specified Object is equal to the current Object.
			/// The Object to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified Object is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(28)]
			public override bool Equals(object obj)
			{
				return _CommonObjectSecurity.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Determines whether the specified ClrObject is equal to the current Object.
			/// The ClrObject to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified ClrObject is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(29)]
			public bool Equals(ClrObject obj)
			{
				return _CommonObjectSecurity.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Serves as a hash function for a particular type.
			/// </summary>
			/// <returns>
			/// A hash code for the current Object.
			/// </returns>
			[DispId(30)]
			public override int GetHashCode()
			{
				return _CommonObjectSecurity.GetHashCode();
			}
			/// <summary>
			/// Casts the object on the ObjectSecurity type.
			/// </summary>
			/// <returns>
			/// Returns the object as ObjectSecurity.
			/// </returns>
			[DispId(31)]
			public ObjectSecurity AsObjectSecurity()
			{
				return Common.ClrUtils.Wrap<ObjectSecurity>(_CommonObjectSecurity);
			}
			/// <summary>
			/// Gets the CLR object type.
			/// </summary>
			/// <returns>
			/// Returns the CLR object type.
			/// </returns>
			[DispId(32)]
			public Type GetType()
			{
				return _CommonObjectSecurity.GetType();
			}
			/// <summary>
			/// Gets the wrapped CLR type.
			/// </summary>
			/// <returns>
			/// Returns the wrapped CLR type.
			/// </returns>
			[DispId(33)]
			public Type GetWrappedType()
			{
				return base.GetType();
			}
			/// <summary>
			/// Casts the object to its base underlying type.
			/// </summary>
			/// <returns>
			/// Returns the object in its base underlying type.
			/// </returns>
			[DispId(34)]
			public object Unwrap()
			{
				return _CommonObjectSecurity;
			}
			/// <summary>
			/// Gets the pointer to the underlying CLR object.
			/// </summary>
			/// <returns>
			/// Returns the pointer to the underlying CLR object.
			/// </returns>
			[DispId(35)]
			public IntPtr AsPointer()
			{
				return Common.ClrUtils.AsPointer(_CommonObjectSecurity);
			}
			/// <summary>
			/// Casts the CommonObjectSecurity object to ClrObject.
			/// </summary>
			/// <returns>
			/// Returns the CommonObjectSecurity object as ClrObject.
			/// </returns>
			[DispId(36)]
			public ClrObject AsClrObject()
			{
				return Common.ClrUtils.AsClrObject(_CommonObjectSecurity);
			}
		}
}
