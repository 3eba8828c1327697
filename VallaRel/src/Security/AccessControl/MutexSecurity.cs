using System;
using System.Linq;
using VallaRel.Security.Principal;
using VallaRel.Common;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Wraps the System.Security.AccessControl.MutexSecurity class.
    /// </summary>
    public class MutexSecurity : IClrObject
    {
        #region Class declarations

        /// <summary>
        /// Every member of this wrapper forwards to this field. Instances built from a null runtime
        /// object will throw NullReferenceException on first use.
        /// </summary>
        private System.Security.AccessControl.MutexSecurity
            _MutexSecurity;

        #endregion


        #region Public constructors

        /// <summary>
        /// Initializes a new instance that wraps the specified
        /// System.Security.AccessControl.MutexSecurity object.
        /// </summary>
        /// <param name="mutexSecurity">The object to wrap.</param>
        public MutexSecurity(System.Security.AccessControl.MutexSecurity mutexSecurity)
        {
            // Stores the reference passed in without copying it. Changes made through this wrapper
            // are visible to every other holder of the same MutexSecurity.
            _MutexSecurity = mutexSecurity;
        }

        /// <summary>
        /// Starts with an empty security descriptor that is not yet tied to any mutex.
        /// </summary>
        public MutexSecurity()
        {
            _MutexSecurity = new System.Security.AccessControl.MutexSecurity();
        }

        /// <summary>
        /// Reads the selected sections of the security descriptor of an existing named mutex. It
        /// fails if no mutex with that name exists.
        /// </summary>
        public MutexSecurity(string name, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _MutexSecurity = new System.Security.AccessControl.MutexSecurity(name, includeSections);
        }



        /// <summary>
        /// Initializes a new instance that wraps the MutexSecurity object
        /// held by the specified NativeObjectSecurity.
        /// </summary>
        /// <param name="nativeobjectsecurity">The wrapper holding a MutexSecurity object.</param>
        public MutexSecurity(NativeObjectSecurity nativeobjectsecurity) : 
            this(ClrUtils.UnWrap <System.Security.AccessControl.MutexSecurity>(nativeobjectsecurity))
        {
        }


        #endregion

        #region Public operators


        /// <summary>
        /// Null maps to null in both directions, so a missing value coming from the runtime stays
        /// null and is not wrapped.
        /// </summary>
        public static implicit operator MutexSecurity(System.Security.AccessControl.MutexSecurity mutexSecurity)
        {
            if (null != mutexSecurity)
            {
                return new MutexSecurity(mutexSecurity);
            }
            return null;
        }


        /// <summary>
        /// Hands back the inner instance itself, not a copy. Changes made to the result also change
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Security.AccessControl.MutexSecurity(MutexSecurity mutexSecurity)
        {
            if (null != mutexSecurity)
            {
                return mutexSecurity._MutexSecurity;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the payload and casts it. If the payload is not a runtime MutexSecurity, the
        /// cast throws InvalidCastException.
        /// </summary>
        public static implicit operator MutexSecurity(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new MutexSecurity((System.Security.AccessControl.MutexSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Converts the inner runtime object rather than this wrapper, so a host receives the same
        /// ClrObject form that Unwrap and AsClrObject produce.
        /// </summary>
        public static implicit operator ClrObject(MutexSecurity mutexSecurity)
        {
            if (null != mutexSecurity)
            {
                return mutexSecurity._MutexSecurity.AsClrObject();
            }
            return null;
        }

        #endregion


        #region Public properties

        /// <summary>
        /// Gets a value that specifies the type of rights for the AccessRule class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type AccessRightType { get => _MutexSecurity.AccessRightType; }
        /// <summary>
        /// Gets an AccessRule class type that is appropriate for this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type AccessRuleType { get => _MutexSecurity.AccessRuleType; }

        /// <summary>
        /// Gets an AuditRule class type that is appropriate for this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type AuditRuleType { get => _MutexSecurity.AuditRuleType; }

        /// <summary>
        /// Indicates access rules have been protected, see SetAccessRuleProtection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool AreAccessRulesProtected => _MutexSecurity.AreAccessRulesProtected;

        /// <summary>
        /// Indicates audit rules have been protected, see SetAuditRuleProtection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool AreAuditRulesProtected => _MutexSecurity.AreAuditRulesProtected;

        /// <summary>
        /// Indicates if the access rules are in canonical order or not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool AreAccessRulesCanonical => _MutexSecurity.AreAccessRulesCanonical;

        /// <summary>
        /// Indicates if the audit rules are in canonical order or not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool AreAuditRulesCanonical => _MutexSecurity.AreAuditRulesCanonical;

        #endregion


        #region Public methods


        /// <summary>
        /// Adds the specified access rule to the DACL(discretionary access control list).
        /// </summary>
        /// <param name="rule">The access rule to add</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(7)]
        public void AddAccessRule(MutexAccessRule rule) => _MutexSecurity.AddAccessRule(rule);


        /// <summary>
        /// Generates an access control rule.
        /// </summary>
        /// <param name="identityReference">The identity reference to associate with the rule.</param>
        /// <param name="accessMask">The access mask of the rule.</param>
        /// <param name="isInherited">true if the rule is inherited; otherwise, false.</param>
        /// <param name="inheritanceFlags">The inheritance properties of the rule.</param>
        /// <param name="propagationFlags">The propagation properties of the rule.</param>
        /// <param name="type">The type of rule to generate.</param>
        /// <returns>
        /// A <see cref="T:System.Security.AccessControl.AccessRule" /> object
        /// with the specified values.
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
            => _MutexSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);

        /// <summary>
        /// Generates an audit rule.
        /// </summary>
        /// <param name="identityReference">The identity reference to associate with the rule.</param>
        /// <param name="accessMask">The access mask of the rule.</param>
        /// <param name="isInherited">true if the rule is inherited; otherwise, false.</param>
        /// <param name="inheritanceFlags">The inheritance properties of the rule.</param>
        /// <param name="propagationFlags">The propagation properties of the rule.</param>
        /// <param name="flags">The audit conditions of the rule.</param>
        /// <returns>
        /// A <see cref="T:System.Security.AccessControl.AuditRule" /> object with the specified
        /// values.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
            => _MutexSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);

        /// <summary>
        /// Sets the access control list (ACL) entries represented by the specified access rule, regardless of the
        /// existing ACL entries.
        /// </summary>
        /// <param name="rule">The access rule to set</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(10)]
        public void SetAccessRule(MutexAccessRule rule) 
            => _MutexSecurity.SetAccessRule(rule);


        /// <summary>
        /// Removes all access rules for the user of the specified rule, then adds the
        /// specified rule.
        /// </summary>
        /// <param name="rule">The access rule to be added</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(11)]
        public void ResetAccessRule(MutexAccessRule rule) 
            => _MutexSecurity.ResetAccessRule(rule);


        ///<summary>
        /// Removes matching access control rules from the DACL(discretionary access
        /// control list) of an object.
        /// </summary>
        /// <param name="rule">The access rule to remove</param>
        /// <returns>
        /// true if the rule was successfully removed; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(12)]
        public bool RemoveAccessRule(MutexAccessRule rule) 
            => _MutexSecurity.RemoveAccessRule(rule);


        ///<summary>
        /// Removes all access control rules for the same user as the specified rule in
        /// the discretionary access control list (DACL).
        /// </summary>
        /// <param name="rule">The access rule to remove</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(13)]
        public void RemoveAccessRuleAll(MutexAccessRule rule) 
            => _MutexSecurity.RemoveAccessRuleAll(rule);


        ///<summary>
        /// Removes all explicit ACL entries for the same user as the specified rule,
        /// and with an access mask that exactly matches the specified rule.
        /// </summary>
        /// <param name="rule">The access rule to remove</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAccessRuleSpecific(MutexAccessRule rule) 
            => _MutexSecurity.RemoveAccessRuleSpecific(rule);


        ///<summary>
        /// Adds the specified audit rule to the system access control list (SACL) of
        /// the security descriptor.
        /// </summary>
        /// <param name="rule">The audit rule to add</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(15)]
        public void AddAuditRule(MutexAuditRule rule) => _MutexSecurity.AddAuditRule(rule);


        ///<summary>
        /// Sets the specified audit rule, regardless of the existing ACL entries.
        /// </summary>
        /// <param name="rule">The audit rule to set</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(16)]
        public void SetAuditRule(MutexAuditRule rule) 
            => _MutexSecurity.SetAuditRule(rule);


        ///<summary>
        /// Removes matching audit rules from the SACL of this instance.
        /// </summary>
        /// <param name="rule">The audit rule to remove</param>
        /// <returns>
        /// true if the rule was successfully removed; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(17)]
        public bool RemoveAuditRule(MutexAuditRule rule) 
            => _MutexSecurity.RemoveAuditRule(rule);


        ///<summary>
        /// Removes all audit rules in the system access control list (SACL) of this instance
        /// that have the same user as the specified rule.
        /// </summary>
        /// <param name="rule">The audit rule to remove.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(18)]
        public void RemoveAuditRuleAll(MutexAuditRule rule) 
            => _MutexSecurity.RemoveAuditRuleAll(rule);


        ///<summary>
        /// Removes all audit rules in the system access control list (SACL) of this instance
        /// that have the same user as the specified rule, and that have an access mask
        /// that exactly matches the specified access mask.
        /// </summary>
        /// <param name="rule">The audit rule to remove.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="rule" /> is <see langword="null" />.</exception>
        [System.Runtime.InteropServices.DispId(19)]
        public void RemoveAuditRuleSpecific(MutexAuditRule rule) 
            => _MutexSecurity.RemoveAuditRuleSpecific(rule);


        ///<summary>
        /// Gets a collection of the access rules associated with the specified security
        /// identifier.
        /// </summary>
        /// <param name="includeExplicit">true to include access rules explicitly set for the object.</param>
        /// <param name="includeInherited">true to include inherited access rules.</param>
        /// <param name="targetType">
        /// The security identifier for which to retrieve access rules.This must be an
        /// object that can be cast as a <see langword="System.Security.Principal.SecurityIdentifier" />
        /// object
        /// </param>
        /// <returns>
        /// A collection of type <see langword="System.Security.AccessControl.MutexAccessRule" />
        /// that contains the access rules associated with the specified
        /// <see langword="System.Security.Principal.NTAccount" />
        /// or <see langword="System.Security.Principal.SecurityIdentifier" />
        /// object.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="targetType" /> is not a <see langword="System.Security.Principal.SecurityIdentifier" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(20)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType) 
            => _MutexSecurity.GetAccessRules(includeExplicit, includeInherited, targetType);


        ///<summary>
        /// Gets a collection of the audit rules associated with the specified security
        /// identifier.
        /// </summary>
        /// <param name="includeExplicit">true to include audit rules explicitly set for the object.</param>
        /// <param name="includeInherited">true to include inherited audit rules.</param>
        /// <param name="targetType">
        /// The security identifier for which to retrieve rules.
        /// This must be an object that can be cast as a <see langword="System.Security.Principal.SecurityIdentifier" />
        /// object
        /// </param>
        /// <returns>
        /// A collection of type <see langword="System.Security.AccessControl.MutexAuditRule" />
        /// that contains the audit rules associated with the specified
        /// <see langword="System.Security.Principal.NTAccount" />
        /// or <see langword="System.Security.Principal.SecurityIdentifier" />
        /// object.
        /// </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="targetType" /> is not a <see langword="System.Security.Principal.SecurityIdentifier" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(21)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType) 
            => _MutexSecurity.GetAuditRules(includeExplicit, includeInherited, targetType);


        ///<summary>
        /// Returns the binary representation of the security descriptor of this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ByteArray GetSecurityDescriptorBinaryForm() => _MutexSecurity.GetSecurityDescriptorBinaryForm();


        ///<summary>
        /// Gets the primary owner of a security descriptor associated with a mutex.
        /// </summary>
        /// <param name="targetType">
        /// The type of identifier to use when returning the primary owner of the Mutex
        /// (<see langword="System.Security.Principal.NTAccount" /> or <see langword="System.Security.Principal.SecurityIdentifier" />).
        /// </param>
        /// <returns>
        /// An object that implements
        ///    <see langword="System.Security.Principal.IdentityReference" />
        /// .
        /// </returns>
        /// <exception cref="ArgumentException">
        /// <paramref name="targetType" /> is not a supported type.
        /// </exception>
        [System.Runtime.InteropServices.DispId(23)]
        public IdentityReference GetOwner(Type targetType) => _MutexSecurity.GetOwner(targetType);


        /// <summary>
        /// Sets the specified owner on the security descriptor associated with a
        /// mutex.
        /// </summary>
        /// <param name="identity">A <see langword="System.Security.Principal.NTAccount" /> or <see langword="System.Security.Principal.SecurityIdentifier" /> object, which must be an owner.</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="identity" /> is not one of the types supported for this target.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="identity" /> is <see langword="null" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(24)]
        public void SetOwner(IdentityReference identity) => _MutexSecurity.SetOwner(identity);


        ///<summary>
        /// Gets the primary group of the security descriptor associated with a mutex.
        /// </summary>
        /// <param name="targetType">
        /// The type to return(<see langword="System.Security.Principal.NTAccount" /> or <see langword="System.Security.Principal.SecurityIdentifier" />).
        /// </param>
        /// <returns>
        /// A <see langword="System.Security.Principal.NTAccount" /> or <see langword="System.Security.Principal.SecurityIdentifier" />
        /// object that represents the specified type of identifier for the primary group
        /// of a security descriptor.
        /// </returns>
        [System.Runtime.InteropServices.DispId(25)]
        public IdentityReference GetGroup(Type targetType) => _MutexSecurity.GetGroup(targetType);


        ///<summary>
        /// Sets the specified group or user as the primary group for the security descriptor.
        /// </summary>
        /// <param name="identity">A <see langword="System.Security.Principal.NTAccount" /> or <see langword="System.Security.Principal.SecurityIdentifier" /> object.</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="identity" /> is not one of the types supported for this target.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="identity" /> is <see langword="null" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(26)]
        public void SetGroup(IdentityReference identity) =>
            _MutexSecurity.SetGroup(identity);


        /// <summary>
        /// Removes all access rules in the DACL (discretionary access control list)
        /// associated with the specified group or user.
        /// </summary>
        /// <param name="identity">The group or user with the access rules to remove</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="identity" /> is not one of the supported types.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="identity" /> is <see langword="null" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(27)]
        public void PurgeAccessRules(IdentityReference identity) =>
            _MutexSecurity.PurgeAccessRules(identity);


        ///<summary>
        /// Removes all audit rules in the SACL associated with the specified group or user.
        /// </summary>
        /// <param name="identity">
        /// The group or user with the audit rules to remove from the system
        /// access control list (SACL).
        /// </param>
        /// <exception cref="ArgumentException">
        /// <paramref name="identity" /> is not one of the valid types.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="identity" /> is <see langword="null" />.
        /// </exception>
        [System.Runtime.InteropServices.DispId(28)]
        public void PurgeAuditRules(IdentityReference identity) =>
            _MutexSecurity.PurgeAuditRules(identity);


        ///<summary>
        /// Sets whether the access rules associated with this ObjectSecurity object
        /// are protected from modification.
        /// </summary>
        /// <param name="isProtected">true to protect the access rules associated with this
        /// object from modification; false to allow
        /// modification.</param>
        /// <param name="preserveInheritance">
        /// true to preserve inherited access rules; false to remove inherited
        /// access rules.This parameter is ignored if <paramref name="isProtected" />
        /// is false.
        /// </param>
        [System.Runtime.InteropServices.DispId(29)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance) =>
            _MutexSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);


        ///<summary>
        /// Sets whether the audit rules associated with this ObjectSecurity object
        /// are protected from modification.
        /// </summary>
        /// <param name="isProtected">
        /// true to protect the audit rules associated with this ObjectSecurity
        /// object from modification; false to allow modification.
        /// </param>
        /// <param name="preserveInheritance">
        /// true to preserve inherited audit rules; false to remove inherited
        /// audit rules.This parameter is ignored if<paramref name="isProtected" />
        /// is false.
        /// </param>
        [System.Runtime.InteropServices.DispId(30)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance) =>
            _MutexSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);


        ///<summary>
        /// Gets the security descriptor associated with this instance.
        /// </summary>
        /// <param name="includeSections">
        /// A bitwise combination of the enumeration values that specifies the type of
        /// information to include in the returned Security Descriptor Definition Language
        /// (SDDL) string.
        /// </param>
        /// <returns>
        /// The Security Descriptor Definition Language (SDDL) form of the security
        /// descriptor associated with this instance. The string is formatted as specified
        /// by the Security Descriptor Definition Language (SDDL).
        /// </returns>
        /// <exception cref="T:System.Security.Principal.IdentityNotMappedException">One or more identities contained in the security descriptor cannot be resolved.</exception>
        [System.Runtime.InteropServices.DispId(31)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections) =>
            _MutexSecurity.GetSecurityDescriptorSddlForm(includeSections);


        ///<summary>
        /// Sets the security descriptor of this instance from the specified
        /// Security Descriptor Definition Language (SDDL) string.
        /// </summary>
        /// <param name="sddlForm">
        /// A string that contains a Security Descriptor Definition Language
        /// (SDDL) representation of a security descriptor.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="sddlForm" /> is <see langword="null" />.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="sddlForm" /> is invalid.
        /// </exception>
        [System.Runtime.InteropServices.DispId(32)]
        public void SetSecurityDescriptorSddlForm(string sddlForm) =>
            _MutexSecurity.SetSecurityDescriptorSddlForm(sddlForm);


        ///<summary>
        /// Sets the specified sections of the security descriptor of this instance from
        /// the specified Security Descriptor Definition Language (SDDL) string.
        /// </summary>
        /// <param name="sddlForm">
        /// A string that contains a Security Descriptor Definition Language (SDDL)
        /// representation of a security descriptor.
        /// </param>
        /// <param name="includeSections">
        /// A bitwise combination of the enumeration values that specifies the type of
        /// data to set.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="sddlForm" /> is <see langword="null" />.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="sddlForm" /> is invalid.
        /// </exception>
        [System.Runtime.InteropServices.DispId(33)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections) =>
            _MutexSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);


        ///<summary>
        /// Sets the security descriptor of this instance from the specified binary form.
        /// </summary>
        /// <param name="binaryForm">A byte array containing the binary security descriptor.</param>
        /// <exception cref="T:System.ArgumentException">The <paramref name="binaryForm" /> parameter does not contain a valid security descriptor.</exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="binaryForm" /> is <see langword="null" />.</exception>
        /// <exception cref="T:System.Security.Principal.IdentityNotMappedException">One or more identities contained in the security descriptor cannot be resolved.</exception>
        [System.Runtime.InteropServices.DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm) =>
            _MutexSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);


        ///<summary>
        /// Sets the specified sections of the security descriptor of this instance from
        /// the specified binary form.
        /// </summary>
        /// <param name="binaryForm">A byte array containing the binary security descriptor.</param>
        /// <param name="includeSections">
        /// A bitwise combination of the enumeration values that specifies the type of
        /// information contained in the <paramref name="binaryForm" /> parameter.
        /// </param>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="binaryForm" /> does not contain a valid security descriptor.
        /// </exception>
        /// <exception cref="T:System.ArgumentNullException">
        /// <paramref name="binaryForm" /> is <see langword="null" />.</exception>
        /// <exception cref="T:System.Security.Principal.IdentityNotMappedException">One or more identities contained in the security descriptor cannot be resolved.</exception>
        [System.Runtime.InteropServices.DispId(35)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections) =>
            _MutexSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections);


        ///<summary>
        /// Modifies an existing access control rule.
        /// </summary>
        /// <param name="modification">The action to take.</param>
        /// <param name="rule">The access control rule to use for the action.</param>
        /// <param name="modified">
        /// When this method returns, contains a value that indicates if the method is
        /// succeeded in modifying the rule specified by the<paramref name="rule" /> parameter;
        /// true if the method is succeeded; otherwise, false. This parameter is passed
        /// uninitialized.
        /// </param>
        /// <returns>
        /// true if the existing access control rule associated with the identity specified
        /// by the "rule" parameter is modified; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(36)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified) =>
            _MutexSecurity.ModifyAccessRule(modification, rule, out modified);


        ///<summary>
        /// Modifies an existing audit rule.
        /// </summary>
        /// <param name="modification">The action to take.</param>
        /// <param name="rule">The audit rule to use for the action.</param>
        /// <param name="modified">
        /// When this method returns, contains a value that indicates if the method is
        /// succeeded in modifying the rule specified by the
        /// <paramref name="rule" />
        /// parameter; true if the method is
        /// succeeded; otherwise, false. This parameter is passed uninitialized.
        /// </param>
        /// <returns>
        /// true if the existing audit rule associated with the identity specified by
        /// the "rule" parameter is modified; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(37)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified) =>
            _MutexSecurity.ModifyAuditRule(modification, rule, out modified);


        ///<summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the wrapped object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(38)]
        public override string ToString() => _MutexSecurity.ToString();


        /// <summary>
        /// Compares this object to the specified object.
        /// </summary>
        /// <param name="obj">The object against which to compare this object.</param>
        /// <returns>
        /// true if the current <see langword="MutexSecurity" />
        /// object is identical to <paramref name="obj" />; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(39)]
        public override bool Equals(object obj) => _MutexSecurity.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper compared with another wrapper
        /// or a ClrObject tests the underlying MutexSecurity instances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public bool Equals(ClrObject obj) => _MutexSecurity.Equals(ClrUtils.UnwrapObject(obj));


        ///<summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Security.AccessControl.MutexSecurity" />
        /// object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(41)]
        public override int GetHashCode() => _MutexSecurity.GetHashCode();

        ///<summary>
        /// Gets the wrapped object as a NativeObjectSecurity wrapper.
        /// </summary>

        [System.Runtime.InteropServices.DispId(42)]
        public NativeObjectSecurity AsNativeObjectSecurity() => ClrUtils.Wrap<NativeObjectSecurity>(_MutexSecurity);



        #endregion

        #region overrides



        #region IClrObject

        /// <summary>
        /// Gets the type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public new Type GetType() => _MutexSecurity.GetType();

        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Gets the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap() => this._MutexSecurity;

        /// <summary>
        /// Gets a pointer to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public IntPtr AsPointer() => this._MutexSecurity.AsPointer();

        /// <summary>
        /// Gets a ClrObject instance for the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject AsClrObject() => this._MutexSecurity.AsClrObject();

        #endregion //IClrObject



        #endregion //overrides
    }

}
