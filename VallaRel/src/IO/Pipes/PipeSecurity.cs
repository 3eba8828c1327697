using System;
using System.Runtime.InteropServices;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;
using VallaRel.Common;

namespace VallaRel.IO.Pipes
{
    //
    // Represents the Access control and audit security for a pipe.
    //
    public class PipeSecurity : IClrObject
    {


        /// <summary>
        /// The wrapped native security object. Rule changes below act on this object only and reach
        /// a pipe only when it is passed to SetAccessControl.
        /// </summary>
        private System.IO.Pipes.PipeSecurity _PipeSecurity;


        public PipeSecurity(
            System.IO.Pipes.PipeSecurity pipeSecurity)
        {
            this._PipeSecurity = pipeSecurity;
        }


        /// <summary>
        /// Starts with an empty security object that holds no rules, owner or group.
        /// </summary>
        public PipeSecurity()
        {
            this._PipeSecurity = new System.IO.Pipes.PipeSecurity();
        }


        /// <summary>
        /// Accepts the NativeObjectSecurity wrapper and expects it to hold a PipeSecurity
        /// underneath.
        /// </summary>
        public PipeSecurity(NativeObjectSecurity nativeobjectsecurity) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.IO.Pipes.PipeSecurity>(nativeobjectsecurity))
        {
        }



        public static implicit operator VallaRel.IO.Pipes.PipeSecurity(System.IO.Pipes.PipeSecurity pipeSecurity)
        {
            if (pipeSecurity != null)
                return new VallaRel.IO.Pipes.PipeSecurity(pipeSecurity);
            return null;
        }

        public static implicit operator System.IO.Pipes.PipeSecurity(VallaRel.IO.Pipes.PipeSecurity pipeSecurity)
        {
            if (pipeSecurity != null)
                return pipeSecurity._PipeSecurity;
            return null;
        }

        /// <summary>
        /// As with PipeStream, anything other than a PipeSecurity inside the ClrObject throws
        /// InvalidCastException on the cast.
        /// </summary>
        public static implicit operator VallaRel.IO.Pipes.PipeSecurity(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.IO.Pipes.PipeSecurity((System.IO.Pipes.PipeSecurity) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(VallaRel.IO.Pipes.PipeSecurity pipeSecurity)
        {
            if (pipeSecurity != null)
                return VallaRel.Common.ClrUtils.AsClrObject(pipeSecurity._PipeSecurity);
            return null;
        }




        /// <summary>
        /// These types are the rights, access-rule and audit-rule types the native class declares.
        /// The generic factories below return rules of these kinds.
        /// </summary>
        [DispId(0)]
        public Type AccessRightType
        {
            get
            {
                return (Type) this._PipeSecurity.AccessRightType;
            }
        }


        [DispId(1)]
        public Type AccessRuleType
        {
            get
            {
                return (Type) this._PipeSecurity.AccessRuleType;
            }
        }


        [DispId(2)]
        public Type AuditRuleType
        {
            get
            {
                return (Type) this._PipeSecurity.AuditRuleType;
            }
        }


        [DispId(3)]
        public bool AreAccessRulesProtected
        {
            get
            {
                return this._PipeSecurity.AreAccessRulesProtected;
            }
        }


        [DispId(4)]
        public bool AreAuditRulesProtected
        {
            get
            {
                return this._PipeSecurity.AreAuditRulesProtected;
            }
        }


        /// <summary>
        /// False when the access rules are not in the order Windows expects, such as deny before
        /// allow. Modifying a non-canonical list may throw InvalidOperationException.
        /// </summary>
        [DispId(5)]
        public bool AreAccessRulesCanonical
        {
            get
            {
                return this._PipeSecurity.AreAccessRulesCanonical;
            }
        }


        [DispId(6)]
        public bool AreAuditRulesCanonical
        {
            get
            {
                return this._PipeSecurity.AreAuditRulesCanonical;
            }
        }





        //
        // Summary:
        //     Adds the specified access rule.
        //
        // Parameters:
        //   rule:
        //     The access rule to add.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(7)]
        public void AddAccessRule(PipeAccessRule rule)
        {
            this._PipeSecurity.AddAccessRule(rule);
        }
        //
        // Summary:
        //     Removes all access rules that contain the same identity as the specified access
        //     rule and adds the specified access rule. If the access rule to be added is protected,
        //     all inherited access rules are removed.
        //
        // Parameters:
        //   rule:
        //     The access rule to add.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(8)]
        public void SetAccessRule(PipeAccessRule rule)
        {
            this._PipeSecurity.SetAccessRule(rule);
        }
        //
        // Summary:
        //     Removes all access rules that have the same identity and qualifier as the specified
        //     access rule, and then adds the specified access rule.
        //
        // Parameters:
        //   rule:
        //     The access rule to add.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(9)]
        public void ResetAccessRule(PipeAccessRule rule)
        {
            this._PipeSecurity.ResetAccessRule(rule);
        }
        //
        // Summary:
        //     Removes the first access rule that contains the same identity and qualifier as
        //     the specified access rule.
        //
        // Parameters:
        //   rule:
        //     The access rule to remove.
        //
        // Returns:
        //     true if the access rule was successfully removed; otherwise, false.
        //
        // Exceptions:
        //   System.Security.Principal.IdentityNotMappedException:
        //     A failure occurred while translating the IdentityReference object to an IdentityReference
        //     object of the same type.
        //
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(10)]
        public bool RemoveAccessRule(PipeAccessRule rule)
        {
            return this._PipeSecurity.RemoveAccessRule(rule);
        }
        //
        // Summary:
        //     Removes all access rules that exactly match the specified access rule.
        //
        // Parameters:
        //   rule:
        //     The access rule to remove.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        //
        //   System.Security.Principal.IdentityNotMappedException:
        //     A failure occurred while translating the IdentityReference object to an IdentityReference
        //     object of the same type.
        [DispId(11)]
        public void RemoveAccessRuleSpecific(PipeAccessRule rule)
        {
            this._PipeSecurity.RemoveAccessRuleSpecific(rule);
        }
        //
        // Summary:
        //     Adds the specified audit rule.
        //
        // Parameters:
        //   rule:
        //     The audit rule to add.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(12)]
        public void AddAuditRule(PipeAuditRule rule)
        {
            this._PipeSecurity.AddAuditRule(rule);
        }
        //
        // Summary:
        //     Removes all audit rules that contain the same identity as the specified rule
        //     and then adds the specified audit rule.
        //
        // Parameters:
        //   rule:
        //     The audit rule to add.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(13)]
        public void SetAuditRule(PipeAuditRule rule)
        {
            this._PipeSecurity.SetAuditRule(rule);
        }
        //
        // Summary:
        //     Removes the first audit rule that contains the same identity and qualifier as
        //     the specified audit rule.
        //
        // Parameters:
        //   rule:
        //     The audit rule to remove.
        //
        // Returns:
        //     true if the rule was successfully removed; otherwise, false.
        //
        // Exceptions:
        //   System.Security.Principal.IdentityNotMappedException:
        //     A failure occurred while translating the IdentityReference object to an IdentityReference
        //     object of the same type.
        //
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(14)]
        public bool RemoveAuditRule(PipeAuditRule rule)
        {
            return this._PipeSecurity.RemoveAuditRule(rule);
        }
        //
        // Summary:
        //     Removes all audit rules that have the same security identifier as the specified
        //     rule.
        //
        // Parameters:
        //   rule:
        //     The audit rule to remove.
        //
        // Exceptions:
        //   System.Security.Principal.IdentityNotMappedException:
        //     A failure occurred while translating the IdentityReference object to an IdentityReference
        //     object of the same type.
        //
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(15)]
        public void RemoveAuditRuleAll(PipeAuditRule rule)
        {
            this._PipeSecurity.RemoveAuditRuleAll(rule);
        }
        //
        // Summary:
        //     Removes all audit rules that exactly match the specified rule.
        //
        // Parameters:
        //   rule:
        //     The audit rule to remove.
        //
        // Exceptions:
        //   System.Security.Principal.IdentityNotMappedException:
        //     A failure occurred while translating the IdentityReference object to an IdentityReference
        //     object of the same type.
        //
        //   System.ArgumentNullException:
        //     The rule parameter is null.
        [DispId(16)]
        public void RemoveAuditRuleSpecific(PipeAuditRule rule)
        {
            this._PipeSecurity.RemoveAuditRuleSpecific(rule);
        }
        //
        // Summary:
        //     Create a new access control rule for the specified identity with the specified
        //     access, inheritance, propagation, and accesscontrol information.
        //
        // Parameters:
        //   identityReference:
        //     Identity of the principal that the rule applies to.
        //
        //   accessMask:
        //     The integer representation of a combination of access rights.
        //
        //   isInherited:
        //     A false value always applies as this container secures child items.
        //
        //   inheritanceFlags:
        //     Inheritance rules.
        //
        //   propagationFlags:
        //     Propagation rules for the inherited access rules.
        //
        //   type:
        //     Specifies whether to allow or deny.
        //
        // Returns:
        //     An access rule with the specified values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The identityReference parameter is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     Argument was out of range.
        //
        //   System.ArgumentException:
        //     Argument was second SID in chain for callback type.
        //
        //   System.Security.Principal.IdentityNotMappedException:
        //     The identityReference parameter is the logon SID of an anonymous logon.
        [DispId(17)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            // The factory only builds the rule and does not add it. The caller must still pass the
            // result to AddAccessRule or SetAccessRule.
            return (AccessRule) this._PipeSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }
        //
        // Summary:
        //     Creates a new audit rule for the specified user, with the specified access rights,
        //     security flags, inheritance flags, and propagation flags.
        //
        // Parameters:
        //   identityReference:
        //     Identity of the principal that the new rule applies to.
        //
        //   accessMask:
        //     The integer representation of a combination of access rights.
        //
        //   isInherited:
        //     A false value always applies to this container.
        //
        //   inheritanceFlags:
        //     Inheritance rules for this audit rule.
        //
        //   propagationFlags:
        //     Propagation rules for this audit rule.
        //
        //   flags:
        //     Flags controlling the conditions for generating and audit message.
        //
        // Returns:
        //     An audit rule with the specified values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     The identityReference parameter is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     Argument was out of range.
        //
        //   System.ArgumentException:
        //     Argument was second SID in chain for callback type.
        //
        //   System.Security.Principal.IdentityNotMappedException:
        //     The identityReference parameter is the logon SID of an anonymous logon.
        [DispId(18)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            // As with the access factory, the audit rule that comes back is not added to this
            // object.
            return (AuditRule) this._PipeSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }
        //
        // Summary:
        //     Retrieves a collection of the access rules associated with the specified security
        //     identifier.
        //
        // Parameters:
        //   includeExplicit:
        //     true to include access rules explicitly set for the SecurityIdentifier object;
        //     otherwise, false.
        //
        //   includeInherited:
        //     true to include inherited access rules for the SecurityIdentifier object; otherwise,
        //     false.
        //
        //   targetType:
        //     The System.Type of object to return. This type must be a type for which the
        //     SecurityIdentifier object is a valid identity reference (for example, the
        //     System.Security.Principal.NTAccount or System.Security.Principal.SecurityIdentifier
        //     types).
        //
        // Returns:
        //     The collection of access rules associated with the specified SecurityIdentifier
        //     object.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     targetType is not a valid reference type to convert to.
        //
        //   System.ArgumentNullException:
        //     targetType is null.
        //
        //   System.Security.Principal.IdentityNotMappedException:
        //     Some or all identity references could not be translated.
        [DispId(19)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection) this._PipeSecurity.GetAccessRules(includeExplicit, includeInherited, targetType);
        }
        //
        // Summary:
        //     Gets a collection of the audit rules associated with the specified security identifier.
        //
        // Parameters:
        //   includeExplicit:
        //     true to include audit rules explicitly set for this securable object; otherwise,
        //     false.
        //
        //   includeInherited:
        //     true to include inherited audit rules for this securable object; otherwise,
        //     false.
        //
        //   targetType:
        //     The System.Type to return. This type must be a type for which the SecurityIdentifier
        //     object is a valid identity reference (for example, the System.Security.Principal.NTAccount
        //     or System.Security.Principal.SecurityIdentifier types).
        //
        // Returns:
        //     The collection of audit rules associated with the specified System.Security.Principal.SecurityIdentifier
        //     object.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     targetType is null.
        //
        //   System.ArgumentException:
        //     targetType is not a valid reference type to convert to.
        //
        //   System.Security.Principal.IdentityNotMappedException:
        //     Some or all identity references could not be translated.
        [DispId(20)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection) this._PipeSecurity.GetAuditRules(includeExplicit, includeInherited, targetType);
        }
        //
        // Summary:
        //     Gets the binary representation of the security descriptor associated with this
        //     collection of security rules.
        //
        // Returns:
        //     The binary representation of the security descriptor.
        [DispId(21)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            // Returns a new array each call, so editing it changes nothing until it is passed back
            // to SetSecurityDescriptorBinaryForm.
            return (ByteArray) this._PipeSecurity.GetSecurityDescriptorBinaryForm();
        }


        [DispId(22)]
        public IdentityReference GetOwner(Type targetType)
        {
            // targetType chooses the form of the returned identity, such as NTAccount or
            // SecurityIdentifier. Translating to an account name can throw
            // IdentityNotMappedException.
            return (IdentityReference) this._PipeSecurity.GetOwner(targetType);
        }


        [DispId(23)]
        public void SetOwner(IdentityReference identity)
        {
            this._PipeSecurity.SetOwner(identity);
        }


        [DispId(24)]
        public IdentityReference GetGroup(Type targetType)
        {
            return (IdentityReference) this._PipeSecurity.GetGroup(targetType);
        }


        [DispId(25)]
        public void SetGroup(IdentityReference identity)
        {
            this._PipeSecurity.SetGroup(identity);
        }


        /// <summary>
        /// Removes every access rule for the identity, both allow and deny. The audit variant below
        /// does the same for audit rules.
        /// </summary>
        [DispId(26)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            this._PipeSecurity.PurgeAccessRules(identity);
        }


        [DispId(27)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            this._PipeSecurity.PurgeAuditRules(identity);
        }


        /// <summary>
        /// If isProtected is true, preserveInheritance decides whether inherited rules are copied
        /// in as explicit ones or dropped.
        /// </summary>
        [DispId(28)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            this._PipeSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }


        [DispId(29)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            this._PipeSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }


        [DispId(30)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            // includeSections limits the string to the owner, group, access or audit parts asked
            // for. Reading the audit part usually needs the security privilege.
            return this._PipeSecurity.GetSecurityDescriptorSddlForm(includeSections);
        }


        [DispId(31)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            // Replaces the whole descriptor from SDDL. A malformed string throws
            // ArgumentException.
            this._PipeSecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }


        [DispId(32)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            this._PipeSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }


        [DispId(33)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            // The array is cast to byte[] and parsed as a self-relative security descriptor.
            // Invalid bytes throw.
            this._PipeSecurity.SetSecurityDescriptorBinaryForm((byte[]) binaryForm);
        }


        [DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            this._PipeSecurity.SetSecurityDescriptorBinaryForm((byte[]) binaryForm, includeSections);
        }


        [DispId(35)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
        {
            // modified is passed straight through. The return value and modified both come from
            // the native call, and modified reports whether the rule list changed.
            return this._PipeSecurity.ModifyAccessRule(modification, rule, out modified);
        }


        [DispId(36)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
        {
            return this._PipeSecurity.ModifyAuditRule(modification, rule, out modified);
        }


        [DispId(37)]
        public override string ToString()
        {
            return this._PipeSecurity.ToString();
        }


        [DispId(38)]
        public override bool Equals(object obj)
        {
            // Equality goes through the native object after obj is unwrapped, so it is reference
            // equality of the underlying PipeSecurity.
            return this._PipeSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return this._PipeSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(40)]
        public override int GetHashCode()
        {
            return this._PipeSecurity.GetHashCode();
        }


        [DispId(41)]
        public NativeObjectSecurity AsNativeObjectSecurity()
        {
            // Returns the same native object wrapped in its base type, for APIs that take
            // NativeObjectSecurity.
            return VallaRel.Common.ClrUtils.Wrap<NativeObjectSecurity>(this._PipeSecurity);
        }


        [DispId(42)]
        public Type GetType()
        {
            return (Type) this._PipeSecurity.GetType();
        }


        [DispId(43)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        [DispId(44)]
        public object Unwrap()
        {
            return this._PipeSecurity;
        }


        [DispId(45)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._PipeSecurity);
        }


        [DispId(46)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PipeSecurity);
        }



    }


}
