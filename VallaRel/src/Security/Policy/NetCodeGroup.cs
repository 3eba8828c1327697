/*
 * Wraps a System.Security.Policy.NetCodeGroup for COM-style callers, and every member forwards to
 * one held instance. Arguments arrive as VallaRel wrapper types and are cast or unwrapped to
 * System types, and results are cast or wrapped back; collections and interfaces go through Wrap
 * and UnWrap. A wrapper can adopt an existing group, take the inner group out of a CodeGroup
 * wrapper, or create a new group from a membership condition. Implicit conversions link the
 * wrapper, the inner group and ClrObject, and turn null into null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{
	using VallaRel.Collections;
	using CNSecurityPolicy = System.Security.Policy;

	public class NetCodeGroup : IClrObject
	{
		/// <summary>
		/// This is the single inner group that all members act on, and Unwrap returns it directly.
		/// </summary>
		private CNSecurityPolicy.NetCodeGroup _NetCodeGroup;

		public NetCodeGroup(CNSecurityPolicy.NetCodeGroup netCodeGroup) { _NetCodeGroup = netCodeGroup; }
		/// <summary>
		/// Unwraps the membership condition to the System interface and builds a new inner group
		/// from it.
		/// </summary>
		public NetCodeGroup(IMembershipCondition membershipCondition) { _NetCodeGroup = new CNSecurityPolicy.NetCodeGroup(ClrUtils.UnWrap<CNSecurityPolicy.IMembershipCondition>(membershipCondition)); }
		/// <summary>
		/// Takes the inner NetCodeGroup out of a general CodeGroup wrapper and chains to the
		/// adopting constructor, so both wrappers then share one inner group.
		/// </summary>
		public NetCodeGroup(CodeGroup codegroup) : this(ClrUtils.UnWrap<CNSecurityPolicy.NetCodeGroup>(codegroup)) { }

		/// <summary>
		/// A new wrapper is created for every conversion from the inner type, and null stays null.
		/// </summary>
		public static implicit operator NetCodeGroup(CNSecurityPolicy.NetCodeGroup netCodeGroup) { if (netCodeGroup != null) { return new NetCodeGroup(netCodeGroup); } else { return null; } }
		public static implicit operator CNSecurityPolicy.NetCodeGroup(NetCodeGroup netCodeGroup) { if (netCodeGroup != null) { return netCodeGroup._NetCodeGroup; } else { return null; } }
		/// <summary>
		/// The ClrObject is unwrapped and cast to the System group type before a new wrapper is
		/// built around it.
		/// </summary>
		public static implicit operator NetCodeGroup(ClrObject rObject) { if (rObject != (ClrObject)null) { return new NetCodeGroup((CNSecurityPolicy.NetCodeGroup)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
		public static implicit operator ClrObject(NetCodeGroup netCodeGroup) { if (netCodeGroup != null) { return netCodeGroup._NetCodeGroup.AsClrObject(); } else { return null; } }

		/// <summary>
		/// These three values are read-only here and are read straight from the inner group.
		/// </summary>
		[DispId(0)] public string MergeLogic { get { return _NetCodeGroup.MergeLogic; } }
		[DispId(1)] public string PermissionSetName { get { return _NetCodeGroup.PermissionSetName; } }
		[DispId(2)] public string AttributeString { get { return _NetCodeGroup.AttributeString; } }
		/// <summary>
		/// The getter wraps the inner list as the VallaRel IList, and the setter unwraps the given
		/// list and passes it to the inner group's Children.
		/// </summary>
		[DispId(3)] public IList Children { get { return _NetCodeGroup.Children.Wrap<IList>(); } set { _NetCodeGroup.Children = ClrUtils.UnWrap<System.Collections.IList>(value); } }
		[DispId(4)] public IMembershipCondition MembershipCondition { get { return _NetCodeGroup.MembershipCondition.Wrap<IMembershipCondition>(); } set { _NetCodeGroup.MembershipCondition = ClrUtils.UnWrap<CNSecurityPolicy.IMembershipCondition>(value); } }
		[DispId(5)] public PolicyStatement PolicyStatement { get { return (PolicyStatement)_NetCodeGroup.PolicyStatement; } set { _NetCodeGroup.PolicyStatement = (CNSecurityPolicy.PolicyStatement)value; } }
		[DispId(6)] public string Name { get { return _NetCodeGroup.Name; } set { _NetCodeGroup.Name = value; } }
		[DispId(7)] public string Description { get { return _NetCodeGroup.Description; } set { _NetCodeGroup.Description = value; } }
		/// <summary>
		/// Together with AddConnectAccess and GetConnectAccessRules, this manages the inner group's
		/// connect access rules, which are kept per origin scheme; the rules array is cast to
		/// DictionaryEntryArray on return.
		/// </summary>
		[DispId(8)] public void ResetConnectAccess() { _NetCodeGroup.ResetConnectAccess(); }
		[DispId(9)] public void AddConnectAccess(string originScheme, CodeConnectAccess connectAccess) { _NetCodeGroup.AddConnectAccess(originScheme, (CNSecurityPolicy.CodeConnectAccess)connectAccess); }
		[DispId(10)] public DictionaryEntryArray GetConnectAccessRules() { return (DictionaryEntryArray)_NetCodeGroup.GetConnectAccessRules(); }
		/// <summary>
		/// Resolve and ResolveMatchingCodeGroups cast the evidence to the System type for the inner
		/// group and cast its result back to the wrapper types.
		/// </summary>
		[DispId(11)] public PolicyStatement Resolve(Evidence evidence) { return (PolicyStatement)_NetCodeGroup.Resolve((System.Security.Policy.Evidence)evidence); }
		[DispId(12)] public CodeGroup ResolveMatchingCodeGroups(Evidence evidence) { return (CodeGroup)_NetCodeGroup.ResolveMatchingCodeGroups((System.Security.Policy.Evidence)evidence); }
		/// <summary>
		/// The inner group's copy comes back as a general CodeGroup wrapper, not as a NetCodeGroup.
		/// </summary>
		[DispId(13)] public CodeGroup Copy() { return (CodeGroup)_NetCodeGroup.Copy(); }
		/// <summary>
		/// Both Equals overloads unwrap the argument, so two wrappers compare their inner groups
		/// rather than their own references.
		/// </summary>
		[DispId(14)] public override bool Equals(object o) { return _NetCodeGroup.Equals(o.UnwrapObject()); }
		[DispId(15)] public bool Equals(ClrObject o) { return _NetCodeGroup.Equals(o.UnwrapObject()); }
		[DispId(16)] public override int GetHashCode() { return _NetCodeGroup.GetHashCode(); }
		/// <summary>
		/// FromXml and ToXml each have two overloads, one with and one without a PolicyLevel, and
		/// all of them forward after casting the element and the level.
		/// </summary>
		[DispId(17)] public void FromXml(SecurityElement e, PolicyLevel level) { _NetCodeGroup.FromXml((System.Security.SecurityElement)e, (CNSecurityPolicy.PolicyLevel)level); }
		/// <summary>
		/// AddChild and RemoveChild cast the wrapper to the System CodeGroup before changing the
		/// inner group's child list.
		/// </summary>
		[DispId(18)] public void AddChild(CodeGroup group) { _NetCodeGroup.AddChild((CNSecurityPolicy.CodeGroup)group); }
		[DispId(19)] public void RemoveChild(CodeGroup group) { _NetCodeGroup.RemoveChild((CNSecurityPolicy.CodeGroup)group); }
		[DispId(20)] public SecurityElement ToXml() { return (SecurityElement)_NetCodeGroup.ToXml(); }
		[DispId(21)] public void FromXml(SecurityElement e) { _NetCodeGroup.FromXml((System.Security.SecurityElement)e); }
		[DispId(22)] public SecurityElement ToXml(PolicyLevel level) { return (SecurityElement)_NetCodeGroup.ToXml((CNSecurityPolicy.PolicyLevel)level); }
		/// <summary>
		/// compareChildren is passed through unchanged, so the inner group decides whether child
		/// groups take part in the comparison.
		/// </summary>
		[DispId(23)] public bool Equals(CodeGroup cg, bool compareChildren) { return _NetCodeGroup.Equals((CNSecurityPolicy.CodeGroup)cg, compareChildren); }
		[DispId(24)] public override string ToString() { return _NetCodeGroup.ToString(); }
		[DispId(25)] public CodeGroup AsCodeGroup() { return _NetCodeGroup.Wrap<CodeGroup>(); }
		/// <summary>
		/// Reports the inner group's type, while GetWrappedType reports this wrapper class's own
		/// type through base.GetType.
		/// </summary>
		[DispId(26)] public new Type GetType() { return (Type)_NetCodeGroup.GetType(); }
		[DispId(27)] public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Hands out the inner group itself, so any change made through it is seen by this wrapper.
		/// </summary>
		[DispId(28)] public object Unwrap() { return _NetCodeGroup; }
		[DispId(29)] public IntPtr AsPointer() { return _NetCodeGroup.AsPointer(); }
		[DispId(30)] public ClrObject AsClrObject() { return _NetCodeGroup.AsClrObject(); }
	}
}
