/*
 * Wraps a .NET GacMembershipCondition, the policy test that matches code installed in the global
 * assembly cache, and forwards each call to the held instance. Implicit conversions join the
 * wrapper, the raw condition and ClrObject, mapping null to null. The As methods hand out the same
 * condition through interface wrappers for membership conditions and security encoding. The result
 * of AsIMembershipCondition is the form that FileCodeGroup's constructor and its
 * MembershipCondition property accept.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System. Text;

namespace VallaRel.Security.Policy
{
    using RObject = VallaRel.ClrObject;

    public class GacMembershipCondition : IClrObject
    {
        private System.Security.Policy.GacMembershipCondition _GacMembershipCondition;
        public GacMembershipCondition(System.Security.Policy.GacMembershipCondition gacMembershipCondition) { this._GacMembershipCondition = gacMembershipCondition; }
        /// <summary>
        /// Creates a fresh condition, which has no settings to configure.
        /// </summary>
        public GacMembershipCondition() { this._GacMembershipCondition = new System.Security.Policy.GacMembershipCondition(); }
        public static implicit operator GacMembershipCondition(System.Security.Policy.GacMembershipCondition gacMembershipCondition)
        {
            return ((gacMembershipCondition != null)
                      ? new VallaRel.Security.Policy.GacMembershipCondition(gacMembershipCondition)
                      : null);
        }
        public static implicit operator System.Security.Policy.GacMembershipCondition(VallaRel.Security.Policy.GacMembershipCondition gacMembershipCondition)
        {
            return ((gacMembershipCondition != null) 
                      ? gacMembershipCondition._GacMembershipCondition 
                      : null);
        }
        public static implicit operator GacMembershipCondition(RObject rObject)
        {
            return (!(rObject == null))
                      ? new GacMembershipCondition((System.Security.Policy.GacMembershipCondition)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(GacMembershipCondition gacMembershipCondition)
        {
            return ((gacMembershipCondition != null) 
                      ? ClrUtils.AsClrObject(gacMembershipCondition._GacMembershipCondition) 
                      : null);
        }
        /// <summary>
        /// Returns whether the .NET condition matches the evidence, for example evidence that holds
        /// a GacInstalled object.
        /// </summary>
        [ DispId(0) ] public bool Check(VallaRel.Security.Policy.Evidence evidence) { return _GacMembershipCondition.Check((System.Security.Policy.Evidence)evidence); }
        /// <summary>
        /// Returns the copy behind the interface wrapper rather than as a GacMembershipCondition
        /// wrapper.
        /// </summary>
        [ DispId(1) ] public VallaRel.Security.Policy.IMembershipCondition Copy() { return ClrUtils.Wrap<VallaRel.Security.Policy.IMembershipCondition>(_GacMembershipCondition.Copy()); }
        /// <summary>
        /// ToXml and FromXml round-trip the condition; the overloads with a PolicyLevel convert it
        /// by cast and pass it to the .NET calls.
        /// </summary>
        [ DispId(2) ] public VallaRel.Security.SecurityElement ToXml() { return (SecurityElement)_GacMembershipCondition.ToXml(); }
        [ DispId(3) ] public void FromXml(VallaRel.Security.SecurityElement e) { _GacMembershipCondition.FromXml((System.Security.SecurityElement)e); }
        [ DispId(4) ] public VallaRel.Security.SecurityElement ToXml(VallaRel.Security.Policy.PolicyLevel level) { return (SecurityElement)_GacMembershipCondition.ToXml((System.Security.Policy.PolicyLevel)level); }
        [ DispId(5) ] public void FromXml(VallaRel.Security.SecurityElement e,VallaRel.Security.Policy.PolicyLevel level) { _GacMembershipCondition.FromXml((System.Security.SecurityElement)e,(System.Security.Policy.PolicyLevel)level); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped condition's Equals
        /// decides.
        /// </summary>
        [ DispId(6) ] public override bool Equals(object o) { return _GacMembershipCondition.Equals(ClrUtils.UnwrapObject(o)); }
        [ DispId(7) ] public bool Equals(RObject o) { return _GacMembershipCondition.Equals(ClrUtils.UnwrapObject(o)); }
        [ DispId(8) ] public override int GetHashCode() { return _GacMembershipCondition.GetHashCode(); }
        [ DispId(9) ] public override string ToString() { return _GacMembershipCondition.ToString(); }
        [ DispId(10) ] public VallaRel.Security.Policy.IMembershipCondition AsIMembershipCondition() { return ClrUtils.Wrap<VallaRel.Security.Policy.IMembershipCondition>(_GacMembershipCondition); }
        [ DispId(11) ] public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() { return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_GacMembershipCondition); }
        [ DispId(12) ] public VallaRel.Security.ISecurityPolicyEncodable AsISecurityPolicyEncodable() { return ClrUtils.Wrap<VallaRel.Security.ISecurityPolicyEncodable>(_GacMembershipCondition); }
        [ DispId(13) ] public VallaRel.Type GetType() { return (System.Type)_GacMembershipCondition.GetType(); }
        /// <summary>
        /// Returns the wrapper's own type, whereas GetType reports the wrapped condition's type.
        /// </summary>
        [ DispId(14) ] public Type GetWrappedType() { return (Type)base.GetType(); }
        [ DispId(15) ] public object Unwrap() { return _GacMembershipCondition; }
        [ DispId(16) ] public IntPtr AsPointer() { return ClrUtils.AsPointer(_GacMembershipCondition); }
        [ DispId(17) ] public RObject AsClrObject() { return ClrUtils.AsClrObject(_GacMembershipCondition); }
    }
}
