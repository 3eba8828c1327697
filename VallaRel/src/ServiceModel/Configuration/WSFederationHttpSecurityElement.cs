using System;
using System.ServiceModel;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using VallaRel.Common;
using SysType = System.Type;
using ClrType = VallaRel.Type;

namespace VallaRel.ServiceModel.Configuration {
	/**
	 <summary>
	 <para>Represents the security configuration element of a federated HTTP standard binding.</para>
	 </summary>
	*/
	public class WSFederationHttpSecurityElement : IClrObject {
			
		/// <summary>
		/// Every member forwards to this instance, so all reads and writes act on the same
		/// framework element and changes made here show up in any configuration that holds that
		/// element.
		/// </summary>
		private System.ServiceModel.Configuration.WSFederationHttpSecurityElement _WSFederationHttpSecurityElement;

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> class.</summary>
		public WSFederationHttpSecurityElement(System.ServiceModel.Configuration.WSFederationHttpSecurityElement wSFederationHttpSecurityElement) {
			// The argument is stored without a null check; a null here only fails later, on the
			// first member access.
			_WSFederationHttpSecurityElement = wSFederationHttpSecurityElement;
		}

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> class.</summary>
		public WSFederationHttpSecurityElement() {
			// Starts from a fresh framework element that has all framework defaults and belongs to
			// no configuration file, so CurrentConfiguration stays null until it is added to one.
			_WSFederationHttpSecurityElement = new System.ServiceModel.Configuration.WSFederationHttpSecurityElement();
		}

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> class.</summary>
		public WSFederationHttpSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WSFederationHttpSecurityElement>(servicemodelconfigurationelement)) {}


		/// <summary>
		/// A null framework element converts to a null wrapper rather than to a wrapper around
		/// null, so a null check still works on the converted value.
		/// </summary>
		public static implicit operator WSFederationHttpSecurityElement(System.ServiceModel.Configuration.WSFederationHttpSecurityElement wSFederationHttpSecurityElement) {
			if (wSFederationHttpSecurityElement != null) {
				return new WSFederationHttpSecurityElement(wSFederationHttpSecurityElement);
			}
			return null;
		}
		/// <summary>
		/// Hands back the wrapped instance itself, so changes through either reference affect the
		/// same element.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.WSFederationHttpSecurityElement(WSFederationHttpSecurityElement wSFederationHttpSecurityElement) {
			if (wSFederationHttpSecurityElement != null) {
				return wSFederationHttpSecurityElement._WSFederationHttpSecurityElement;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a federated
		/// security element; only a null argument yields null.
		/// </summary>
		public static implicit operator WSFederationHttpSecurityElement(ClrObject rObject) {
			if (rObject != null) {
				return new WSFederationHttpSecurityElement((System.ServiceModel.Configuration.WSFederationHttpSecurityElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// A null wrapper gives a null ClrObject, matching the other conversions.
		/// </summary>
		public static implicit operator ClrObject(WSFederationHttpSecurityElement wSFederationHttpSecurityElement) {
			if (wSFederationHttpSecurityElement != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(wSFederationHttpSecurityElement._WSFederationHttpSecurityElement);
			}
			return null;
		}
		/// <summary>Gets or sets the <see cref="T:System.ServiceModel.WSFederationHttpSecurityMode" /> of the federated security binding that is being configured.</summary>
		[DispId(0)]
		public System.ServiceModel.WSFederationHttpSecurityMode Mode {
			get {
				return _WSFederationHttpSecurityElement.Mode;
			}
			set {
				_WSFederationHttpSecurityElement.Mode = value;
			}
		}

		/// <summary>Gets the properties for configuring federation using a message security binding over HTTP.</summary>
		[DispId(1)]
		public FederatedMessageSecurityOverHttpElement Message {
			get {
				// Each read builds a new wrapper over the same framework child element, so two
				// reads are not reference-equal even though edits through either one land in the
				// same settings.
				return (FederatedMessageSecurityOverHttpElement)_WSFederationHttpSecurityElement.Message;
			}
		}

		/// <summary>Returns all attribute modification-restricting settings for this configuration element.</summary>
		/// <returns>All of the <see cref="T:System.Configuration.ConfigurationValidatorBase" /> settings on this configuration element.</returns>
		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationHttpSecurityElement.LockAttributes;
			}
		}

		/// <summary>Returns the element names in this <see cref="T:System.Configuration.ConfigurationSection" /> that are unlocked.</summary>
		/// <returns>The element names in this <see cref="T:System.Configuration.ConfigurationSection" /> that are unlocked.</returns>
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationHttpSecurityElement.LockAllAttributesExcept;
			}
		}

		/// <summary>Gets all the locked element names that are stored in the associated element of this instance.</summary>
		/// <returns>
		/// A <see cref="T:System.Configuration.ConfigurationLockCollection" /> object that contains a collection of element names.</returns>
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationHttpSecurityElement.LockElements;
			}
		}

		/// <summary>Gets all the unlocked element names.</summary>
		/// <returns>
		/// A <see cref="T:System.Configuration.ConfigurationLockCollection" /> object that contains a collection of unlocked element names.</returns>
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WSFederationHttpSecurityElement.LockAllElementsExcept;
			}
		}

		/// <summary>Gets or sets a value indicating whether this configuration element has been locked.</summary>
		/// <returns>true if this instance is locked; otherwise, false.</returns>
		[DispId(6)]
		public bool LockItem {
			get {
				return _WSFederationHttpSecurityElement.LockItem;
			}
			 set {
				_WSFederationHttpSecurityElement.LockItem = value;
			}
		}

		/// <summary>Gets an object representing the element and its property settings and can be used to initiate some property actions.</summary>
		/// <returns>An instance of the <see cref="System.Configuration.ElementInformation" /> object that represents this configuration element and its property settings.
		/// </returns>
		[DispId(7)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)_WSFederationHttpSecurityElement.ElementInformation;
			}
		}

		/// <summary>Gets the <see cref="T:System.Configuration.Configuration" /> object that represents the physical configuration file that applied to this element.</summary>
		/// <returns>The <see cref="T:System.Configuration.Configuration" /> object that represents the physical configuration file that applied to this element. The default is null.</returns>
		[DispId(8)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)_WSFederationHttpSecurityElement.CurrentConfiguration;
			}
		}

		/// <summary>Gets a value indicating whether the element is read-only.</summary>
		/// <returns>true if the element is read-only; otherwise, false.</returns>
		[DispId(9)]
		public bool IsReadOnly() {
			// A read-only element rejects the Mode and LockItem setters with the framework's
			// exception; check this before changing an element loaded from a file.
			return _WSFederationHttpSecurityElement.IsReadOnly();
		}

		/// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
		/// <param name="compareTo">An <see cref="T:System.Object" /> to compare with this instance, or null.</param>
		/// <returns>true if <paramref name="compareTo" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
		[DispId(10)]
		public override bool Equals(object compareTo) {
			// Unwrapping first lets a wrapped value and a raw framework element compare equal when
			// they hold the same element.
			return _WSFederationHttpSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>Determines whether the specified <see cref="T:ClrObject" /> is equal to the wrapped <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> value.</summary>
		/// <param name="compareTo">The object to compare with the wrapped value.</param>
		[DispId(11)]
		public bool Equals(ClrObject compareTo) {
			return _WSFederationHttpSecurityElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>Returns the hash code for this instance.</summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(12)]
		public override int GetHashCode() {
			// Hashes the wrapped element so the result agrees with Equals, which also compares the
			// wrapped element.
			return _WSFederationHttpSecurityElement.GetHashCode();
		}

		/// <summary>Returns a <see cref="T:System.String" /> that represents this instance.</summary>
		/// <returns>A <see cref="T:System.String" /> that represents this instance.</returns>
		[DispId(13)]
		public override string ToString() {
			return _WSFederationHttpSecurityElement.ToString();
		}

		/// <summary>Returns the wrapped value as a <see cref="T:ServiceModelConfigurationElement" />.</summary>
		/// <returns>The wrapped value as a <see cref="T:ServiceModelConfigurationElement" />.</returns>
		[DispId(14)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
			return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(_WSFederationHttpSecurityElement);
		}

		/// <summary>Returns the type of the wrapped object.</summary>
		/// <returns>The type of the wrapped object.</returns>
		[DispId(15)]
		public new ClrType GetType() {
			// This hides object.GetType and reports the framework type; GetWrappedType reports the
			// wrapper's own type.
			return (ClrType)_WSFederationHttpSecurityElement.GetType();
		}

		/// <summary>Returns the type of this wrapper instance.</summary>
		/// <returns>The <see cref="T:ClrType" /> of this wrapper.</returns>
		[DispId(16)]
		public ClrType GetWrappedType() {
			// base.GetType gives the wrapper class, the reverse of what the names GetType and
			// GetWrappedType would suggest.
			return (ClrType)base.GetType();
		}

		/// <summary>Returns the wrapped <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> instance.</summary>
		/// <returns>The wrapped <see cref="T:System.ServiceModel.Configuration.WSFederationHttpSecurityElement" /> instance.</returns>
		[DispId(17)]
		public object Unwrap() {
			return _WSFederationHttpSecurityElement;
		}

		/// <summary>Gets a <see cref="T:IntPtr" /> that represents the wrapped object.</summary>
		/// <returns>An <see cref="T:System.IntPtr" /> that represents the wrapped object.</returns>
		[DispId(18)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_WSFederationHttpSecurityElement);
		}

		/// <summary>Returns the <see cref="ClrObject" /> representation of the object.</summary>
		/// <returns>The <see cref="ClrObject" /> representation of the object.</returns>
		[DispId(19)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_WSFederationHttpSecurityElement);
		}
	}

}
