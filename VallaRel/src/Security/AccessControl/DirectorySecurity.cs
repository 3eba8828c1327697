/*
 * Wraps one System.Security.AccessControl.DirectorySecurity and forwards every member to it. Casts
 * at each boundary convert between the library's own types (Type, IdentityReference, ByteArray,
 * the rule wrappers) and their System counterparts. A constructor sets the single field and
 * nothing replaces it afterwards, so all calls read and change the same in-memory descriptor.
 * Implicit operators let callers pass the wrapper, the raw .NET object or a ClrObject
 * interchangeably, with null mapping to null in every direction. DispId values number the members
 * for late-bound dispatch, and FileSystemSecurity gives the same numbers to every member the two
 * classes share.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class DirectorySecurity : IClrObject
    {
        /// <summary>
        /// The only state. Unwrap and the implicit conversion hand out this same reference, so a
        /// rule changed through the raw object is seen here too, and the reverse.
        /// </summary>
        private System.Security.AccessControl.DirectorySecurity _DirectorySecurity;

        /// <summary>
        /// Stores the reference as given. The implicit conversion below calls this only with a
        /// non-null value, and every member dereferences the field, so it must be non-null before
        /// any member is used.
        /// </summary>
        public DirectorySecurity(System.Security.AccessControl.DirectorySecurity directorySecurity)
        {
            _DirectorySecurity = directorySecurity;
        }

        /// <summary>
        /// Reads the existing security descriptor of the directory at path name, loading only the
        /// parts chosen by includeSections. For example, Access alone leaves owner, group and audit
        /// rules unread.
        /// </summary>
        public DirectorySecurity(string name, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _DirectorySecurity = new System.Security.AccessControl.DirectorySecurity(name, includeSections);
        }

        /// <summary>
        /// Starts from an empty descriptor that has no owner, group or rules and is not tied to any
        /// directory.
        /// </summary>
        public DirectorySecurity()
        {
            _DirectorySecurity = new System.Security.AccessControl.DirectorySecurity();
        }

        /// <summary>
        /// Recovers the raw object behind the base-class wrapper through ClrUtils.UnWrap and casts
        /// it to the directory type. The object behind filesystemsecurity must therefore really be
        /// a directory descriptor. This reverses AsFileSystemSecurity.
        /// </summary>
        public DirectorySecurity(FileSystemSecurity filesystemsecurity) : this((System.Security.AccessControl.DirectorySecurity)ClrUtils.UnWrap<System.Security.AccessControl.DirectorySecurity>(filesystemsecurity))
        {
        }

        /// <summary>
        /// Each non-null conversion builds a new wrapper, so converting the same object twice gives
        /// two distinct wrappers over one shared descriptor.
        /// </summary>
        public static implicit operator DirectorySecurity(System.Security.AccessControl.DirectorySecurity directorySecurity)
        {
            if (directorySecurity != null)
            {
                return new DirectorySecurity(directorySecurity);
            }
            return (DirectorySecurity)null;
        }

        /// <summary>
        /// Returns the stored reference itself rather than a copy.
        /// </summary>
        public static implicit operator System.Security.AccessControl.DirectorySecurity(DirectorySecurity directorySecurity)
        {
            if (directorySecurity != null)
            {
                return directorySecurity._DirectorySecurity;
            }
            return (System.Security.AccessControl.DirectorySecurity)null;
        }

        /// <summary>
        /// ClrUtils.UnwrapObject extracts the held object, and the cast then requires it to be a
        /// System DirectorySecurity.
        /// </summary>
        public static implicit operator DirectorySecurity(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new DirectorySecurity((System.Security.AccessControl.DirectorySecurity)ClrUtils.UnwrapObject(rObject));
            }
            return (DirectorySecurity)null;
        }

        /// <summary>
        /// Converts the inner .NET object, not this wrapper, so the resulting ClrObject refers to
        /// the System type.
        /// </summary>
        public static implicit operator ClrObject(DirectorySecurity directorySecurity)
        {
            if (directorySecurity != null)
            {
                return ClrUtils.AsClrObject(directorySecurity._DirectorySecurity);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// The three type properties turn the System.Type values reported by the inner object into
        /// the library's Type through a cast.
        /// </summary>
        [DispId(0)]
        public Type AccessRightType => (Type)_DirectorySecurity.AccessRightType;

        [DispId(1)]
        public Type AccessRuleType => (Type)_DirectorySecurity.AccessRuleType;

        [DispId(2)]
        public Type AuditRuleType => (Type)_DirectorySecurity.AuditRuleType;

        /// <summary>
        /// Protected means rules inherited from the parent are blocked. Canonical means the entries
        /// are in the standard order: explicit deny, then explicit allow, then inherited.
        /// </summary>
        [DispId(3)]
        public bool AreAccessRulesProtected => _DirectorySecurity.AreAccessRulesProtected;

        [DispId(4)]
        public bool AreAuditRulesProtected => _DirectorySecurity.AreAuditRulesProtected;

        [DispId(5)]
        public bool AreAccessRulesCanonical => _DirectorySecurity.AreAccessRulesCanonical;

        [DispId(6)]
        public bool AreAuditRulesCanonical => _DirectorySecurity.AreAuditRulesCanonical;

        /// <summary>
        /// Only builds a rule from the identity, mask and flags. Nothing is stored in the
        /// descriptor until the result goes to an add, set or modify method.
        /// </summary>
        [DispId(7)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            return (AccessRule)_DirectorySecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }

        /// <summary>
        /// Audit counterpart of the factory above. Flags chooses whether success, failure or both
        /// are audited, and the rule is likewise not stored.
        /// </summary>
        [DispId(8)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            return (AuditRule)_DirectorySecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }

        /// <summary>
        /// Each access-rule method casts rule to the System FileSystemAccessRule before forwarding.
        /// Add keeps existing rules for the identity. Set first drops that identity's rules of the
        /// same allow/deny type. Reset drops all of the identity's rules whatever their type.
        /// </summary>
        [DispId(9)]
        public void AddAccessRule(FileSystemAccessRule rule)
        {
            _DirectorySecurity.AddAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(10)]
        public void SetAccessRule(FileSystemAccessRule rule)
        {
            _DirectorySecurity.SetAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(11)]
        public void ResetAccessRule(FileSystemAccessRule rule)
        {
            _DirectorySecurity.ResetAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        /// <summary>
        /// RemoveAccessRule returns whether the removal succeeded. RemoveAccessRuleAll drops every
        /// rule of the same identity and allow/deny type, while RemoveAccessRuleSpecific removes
        /// only an exact match.
        /// </summary>
        [DispId(12)]
        public bool RemoveAccessRule(FileSystemAccessRule rule)
        {
            return _DirectorySecurity.RemoveAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(13)]
        public void RemoveAccessRuleAll(FileSystemAccessRule rule)
        {
            _DirectorySecurity.RemoveAccessRuleAll((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(14)]
        public void RemoveAccessRuleSpecific(FileSystemAccessRule rule)
        {
            _DirectorySecurity.RemoveAccessRuleSpecific((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        /// <summary>
        /// The audit-rule methods mirror the access-rule ones, acting on audit entries instead.
        /// </summary>
        [DispId(15)]
        public void AddAuditRule(FileSystemAuditRule rule)
        {
            _DirectorySecurity.AddAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(16)]
        public void SetAuditRule(FileSystemAuditRule rule)
        {
            _DirectorySecurity.SetAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(17)]
        public bool RemoveAuditRule(FileSystemAuditRule rule)
        {
            return _DirectorySecurity.RemoveAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(18)]
        public void RemoveAuditRuleAll(FileSystemAuditRule rule)
        {
            _DirectorySecurity.RemoveAuditRuleAll((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(19)]
        public void RemoveAuditRuleSpecific(FileSystemAuditRule rule)
        {
            _DirectorySecurity.RemoveAuditRuleSpecific((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        /// <summary>
        /// targetType picks how the identities in the returned rules are expressed, such as a
        /// security identifier or an account name type. includeExplicit and includeInherited filter
        /// by origin, so passing false for both yields an empty collection.
        /// </summary>
        [DispId(20)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection)_DirectorySecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        [DispId(21)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection)_DirectorySecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        /// <summary>
        /// The byte[] from the inner object becomes a ByteArray through a cast.
        /// SetSecurityDescriptorBinaryForm below converts the other way.
        /// </summary>
        [DispId(22)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            return (ByteArray)_DirectorySecurity.GetSecurityDescriptorBinaryForm();
        }

        /// <summary>
        /// As with the rule queries, targetType selects the identity form returned for the owner
        /// and for the group.
        /// </summary>
        [DispId(23)]
        public IdentityReference GetOwner(Type targetType)
        {
            return (IdentityReference)_DirectorySecurity.GetOwner((System.Type)targetType);
        }

        [DispId(24)]
        public void SetOwner(IdentityReference identity)
        {
            _DirectorySecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(25)]
        public IdentityReference GetGroup(Type targetType)
        {
            return (IdentityReference)_DirectorySecurity.GetGroup((System.Type)targetType);
        }

        [DispId(26)]
        public void SetGroup(IdentityReference identity)
        {
            _DirectorySecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// Removes every access rule of the identity regardless of allow or deny.
        /// </summary>
        [DispId(27)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            _DirectorySecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(28)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            _DirectorySecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// When isProtected is true, inheritance from the parent stops, and preserveInheritance
        /// decides whether inherited rules stay as explicit copies or are dropped. When isProtected
        /// is false, preserveInheritance has no effect.
        /// </summary>
        [DispId(29)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _DirectorySecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }

        [DispId(30)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _DirectorySecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }

        [DispId(31)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return _DirectorySecurity.GetSecurityDescriptorSddlForm(includeSections);
        }

        /// <summary>
        /// Without includeSections, every part present in the string is applied.
        /// </summary>
        [DispId(32)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            _DirectorySecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }

        [DispId(33)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _DirectorySecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }

        [DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            _DirectorySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);
        }

        [DispId(35)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _DirectorySecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections);
        }

        /// <summary>
        /// The return value reports success, and modified reports whether the list actually
        /// changed. The rule is cast to the System AccessRule base type before the call.
        /// </summary>
        [DispId(36)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
        {
            return _DirectorySecurity.ModifyAccessRule(modification, (System.Security.AccessControl.AccessRule)rule, out modified);
        }

        [DispId(37)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
        {
            return _DirectorySecurity.ModifyAuditRule(modification, (System.Security.AccessControl.AuditRule)rule, out modified);
        }

        [DispId(38)]
        public override string ToString()
        {
            return _DirectorySecurity.ToString();
        }

        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, so the comparison is made against the
        /// inner object, and the result is whatever the inner Equals returns. GetHashCode forwards
        /// to the same inner object, keeping the pair consistent.
        /// </summary>
        [DispId(39)]
        public override bool Equals(object obj)
        {
            return _DirectorySecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(40)]
        public bool Equals(ClrObject obj)
        {
            return _DirectorySecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public override int GetHashCode()
        {
            return _DirectorySecurity.GetHashCode();
        }

        /// <summary>
        /// Exposes this same descriptor through the base-class wrapper created by ClrUtils.Wrap.
        /// </summary>
        [DispId(42)]
        public FileSystemSecurity AsFileSystemSecurity()
        {
            return (FileSystemSecurity)ClrUtils.Wrap<FileSystemSecurity>(_DirectorySecurity);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner object's runtime type, not the wrapper's.
        /// </summary>
        [DispId(43)]
        public Type GetType()
        {
            return (Type)_DirectorySecurity.GetType();
        }

        /// <summary>
        /// Casting this to object bypasses the GetType above and reaches object.GetType, so the
        /// result is the wrapper class's own type.
        /// </summary>
        [DispId(44)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }

        [DispId(45)]
        public object Unwrap()
        {
            return _DirectorySecurity;
        }

        /// <summary>
        /// This and AsClrObject both act on the inner object rather than on the wrapper.
        /// </summary>
        [DispId(46)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectorySecurity);
        }

        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectorySecurity);
        }
    }
}
