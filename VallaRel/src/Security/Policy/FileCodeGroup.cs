/*
 * Wraps a .NET FileCodeGroup so late-bound callers can build, inspect, resolve and serialise it,
 * forwarding each member to the held instance. Arguments and results cross by casts or by
 * ClrUtils.Wrap and UnWrap, which turn VallaRel wrappers for evidence, policy levels, statements
 * and membership conditions into their .NET counterparts and back. Implicit conversions link the
 * wrapper, the raw group and ClrObject, mapping null to null. AsCodeGroup and the CodeGroup
 * constructor move between this type and the general code-group wrapper.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Policy;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using RObject = VallaRel.ClrObject;

namespace VallaRel.Security.Policy
{
    public class FileCodeGroup : IClrObject
    {
        private System.Security.Policy.FileCodeGroup _FileCodeGroup;
        public FileCodeGroup(System.Security.Policy.FileCodeGroup fileCodeGroup) { this._FileCodeGroup = fileCodeGroup; }
        /// <summary>
        /// Builds a new group from a membership condition unwrapped to the .NET interface, plus
        /// FileIOPermissionAccess flags that pass unconverted to the .NET constructor.
        /// </summary>
        public FileCodeGroup(VallaRel.Security.Policy.IMembershipCondition membershipCondition,System.Security.Permissions.FileIOPermissionAccess access) { this._FileCodeGroup = new System.Security.Policy.FileCodeGroup(ClrUtils.UnWrap<System.Security.Policy.IMembershipCondition>(membershipCondition),access); } 
        /// <summary>
        /// Narrows a general CodeGroup wrapper, such as one from Copy or AsCodeGroup, back to this
        /// type. It unwraps the argument as a .NET FileCodeGroup and chains to the first
        /// constructor.
        /// </summary>
        public FileCodeGroup(CodeGroup codegroup) : this(ClrUtils.UnWrap<System.Security.Policy.FileCodeGroup>(codegroup)) { }
        public static implicit operator FileCodeGroup(System.Security.Policy.FileCodeGroup fileCodeGroup)
        {
            return ((fileCodeGroup != null)
                      ? new VallaRel.Security.Policy.FileCodeGroup(fileCodeGroup)
                      : null);
        }
        public static implicit operator System.Security.Policy.FileCodeGroup(VallaRel.Security.Policy.FileCodeGroup fileCodeGroup)
        {
            // ReferenceEquals tests the wrapper reference itself, bypassing any equality operator,
            // before the inner group is read.
            return ((!object.ReferenceEquals(fileCodeGroup,null))
                      ? fileCodeGroup._FileCodeGroup
                      : null);
        }
        public static implicit operator FileCodeGroup(RObject rObject)
        {
            return (!(rObject == null))
                      ? new FileCodeGroup((System.Security.Policy.FileCodeGroup)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(FileCodeGroup fileCodeGroup)
        {
            return ((fileCodeGroup != null)
                      ? ClrUtils.AsClrObject(fileCodeGroup._FileCodeGroup)
                      : null);
        }
        [ DispId(0) ] public string MergeLogic { get { return _FileCodeGroup.MergeLogic; } }
        [ DispId(1) ] public string PermissionSetName { get { return _FileCodeGroup.PermissionSetName; } }
        [ DispId(2) ] public string AttributeString { get { return _FileCodeGroup.AttributeString; } }
        /// <summary>
        /// The getter wraps the group's list. The setter unwraps the value and assigns it to the
        /// .NET group, so the change lands on the shared underlying object.
        /// </summary>
        [ DispId(3) ] public VallaRel.Collections.IList Children { get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_FileCodeGroup.Children); }set{ _FileCodeGroup.Children = ClrUtils.UnWrap<System.Collections.IList>(value); } }
        [ DispId(4) ] public VallaRel.Security.Policy.IMembershipCondition MembershipCondition { get { return ClrUtils.Wrap<VallaRel.Security.Policy.IMembershipCondition>(_FileCodeGroup.MembershipCondition); }set{ _FileCodeGroup.MembershipCondition = ClrUtils.UnWrap<System.Security.Policy.IMembershipCondition>(value); } }
        /// <summary>
        /// PolicyStatement crosses by explicit casts in both directions rather than through
        /// ClrUtils, so it depends on the conversions declared on the PolicyStatement wrapper.
        /// </summary>
        [ DispId(5) ] public VallaRel.Security.Policy.PolicyStatement PolicyStatement { get { return (System.Security.Policy.PolicyStatement)_FileCodeGroup.PolicyStatement; }set{ _FileCodeGroup.PolicyStatement = (System.Security.Policy.PolicyStatement)value; } }
        [ DispId(6) ] public string Name { get { return _FileCodeGroup.Name; }set{ _FileCodeGroup.Name = value; } }
        [ DispId(7) ] public string Description { get { return _FileCodeGroup.Description; }set{ _FileCodeGroup.Description = value; } }
        /// <summary>
        /// Resolve returns the policy statement the .NET group yields for the evidence, while
        /// ResolveMatchingCodeGroups returns the groups that matched; both results are only wrapped
        /// here.
        /// </summary>
        [ DispId(8) ] public VallaRel.Security.Policy.PolicyStatement Resolve(VallaRel.Security.Policy.Evidence evidence) { return (PolicyStatement)_FileCodeGroup.Resolve((System.Security.Policy.Evidence)evidence); }
        [ DispId(9) ] public VallaRel.Security.Policy.CodeGroup ResolveMatchingCodeGroups(VallaRel.Security.Policy.Evidence evidence) { return (CodeGroup)_FileCodeGroup.ResolveMatchingCodeGroups((System.Security.Policy.Evidence)evidence); }
        /// <summary>
        /// Returns the copy as a general CodeGroup wrapper; pass it to the CodeGroup constructor to
        /// get a FileCodeGroup wrapper back.
        /// </summary>
        [ DispId(10) ] public VallaRel.Security.Policy.CodeGroup Copy() { return (CodeGroup)_FileCodeGroup.Copy(); }
        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, and the wrapped group's Equals
        /// decides on the result.
        /// </summary>
        [ DispId(11) ] public override bool Equals(object o) { return _FileCodeGroup.Equals(ClrUtils.UnwrapObject(o)); }
        [ DispId(12) ] public bool Equals(VallaRel.ClrObject o) { return _FileCodeGroup.Equals(ClrUtils.UnwrapObject(o)); }
        [ DispId(13) ] public override int GetHashCode() { return _FileCodeGroup.GetHashCode(); }
        [ DispId(14) ] public void FromXml(VallaRel.Security.SecurityElement e,VallaRel.Security.Policy.PolicyLevel level) { _FileCodeGroup.FromXml((System.Security.SecurityElement)e,(System.Security.Policy.PolicyLevel)level); }
        [ DispId(15) ] public void AddChild(VallaRel.Security.Policy.CodeGroup group) { _FileCodeGroup.AddChild((System.Security.Policy.CodeGroup)group); }
        [ DispId(16) ] public void RemoveChild(VallaRel.Security.Policy.CodeGroup group) { _FileCodeGroup.RemoveChild((System.Security.Policy.CodeGroup)group); }
        [ DispId(17) ] public VallaRel.Security.SecurityElement ToXml() { return (SecurityElement)_FileCodeGroup.ToXml(); }
        [ DispId(18) ] public void FromXml(VallaRel.Security.SecurityElement e) { _FileCodeGroup.FromXml((System.Security.SecurityElement)e); }
        [ DispId(19) ] public VallaRel.Security.SecurityElement ToXml(VallaRel.Security.Policy.PolicyLevel level) { return (SecurityElement)_FileCodeGroup.ToXml((System.Security.Policy.PolicyLevel)level); }
        /// <summary>
        /// With compareChildren true the comparison also covers child groups; with false it covers
        /// only this group's own settings.
        /// </summary>
        [ DispId(20) ] public bool Equals(VallaRel.Security.Policy.CodeGroup cg,bool compareChildren) { return _FileCodeGroup.Equals((System.Security.Policy.CodeGroup)cg,compareChildren); }
        [ DispId(21) ] public override string ToString() { return _FileCodeGroup.ToString(); }
        [ DispId(22) ] public VallaRel.Security.Policy.CodeGroup AsCodeGroup() { return ClrUtils.Wrap<VallaRel.Security.Policy.CodeGroup>(_FileCodeGroup); }
        [ DispId(23) ] public VallaRel.Type GetType() { return (System.Type)_FileCodeGroup.GetType(); }
        /// <summary>
        /// Returns this wrapper's own runtime type, while GetType reports the wrapped group's type.
        /// </summary>
        [ DispId(24) ] public VallaRel.Type GetWrappedType() { return (System.Type)base.GetType(); }
        [ DispId(25) ] public object Unwrap() { return _FileCodeGroup; }
        [ DispId(26) ] public IntPtr AsPointer() { return ClrUtils.AsPointer(_FileCodeGroup); }
        [ DispId(27) ] public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FileCodeGroup); }
    }
}
