/*
 * Wraps a System.Security.AccessControl.FileSecurity so that late-bound callers can use it through
 * fixed DispId members. Every member forwards to the single wrapped instance held in
 * _FileSecurity, and none of them holds any other state. Implicit operators convert in both
 * directions between the wrapper, the raw FileSecurity and ClrObject, and each maps null to null.
 * Parameters and results also cross between this library's types and the framework's types through
 * implicit and explicit conversions at the call sites.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using VallaRel.Security.Principal;

namespace VallaRel.Security.AccessControl
{
    public class FileSecurity : IClrObject
    {
        /// <summary>
        /// The one wrapped instance; every forwarding member reads or changes this object, so
        /// changes made here are seen by anyone holding the same raw FileSecurity.
        /// </summary>
        private System.Security.AccessControl.FileSecurity _FileSecurity;

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FileSecurity(System.Security.AccessControl.FileSecurity fileSecurity)
        {
            // No null check is made. A null argument gives an instance whose forwarding members
            // throw NullReferenceException, although Unwrap still returns null.
            _FileSecurity = fileSecurity;
        }

        /// <summary>
        /// Reads the security descriptor of the named file; includeSections picks which parts
        /// (access rules, audit rules, owner, group) are loaded.
        /// </summary>
        public FileSecurity(string fileName, System.Security.AccessControl.AccessControlSections includeSections)
            : this(new System.Security.AccessControl.FileSecurity(fileName, includeSections)) { }
        /// <summary>
        /// Starts from an empty framework FileSecurity that is not tied to any file.
        /// </summary>
        public FileSecurity() : this(new System.Security.AccessControl.FileSecurity()) { }
        /// <summary>
        /// Takes the raw FileSecurity out of the FileSystemSecurity wrapper with ClrUtils.UnWrap,
        /// so the new wrapper shares that object rather than copying it.
        /// </summary>
        public FileSecurity(FileSystemSecurity filesystemsecurity)
            :this(VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.FileSecurity>(filesystemsecurity)) { }

        #region Wrapper methods

        #region Operator overloads
        public static implicit operator FileSecurity(System.Security.AccessControl.FileSecurity fileSecurity)
        {
            if (fileSecurity != null)
                return new FileSecurity(fileSecurity);
            return null;
        }
        /// <summary>
        /// Hands back the same wrapped reference, not a copy, so edits through either side affect
        /// both.
        /// </summary>
        public static implicit operator System.Security.AccessControl.FileSecurity(FileSecurity fileSecurity)
        {
            if (fileSecurity != null)
                return fileSecurity._FileSecurity;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so anything that is not a framework FileSecurity
        /// throws InvalidCastException here instead of giving null.
        /// </summary>
        public static implicit operator FileSecurity(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new FileSecurity((System.Security.AccessControl.FileSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(FileSecurity fileSecurity)
        {
            if (fileSecurity != null)
                return VallaRel.Common.ClrUtils.AsClrObject(fileSecurity._FileSecurity);
            return null;
        }
        #endregion
        #region Wrapper members starts here

        /// <summary>
        /// DispId values are the dispatch IDs that late-bound callers bind to. Renumbering or
        /// reusing one changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public Type AccessRightType
        { get { return _FileSecurity.AccessRightType; } }
        [DispId(1)]
        public Type AccessRuleType
        { get { return _FileSecurity.AccessRuleType; } }
        [DispId(2)]
        public Type AuditRuleType
        { get { return _FileSecurity.AuditRuleType; } }
        [DispId(3)]
        public bool AreAccessRulesProtected
        { get { return _FileSecurity.AreAccessRulesProtected; } }
        [DispId(4)]
        public bool AreAuditRulesProtected
        { get { return _FileSecurity.AreAuditRulesProtected; } }
        [DispId(5)]
        public bool AreAccessRulesCanonical
        { get { return _FileSecurity.AreAccessRulesCanonical; } }
        [DispId(6)]
        public bool AreAuditRulesCanonical
        { get { return _FileSecurity.AreAuditRulesCanonical; } }

        /// <summary>
        /// The access mask is an Int32. The underlying FileSecurity builds the rule, and the result
        /// is converted to this library's AccessRule on return.
        /// </summary>
        [DispId(7), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, Int32 accessMask, Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        { return _FileSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type); }
        [DispId(8), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, Int32 accessMask, Boolean isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        { return _FileSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags); }

        [DispId(9)]
        public void AddAccessRule(FileSystemAccessRule rule) { _FileSecurity.AddAccessRule(rule); }
        [DispId(10)]
        public void SetAccessRule(FileSystemAccessRule rule) { _FileSecurity.SetAccessRule(rule); }
        [DispId(11)]
        public void ResetAccessRule(FileSystemAccessRule rule) { _FileSecurity.ResetAccessRule(rule); }
        /// <summary>
        /// Returns the framework's result, which reports whether a matching rule was found and
        /// removed.
        /// </summary>
        [DispId(12)]
        public Boolean RemoveAccessRule(FileSystemAccessRule rule) { return _FileSecurity.RemoveAccessRule(rule); }
        [DispId(13)]
        public void RemoveAccessRuleAll(FileSystemAccessRule rule) { _FileSecurity.RemoveAccessRuleAll(rule); }
        [DispId(14)]
        public void RemoveAccessRuleSpecific(FileSystemAccessRule rule) { _FileSecurity.RemoveAccessRuleSpecific(rule); }
        [DispId(15)]
        public void AddAuditRule(FileSystemAuditRule rule) { _FileSecurity.AddAuditRule(rule); }
        [DispId(16)]
        public void SetAuditRule(FileSystemAuditRule rule) { _FileSecurity.SetAuditRule(rule); }
        [DispId(17)]
        public Boolean RemoveAuditRule(FileSystemAuditRule rule) { return _FileSecurity.RemoveAuditRule(rule); }
        [DispId(18)]
        public void RemoveAuditRuleAll(FileSystemAuditRule rule) { _FileSecurity.RemoveAuditRuleAll(rule); }
        [DispId(19)]
        public void RemoveAuditRuleSpecific(FileSystemAuditRule rule) { _FileSecurity.RemoveAuditRuleSpecific(rule); }
        [DispId(20), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public AuthorizationRuleCollection GetAccessRules(Boolean includeExplicit, Boolean includeInherited, Type targetType)
        { return _FileSecurity.GetAccessRules(includeExplicit, includeInherited, targetType); }
        [DispId(21), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public AuthorizationRuleCollection GetAuditRules(Boolean includeExplicit, Boolean includeInherited, Type targetType)
        { return _FileSecurity.GetAuditRules(includeExplicit, includeInherited, targetType); }
        /// <summary>
        /// The byte[] from the framework is turned into a ByteArray by explicit cast;
        /// SetSecurityDescriptorBinaryForm below casts the other way.
        /// </summary>
        [DispId(22)]
        public ByteArray GetSecurityDescriptorBinaryForm() { return (ByteArray)_FileSecurity.GetSecurityDescriptorBinaryForm(); }
        [DispId(23), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public IdentityReference GetOwner(Type targetType) { return _FileSecurity.GetOwner(targetType); }
        [DispId(24)]
        public void SetOwner(IdentityReference identity) { _FileSecurity.SetOwner(identity); }
        [DispId(25), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public IdentityReference GetGroup(Type targetType) { return _FileSecurity.GetGroup(targetType); }
        [DispId(26)]
        public void SetGroup(IdentityReference identity) { _FileSecurity.SetGroup(identity); }
        [DispId(27)]
        public void PurgeAccessRules(IdentityReference identity) { _FileSecurity.PurgeAccessRules(identity); }
        [DispId(28)]
        public void PurgeAuditRules(IdentityReference identity) { _FileSecurity.PurgeAuditRules(identity); }
        [DispId(29)]
        public void SetAccessRuleProtection(Boolean isProtected, Boolean preserveInheritance)
        { _FileSecurity.SetAccessRuleProtection(isProtected, preserveInheritance); }
        [DispId(30)]
        public void SetAuditRuleProtection(Boolean isProtected, Boolean preserveInheritance)
        { _FileSecurity.SetAuditRuleProtection(isProtected, preserveInheritance); }
        [DispId(31)]
        public String GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        { return _FileSecurity.GetSecurityDescriptorSddlForm(includeSections); }
        [DispId(32)]
        public void SetSecurityDescriptorSddlForm(String sddlForm) { _FileSecurity.SetSecurityDescriptorSddlForm(sddlForm); }
        [DispId(33), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public void SetSecurityDescriptorSddlForm(String sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        { _FileSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections); }
        [DispId(34)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm) { _FileSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm); }
        [DispId(35), SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        { _FileSecurity.SetSecurityDescriptorBinaryForm((byte[])binaryForm, includeSections); }

        /// <summary>
        /// The out flag is filled by the framework call and passed straight back to the caller.
        /// </summary>
        [DispId(36)]
        public Boolean ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out Boolean modified) { return _FileSecurity.ModifyAccessRule(modification, rule, out modified); }
        [DispId(37)]
        public Boolean ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out Boolean modified) { return _FileSecurity.ModifyAuditRule(modification, rule, out modified); }

        [DispId(38)]
        public override String ToString() { return _FileSecurity.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so a wrapper argument is compared
        /// as the raw object it holds and not as the wrapper.
        /// </summary>
        [DispId(39)]
        public override Boolean Equals(Object obj) { return _FileSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(40)]
        public Boolean Equals(ClrObject obj) { return _FileSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hash code comes from the wrapped object, which keeps it in line with Equals above, since
        /// that also compares the wrapped object.
        /// </summary>
        [DispId(41)]
        public override int GetHashCode() { return _FileSecurity.GetHashCode(); }

        [DispId(42)]
        public FileSystemSecurity AsFileSystemSecurity() 
        { return VallaRel.Common.ClrUtils.Wrap<FileSystemSecurity>(_FileSecurity); }
        /// <summary>
        /// Hides object.GetType with new, not override. Through an object-typed reference, the
        /// wrapper's own type is still returned.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        { return _FileSecurity.GetType(); }
        /// <summary>
        /// Returns this wrapper class's runtime type, whereas GetType above returns the wrapped
        /// framework object's type.
        /// </summary>
        [DispId(44)]
        public Type GetWrappedType()
        { return base.GetType(); }
        /// <summary>
        /// Returns the same reference held in _FileSecurity.
        /// </summary>
        [DispId(45)]
        public Object Unwrap() { return _FileSecurity; }
        [DispId(46)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_FileSecurity); }
        [DispId(47)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_FileSecurity); }

        #endregion
        #endregion
    }
}
