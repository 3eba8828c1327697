/*
 * Wraps one System.Security.Policy.CodeGroup instance behind an IClrObject class and forwards
 * almost every property and method to it. Four implicit conversions move values between the
 * wrapper, the framework type and ClrObject, and they map null to null. The forwarding methods use
 * these conversions through their casts: arguments are unwrapped on the way in and results are
 * rewrapped on the way out. Each public member carries its own DispId, so late-bound callers can
 * reach each overload separately.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using System.Security.Policy;
using VallaRel.Common;

namespace VallaRel.Security.Policy {
    public class CodeGroup: IClrObject {
        /// <summary>
        /// Set only by the constructor and never reassigned, so every call on the wrapper acts on
        /// this same framework instance.
        /// </summary>
        System.Security.Policy.CodeGroup _CodeGroup;
        public CodeGroup(System.Security.Policy.CodeGroup codeGroup) {
            _CodeGroup = codeGroup;
        }
        public static implicit operator CodeGroup(System.Security.Policy.CodeGroup codeGroup) {
            // The cast to object makes this a reference comparison, so a null input gives a null
            // wrapper instead of a wrapper around null.
            if(codeGroup != (object) null) {
                return new CodeGroup(codeGroup);
            } else {
                return (CodeGroup) null;
            };
        }
        public static implicit operator System.Security.Policy.CodeGroup(CodeGroup codeGroup) {
            if(codeGroup != null) {
                return codeGroup._CodeGroup;
            } else {
                return (System.Security.Policy.CodeGroup) null;
            };
        }
        public static implicit operator CodeGroup(ClrObject rObject) {
            if(rObject != (ClrObject) null) {
                // Whatever UnwrapObject returns is cast to the framework type, so a ClrObject that
                // holds any other type throws InvalidCastException here.
                return new CodeGroup((System.Security.Policy.CodeGroup) ClrUtils.UnwrapObject(rObject));
            } else {
                return (CodeGroup) null;
            };
        }
        public static implicit operator ClrObject(CodeGroup codeGroup) {
            if(codeGroup != null) {
                return ClrUtils.AsClrObject(codeGroup._CodeGroup);
            } else {
                return (ClrObject) null;
            };
        }
        /// <summary>
        /// The getter wraps the framework list and the setter unwraps the incoming one, so callers
        /// see only the wrapped list type in both directions.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.IList Children { get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_CodeGroup.Children); } set { _CodeGroup.Children = ClrUtils.UnWrap<System.Collections.IList>(value); } }
        [DispId(1)]
        public IMembershipCondition MembershipCondition { get { return ClrUtils.Wrap<IMembershipCondition>(_CodeGroup.MembershipCondition); } set { _CodeGroup.MembershipCondition = ClrUtils.UnWrap<System.Security.Policy.IMembershipCondition>(value); } }
        [DispId(2)]
        public PolicyStatement PolicyStatement { get { return (PolicyStatement) _CodeGroup.PolicyStatement; } set { _CodeGroup.PolicyStatement = (System.Security.Policy.PolicyStatement) value; } }
        [DispId(3)]
        public string Name { get { return (string) _CodeGroup.Name; } set { _CodeGroup.Name = (string) value; } }
        [DispId(4)]
        public string Description { get { return (string) _CodeGroup.Description; } set { _CodeGroup.Description = (string) value; } }
        [DispId(5)]
        public string PermissionSetName { get { return (string) _CodeGroup.PermissionSetName; } }
        [DispId(6)]
        public string AttributeString { get { return (string) _CodeGroup.AttributeString; } }
        [DispId(7)]
        public string MergeLogic { get { return (string) _CodeGroup.MergeLogic; } }
        /// <summary>
        /// FromXml and ToXml each have two overloads with separate DispIds, because late-bound
        /// dispatch selects a member by ID and not by its parameter list.
        /// </summary>
        [DispId(8)]
        public void FromXml(SecurityElement e, PolicyLevel level) {
            _CodeGroup.FromXml((System.Security.SecurityElement) e, (System.Security.Policy.PolicyLevel) level);
        }
        [DispId(9)]
        public void AddChild(CodeGroup group) {
            _CodeGroup.AddChild((System.Security.Policy.CodeGroup) group);
        }
        [DispId(10)]
        public void RemoveChild(CodeGroup group) {
            _CodeGroup.RemoveChild((System.Security.Policy.CodeGroup) group);
        }
        [DispId(11)]
        public PolicyStatement Resolve(Evidence evidence) {
            return (PolicyStatement) _CodeGroup.Resolve((System.Security.Policy.Evidence) evidence);
        }
        [DispId(12)]
        public CodeGroup ResolveMatchingCodeGroups(Evidence evidence) {
            return (CodeGroup) _CodeGroup.ResolveMatchingCodeGroups((System.Security.Policy.Evidence) evidence);
        }
        [DispId(13)]
        public CodeGroup Copy() {
            return (CodeGroup) _CodeGroup.Copy();
        }
        [DispId(14)]
        public SecurityElement ToXml() {
            return (SecurityElement) _CodeGroup.ToXml();
        }
        [DispId(15)]
        public void FromXml(SecurityElement e) {
            _CodeGroup.FromXml((System.Security.SecurityElement) e);
        }
        [DispId(16)]
        public SecurityElement ToXml(PolicyLevel level) {
            return (SecurityElement) _CodeGroup.ToXml((System.Security.Policy.PolicyLevel) level);
        }
        [DispId(17)]
        public override bool Equals(object o) {
            return _CodeGroup.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(18)]
        public bool Equals(ClrObject o) {
            return _CodeGroup.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(19)]
        public bool Equals(CodeGroup cg, bool compareChildren) {
            return _CodeGroup.Equals((System.Security.Policy.CodeGroup) cg, (bool) compareChildren);
        }
        [DispId(20)]
        public override int GetHashCode() {
            return _CodeGroup.GetHashCode();
        }
        [DispId(21)]
        public override string ToString() {
            return _CodeGroup.ToString();
        }
        [DispId(22)]
        public new Type GetType() {
            return (Type) _CodeGroup.GetType();
        }
        [DispId(23)]
        public new Type GetWrappedType() {
            return (Type) base.GetType();
        }
        [DispId(24)]
        public Object Unwrap() {
            return _CodeGroup;
        }
        [DispId(25)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_CodeGroup);
        }
        [DispId(26)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_CodeGroup);
        }
    }
}
