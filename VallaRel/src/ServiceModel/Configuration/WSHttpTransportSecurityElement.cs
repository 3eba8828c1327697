/*
 * Wraps the WCF transport-security configuration element used by WSHttp bindings and forwards
 * client and proxy credential types, realm and extended protection policy to one
 * System.ServiceModel instance. Implicit conversions move between this wrapper, the System type
 * and ClrObject, and each maps null to null. ClrUtils turns the instance into a base-class view, a
 * pointer or a ClrObject. Enum and string settings pass through unchanged, while the protection
 * policy and configuration metadata are converted to VallaRel types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration {
	public class WSHttpTransportSecurityElement : IClrObject {
		/// <summary>
		/// Sole wrapped instance; only the constructors assign it, and all forwarding members use
		/// it.
		/// </summary>
		private System.ServiceModel.Configuration.WSHttpTransportSecurityElement _WSHttpTransportSecurityElement;
		public WSHttpTransportSecurityElement(System.ServiceModel.Configuration.WSHttpTransportSecurityElement wSHttpTransportSecurityElement) {
			// Stores the reference without copying, so settings changed here alter the caller's
			// element.
			this._WSHttpTransportSecurityElement = wSHttpTransportSecurityElement;
		}

		public WSHttpTransportSecurityElement() {
			this._WSHttpTransportSecurityElement = new System.ServiceModel.Configuration.WSHttpTransportSecurityElement();
		}

		/// <summary>
		/// Rebuilds this wrapper from a ServiceModelConfigurationElement view, such as one from
		/// AsServiceModelConfigurationElement, by unwrapping it with ClrUtils.UnWrap.
		/// </summary>
		public WSHttpTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
		: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSHttpTransportSecurityElement>(servicemodelconfigurationelement)) {
		}

		public static implicit operator WSHttpTransportSecurityElement(System.ServiceModel.Configuration.WSHttpTransportSecurityElement wSHttpTransportSecurityElement) {
			// The Object cast gives a reference null test, so null yields null, not a wrapper
			// around null.
			if ((Object)wSHttpTransportSecurityElement != null) {
				return new WSHttpTransportSecurityElement(wSHttpTransportSecurityElement);
			}
			else
				return null;
		}

		public static implicit operator System.ServiceModel.Configuration.WSHttpTransportSecurityElement(WSHttpTransportSecurityElement wSHttpTransportSecurityElement) {
			if (wSHttpTransportSecurityElement != null) {
				// Returns the wrapped instance itself, keeping both sides on one element.
				return wSHttpTransportSecurityElement._WSHttpTransportSecurityElement;
			}
			else
				return null;
		}

		public static implicit operator WSHttpTransportSecurityElement(ClrObject rObject) {
			if (rObject != null) {
				// A ClrObject holding any other type fails this direct cast with
				// InvalidCastException.
				return new WSHttpTransportSecurityElement((System.ServiceModel.Configuration.WSHttpTransportSecurityElement)ClrUtils.UnwrapObject(rObject));
			}
			else
				return null;
		}

		public static implicit operator ClrObject(WSHttpTransportSecurityElement wSHttpTransportSecurityElement) {
			if (wSHttpTransportSecurityElement != null) {
				return ClrUtils.AsClrObject(wSHttpTransportSecurityElement._WSHttpTransportSecurityElement);
			}
			else
				return null;
		}

		/// <summary>
		/// Dispatch IDs count from 0 in member order; late-bound callers depend on them, so
		/// reordering or inserting members changes them.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.HttpClientCredentialType ClientCredentialType {
			get {
				return this._WSHttpTransportSecurityElement.ClientCredentialType;
			}
			set {
				// The enum value goes straight to the wrapped element, with any validation left to
				// its setter.
				this._WSHttpTransportSecurityElement.ClientCredentialType = value;
			}
		}

		[DispId(1)]
		public System.ServiceModel.HttpProxyCredentialType ProxyCredentialType {
			get {
				return this._WSHttpTransportSecurityElement.ProxyCredentialType;
			}
			set {
				this._WSHttpTransportSecurityElement.ProxyCredentialType = value;
			}
		}

		[DispId(2)]
		public VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement ExtendedProtectionPolicy {
			get {
				// Read-only; the policy element is converted to the VallaRel type and cannot be
				// replaced through this wrapper.
				return (VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement)this._WSHttpTransportSecurityElement.ExtendedProtectionPolicy;
			}
		}

		[DispId(3)]
		public string Realm {
			get {
				return this._WSHttpTransportSecurityElement.Realm;
			}
			set {
				// The string, null included, is handed to the wrapped element's setter unchanged.
				this._WSHttpTransportSecurityElement.Realm = value;
			}
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				// Converted from the System lock collection; the other lock properties and the
				// metadata properties follow suit.
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpTransportSecurityElement.LockAttributes;
			}
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpTransportSecurityElement.LockAllAttributesExcept;
			}
		}

		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpTransportSecurityElement.LockElements;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpTransportSecurityElement.LockAllElementsExcept;
			}
		}

		[DispId(8)]
		public bool LockItem {
			get {
				return this._WSHttpTransportSecurityElement.LockItem;
			}
			set {
				this._WSHttpTransportSecurityElement.LockItem = value;
			}
		}

		[DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)this._WSHttpTransportSecurityElement.ElementInformation;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)this._WSHttpTransportSecurityElement.CurrentConfiguration;
			}
		}

		[DispId(11)]
		public bool IsReadOnly() {
			return this._WSHttpTransportSecurityElement.IsReadOnly();
		}

		[DispId(12)]
		public override bool Equals(object compareTo) {
			// compareTo goes through ClrUtils.UnwrapObject first, so the wrapped instance's Equals
			// compares against that helper's result rather than the wrapper object.
			return this._WSHttpTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(13)]
		public bool Equals(ClrObject compareTo) {
			return this._WSHttpTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public override int GetHashCode() {
			// Comes from the wrapped instance, consistent with Equals deferring to it.
			return this._WSHttpTransportSecurityElement.GetHashCode();
		}

		[DispId(15)]
		public override string ToString() {
			return this._WSHttpTransportSecurityElement.ToString();
		}

		[DispId(16)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
			// Wraps the same instance as its base-class view; the ServiceModelConfigurationElement
			// constructor reverses this.
			return ClrUtils.Wrap<ServiceModelConfigurationElement>(this._WSHttpTransportSecurityElement);
		}

		[DispId(17)]
		public new Type GetType() {
			// Hides object.GetType to report the wrapped System type, while GetWrappedType returns
			// this wrapper's class through base.GetType().
			return this._WSHttpTransportSecurityElement.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap() {
			return this._WSHttpTransportSecurityElement;
		}

		[DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._WSHttpTransportSecurityElement);
		}

		[DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._WSHttpTransportSecurityElement);
		}
	}
}
