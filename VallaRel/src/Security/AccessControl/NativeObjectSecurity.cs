/*
 * Wraps one library NativeObjectSecurity, the descriptor type behind securable resources such as
 * files and registry keys, for dispatch-based callers. Each member forwards to the single instance
 * in the private field, and the conversions hand out that same reference, so every holder sees the
 * same descriptor. Conversions to and from the raw type and ClrObject map null to null, and the
 * CommonObjectSecurity constructor and AsCommonObjectSecurity cross to the base-class wrapper.
 * Changes stay in memory: the library writes a descriptor to its resource only through Persist,
 * which nothing here calls.
 */
using VallaRel.Common;
using VallaRel.Security.Principal;
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel.Security.AccessControl
{
    public class NativeObjectSecurity : IClrObject
    {
        private System.Security.AccessControl.NativeObjectSecurity _NativeObjectSecurity;

        public NativeObjectSecurity(System.Security.AccessControl.NativeObjectSecurity nativeObjectSecurity)
        {
            _NativeObjectSecurity = nativeObjectSecurity;
        }

        /// <summary>
        /// Takes the library object out of a CommonObjectSecurity wrapper via ClrUtils.UnWrap, then
        /// chains to the raw constructor.
        /// </summary>
        public NativeObjectSecurity(CommonObjectSecurity commonobjectsecurity) : this(ClrUtils.UnWrap<global::System.Security.AccessControl.NativeObjectSecurity>(commonobjectsecurity)) { }

        public static implicit operator NativeObjectSecurity(System.Security.AccessControl.NativeObjectSecurity nativeObjectSecurity)
        {
            if (nativeObjectSecurity != null)
            {
                return new NativeObjectSecurity(nativeObjectSecurity);
            }
            return null;
        }

        public static implicit operator System.Security.AccessControl.NativeObjectSecurity(NativeObjectSecurity nativeObjectSecurity)
        {
            if (nativeObjectSecurity != null)
            {
                return nativeObjectSecurity._NativeObjectSecurity;
            }
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a NativeObjectSecurity, for
        /// instance a DirectoryObjectSecurity.
        /// </summary>
        public static implicit operator NativeObjectSecurity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NativeObjectSecurity((System.Security.AccessControl.NativeObjectSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(NativeObjectSecurity nativeObjectSecurity)
        {
            if (nativeObjectSecurity != null)
            {
                return ClrUtils.AsClrObject(nativeObjectSecurity._NativeObjectSecurity);
            }
            return null;
        }
        
        /// <summary>
        /// DispIds are the ids that dispatch callers bind to. They differ from the directory
        /// wrapper's for like-named members, such as ModifyAccessRule at 23 here and 25 there, so
        /// neither list can stand in for the other.
        /// </summary>
        [DispId(0)]
        public bool AreAccessRulesProtected { get { return _NativeObjectSecurity.AreAccessRulesProtected; } }
        [DispId(1)]
        public bool AreAuditRulesProtected { get { return _NativeObjectSecurity.AreAuditRulesProtected; } }
        /// <summary>
        /// Canonical order places explicit deny entries before explicit allow entries, and both
        /// before inherited ones; a descriptor read with any other order reports false here.
        /// </summary>
        [DispId(2)]
        public bool AreAccessRulesCanonical { get { return _NativeObjectSecurity.AreAccessRulesCanonical; } }
        [DispId(3)]
        public bool AreAuditRulesCanonical { get { return _NativeObjectSecurity.AreAuditRulesCanonical; } }
        /// <summary>
        /// These types come from the concrete subclass behind the field; for a FileSecurity,
        /// AccessRuleType is FileSystemAccessRule.
        /// </summary>
        [DispId(4)]
        public Type AccessRightType { get { return (Type)_NativeObjectSecurity.AccessRightType; } }
        [DispId(5)]
        public Type AccessRuleType { get { return (Type)_NativeObjectSecurity.AccessRuleType; } }
        [DispId(6)]
        public Type AuditRuleType { get { return (Type)_NativeObjectSecurity.AuditRuleType; } }

        /// <summary>
        /// includeExplicit and includeInherited are matched against each ACE's Inherited bit.
        /// Passing true and false returns only the rules set directly on this descriptor, and
        /// targetType sets the identity form.
        /// </summary>
        [DispId(7)]
        public AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return _NativeObjectSecurity.GetAccessRules(includeExplicit, includeInherited, (System.Type)targetType);
        }
        [DispId(8)]
        public AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType)
        {
            return _NativeObjectSecurity.GetAuditRules(includeExplicit, includeInherited, (System.Type)targetType);
        }
        [DispId(9)]
        public ByteArray GetSecurityDescriptorBinaryForm()
        {
            return _NativeObjectSecurity.GetSecurityDescriptorBinaryForm();
        }
        [DispId(10)]
        public IdentityReference GetOwner(Type targetType)
        {
            return _NativeObjectSecurity.GetOwner((System.Type)targetType);
        }
        /// <summary>
        /// The identity is translated to a SecurityIdentifier before it is stored, so an account
        /// name that cannot be resolved throws here.
        /// </summary>
        [DispId(11)]
        public void SetOwner(IdentityReference identity)
        {
            _NativeObjectSecurity.SetOwner(identity);
        }
        [DispId(12)]
        public IdentityReference GetGroup(Type targetType)
        {
            return _NativeObjectSecurity.GetGroup((System.Type)targetType);
        }
        [DispId(13)]
        public void SetGroup(IdentityReference identity)
        {
            _NativeObjectSecurity.SetGroup(identity);
        }
        [DispId(14)]
        public void PurgeAccessRules(IdentityReference identity)
        {
            _NativeObjectSecurity.PurgeAccessRules(identity);
        }
        [DispId(15)]
        public void PurgeAuditRules(IdentityReference identity)
        {
            _NativeObjectSecurity.PurgeAuditRules(identity);
        }
        /// <summary>
        /// Turning protection on with preserveInheritance false removes the inherited rules, while
        /// true keeps them as explicit copies. When protection is off, the second argument is
        /// ignored.
        /// </summary>
        [DispId(16)]
        public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _NativeObjectSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
        }
        [DispId(17)]
        public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance)
        {
            _NativeObjectSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
        }
        /// <summary>
        /// The sections argument filters the output: Access alone gives only the D: part.
        /// </summary>
        [DispId(18)]
        public string GetSecurityDescriptorSddlForm(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return _NativeObjectSecurity.GetSecurityDescriptorSddlForm(includeSections);
        }
        /// <summary>
        /// Equivalent to the next overload with AccessControlSections.All.
        /// </summary>
        [DispId(19)]
        public void SetSecurityDescriptorSddlForm(string sddlForm)
        {
            _NativeObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm);
        }
        [DispId(20)]
        public void SetSecurityDescriptorSddlForm(string sddlForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _NativeObjectSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
        }
        /// <summary>
        /// Takes a self-relative binary descriptor, as GetSecurityDescriptorBinaryForm produces, so
        /// the two round-trip.
        /// </summary>
        [DispId(21)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm)
        {
            _NativeObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm);
        }
        [DispId(22)]
        public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, System.Security.AccessControl.AccessControlSections includeSections)
        {
            _NativeObjectSecurity.SetSecurityDescriptorBinaryForm(binaryForm, includeSections);
        }
        /// <summary>
        /// The return value and the out flag both come straight from the library; modified reports
        /// whether the rule list actually changed.
        /// </summary>
        [DispId(23)]
        public bool ModifyAccessRule(System.Security.AccessControl.AccessControlModification modification, AccessRule rule, out bool modified)
        {
            return _NativeObjectSecurity.ModifyAccessRule(modification, rule, out modified);
        }
        [DispId(24)]
        public bool ModifyAuditRule(System.Security.AccessControl.AccessControlModification modification, AuditRule rule, out bool modified)
        {
            return _NativeObjectSecurity.ModifyAuditRule(modification, rule, out modified);
        }
        /// <summary>
        /// The library builds a rule of the subclass's AccessRuleType, and accessMask is the raw
        /// rights value; for example, a FileSecurity yields a FileSystemAccessRule.
        /// </summary>
        [DispId(25)]
        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AccessControlType type)
        {
            return _NativeObjectSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }
        [DispId(26)]
        public AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.AuditFlags flags)
        {
            return _NativeObjectSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
        }
        [DispId(27)]
        public override string ToString()
        {
            return _NativeObjectSecurity.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper or a ClrObject
        /// compares the underlying library objects; GetHashCode delegates the same way.
        /// </summary>
        [DispId(28)]
        public override bool Equals(object obj)
        {
            return _NativeObjectSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return _NativeObjectSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(30)]
        public override int GetHashCode()
        {
            return _NativeObjectSecurity.GetHashCode();
        }
        /// <summary>
        /// Hands the library object in the field to ClrUtils.Wrap as a CommonObjectSecurity; the
        /// CommonObjectSecurity constructor is the reverse.
        /// </summary>
        [DispId(31)]
        public CommonObjectSecurity AsCommonObjectSecurity()
        {
            return ClrUtils.Wrap<CommonObjectSecurity>(_NativeObjectSecurity);
        }
        /// <summary>
        /// Hides object.GetType rather than overriding it. Dispatch callers get the wrapped
        /// instance's type, while code that holds the wrapper as object gets the wrapper's type.
        /// </summary>
        [DispId(32)]
        public Type GetType()
        {
            return (Type)_NativeObjectSecurity.GetType();
        }
        /// <summary>
        /// Runs object.GetType on this, so it reports the wrapper class, the reverse of GetType
        /// above.
        /// </summary>
        [DispId(33)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(34)]
        public object Unwrap()
        {
            return _NativeObjectSecurity;
        }
        [DispId(35)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NativeObjectSecurity);
        }
        [DispId(36)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NativeObjectSecurity);
        }
    }
}
