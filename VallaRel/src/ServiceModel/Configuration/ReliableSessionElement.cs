/*
 * Wraps the framework System.ServiceModel.Configuration.ReliableSessionElement, the configuration
 * element that describes a reliable-session binding element. Its settings can be read and written
 * through library types and as a ClrObject. The single held element carries all state: timeouts,
 * window and retry limits, ordering, flow control and the messaging version are forwarded property
 * by property. TimeSpan and ReliableMessagingVersion values are cast between framework and library
 * types on the way. Once the settings are in place, ApplyConfiguration pushes them onto a binding
 * element, and CopyFrom pulls them from another extension element.
 */
using System;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration;
using _BindingElementExtensionElement = System.ServiceModel.Configuration.BindingElementExtensionElement;
using _ReliableMessagingVersion = System.ServiceModel.ReliableMessagingVersion;
using _ReliableSessionElement = System.ServiceModel.Configuration.ReliableSessionElement;
using _ServiceModelExtensionElement = System.ServiceModel.Configuration.ServiceModelExtensionElement;

namespace VallaRel.ServiceModel.Configuration {
	public class ReliableSessionElement : IClrObject {
		/// <summary>
		/// The only state; every property getter and setter reads or writes this framework element
		/// directly.
		/// </summary>
		private _ReliableSessionElement _ReliableSessionElement;

		public ReliableSessionElement(_ReliableSessionElement reliableSessionElement) {
			_ReliableSessionElement = reliableSessionElement;
		}

		public ReliableSessionElement() {
			// A new framework element starts with the framework's default values for every
			// setting.
			_ReliableSessionElement = new _ReliableSessionElement();
		}
		/// <summary>
		/// Narrows a BindingElementExtensionElement wrapper to this element by unwrapping its
		/// framework object.
		/// </summary>
		public ReliableSessionElement(BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<_ReliableSessionElement>(bindingelementextensionelement)) { }
		public static implicit operator ReliableSessionElement(_ReliableSessionElement reliableSessionElement) { if (reliableSessionElement != null) { return new ReliableSessionElement(reliableSessionElement); } else { return null; } }
		public static implicit operator _ReliableSessionElement(ReliableSessionElement reliableSessionElement) { if (reliableSessionElement != null) { return reliableSessionElement._ReliableSessionElement; } else { return null; } }
		/// <summary>
		/// Throws InvalidCastException from the cast if the ClrObject holds a non-null object of
		/// another type.
		/// </summary>
		public static implicit operator ReliableSessionElement(ClrObject rObject) { if (rObject != null) { return new ReliableSessionElement((_ReliableSessionElement)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
		public static implicit operator ClrObject(ReliableSessionElement reliableSessionElement) { if (reliableSessionElement != null) { return ClrUtils.AsClrObject(reliableSessionElement._ReliableSessionElement); } else { return null; } }

		[System.Runtime.InteropServices.DispId(0)]
		public TimeSpan AcknowledgementInterval {
			get {
				// The getter casts the framework value to the property's TimeSpan type, and the
				// setter casts back to System.TimeSpan. InactivityTimeout converts the same way.
				return (TimeSpan)_ReliableSessionElement.AcknowledgementInterval;
			}
			set {
				_ReliableSessionElement.AcknowledgementInterval = (System.TimeSpan)value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public Type BindingElementType {
			get {
				// Read-only: reports the binding element type the framework associates with this
				// configuration element.
				return (Type)_ReliableSessionElement.BindingElementType;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public bool FlowControlEnabled {
			get {
				return _ReliableSessionElement.FlowControlEnabled;
			}
			set {
				_ReliableSessionElement.FlowControlEnabled = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public TimeSpan InactivityTimeout {
			get {
				return (TimeSpan)_ReliableSessionElement.InactivityTimeout;
			}
			set {
				_ReliableSessionElement.InactivityTimeout = (System.TimeSpan)value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public int MaxPendingChannels {
			get {
				return _ReliableSessionElement.MaxPendingChannels;
			}
			set {
				// Passes values through unchanged, leaving any range checks to the framework
				// element. The same holds for MaxRetryCount and MaxTransferWindowSize.
				_ReliableSessionElement.MaxPendingChannels = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public int MaxRetryCount {
			get {
				return _ReliableSessionElement.MaxRetryCount;
			}
			set {
				_ReliableSessionElement.MaxRetryCount = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public int MaxTransferWindowSize {
			get {
				return _ReliableSessionElement.MaxTransferWindowSize;
			}
			set {
				_ReliableSessionElement.MaxTransferWindowSize = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Ordered {
			get {
				return _ReliableSessionElement.Ordered;
			}
			set {
				_ReliableSessionElement.Ordered = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public ReliableMessagingVersion ReliableMessagingVersion {
			get {
				// Both directions cast between the library and framework ReliableMessagingVersion
				// types, so the value stored is always the framework's own version object.
				return (ReliableMessagingVersion)_ReliableSessionElement.ReliableMessagingVersion;
			}
			set {
				_ReliableSessionElement.ReliableMessagingVersion = (_ReliableMessagingVersion)value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public string ConfigurationElementName {
			get {
				// Read-only name the framework reports for this element.
				return _ReliableSessionElement.ConfigurationElementName;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ConfigurationLockCollection LockAttributes {
			get {
				return (ConfigurationLockCollection)_ReliableSessionElement.LockAttributes;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (ConfigurationLockCollection)_ReliableSessionElement.LockAllAttributesExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public ConfigurationLockCollection LockElements {
			get {
				return (ConfigurationLockCollection)_ReliableSessionElement.LockElements;
			}
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (ConfigurationLockCollection)_ReliableSessionElement.LockAllElementsExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public bool LockItem {
			get {
				return _ReliableSessionElement.LockItem;
			}
			set {
				_ReliableSessionElement.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public ElementInformation ElementInformation {
			get {
				return (ElementInformation)_ReliableSessionElement.ElementInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)_ReliableSessionElement.CurrentConfiguration;
			}
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void ApplyConfiguration(BindingElement bindingElement) {
			// Set the properties above before calling this. The binding element is converted to
			// the framework type, and the framework element writes its current settings onto it.
			_ReliableSessionElement.ApplyConfiguration(bindingElement);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void CopyFrom(ServiceModelExtensionElement from) {
			// Reads settings from another extension element into this one, overwriting the held
			// element's values; the argument is converted to the framework type first.
			_ReliableSessionElement.CopyFrom(from);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public bool IsReadOnly() {
			return _ReliableSessionElement.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public override bool Equals(object compareTo) {
			// The argument goes through ClrUtils.UnwrapObject, so a wrapper and its framework
			// element can compare equal.
			return _ReliableSessionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public bool Equals(ClrObject compareTo) {
			return _ReliableSessionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public override int GetHashCode() {
			return _ReliableSessionElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public override string ToString() {
			return _ReliableSessionElement.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public BindingElementExtensionElement AsBindingElementExtensionElement() {
			// Views the same held element as its base-class wrapper, for code that handles binding
			// element extensions in general.
			return ClrUtils.Wrap<BindingElementExtensionElement>(_ReliableSessionElement);
		}

		#region IClrObject Members
		[System.Runtime.InteropServices.DispId(25)]
		public new Type GetType() {
			// Returns the held framework element's runtime type; GetWrappedType below returns this
			// wrapper's own type.
			return (Type)_ReliableSessionElement.GetType();
		}
		[System.Runtime.InteropServices.DispId(26)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(27)]
		public object Unwrap() {
			// Hands out the held framework element itself, so changes to it are visible through
			// this wrapper.
			return _ReliableSessionElement;
		}
		[System.Runtime.InteropServices.DispId(28)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ReliableSessionElement);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ReliableSessionElement);
		}
		#endregion
	}
}
