/*
 * Exposes a System.Security.AccessControl.FileSystemSecurity, the shared base of file and
 * directory descriptors, through the same forwarding pattern. That pattern uses one private field,
 * casts at every boundary, and implicit conversions to and from the raw object and ClrObject that
 * keep null as null. That .NET base class is abstract, so both constructors only wrap an existing
 * object, passed in directly or recovered from a NativeObjectSecurity wrapper. Every rule edit
 * changes only the in-memory descriptor held in the field. DispId numbers up to 41 match
 * DirectorySecurity's, and at 42 each class offers its step up to its own base wrapper.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class FileSystemSecurity : IClrObject
    {
        /// <summary>
        /// Holds the concrete file or directory descriptor under its base type. Every member reads
        /// or changes this one object, and Unwrap returns the same reference.
        /// </summary>
        private System.Security.AccessControl.FileSystemSecurity _FileSystemSecurity;

        /// <summary>
        /// Keeps the reference without checking it. The implicit conversion passes only non-null
        /// values, and every member dereferences the field.
        /// </summary>
        public FileSystemSecurity(System.Security.AccessControl.FileSystemSecurity fileSystemSecurity)
        {
            _FileSystemSecurity = fileSystemSecurity;
        }

        /// <summary>
        /// ClrUtils.UnWrap recovers the raw object from the NativeObjectSecurity wrapper, and the
        /// cast requires it to be a file-system descriptor. AsNativeObjectSecurity goes the
        /// opposite way.
        /// </summary>
        public FileSystemSecurity(NativeObjectSecurity nativeobjectsecurity) : this((System.Security.AccessControl.FileSystemSecurity)ClrUtils.UnWrap<System.Security.AccessControl.FileSystemSecurity>(nativeobjectsecurity))
        {
        }

        /// <summary>
        /// A null input gives null rather than a wrapper around nothing. Otherwise a fresh wrapper
        /// is made on every conversion, all sharing the one descriptor.
        /// </summary>
        public static implicit operator FileSystemSecurity(System.Security.AccessControl.FileSystemSecurity fileSystemSecurity)
        {
            if (fileSystemSecurity != null)
            {
                return new FileSystemSecurity(fileSystemSecurity);
            }
            return (FileSystemSecurity)null;
        }

        /// <summary>
        /// Hands back the stored reference itself, not a copy.
        /// </summary>
        public static implicit operator System.Security.AccessControl.FileSystemSecurity(FileSystemSecurity fileSystemSecurity)
        {
            if (fileSystemSecurity != null)
            {
                return fileSystemSecurity._FileSystemSecurity;
            }
            return (System.Security.AccessControl.FileSystemSecurity)null;
        }

        /// <summary>
        /// The object extracted by ClrUtils.UnwrapObject must be a System FileSystemSecurity, or
        /// the cast fails.
        /// </summary>
        public static implicit operator FileSystemSecurity(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new FileSystemSecurity((System.Security.AccessControl.FileSystemSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return (FileSystemSecurity)null;
        }

        /// <summary>
        /// The ClrObject is built from the inner .NET object, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(FileSystemSecurity fileSystemSecurity)
        {
            if (fileSystemSecurity != null)
            {
                return ClrUtils.AsClrObject(fileSystemSecurity._FileSystemSecurity);
            }
            return (ClrObject)null;
        }

        /// <summary>
        /// The System.Type values reported by the inner object are cast into the library's Type for
        /// the three type properties.
        /// </summary>
        [DispId(0)]
        public Type AccessRightType => (Type)_FileSystemSecurity.AccessRightType;

        [DispId(1)]
        public Type AccessRuleType => (Type)_FileSystemSecurity.AccessRuleType;

        [DispId(2)]
        public Type AuditRuleType => (Type)_FileSystemSecurity.AuditRuleType;

        /// <summary>
        /// These four flags are read live from the inner object, so they reflect any protection or
        /// rule change made earlier through this wrapper.
        /// </summary>
        [DispId(3)]
        public bool AreAccessRulesProtected => _FileSystemSecurity.AreAccessRulesProtected;

        [DispId(4)]
        public bool AreAuditRulesProtected => _FileSystemSecurity.AreAuditRulesProtected;

        [DispId(5)]
        public bool AreAccessRulesCanonical => _FileSystemSecurity.AreAccessRulesCanonical;

        [DispId(6)]
        public bool AreAuditRulesCanonical => _FileSystemSecurity.AreAuditRulesCanonical;

        /// <summary>
        /// Creates a rule object from identity, mask and flags without storing it. The caller still
        /// has to add or set it.
        /// </summary>
        [DispId(7)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            return (AccessRule)_FileSystemSecurity.AccessRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }

        /// <summary>
        /// Creates an audit rule the same way. Flags selects success, failure or both, and the
        /// descriptor is not modified.
        /// </summary>
        [DispId(8)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            return (AuditRule)_FileSystemSecurity.AuditRuleFactory((System.Security.Principal.IdentityReference)identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }

        /// <summary>
        /// The rule wrapper is cast to the System FileSystemAccessRule before forwarding. Adding
        /// keeps the identity's existing rules, whereas SetAccessRule replaces those with the same
        /// allow/deny type, and ResetAccessRule replaces all of that identity's rules.
        /// </summary>
        [DispId(9)]
        public void AddAccessRule(FileSystemAccessRule rule)
        {
            _FileSystemSecurity.AddAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(10)]
        public void SetAccessRule(FileSystemAccessRule rule)
        {
            _FileSystemSecurity.SetAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(11)]
        public void ResetAccessRule(FileSystemAccessRule rule)
        {
            _FileSystemSecurity.ResetAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        /// <summary>
        /// The result says whether the removal succeeded. The All variant drops every rule for the
        /// identity and type, and the Specific variant removes only an exact match.
        /// </summary>
        [DispId(12)]
        public bool RemoveAccessRule(FileSystemAccessRule rule)
        {
            return _FileSystemSecurity.RemoveAccessRule((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(13)]
        public void RemoveAccessRuleAll(FileSystemAccessRule rule)
        {
            _FileSystemSecurity.RemoveAccessRuleAll((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        [DispId(14)]
        public void RemoveAccessRuleSpecific(FileSystemAccessRule rule)
        {
            _FileSystemSecurity.RemoveAccessRuleSpecific((System.Security.AccessControl.FileSystemAccessRule)rule);
        }

        /// <summary>
        /// Audit-rule counterparts of the access-rule methods above, each casting to the System
        /// FileSystemAuditRule.
        /// </summary>
        [DispId(15)]
        public void AddAuditRule(FileSystemAuditRule rule)
        {
            _FileSystemSecurity.AddAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(16)]
        public void SetAuditRule(FileSystemAuditRule rule)
        {
            _FileSystemSecurity.SetAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(17)]
        public bool RemoveAuditRule(FileSystemAuditRule rule)
        {
            return _FileSystemSecurity.RemoveAuditRule((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(18)]
        public void RemoveAuditRuleAll(FileSystemAuditRule rule)
        {
            _FileSystemSecurity.RemoveAuditRuleAll((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        [DispId(19)]
        public void RemoveAuditRuleSpecific(FileSystemAuditRule rule)
        {
            _FileSystemSecurity.RemoveAuditRuleSpecific((System.Security.AccessControl.FileSystemAuditRule)rule);
        }

        /// <summary>
        /// targetType decides how identities appear in the returned rules. Excluding both explicit
        /// and inherited rules leaves the collection empty.
        /// </summary>
        [DispId(20)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection)_FileSystemSecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        [DispId(21)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return (AuthorizationRuleCollection)_FileSystemSecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
        }

        /// <summary>
        /// Serializes the descriptor to bytes and wraps them as ByteArray through a cast.
        /// </summary>
        [DispId(22)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            return (ByteArray)_FileSystemSecurity.GetSecurityDescriptorBinaryForm();
        }

        /// <summary>
        /// The owner and group getters convert targetType to System.Type, and the setters unwrap
        /// identity to the System IdentityReference.
        /// </summary>
        [DispId(23)]
        public IdentityReference GetOwner(Type targetType)
        {
            return (IdentityReference)_FileSystemSecurity.GetOwner((System.Type)targetType);
        }

        [DispId(24)]
        public void SetOwner(IdentityReference identity)
        {
            _FileSystemSecurity.SetOwner((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(25)]
        public IdentityReference GetGroup(Type targetType)
        {
            return (IdentityReference)_FileSystemSecurity.GetGroup((System.Type)targetType);
        }

        [DispId(26)]
        public void SetGroup(IdentityReference identity)
        {
            _FileSystemSecurity.SetGroup((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// Drops every access rule for the identity, allow and deny alike. PurgeAuditRules does the
        /// same for audit entries.
        /// </summary>
        [DispId(27)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            _FileSystemSecurity.PurgeAccessRules((System.Security.Principal.IdentityReference)identity);
        }

        [DispId(28)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            _FileSystemSecurity.PurgeAuditRules((System.Security.Principal.IdentityReference)identity);
        }

        /// <summary>
        /// preserveInheritance matters only when isProtected is true. It then chooses between
        /// copying inherited rules in as explicit ones and discarding them.
        /// </summary>
        [DispId(29)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _FileSystemSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }

        [DispId(30)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _FileSystemSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }

        /// <summary>
        /// includeSections limits which parts (owner, group, access, audit) are written to the SDDL
        /// string.
        /// </summary>
        [DispId(31)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return _FileSystemSecurity.GetSecurityDescriptorSddlForm(includeSections);
        }

        [DispId(32)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            _FileSystemSecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }

        [DispId(33)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _FileSystemSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }

        /// <summary>
        /// ByteArray is cast to byte[] before the bytes replace the descriptor. The overload with
        /// includeSections applies only the chosen parts.
        /// </summary>
        [DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            _FileSystemSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm);
        }

        [DispId(35)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _FileSystemSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections);
        }

        /// <summary>
        /// Returns success, while modified says whether the list changed. The modification value
        /// selects the kind of change and is passed through unchanged.
        /// </summary>
        [DispId(36)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
        {
            return _FileSystemSecurity.ModifyAccessRule(modification, (System.Security.AccessControl.AccessRule)rule, out modified);
        }

        [DispId(37)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
        {
            return _FileSystemSecurity.ModifyAuditRule(modification, (System.Security.AccessControl.AuditRule)rule, out modified);
        }

        [DispId(38)]
        public override string ToString()
        {
            return _FileSystemSecurity.ToString();
        }

        /// <summary>
        /// Unwraps obj first so that the inner object is compared with a raw object. GetHashCode
        /// also forwards to the inner object, so the two stay in step.
        /// </summary>
        [DispId(39)]
        public override bool Equals(object obj)
        {
            return _FileSystemSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(40)]
        public bool Equals(ClrObject obj)
        {
            return _FileSystemSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public override int GetHashCode()
        {
            return _FileSystemSecurity.GetHashCode();
        }

        /// <summary>
        /// Wraps the same descriptor as the NativeObjectSecurity base-class wrapper through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(42)]
        public NativeObjectSecurity AsNativeObjectSecurity()
        {
            return (NativeObjectSecurity)ClrUtils.Wrap<NativeObjectSecurity>(_FileSystemSecurity);
        }

        /// <summary>
        /// Hides object.GetType and yields the inner descriptor's runtime type, which may be a file
        /// or a directory security class.
        /// </summary>
        [DispId(43)]
        public Type GetType()
        {
            return (Type)_FileSystemSecurity.GetType();
        }

        /// <summary>
        /// The cast to object reaches object.GetType, so this reports the wrapper class itself.
        /// </summary>
        [DispId(44)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }

        [DispId(45)]
        public object Unwrap()
        {
            return _FileSystemSecurity;
        }

        /// <summary>
        /// Pointer and ClrObject views are both taken of the inner object, not of this wrapper.
        /// </summary>
        [DispId(46)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FileSystemSecurity);
        }

        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FileSystemSecurity);
        }
    }
}
