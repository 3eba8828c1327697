/*
 * Wraps a System.Security.Policy.PolicyLevel so it can travel through the library's ClrObject
 * bridge and be called by dispatch id. Every member forwards to the one wrapped instance.
 * Arguments and results are converted between the library's wrapper types and the framework types
 * by casts, which rely on the wrapper types' conversion operators. Implicit operators convert to
 * and from both the raw framework object and ClrObject, and null always maps to null in either
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Net.Cache;
using System.Security;
using System.Security.Policy;
using VallaRel.Security.Policy;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{
    public class PolicyLevel : IClrObject
    {
        /// <summary>
        /// The wrapped framework instance. Members dereference it without a null check, so a
        /// wrapper must be built around a non-null level.
        /// </summary>
        System.Security.Policy.PolicyLevel _PolicyLevel;
        public PolicyLevel(System.Security.Policy.PolicyLevel policyLevel)
        {
            _PolicyLevel = policyLevel;
        }

        #region wrappers
        /// <summary>
        /// A null framework level becomes a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator PolicyLevel(System.Security.Policy.PolicyLevel policyLevel)
        {
            if (policyLevel != null) { return new PolicyLevel(policyLevel); }
            return null;
        }
        public static implicit operator System.Security.Policy.PolicyLevel(PolicyLevel policyLevel)
        {
            return policyLevel != null ? policyLevel._PolicyLevel : null;
        }
        /// <summary>
        /// The ClrObject is unwrapped and then cast, so an InvalidCastException is thrown if the
        /// unwrapped object is not a framework PolicyLevel.
        /// </summary>
        public static implicit operator PolicyLevel(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PolicyLevel((System.Security.Policy.PolicyLevel)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// The ClrObject is built from the inner framework instance, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(PolicyLevel policyLevel)
        {
            if (policyLevel != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(policyLevel._PolicyLevel);
            }
            return null;
        }
        #endregion

        [DispId(0)]
        public string Label => _PolicyLevel.Label;

        [DispId(1)]
        public System.Security.PolicyLevelType Type => _PolicyLevel.Type;

        [DispId(2)]
        public string StoreLocation => _PolicyLevel.StoreLocation;

        [DispId(3)]
        public CodeGroup RootCodeGroup
        {
            // Both directions go through casts between the wrapper CodeGroup and the framework
            // CodeGroup.
            get { return (CodeGroup)_PolicyLevel.RootCodeGroup; }
            set { _PolicyLevel.RootCodeGroup = (System.Security.Policy.CodeGroup)value; }
        }
        /// <summary>
        /// The framework list is returned through ClrUtils.Wrap as the library's IList type, not as
        /// a raw IList.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.IList NamedPermissionSets =>
            VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_PolicyLevel.NamedPermissionSets);
        [DispId(5)]
        public NamedPermissionSet GetNamedPermissionSet(string name)
        {
            return (NamedPermissionSet)_PolicyLevel.GetNamedPermissionSet(name);
        }
        [DispId(6)]
        public PolicyStatement Resolve(Evidence evidence)
        {
            return (PolicyStatement)_PolicyLevel.Resolve((System.Security.Policy.Evidence)evidence);
        }
        [DispId(7)]
        public void FromXml(SecurityElement e)
        {
            _PolicyLevel.FromXml((System.Security.SecurityElement)e);
        }
        [DispId(8)]
        public CodeGroup ResolveMatchingCodeGroups(Evidence evidence)
        {
            return (CodeGroup)_PolicyLevel.ResolveMatchingCodeGroups((System.Security.Policy.Evidence)evidence);
        }
        [DispId(9)]
        public void AddNamedPermissionSet(NamedPermissionSet permSet)
        {
            _PolicyLevel.AddNamedPermissionSet((System.Security.NamedPermissionSet)permSet);
        }
        [DispId(10)]
        public NamedPermissionSet RemoveNamedPermissionSet(NamedPermissionSet permSet)
        {
            return (NamedPermissionSet)_PolicyLevel.RemoveNamedPermissionSet((System.Security.NamedPermissionSet)permSet);
        }
        [DispId(11)]
        public NamedPermissionSet RemoveNamedPermissionSet(string name)
        {
            return (NamedPermissionSet)_PolicyLevel.RemoveNamedPermissionSet(name);
        }
        [DispId(12)]
        public NamedPermissionSet ChangeNamedPermissionSet(string name, PermissionSet pSet)
        {
            return (NamedPermissionSet)_PolicyLevel.ChangeNamedPermissionSet(name, (System.Security.PermissionSet)pSet);
        }
        [DispId(13)]
        public void Recover()
        {
            _PolicyLevel.Recover();
        }
        [DispId(14)]
        public void Reset()
        {
            _PolicyLevel.Reset();
        }
        [DispId(15)]
        public SecurityElement ToXml()
        {
            return (SecurityElement)_PolicyLevel.ToXml();
        }
        [DispId(16)]
        public override string ToString()
        {
            return _PolicyLevel.ToString();
        }
        [DispId(17)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the comparison, so
            // equality is decided by the inner framework object's own Equals.
            return _PolicyLevel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _PolicyLevel.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            // Taken from the inner instance so that it stays consistent with the Equals overloads
            // above.
            return _PolicyLevel.GetHashCode();
        }
        [DispId(20)]
        public new Type GetType()
        {
            return _PolicyLevel.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own type, which is the reverse of what GetType above reports.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType() => base.GetType();
        [DispId(22)]
        public object Unwrap() => _PolicyLevel;
        [DispId(23)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_PolicyLevel);
        [DispId(24)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_PolicyLevel);
    }
}
