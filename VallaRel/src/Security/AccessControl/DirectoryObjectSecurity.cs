/*
 * Wraps one library DirectoryObjectSecurity so dispatch-based callers can read and edit a
 * directory object's security descriptor: owner, group, access and audit rules, their protection,
 * and its SDDL and binary forms. Each member forwards to the single instance in the private field,
 * and the conversions hand out that same reference, so edits made through any holder are seen by
 * all. Conversions to and from the raw type and ClrObject map null to null, and the ObjectSecurity
 * constructor and AsObjectSecurity cross to the base-class wrapper. Edits stay in the in-memory
 * descriptor, since nothing here writes it back.
 */
using VallaRel.Common;
using VallaRel.Security.Principal;
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel.Security.AccessControl
{
    public class DirectoryObjectSecurity : IClrObject
    {
        private System.Security.AccessControl.DirectoryObjectSecurity _DirectoryObjectSecurity;

        public DirectoryObjectSecurity(System.Security.AccessControl.DirectoryObjectSecurity directoryObjectSecurity)
        {
            _DirectoryObjectSecurity = directoryObjectSecurity;
        }

        /// <summary>
        /// Extracts the library DirectoryObjectSecurity from an ObjectSecurity wrapper via
        /// ClrUtils.UnWrap and chains to the raw constructor; AsObjectSecurity goes the other way.
        /// </summary>
        public DirectoryObjectSecurity(ObjectSecurity objectsecurity) : this(ClrUtils.UnWrap<global::System.Security.AccessControl.DirectoryObjectSecurity>(objectsecurity)) { }

        public static implicit operator DirectoryObjectSecurity(System.Security.AccessControl.DirectoryObjectSecurity directoryObjectSecurity)
        {
            if (directoryObjectSecurity != null)
            {
                return new DirectoryObjectSecurity(directoryObjectSecurity);
            }
            return null;
        }
        public static implicit operator System.Security.AccessControl.DirectoryObjectSecurity(DirectoryObjectSecurity directoryObjectSecurity)
        {
            if (directoryObjectSecurity != null)
            {
                return directoryObjectSecurity._DirectoryObjectSecurity;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// DirectoryObjectSecurity, for instance a FileSecurity.
        /// </summary>
        public static implicit operator DirectoryObjectSecurity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DirectoryObjectSecurity((System.Security.AccessControl.DirectoryObjectSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DirectoryObjectSecurity directoryObjectSecurity)
        {
            if (directoryObjectSecurity != null)
            {
                return ClrUtils.AsClrObject(directoryObjectSecurity._DirectoryObjectSecurity);
            }
            return null;
        }

        /// <summary>
        /// DispIds are the member ids that late-bound callers use. Overloads such as the two
        /// AccessRuleFactory forms get separate ids, and renumbering an existing one changes what a
        /// caller reaches.
        /// </summary>
        [DispId(0)]
        public bool AreAccessRulesProtected { get { return _DirectoryObjectSecurity.AreAccessRulesProtected; } }
        [DispId(1)]
        public bool AreAuditRulesProtected { get { return _DirectoryObjectSecurity.AreAuditRulesProtected; } }
        [DispId(2)]
        public bool AreAccessRulesCanonical { get { return _DirectoryObjectSecurity.AreAccessRulesCanonical; } }
        [DispId(3)]
        public bool AreAuditRulesCanonical { get { return _DirectoryObjectSecurity.AreAuditRulesCanonical; } }
        /// <summary>
        /// AccessRightType, AccessRuleType and AuditRuleType are defined by the concrete library
        /// subclass behind the field, not by this wrapper.
        /// </summary>
        [DispId(4)]
        public Type AccessRightType { get { return (Type)_DirectoryObjectSecurity.AccessRightType; } }
        [DispId(5)]
        public Type AccessRuleType { get { return (Type)_DirectoryObjectSecurity.AccessRuleType; } }
        [DispId(6)]
        public Type AuditRuleType { get { return (Type)_DirectoryObjectSecurity.AuditRuleType; } }
        /// <summary>
        /// Directory-specific overload: a non-empty objectType or inheritedObjectType limits the
        /// rule to that object class or property, while Guid.Empty leaves it unrestricted. DispId
        /// 27 is the form without GUIDs.
        /// </summary>
        [DispId(7)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type, Guid objectType, Guid inheritedObjectType)
        {
            return _DirectoryObjectSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type, objectType, inheritedObjectType);
        }
        [DispId(8)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags, Guid objectType, Guid inheritedObjectType)
        {
            return _DirectoryObjectSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags, objectType, inheritedObjectType);
        }
        /// <summary>
        /// targetType chooses the identity form returned, such as SecurityIdentifier or NTAccount.
        /// The two flags filter on each ACE's Inherited bit, so passing false for both yields an
        /// empty collection.
        /// </summary>
        [DispId(9)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return _DirectoryObjectSecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
        }
        [DispId(10)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return _DirectoryObjectSecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
        }
        [DispId(11)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            return _DirectoryObjectSecurity.GetSecurityDescriptorBinaryForm();
        }
        /// <summary>
        /// Returns the owner translated to targetType; the library gives null when the descriptor
        /// has no owner.
        /// </summary>
        [DispId(12)]
        public IdentityReference GetOwner(Type targetType)
        {
            return _DirectoryObjectSecurity.GetOwner((System.Type)targetType);
        }
        /// <summary>
        /// The identity is translated to a SecurityIdentifier before it is stored, so an account
        /// name that cannot be resolved fails here.
        /// </summary>
        [DispId(13)]
        public void SetOwner(IdentityReference identity)
        {
            _DirectoryObjectSecurity.SetOwner(identity);
        }
        [DispId(14)]
        public IdentityReference GetGroup(Type targetType)
        {
            return _DirectoryObjectSecurity.GetGroup((System.Type)targetType);
        }
        [DispId(15)]
        public void SetGroup(IdentityReference identity)
        {
            _DirectoryObjectSecurity.SetGroup(identity);
        }
        /// <summary>
        /// Removes the access rules held for this identity, whether they allow or deny; the audit
        /// counterpart below does the same for audit rules.
        /// </summary>
        [DispId(16)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            _DirectoryObjectSecurity.PurgeAccessRules(identity);
        }
        [DispId(17)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            _DirectoryObjectSecurity.PurgeAuditRules(identity);
        }
        /// <summary>
        /// With isProtected true, passing preserveInheritance as true copies inherited rules in as
        /// explicit ones, and false drops them. With isProtected false, preserveInheritance has no
        /// effect.
        /// </summary>
        [DispId(18)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _DirectoryObjectSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }
        [DispId(19)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _DirectoryObjectSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }
        /// <summary>
        /// Only the chosen sections are emitted: Owner | Access yields the O: and D: parts and
        /// leaves out G: and S:.
        /// </summary>
        [DispId(20)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return _DirectoryObjectSecurity.GetSecurityDescriptorSddlForm(includeSections);
        }
        /// <summary>
        /// This overload applies every section of the string, as if AccessControlSections.All were
        /// passed to the next one.
        /// </summary>
        [DispId(21)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            _DirectoryObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }
        [DispId(22)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _DirectoryObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }
        /// <summary>
        /// Works like the SDDL setter but takes a self-relative binary descriptor; the one-argument
        /// form covers all sections.
        /// </summary>
        [DispId(23)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            _DirectoryObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm);
        }
        [DispId(24)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _DirectoryObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm, includeSections);
        }
        /// <summary>
        /// modified comes straight from the library and tells whether the rule list actually
        /// changed, separate from the returned success flag.
        /// </summary>
        [DispId(25)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
        {
            return _DirectoryObjectSecurity.ModifyAccessRule(modification, rule, out modified);
        }
        [DispId(26)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
        {
            return _DirectoryObjectSecurity.ModifyAuditRule(modification, rule, out modified);
        }
        [DispId(27)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            return _DirectoryObjectSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }
        [DispId(28)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            return _DirectoryObjectSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }
        [DispId(29)]
        public override string ToString()
        {
            return _DirectoryObjectSecurity.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper or a ClrObject
        /// compares the underlying library objects; GetHashCode delegates the same way.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj)
        {
            return _DirectoryObjectSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryObjectSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(32)]
        public override int GetHashCode()
        {
            return _DirectoryObjectSecurity.GetHashCode();
        }

        [DispId(33)]
        public ObjectSecurity AsObjectSecurity()
        {
            return ClrUtils.Wrap<ObjectSecurity>(_DirectoryObjectSecurity);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it. Dispatch callers get the wrapped
        /// instance's type, while code that holds the wrapper as object gets the wrapper's type.
        /// </summary>
        [DispId(34)]
        public Type GetType()
        {
            return (Type)_DirectoryObjectSecurity.GetType();
        }
        /// <summary>
        /// Runs object.GetType on this, so it reports the wrapper class, the reverse of GetType
        /// above.
        /// </summary>
        [DispId(35)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(36)]
        public object Unwrap()
        {
            return _DirectoryObjectSecurity;
        }
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryObjectSecurity);
        }
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryObjectSecurity);
        }
    }
}
