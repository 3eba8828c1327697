/*
 * Wraps one framework MemoryMappedFileSecurity object so it can be handled through VallaRel types
 * and the IClrObject contract. Constructors and implicit operators move between the wrapper, the
 * framework object and a ClrObject handle, and each operator maps null to null. Every property and
 * method forwards to the single wrapped instance. Rule arguments are unwrapped and cast to the
 * framework's generic rule types, while other parameters and return values rely on implicit
 * conversions between framework and VallaRel types. Changes made through any method act on the
 * shared framework object, so every wrapper or handle around it sees them.
 */
using System;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using System.IO.MemoryMappedFiles;
using VallaRel.Common;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;

namespace VallaRel.IO.MemoryMappedFiles
{
	public class MemoryMappedFileSecurity : IClrObject
	{
		#region Implement IClrObject
		/// <summary>
		/// Every member below dereferences this field, so it must hold an object. The constructor
		/// that takes a framework object stores it as given, without copying it.
		/// </summary>
		private System.IO.MemoryMappedFiles.MemoryMappedFileSecurity _MemoryMappedFileSecurity;
		public MemoryMappedFileSecurity(System.IO.MemoryMappedFiles.MemoryMappedFileSecurity memoryMappedFileSecurity)
		{
			_MemoryMappedFileSecurity = memoryMappedFileSecurity;
		}
		/// <summary>
		/// Starts from an empty framework security object with no owner, group or rules.
		/// </summary>
		public MemoryMappedFileSecurity()
		{
			_MemoryMappedFileSecurity = new System.IO.MemoryMappedFiles.MemoryMappedFileSecurity();
		}
		/// <summary>
		/// Takes the framework object out of a generic security wrapper. AsGenericObjectSecurity
		/// performs the opposite step.
		/// </summary>
		public MemoryMappedFileSecurity(GenericObjectSecurity objectsecurity) :
			this(ClrUtils.UnWrap<System.IO.MemoryMappedFiles.MemoryMappedFileSecurity>(objectsecurity)) {}
		/// <summary>
		/// Each conversion builds a new wrapper, so converting one framework object twice gives two
		/// wrappers that share it. Compare such wrappers with Equals, not by reference.
		/// </summary>
		public static implicit operator MemoryMappedFileSecurity(System.IO.MemoryMappedFiles.MemoryMappedFileSecurity memoryMappedFileSecurity)
		{
			return (memoryMappedFileSecurity == null ? null : new MemoryMappedFileSecurity(memoryMappedFileSecurity));
		}
		public static implicit operator System.IO.MemoryMappedFiles.MemoryMappedFileSecurity(MemoryMappedFileSecurity memoryMappedFileSecurity)
		{
			// Hands out the held instance itself, so changes made on the returned framework object
			// show through this wrapper.
			return (memoryMappedFileSecurity == null ? null : memoryMappedFileSecurity._MemoryMappedFileSecurity);
		}
		public static implicit operator MemoryMappedFileSecurity(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework type, so a ClrObject holding any other
			// type makes the cast throw InvalidCastException.
			return (rObject == null ? null : new MemoryMappedFileSecurity((System.IO.MemoryMappedFiles.MemoryMappedFileSecurity)ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(MemoryMappedFileSecurity memoryMappedFileSecurity)
		{
			return (memoryMappedFileSecurity == null ? null : ClrUtils.AsClrObject(memoryMappedFileSecurity._MemoryMappedFileSecurity));
		}
		#endregion

		#region Properties
		#region Static Members
		#endregion
		/// <summary>
		/// For this type the framework reports MemoryMappedFileRights as the access right type.
		/// That is why the rule methods below cast to rule types parameterised by it.
		/// </summary>
		[DispId(0)] public Type AccessRightType { get  { return _MemoryMappedFileSecurity.AccessRightType; }}
		[DispId(1)] public Type AccessRuleType { get  { return _MemoryMappedFileSecurity.AccessRuleType; }}
		[DispId(2)] public Type AuditRuleType { get  { return _MemoryMappedFileSecurity.AuditRuleType; }}
		[DispId(3)] public bool AreAccessRulesProtected { get  { return _MemoryMappedFileSecurity.AreAccessRulesProtected; }}
		[DispId(4)] public bool AreAuditRulesProtected { get  { return _MemoryMappedFileSecurity.AreAuditRulesProtected; }}
		[DispId(5)] public bool AreAccessRulesCanonical { get  { return _MemoryMappedFileSecurity.AreAccessRulesCanonical; }}
		[DispId(6)] public bool AreAuditRulesCanonical { get  { return _MemoryMappedFileSecurity.AreAuditRulesCanonical; }}
		#endregion

		#region Methods
		#region Static Methods
		#endregion
		/// <summary>
		/// The factory returns the framework rule, which is converted to the VallaRel wrapper on
		/// return. The int access mask is passed through unchanged.
		/// </summary>
		[DispId(7)]
		public VallaRel.Security.AccessControl.AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type) { 
			return _MemoryMappedFileSecurity.AccessRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
		}
		[DispId(8)]
		public VallaRel.Security.AccessControl.AuditRule AuditRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags) { 
			return _MemoryMappedFileSecurity.AuditRuleFactory(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, flags);
		}
		[DispId(9)]
		public void AddAccessRule(GenericAccessRule rule) {
			// The rule is unwrapped and cast to AccessRule<MemoryMappedFileRights>. A rule built
			// for another rights enum fails the cast with InvalidCastException before the rule set
			// is touched.
			_MemoryMappedFileSecurity.AddAccessRule((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(10)]
		public void SetAccessRule(GenericAccessRule rule) {
			// Set replaces the rules that share this rule's identity and allow or deny type,
			// whereas Add merges the rule into them.
			_MemoryMappedFileSecurity.SetAccessRule((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(11)]
		public void ResetAccessRule(GenericAccessRule rule) {
			// Reset drops every access rule for the rule's identity, of either type, before adding
			// this one.
			_MemoryMappedFileSecurity.ResetAccessRule((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(12)]
		public bool RemoveAccessRule(GenericAccessRule rule) {
			return _MemoryMappedFileSecurity.RemoveAccessRule((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(13)]
		public void RemoveAccessRuleAll(GenericAccessRule rule) {
			// RemoveAll removes every rule with the same identity and allow or deny type, whatever
			// its rights; RemoveSpecific removes only an exact match.
			_MemoryMappedFileSecurity.RemoveAccessRuleAll((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(14)]
		public void RemoveAccessRuleSpecific(GenericAccessRule rule) {
			_MemoryMappedFileSecurity.RemoveAccessRuleSpecific((AccessRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(15)]
		public void AddAuditRule(GenericAuditRule rule) {
			// Audit rules follow the same unwrap-and-cast path as access rules, with
			// AuditRule<MemoryMappedFileRights> as the target type.
			_MemoryMappedFileSecurity.AddAuditRule((AuditRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(16)]
		public void SetAuditRule(GenericAuditRule rule) {
			_MemoryMappedFileSecurity.SetAuditRule((AuditRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(17)]
		public bool RemoveAuditRule(GenericAuditRule rule) {
			return _MemoryMappedFileSecurity.RemoveAuditRule((AuditRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(18)]
		public void RemoveAuditRuleAll(GenericAuditRule rule) {
			_MemoryMappedFileSecurity.RemoveAuditRuleAll((AuditRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(19)]
		public void RemoveAuditRuleSpecific(GenericAuditRule rule) {
			_MemoryMappedFileSecurity.RemoveAuditRuleSpecific((AuditRule<MemoryMappedFileRights>)ClrUtils.UnwrapObject(rule));
		}
		[DispId(20)]
		public VallaRel.Security.AccessControl.AuthorizationRuleCollection GetAccessRules(bool includeExplicit, bool includeInherited, Type targetType) { 
			// targetType selects the identity form used in the returned rules, for example
			// typeof(SecurityIdentifier) or typeof(NTAccount). The framework collection becomes
			// the VallaRel collection through an implicit conversion.
			return _MemoryMappedFileSecurity.GetAccessRules(includeExplicit, includeInherited, targetType);
		}
		[DispId(21)]
		public VallaRel.Security.AccessControl.AuthorizationRuleCollection GetAuditRules(bool includeExplicit, bool includeInherited, Type targetType) { 
			return _MemoryMappedFileSecurity.GetAuditRules(includeExplicit, includeInherited, targetType);
		}
		[DispId(22)]
		public ByteArray GetSecurityDescriptorBinaryForm() { 
			// The framework returns a byte array, which is converted to ByteArray on return; the
			// binary-form setters take a ByteArray and convert it back.
			return _MemoryMappedFileSecurity.GetSecurityDescriptorBinaryForm();
		}
		[DispId(23)]
		public IdentityReference GetOwner(Type targetType) { 
			return _MemoryMappedFileSecurity.GetOwner(targetType);
		}
		[DispId(24)]
		public void SetOwner(IdentityReference identity) {
			_MemoryMappedFileSecurity.SetOwner(identity);
		}
		[DispId(25)]
		public IdentityReference GetGroup(Type targetType) { 
			return _MemoryMappedFileSecurity.GetGroup(targetType);
		}
		[DispId(26)]
		public void SetGroup(IdentityReference identity) {
			_MemoryMappedFileSecurity.SetGroup(identity);
		}
		[DispId(27)]
		public void PurgeAccessRules(IdentityReference identity) {
			_MemoryMappedFileSecurity.PurgeAccessRules(identity);
		}
		[DispId(28)]
		public void PurgeAuditRules(IdentityReference identity) {
			_MemoryMappedFileSecurity.PurgeAuditRules(identity);
		}
		[DispId(29)]
		public void SetAccessRuleProtection(bool isProtected, bool preserveInheritance) {
			// With isProtected true, inherited rules stop applying, and preserveInheritance
			// decides whether they are kept as explicit copies. preserveInheritance is ignored
			// when isProtected is false.
			_MemoryMappedFileSecurity.SetAccessRuleProtection(isProtected, preserveInheritance);
		}
		[DispId(30)]
		public void SetAuditRuleProtection(bool isProtected, bool preserveInheritance) {
			_MemoryMappedFileSecurity.SetAuditRuleProtection(isProtected, preserveInheritance);
		}
		[DispId(31)]
		public string GetSecurityDescriptorSddlForm(AccessControlSections includeSections) { 
			return _MemoryMappedFileSecurity.GetSecurityDescriptorSddlForm(includeSections);
		}
		[DispId(32)]
		public void SetSecurityDescriptorSddlForm(string sddlForm) {
			_MemoryMappedFileSecurity.SetSecurityDescriptorSddlForm(sddlForm);
		}
		[DispId(33)]
		public void SetSecurityDescriptorSddlForm(string sddlForm, AccessControlSections includeSections) {
			_MemoryMappedFileSecurity.SetSecurityDescriptorSddlForm(sddlForm, includeSections);
		}
		[DispId(34)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm) {
			_MemoryMappedFileSecurity.SetSecurityDescriptorBinaryForm(binaryForm);
		}
		[DispId(35)]
		public void SetSecurityDescriptorBinaryForm(ByteArray binaryForm, AccessControlSections includeSections) {
			_MemoryMappedFileSecurity.SetSecurityDescriptorBinaryForm(binaryForm, includeSections);
		}
		[DispId(36)]
		public bool ModifyAccessRule(AccessControlModification modification, VallaRel.Security.AccessControl.AccessRule rule, out bool modified) { 
			// The framework's out value goes through a local and is copied to the caller's
			// parameter after the call returns. Here the rule is converted to the framework
			// AccessRule implicitly, not unwrapped and cast as in AddAccessRule.
			bool __modified;
			bool __result = _MemoryMappedFileSecurity.ModifyAccessRule(modification, rule, out __modified);
			modified = __modified;
			return __result;
		}
		[DispId(37)]
		public bool ModifyAuditRule(AccessControlModification modification, VallaRel.Security.AccessControl.AuditRule rule, out bool modified) { 
			bool __modified;
			bool __result = _MemoryMappedFileSecurity.ModifyAuditRule(modification, rule, out __modified);
			modified = __modified;
			return __result;
		}
		[DispId(38)]
		public override string ToString() { 
			return _MemoryMappedFileSecurity.ToString();
		}
		[DispId(39)]
		public override bool Equals(object obj) { 
			// The argument is first passed through ClrUtils.UnwrapObject and then compared by the
			// framework object's Equals. GetHashCode forwards to the same object, so hash codes
			// stay in line with this comparison.
			return _MemoryMappedFileSecurity.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(40)]
		public bool Equals(ClrObject obj) { 
			return _MemoryMappedFileSecurity.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(41)]
		public override int GetHashCode() { 
			return _MemoryMappedFileSecurity.GetHashCode();
		}
		#endregion

		#region Override/Hide
		[DispId(42)]
		public GenericObjectSecurity AsGenericObjectSecurity() {
			return ClrUtils.Wrap<GenericObjectSecurity>(_MemoryMappedFileSecurity);
		}
		[DispId(43)]
		public Type GetType() { 
			return _MemoryMappedFileSecurity.GetType();
		}
		#endregion

		#region Unique
		[DispId(44)]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId(45)]
		public object Unwrap() { return _MemoryMappedFileSecurity; }
		[DispId(46)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemoryMappedFileSecurity); }
		[DispId(47)]
		public ClrObject AsClrObject()
		{
			// Unlike the conversion operator to ClrObject, this needs no null test because it runs
			// on an existing wrapper; both hand the framework object to ClrUtils.AsClrObject.
			return ClrUtils.AsClrObject(_MemoryMappedFileSecurity);
		}
		#endregion
	}
}
