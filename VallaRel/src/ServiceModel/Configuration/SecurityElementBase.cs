/*
 * Wraps a System.ServiceModel.Configuration.SecurityElementBase in a VallaRel object that
 * implements IClrObject. Every member forwards to the one inner instance held in a readonly field.
 * Wrappers are made by the constructors or by implicit conversions to and from the inner type and
 * ClrObject. AsBindingElementExtensionElement and Unwrap lead back out to the other forms. Getters
 * and setters pass values straight through, casting VallaRel wrapper types to and from their
 * System counterparts. Each public member carries a literal DispId, and warning 1591 is switched
 * off for the whole file.
 */
#pragma warning disable 1591
using System;

namespace VallaRel.ServiceModel.Configuration
{
	public class SecurityElementBase : IClrObject {
		/// <summary>
		/// The one inner object that every member reads and writes. It is assigned only in a
		/// constructor and never replaced, so wrappers built over the same instance see each
		/// other's changes.
		/// </summary>
		private readonly System.ServiceModel.Configuration.SecurityElementBase _SecurityElementBase;
		
		/// <summary>
		/// There is no null check: a null argument is stored as is. After that, property access and
		/// the forwarding methods throw NullReferenceException, while GetWrappedType and Unwrap
		/// still work.
		/// </summary>
		public SecurityElementBase(System.ServiceModel.Configuration.SecurityElementBase securityElementBase) : base() {
			_SecurityElementBase = securityElementBase;
		}
		
		/// <summary>
		/// Goes the opposite way from AsBindingElementExtensionElement: ClrUtils.UnWrap turns the
		/// base-type wrapper into the concrete System type, and the result is handed to the main
		/// constructor.
		/// </summary>
		public SecurityElementBase(BindingElementExtensionElement bindingelementextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.SecurityElementBase>(bindingelementextensionelement)) {
		}
		
		/// <summary>
		/// Casting to object makes the null test a plain reference comparison, so no == overload on
		/// the System type is used. A null input gives a null wrapper rather than a wrapper around
		/// null.
		/// </summary>
		public static implicit operator SecurityElementBase(System.ServiceModel.Configuration.SecurityElementBase securityElementBase) {
			if((object) securityElementBase != null) {
				return new SecurityElementBase(securityElementBase);
			}
			return default(SecurityElementBase);
		}
		/// <summary>
		/// Returns the stored inner reference itself, so converting System to wrapper and back
		/// gives the original object.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.SecurityElementBase(SecurityElementBase securityElementBase) {
			if(securityElementBase != null) {
				return securityElementBase._SecurityElementBase;
			}
			return default(System.ServiceModel.Configuration.SecurityElementBase);
		}
		/// <summary>
		/// The unwrapped value is cast to the concrete System type. A ClrObject whose unwrapped
		/// value is some other type therefore throws InvalidCastException here instead of producing
		/// a wrapper.
		/// </summary>
		public static implicit operator SecurityElementBase(ClrObject rObject) {
			if(!(rObject == (ClrObject)null)) {
				return new SecurityElementBase((System.ServiceModel.Configuration.SecurityElementBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(SecurityElementBase);
		}
		/// <summary>
		/// A null wrapper becomes default(ClrObject) without calling ClrUtils.
		/// </summary>
		public static implicit operator ClrObject(SecurityElementBase securityElementBase) {
			if(securityElementBase != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(securityElementBase._SecurityElementBase);
			}
			return default(ClrObject);
		}
		/// <summary>
		/// Dispatch ids are literal numbers running from 0 in declaration order. A new member needs
		/// its own unused number, because ids are not assigned automatically.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite DefaultAlgorithmSuite {
			get {
				// The VallaRel and System SecurityAlgorithmSuite are separate classes, so this
				// cast compiles only through a user-defined conversion. The setter relies on the
				// reverse conversion.
				return (VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)(_SecurityElementBase.DefaultAlgorithmSuite);
			}
			set {
				_SecurityElementBase.DefaultAlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowSerializedSigningTokenOnReply {
			get {
				return (bool)(_SecurityElementBase.AllowSerializedSigningTokenOnReply);
			}
			set {
				_SecurityElementBase.AllowSerializedSigningTokenOnReply = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool EnableUnsecuredResponse {
			get {
				return (bool)(_SecurityElementBase.EnableUnsecuredResponse);
			}
			set {
				_SecurityElementBase.EnableUnsecuredResponse = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public System.ServiceModel.Configuration.AuthenticationMode AuthenticationMode {
			get {
				return (System.ServiceModel.Configuration.AuthenticationMode)(_SecurityElementBase.AuthenticationMode);
			}
			set {
				_SecurityElementBase.AuthenticationMode = (System.ServiceModel.Configuration.AuthenticationMode)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Type BindingElementType {
			get {
				return (Type)(_SecurityElementBase.BindingElementType);
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool RequireDerivedKeys {
			get {
				return (bool)(_SecurityElementBase.RequireDerivedKeys);
			}
			set {
				_SecurityElementBase.RequireDerivedKeys = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout {
			get {
				return (System.ServiceModel.Channels.SecurityHeaderLayout)(_SecurityElementBase.SecurityHeaderLayout);
			}
			set {
				_SecurityElementBase.SecurityHeaderLayout = (System.ServiceModel.Channels.SecurityHeaderLayout)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool IncludeTimestamp {
			get {
				return (bool)(_SecurityElementBase.IncludeTimestamp);
			}
			set {
				_SecurityElementBase.IncludeTimestamp = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public bool AllowInsecureTransport {
			get {
				return (bool)(_SecurityElementBase.AllowInsecureTransport);
			}
			set {
				_SecurityElementBase.AllowInsecureTransport = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode {
			get {
				return (System.ServiceModel.Security.SecurityKeyEntropyMode)(_SecurityElementBase.KeyEntropyMode);
			}
			set {
				_SecurityElementBase.KeyEntropyMode = (System.ServiceModel.Security.SecurityKeyEntropyMode)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(10)]
		public IssuedTokenParametersElement IssuedTokenParameters {
			get {
				// This property and the two settings properties after it are get-only. Each cast
				// to a VallaRel element type goes through a conversion declared on that type.
				return (IssuedTokenParametersElement)(_SecurityElementBase.IssuedTokenParameters);
			}
		}
		[System.Runtime.InteropServices.DispId(11)]
		public LocalClientSecuritySettingsElement LocalClientSettings {
			get {
				return (LocalClientSecuritySettingsElement)(_SecurityElementBase.LocalClientSettings);
			}
		}
		[System.Runtime.InteropServices.DispId(12)]
		public LocalServiceSecuritySettingsElement LocalServiceSettings {
			get {
				return (LocalServiceSecuritySettingsElement)(_SecurityElementBase.LocalServiceSettings);
			}
		}
		[System.Runtime.InteropServices.DispId(13)]
		public System.ServiceModel.Security.MessageProtectionOrder MessageProtectionOrder {
			get {
				return (System.ServiceModel.Security.MessageProtectionOrder)(_SecurityElementBase.MessageProtectionOrder);
			}
			set {
				_SecurityElementBase.MessageProtectionOrder = (System.ServiceModel.Security.MessageProtectionOrder)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool ProtectTokens {
			get {
				return (bool)(_SecurityElementBase.ProtectTokens);
			}
			set {
				_SecurityElementBase.ProtectTokens = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(15)]
		public MessageSecurityVersion MessageSecurityVersion {
			get {
				return (MessageSecurityVersion)(_SecurityElementBase.MessageSecurityVersion);
			}
			set {
				_SecurityElementBase.MessageSecurityVersion = (System.ServiceModel.MessageSecurityVersion)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool RequireSecurityContextCancellation {
			get {
				return (bool)(_SecurityElementBase.RequireSecurityContextCancellation);
			}
			set {
				_SecurityElementBase.RequireSecurityContextCancellation = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(17)]
		public bool RequireSignatureConfirmation {
			get {
				return (bool)(_SecurityElementBase.RequireSignatureConfirmation);
			}
			set {
				_SecurityElementBase.RequireSignatureConfirmation = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(18)]
		public bool CanRenewSecurityContextToken {
			get {
				return (bool)(_SecurityElementBase.CanRenewSecurityContextToken);
			}
			set {
				_SecurityElementBase.CanRenewSecurityContextToken = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(19)]
		public string ConfigurationElementName {
			get {
				return (string)(_SecurityElementBase.ConfigurationElementName);
			}
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				// The four lock collections are get-only, and each cast wraps whatever collection
				// the inner element returns.
				return (VallaRel.Configuration.ConfigurationLockCollection)(_SecurityElementBase.LockAttributes);
			}
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_SecurityElementBase.LockAllAttributesExcept);
			}
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_SecurityElementBase.LockElements);
			}
		}
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_SecurityElementBase.LockAllElementsExcept);
			}
		}
		[System.Runtime.InteropServices.DispId(24)]
		public bool LockItem {
			get {
				return (bool)(_SecurityElementBase.LockItem);
			}
			set {
				_SecurityElementBase.LockItem = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)(_SecurityElementBase.ElementInformation);
			}
		}
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)(_SecurityElementBase.CurrentConfiguration);
			}
		}
		[System.Runtime.InteropServices.DispId(27)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement) {
			// The VallaRel BindingElement is converted back to the System type before forwarding,
			// so the inner element applies its settings to the underlying binding element.
			_SecurityElementBase.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)(bindingElement));
		}
		[System.Runtime.InteropServices.DispId(28)]
		public void CopyFrom(ServiceModelExtensionElement from) {
			// The argument is converted to the System ServiceModelExtensionElement first, so the
			// copy happens between inner objects, not wrappers.
			_SecurityElementBase.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)(from));
		}
		[System.Runtime.InteropServices.DispId(29)]
		public bool IsReadOnly() {
			return (bool)(_SecurityElementBase.IsReadOnly());
		}
		[System.Runtime.InteropServices.DispId(30)]
		public override bool Equals(object compareTo) {
			// The argument passes through ClrUtils.UnwrapObject before the inner Equals runs, so
			// the inner element decides equality. GetHashCode also delegates, which keeps the two
			// consistent.
			return (bool)(_SecurityElementBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(31)]
		public bool Equals(ClrObject compareTo) {
			// The ClrObject overload takes the same unwrap-then-compare path as the object
			// overload.
			return (bool)(_SecurityElementBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(32)]
		public override int GetHashCode() {
			return (int)(_SecurityElementBase.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(33)]
		public override string ToString() {
			return (string)(_SecurityElementBase.ToString());
		}
		[System.Runtime.InteropServices.DispId(34)]
		public BindingElementExtensionElement AsBindingElementExtensionElement() {
			// Wraps the same inner instance as its base type rather than copying it. The
			// BindingElementExtensionElement constructor converts back.
			return VallaRel.Common.ClrUtils.Wrap<BindingElementExtensionElement>(_SecurityElementBase);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public Type GetType() {
			// This hides object.GetType rather than overriding it. It reports the inner object's
			// type only through a SecurityElementBase-typed reference; through an object-typed
			// reference the wrapper's own type comes back.
			return (Type)(_SecurityElementBase.GetType());
		}
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType() {
			// base.GetType is object.GetType called on the wrapper, so this returns the wrapper
			// class's own type, the opposite of what GetType above reports.
			return (Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap() {
			// Hands out the live inner instance, so changes made through it show through every
			// wrapper over that instance.
			return (object)_SecurityElementBase;
		}
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.IntPtr AsPointer() {
			// The inner instance, not the wrapper, is what gets passed to ClrUtils.
			return VallaRel.Common.ClrUtils.AsPointer(_SecurityElementBase);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SecurityElementBase);
		}
	}
}
#pragma warning restore 1591
