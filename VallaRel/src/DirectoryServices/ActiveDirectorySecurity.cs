/*
 * Wraps a System.DirectoryServices.ActiveDirectorySecurity so that it can be used through dispatch
 * calls and the program's ClrObject layer. The class holds one framework instance, and every
 * property and method forwards to it. On the way in, arguments are converted from the program's
 * wrapper types (IdentityReference, access and audit rules, ByteArray) into framework types, and
 * results are converted back on the way out. Implicit conversions to and from the framework type
 * and ClrObject let callers pass this wrapper and the raw instance where either is expected. None
 * of the forwarding members checks the field, so each one assumes a non-null wrapped instance.
 */
using System;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// The DispId values on the members, 0 through 49, are the dispatch identifiers that late-bound
    /// callers use. Each is unique within the class, so renumbering one changes which member an
    /// existing caller reaches.
    /// </summary>
    public class ActiveDirectorySecurity : IClrObject
    {
        /// <summary>
        /// All state lives in this one framework security descriptor. Only the constructors assign
        /// it, and the wrapper adds no state of its own.
        /// </summary>
        private System.DirectoryServices.ActiveDirectorySecurity _ActiveDirectorySecurity;
        
        /// <summary>
        /// Stores the reference as given, with no copy and no null check. Changes made through this
        /// wrapper land on that same object, and a wrapper built from null throws on the first
        /// member call.
        /// </summary>
        public ActiveDirectorySecurity(System.DirectoryServices.ActiveDirectorySecurity activeDirectorySecurity)
        {
            this._ActiveDirectorySecurity = activeDirectorySecurity ;
        }
        
        /// <summary>
        /// Starts from a descriptor built by the framework's parameterless constructor, so owner,
        /// group and rules have to be set through the methods below.
        /// </summary>
        public ActiveDirectorySecurity()
        {
            this._ActiveDirectorySecurity = new System.DirectoryServices.ActiveDirectorySecurity();
        }

        /// <summary>
        /// Accepts the base-class wrapper and unwraps it to the concrete framework type before
        /// chaining to the wrapping constructor. This is the way back from
        /// AsDirectoryObjectSecurity.
        /// </summary>
        public ActiveDirectorySecurity(VallaRel.Security.AccessControl.DirectoryObjectSecurity directoryobjectsecurity) : this(directoryobjectsecurity.UnWrap<System.DirectoryServices.ActiveDirectorySecurity>()) { }
        
        public static implicit operator ActiveDirectorySecurity(System.DirectoryServices.ActiveDirectorySecurity activeDirectorySecurity)
        {
            // The cast to object keeps the null test a plain reference comparison, so no
            // user-defined equality operator is chosen. A null input maps to null rather than to a
            // wrapper around null.
            if ((object)activeDirectorySecurity != null)
            {
                return new ActiveDirectorySecurity(activeDirectorySecurity);
            }
            return null;
        }
        
        /// <summary>
        /// Hands back the wrapped instance itself, so a null wrapper converts to null and a
        /// non-null one yields the very object this wrapper modifies.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectorySecurity(ActiveDirectorySecurity activeDirectorySecurity)
        {
            if ((object)activeDirectorySecurity != null)
            {
                return (System.DirectoryServices.ActiveDirectorySecurity)activeDirectorySecurity._ActiveDirectorySecurity;
            }
            return null;
        }
        
        public static implicit operator ActiveDirectorySecurity(ClrObject rObject)
        {
            // Unlike the other conversions, this test is not forced to reference equality, so any
            // inequality operator declared by ClrObject takes part. The cast after unwrapping
            // throws InvalidCastException when the ClrObject holds a value of some other type.
            if (rObject != (ClrObject)null)
            {
                return new ActiveDirectorySecurity((System.DirectoryServices.ActiveDirectorySecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ActiveDirectorySecurity activeDirectorySecurity)
        {
            if ((object)activeDirectorySecurity != null)
            {
                return ClrUtils.AsClrObject(activeDirectorySecurity._ActiveDirectorySecurity);
            }
            return null;
        }

        #region Properties

        /// <summary>
        /// The three Type properties report the framework's right, access-rule and audit-rule types
        /// for this descriptor, passed through the Type cast on each read.
        /// </summary>
        [DispId(0)]
        public Type AccessRightType
        {
            get
            {
                return (Type)_ActiveDirectorySecurity.AccessRightType;
            }
        }

        [DispId(1)]
        public Type AccessRuleType
        {
            get
            {
                return (Type)_ActiveDirectorySecurity.AccessRuleType;
            }
        }

        [DispId(2)]
        public Type AuditRuleType
        {
            get
            {
                return (Type)_ActiveDirectorySecurity.AuditRuleType;
            }
        }

        /// <summary>
        /// Protected means rules inherited from parent objects are blocked. SetAccessRuleProtection
        /// and SetAuditRuleProtection below change it, and so does loading a new SDDL or binary
        /// form.
        /// </summary>
        [DispId(3)]
        public System.Boolean AreAccessRulesProtected
        {
            get
            {
                return _ActiveDirectorySecurity.AreAccessRulesProtected;
            }
        }
 
        [DispId(4)]
        public System.Boolean AreAuditRulesProtected
        {
            get
            {
                return _ActiveDirectorySecurity.AreAuditRulesProtected;
            }
        }

        /// <summary>
        /// Canonical means the rules are in the order the framework expects, with explicit rules
        /// before inherited ones and deny before allow within each group.
        /// </summary>
        [DispId(5)]
        public System.Boolean AreAccessRulesCanonical
        {
            get
            {
                return _ActiveDirectorySecurity.AreAccessRulesCanonical;
            }
        }
 
        [DispId(6)]
        public System.Boolean AreAuditRulesCanonical
        {
            get
            {
                return _ActiveDirectorySecurity.AreAuditRulesCanonical;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// AddAccessRule merges the rule into the existing ones. The rule is converted from the
        /// wrapper type to the framework rule before forwarding.
        /// </summary>
        [DispId(7)]
        public void AddAccessRule(VallaRel.DirectoryServices.ActiveDirectoryAccessRule rule)
        {
            _ActiveDirectorySecurity.AddAccessRule((System.DirectoryServices.ActiveDirectoryAccessRule)rule);
        }

        /// <summary>
        /// SetAccessRule first removes rules with the same identity and allow or deny type, then
        /// adds this one.
        /// </summary>
        [DispId(8)]
        public void SetAccessRule(VallaRel.DirectoryServices.ActiveDirectoryAccessRule rule)
        {
            _ActiveDirectorySecurity.SetAccessRule((System.DirectoryServices.ActiveDirectoryAccessRule)rule);
        }

        /// <summary>
        /// ResetAccessRule first removes every access rule for the rule's identity, whatever its
        /// type, then adds this one.
        /// </summary>
        [DispId(9)]
        public void ResetAccessRule(VallaRel.DirectoryServices.ActiveDirectoryAccessRule rule)
        {
            _ActiveDirectorySecurity.ResetAccessRule((System.DirectoryServices.ActiveDirectoryAccessRule)rule);
        }

        /// <summary>
        /// Removes every access rule of the identity that has the given allow or deny type.
        /// PurgeAccessRules, at DispId 14, removes them all regardless of type.
        /// </summary>
        [DispId(10)]
        public void RemoveAccess(VallaRel.Security.Principal.IdentityReference identity, System.Security.AccessControl.AccessControlType type)
        {
            _ActiveDirectorySecurity.RemoveAccess((System.Security.Principal.IdentityReference)identity, type);
        }

        /// <summary>
        /// Returns whether matching rights were found and removed. RemoveAccessRuleSpecific below
        /// returns nothing and removes only an exact match.
        /// </summary>
        [DispId(11)]
        public System.Boolean RemoveAccessRule(VallaRel.DirectoryServices.ActiveDirectoryAccessRule rule)
        {
            return _ActiveDirectorySecurity.RemoveAccessRule((System.DirectoryServices.ActiveDirectoryAccessRule)rule);
        }

        [DispId(12)]
        public void RemoveAccessRuleSpecific(VallaRel.DirectoryServices.ActiveDirectoryAccessRule rule)
        {
            _ActiveDirectorySecurity.RemoveAccessRuleSpecific((System.DirectoryServices.ActiveDirectoryAccessRule)rule);
        }

        /// <summary>
        /// Takes the general AccessRule wrapper, not the Active Directory one, and converts it to
        /// the framework AccessRule. The framework's out flag is passed straight through, so the
        /// caller gets both the return value and modified.
        /// </summary>
        [DispId(13)]
        public System.Boolean ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, VallaRel.Security.AccessControl.AccessRule rule, out System.Boolean modified)
        {
            return _ActiveDirectorySecurity.ModifyAccessRule(modification, (System.Security.AccessControl.AccessRule)rule, out modified);
        }

        [DispId(14)]
        public void PurgeAccessRules(VallaRel.Security.Principal.IdentityReference identity)
        {
            _ActiveDirectorySecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(15)]
        public void AddAuditRule(VallaRel.DirectoryServices.ActiveDirectoryAuditRule rule)
        {
            _ActiveDirectorySecurity.AddAuditRule((System.DirectoryServices.ActiveDirectoryAuditRule)rule);
        }

        [DispId(16)]
        public void SetAuditRule(VallaRel.DirectoryServices.ActiveDirectoryAuditRule rule)
        {
            _ActiveDirectorySecurity.SetAuditRule((System.DirectoryServices.ActiveDirectoryAuditRule)rule);
        }

        /// <summary>
        /// Takes only an identity, because audit rules carry audit flags rather than an allow or
        /// deny type. It removes that identity's audit rules.
        /// </summary>
        [DispId(17)]
        public void RemoveAudit(VallaRel.Security.Principal.IdentityReference identity)
        {
            _ActiveDirectorySecurity.RemoveAudit((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(18)]
        public System.Boolean RemoveAuditRule(VallaRel.DirectoryServices.ActiveDirectoryAuditRule rule)
        {
            return _ActiveDirectorySecurity.RemoveAuditRule((System.DirectoryServices.ActiveDirectoryAuditRule)rule);
        }

        [DispId(19)]
        public void RemoveAuditRuleSpecific(VallaRel.DirectoryServices.ActiveDirectoryAuditRule rule)
        {
            _ActiveDirectorySecurity.RemoveAuditRuleSpecific((System.DirectoryServices.ActiveDirectoryAuditRule)rule);
        }

        [DispId(20)]
        public System.Boolean ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, VallaRel.Security.AccessControl.AuditRule rule, out System.Boolean modified)
        {
            return _ActiveDirectorySecurity.ModifyAuditRule(modification, (System.Security.AccessControl.AuditRule)rule, out modified);
        }

        [DispId(21)]
        public void PurgeAuditRules(VallaRel.Security.Principal.IdentityReference identity)
        {
            _ActiveDirectorySecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// Builds a rule without adding it to the descriptor. accessMask is the raw integer mask,
        /// and the identity goes in and the rule comes out through the wrapper conversions.
        /// </summary>
        [DispId(22)]
        public VallaRel.Security.AccessControl.AccessRule AccessRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, System.Int32 accessMask, System.Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            return (VallaRel.Security.AccessControl.AccessRule)_ActiveDirectorySecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }

        /// <summary>
        /// The extra objectGuid and inheritedObjectGuid make an object-specific rule. Their Guid
        /// casts are identity conversions, so the values pass unchanged.
        /// </summary>
        [DispId(23)]
        public VallaRel.Security.AccessControl.AccessRule AccessRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, System.Int32 accessMask, System.Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type, System.Guid objectGuid, System.Guid inheritedObjectGuid)
        {
            return (VallaRel.Security.AccessControl.AccessRule)_ActiveDirectorySecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type, (System.Guid)objectGuid, (System.Guid)inheritedObjectGuid);
        }

        /// <summary>
        /// Same shape as AccessRuleFactory, but flags choose whether successful or failed access is
        /// audited instead of allowing or denying it.
        /// </summary>
        [DispId(24)]
        public VallaRel.Security.AccessControl.AuditRule AuditRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, System.Int32 accessMask, System.Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            return (VallaRel.Security.AccessControl.AuditRule)_ActiveDirectorySecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }

        [DispId(25)]
        public VallaRel.Security.AccessControl.AuditRule AuditRuleFactory(VallaRel.Security.Principal.IdentityReference identityReference, System.Int32 accessMask, System.Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags, System.Guid objectGuid, System.Guid inheritedObjectGuid)
        {
            return (VallaRel.Security.AccessControl.AuditRule)_ActiveDirectorySecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags, (System.Guid)objectGuid, (System.Guid)inheritedObjectGuid);
        }

        /// <summary>
        /// includeExplicit and includeInherited filter which rules are returned. targetType selects
        /// the identity form the rules report, such as security identifiers or account names.
        /// </summary>
        [DispId(26)]
        public VallaRel.Security.AccessControl.AuthorizationRuleCollection GetAccessRules(System.Boolean includeExplicit, System.Boolean includeInherited, Type targetType)
        {
            return (VallaRel.Security.AccessControl.AuthorizationRuleCollection)_ActiveDirectorySecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        [DispId(27)]
        public VallaRel.Security.AccessControl.AuthorizationRuleCollection GetAuditRules(System.Boolean includeExplicit, System.Boolean includeInherited, Type targetType)
        {
            return (VallaRel.Security.AccessControl.AuthorizationRuleCollection)_ActiveDirectorySecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        /// <summary>
        /// Returns the descriptor as bytes converted into a ByteArray.
        /// SetSecurityDescriptorBinaryForm at DispId 38 and 39 takes the same form back through the
        /// byte[] cast.
        /// </summary>
        [DispId(28)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            return (ByteArray)_ActiveDirectorySecurity.GetSecurityDescriptorBinaryForm();
        }

        /// <summary>
        /// The readers for owner and group take targetType to choose the identity form, while
        /// SetOwner and SetGroup take the identity directly.
        /// </summary>
        [DispId(29)]
        public VallaRel.Security.Principal.IdentityReference GetOwner(Type targetType)
        {
            return (VallaRel.Security.Principal.IdentityReference)_ActiveDirectorySecurity.GetOwner((System.Type)targetType);
        }

        [DispId(30)]
        public void SetOwner(VallaRel.Security.Principal.IdentityReference identity)
        {
            _ActiveDirectorySecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(31)]
        public VallaRel.Security.Principal.IdentityReference GetGroup(Type targetType)
        {
            return (VallaRel.Security.Principal.IdentityReference)_ActiveDirectorySecurity.GetGroup((System.Type)targetType);
        }

        [DispId(32)]
        public void SetGroup(VallaRel.Security.Principal.IdentityReference identity)
        {
            _ActiveDirectorySecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// When isProtected is true, preserveInheritance decides whether the rules inherited so far
        /// are kept as explicit copies or dropped. When isProtected is false, preserveInheritance
        /// has no effect.
        /// </summary>
        [DispId(33)]
        public void SetAccessRuleProtection(System.Boolean isProtected, System.Boolean preserveInheritance)
        {
            _ActiveDirectorySecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }

        [DispId(34)]
        public void SetAuditRuleProtection(System.Boolean isProtected, System.Boolean preserveInheritance)
        {
            _ActiveDirectorySecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }

        /// <summary>
        /// includeSections limits the SDDL text to the chosen parts (owner, group, access rules,
        /// audit rules), and any part not named in the flags is left out.
        /// </summary>
        [DispId(35)]
        public System.String GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return _ActiveDirectorySecurity.GetSecurityDescriptorSddlForm(includeSections);
        }

        /// <summary>
        /// This overload replaces every section from the string. The overload at DispId 37 replaces
        /// only the sections named in includeSections.
        /// </summary>
        [DispId(36)]
        public void SetSecurityDescriptorSddlForm(System.String sddlForm)
        {
            _ActiveDirectorySecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }

        [DispId(37)]
        public void SetSecurityDescriptorSddlForm(System.String sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _ActiveDirectorySecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }

        [DispId(38)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            _ActiveDirectorySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);
        }

        [DispId(39)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _ActiveDirectorySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections);
        }

        [DispId(40)]
        public override System.String ToString()
        {
            return _ActiveDirectorySecurity.ToString();
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnwrapObject and returns whatever the wrapped
        /// instance's Equals says. GetHashCode also comes from the wrapped instance, which keeps
        /// the two consistent.
        /// </summary>
        [DispId(41)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _ActiveDirectorySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A separate ClrObject overload, so a caller holding a ClrObject binds here at compile
        /// time instead of to the object overload.
        /// </summary>
        [DispId(42)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ActiveDirectorySecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(43)]
        public override System.Int32 GetHashCode()
        {
            return _ActiveDirectorySecurity.GetHashCode();
        }

        /// <summary>
        /// Produces the base-class wrapper through the Wrap extension. The constructor that takes a
        /// DirectoryObjectSecurity converts back.
        /// </summary>
        [DispId(44)]
        public VallaRel.Security.AccessControl.DirectoryObjectSecurity AsDirectoryObjectSecurity()
        {
            return _ActiveDirectorySecurity.Wrap<VallaRel.Security.AccessControl.DirectoryObjectSecurity>();
        }

        /// <summary>
        /// Hides Object.GetType with a new method that reports the wrapped framework instance's
        /// type. A call through a reference typed as object still reaches Object.GetType and sees
        /// this wrapper class.
        /// </summary>
        [DispId(45)]
        public Type GetType()
        {
            return (Type)_ActiveDirectorySecurity.GetType();
        }

        /// <summary>
        /// base.GetType() here is Object.GetType, so the result is this wrapper class, not the
        /// wrapped framework type.
        /// </summary>
        [DispId(46)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the field's reference, so changes made through the result are seen by this
        /// wrapper too.
        /// </summary>
        [DispId(47)]
        public System.Object Unwrap()
        {
            return (Object)_ActiveDirectorySecurity;
        }

        /// <summary>
        /// AsPointer and AsClrObject below are extension calls on the framework instance, not on
        /// this wrapper.
        /// </summary>
        [DispId(48)]
        public IntPtr AsPointer()
        {
            return _ActiveDirectorySecurity.AsPointer();
        }

        [DispId(49)]
        public ClrObject AsClrObject()
        {
            return _ActiveDirectorySecurity.AsClrObject();
        }

        #endregion
    }
}
