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
		/// Provides the ability to control access and auditing for securable objects.
		/// </summary>
		[ComVisible(true)]
		public  class ObjectSecurity : IClrObject   {
			/// <summary>
			/// Stores the given instance by reference without copying it. A null argument is kept,
			/// and the members that dereference the field then throw NullReferenceException.
			/// </summary>
			public ObjectSecurity(System.Security.AccessControl.ObjectSecurity objectSecurity)
			{
				_ObjectSecurity = objectSecurity;
			}
			System.Security.AccessControl.ObjectSecurity _ObjectSecurity;
			/// <summary>
			/// Null maps to null, so a null framework result stays null instead of being wrapped.
			/// </summary>
			public static implicit operator ObjectSecurity(System.Security.AccessControl.ObjectSecurity objectSecurity)
			{
				if (objectSecurity != null) return new ObjectSecurity(objectSecurity);
				return null;
			}
			/// <summary>
			/// Returns the stored instance itself. Null maps to null.
			/// </summary>
			public static implicit operator System.Security.AccessControl.ObjectSecurity(ObjectSecurity objectSecurity)
			{
				if (objectSecurity != null) return objectSecurity._ObjectSecurity;
				return null;
			}
			/// <summary>
			/// Casts the ClrObject's content to ObjectSecurity. Any non-matching content throws
			/// InvalidCastException instead of returning null.
			/// </summary>
			public static implicit operator ObjectSecurity(ClrObject rObject)
			{
				if (rObject != null) return new ObjectSecurity((System.Security.AccessControl.ObjectSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
			}
			/// <summary>
			/// Null maps to null; otherwise the stored framework object is wrapped, not this
			/// wrapper.
			/// </summary>
			public static implicit operator ClrObject(ObjectSecurity objectSecurity)
			{
				if (objectSecurity != null) return VallaRel.Common.ClrUtils.AsClrObject(objectSecurity._ObjectSecurity);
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
				get {return _ObjectSecurity.AreAccessRulesProtected;}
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
				get {return _ObjectSecurity.AreAuditRulesProtected;}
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
				get {return _ObjectSecurity.AreAccessRulesCanonical;}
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
				get {return _ObjectSecurity.AreAuditRulesCanonical;}
			}
			/// <summary>
			/// Gets the Type object that specifies the type of access rights used by this ObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the access rights for which this ObjectSecurity derived object can control access and auditing.
			/// </value>
			[DispId(4)]
			public Type AccessRightType
			{
				get {return _ObjectSecurity.AccessRightType;}
			}
			/// <summary>
			/// Gets the Type object the specifies the type of access rules used by this ObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the access rules that this ObjectSecurity derived object can control access for.
			/// </value>
			[DispId(5)]
			public Type AccessRuleType
			{
				get {return _ObjectSecurity.AccessRuleType;}
			}
			/// <summary>
			/// Gets the Type object that specifies the type of audit rules used by this ObjectSecurity object.
			/// </summary>
			/// <value>
			/// The class in a derived type that represents the audit rules that this ObjectSecurity derived object can control.
			/// </value>
			[DispId(6)]
			public Type AuditRuleType
			{
				get {return _ObjectSecurity.AuditRuleType;}
			}
			/// <summary>
			/// Returns the security descriptor associated with this ObjectSecurity object in binary form.
			/// </summary>
			/// <returns>
			/// A byte array containing the security descriptor associated with this ObjectSecurity object.
			/// </returns>
			[DispId(7)]
			public ByteArray GetSecurityDescriptorBinaryForm()
			{
				return _ObjectSecurity.GetSecurityDescriptorBinaryForm();
			}
			/// <summary>
			/// Returns the owner of this object, as identified by the specified type.
			/// </summary>
			/// <returns>
			/// The owner of this object, as represented by the specified type.
			/// </returns>
			[DispId(8)]
			public IdentityReference GetOwner(Type targetType)
			{
				return _ObjectSecurity.GetOwner(targetType);
			}
			/// <summary>
			/// Specifies the owner of this object.
			/// </summary>
			[DispId(9)]
			public void SetOwner(IdentityReference identity)
			{
				_ObjectSecurity.SetOwner(identity);
			}
			/// <summary>
			/// Returns the group associated with this object, as identified by the specified type.
			/// </summary>
			/// <returns>
			/// The group associated with this object, as represented by the specified type.
			/// </returns>
			[DispId(10)]
			public IdentityReference GetGroup(Type targetType)
			{
				return _ObjectSecurity.GetGroup(targetType);
			}
			/// <summary>
			/// Specifies the group associated with this object.
			/// </summary>
			[DispId(11)]
			public void SetGroup(IdentityReference identity)
			{
				_ObjectSecurity.SetGroup(identity);
			}
			/// <summary>
			/// Removes all access control rules in the discretionary access control list (DACL) of this object that are associated with the specified security identifier (SID).
			/// </summary>
			[DispId(12)]
			public void PurgeAccessRules(IdentityReference identity)
			{
				_ObjectSecurity.PurgeAccessRules(identity);
			}
			/// <summary>
			/// Removes all audit rules in the system access control list (SACL) of this object that are associated with the specified security identifier (SID).
			/// </summary>
			[DispId(13)]
			public void PurgeAuditRules(IdentityReference identity)
			{
				_ObjectSecurity.PurgeAuditRules(identity);
			}
			/// <summary>
			/// Specifies whether to allow rights inherited from the parent object.
			/// </summary>
			[DispId(14)]
			public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
			{
				_ObjectSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
			}
			/// <summary>
			/// Specifies whether to remove rights inherited from the parent object.
			/// </summary>
			[DispId(15)]
			public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
			{
				_ObjectSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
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
			[DispId(16)]
			public string GetSecurityDescriptorSddlForm(AccessControlSections includeSections)
			{
				return _ObjectSecurity.GetSecurityDescriptorSddlForm(includeSections);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this ObjectSecurity object within the constraints of the specified Security Descriptor Defined Language (SDDL) form.
			/// </summary>
			[DispId(17)]
			public void SetSecurityDescriptorSddlForm(string sddlForm)
			{
				_ObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this ObjectSecurity object within the constraints of the specified Security Descriptor Defined Language (SDDL) form.
			/// </summary>
			[DispId(18)]
			public void SetSecurityDescriptorSddlForm(string sddlForm, AccessControlSections includeSections)
			{
				_ObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this ObjectSecurity object within the constraints of the specified binary form.
			/// </summary>
			[DispId(19)]
			public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
			{
				_ObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm);
			}
			/// <summary>
			/// Specifies the security descriptor associated with this ObjectSecurity object within the constraints of the specified binary form.
			/// </summary>
			[DispId(20)]
			public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, AccessControlSections includeSections)
			{
				_ObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm, includeSections);
			}
			/// <summary>
			/// Modifies the discretionary access control list (DACL) associated with this object.
			/// </summary>
			[DispId(21)]
			public bool ModifyAccessRule(AccessControlModification modification, AccessRule rule, out bool modified)
			{
				return _ObjectSecurity.ModifyAccessRule(modification, rule, out modified);
			}
			/// <summary>
			/// Modifies the system access control list (SACL) associated with this object.
			/// </summary>
			[DispId(22)]
			public bool ModifyAuditRule(AccessControlModification modification, AuditRule rule, out bool modified)
			{
				return _ObjectSecurity.ModifyAuditRule(modification, rule, out modified);
			}
			/// <summary>
			/// Specifies whether this access rule is inherited from a parent container.
			/// Specifies how to inherit this access rule.
			/// Specifies how to propagate the inherited access rule.
			/// Specifies the type of access control.
			/// </summary>
			/// <remarks>
			/// The derived class uses this method to create the access rule that it uses in all of its access control list (ACL) methods.Each derived class determines what AccessRule object to create.
			/// When a derived class inherits from ObjectSecurity, the AccessRuleTypeproperty must also be overridden to return the correct AccessRule type.
			/// 
			/// The AccessRuleFactory method is used by the AddAccessRule, RemoveAccessRule, and RemoveAccessRuleSpecific methods, among others.
			/// </remarks>
			[DispId(23)]
			public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type)
			{
				return _ObjectSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
			}
			/// <summary>
			/// Specifies whether this audit rule is inherited from a parent container.
			/// Specifies how to inherit this audit rule.
			/// Specifies how to propagate the inherited audit rule.
			/// Specifies the conditions for auditing attempts to access the securable object.
			/// </summary>
			/// <remarks>
			/// The derived class uses this method to create the audit rule that it uses in all of its audit control list (ACL) methods.Each derived class determines what AuditRule object to create.
			/// When a derived class inherits from ObjectSecurity, the AuditRuleTypeproperty must also be overridden to return the correct AuditRule type.
			/// </remarks>
			[DispId(24)]
			public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
			{
				return _ObjectSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
			}
			/// <summary>
			/// Returns a String representing the access control rules and audit rules associated with this ObjectSecurity object.
			/// </summary>
			/// <returns>
			/// A String representing the access control rules and audit rules associated with this ObjectSecurity object.
			/// </returns>
			[DispId(25)]
			public override string ToString()
			{
				return _ObjectSecurity.ToString();
			}
			/// <summary>
			/// Determines whether the specified Object is equal to the current Object.
			/// The Object to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified Object is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(26)]
			public override bool Equals(object obj)
			{
				return _ObjectSecurity.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Determines whether the specified ClrObject is equal to the current Object.
			/// The ClrObject to compare with the current Object.
			/// </summary>
			/// <returns>
			/// true if the specified ClrObject is equal to the current Object; otherwise, false.
			/// </returns>
			[DispId(27)]
			public bool Equals(ClrObject obj)
			{
				return _ObjectSecurity.Equals(Common.ClrUtils.UnwrapObject(obj));
			}
			/// <summary>
			/// Serves as a hash function for a particular type.
			/// </summary>
			/// <returns>
			/// A hash code for the current Object.
			/// </returns>
			[DispId(28)]
			public override int GetHashCode()
			{
				return _ObjectSecurity.GetHashCode();
			}
			/// <summary>
			/// Gets the CLR object type.
			/// </summary>
			/// <returns>
			/// Returns the CLR object type.
			/// </returns>
			[DispId(29)]
			public Type GetType()
			{
				return _ObjectSecurity.GetType();
			}
			/// <summary>
			/// Gets the wrapped CLR type.
			/// </summary>
			/// <returns>
			/// Returns the wrapped CLR type.
			/// </returns>
			[DispId(30)]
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
			[DispId(31)]
			public object Unwrap()
			{
				return _ObjectSecurity;
			}
			/// <summary>
			/// Gets the pointer to the underlying CLR object.
			/// </summary>
			/// <returns>
			/// Returns the pointer to the underlying CLR object.
			/// </returns>
			[DispId(32)]
			public IntPtr AsPointer()
			{
				return Common.ClrUtils.AsPointer(_ObjectSecurity);
			}
			/// <summary>
			/// Casts the ObjectSecurity object to ClrObject.
			/// </summary>
			/// <returns>
			/// Returns the ObjectSecurity object as ClrObject.
			/// </returns>
			[DispId(33)]
			public ClrObject AsClrObject()
			{
				return Common.ClrUtils.AsClrObject(_ObjectSecurity);
			}
		}
}
