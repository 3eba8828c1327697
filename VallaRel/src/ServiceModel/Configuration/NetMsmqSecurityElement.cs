/*
 * Wraps a System.ServiceModel NetMsmqSecurityElement, the security part of an MSMQ binding's
 * configuration, using the same pattern as the binding element wrapper. One field holds the
 * framework element, and every property and method forwards to it under a fixed COM dispatch id.
 * Mode is the one security setting assigned directly. The transport and message settings are child
 * elements returned as wrapper objects, and the lock members come from ConfigurationElement.
 * Implicit operators convert among the wrapper, the framework type and ClrObject, and each maps
 * null to null.
 */
namespace VallaRel.ServiceModel.Configuration {
	using VallaRel.Common;
	using VallaRel.Configuration;
	using System.Runtime.InteropServices;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	public class NetMsmqSecurityElement : IClrObject {
		/// <summary>
		/// The single wrapped element. Nothing is cached, so edits made through any reference to it
		/// are visible here.
		/// </summary>
		private System.ServiceModel.Configuration.NetMsmqSecurityElement _NetMsmqSecurityElement;

		/// <summary>
		/// Wraps the given element without copying or null-checking it. A null here makes later
		/// member access throw NullReferenceException.
		/// </summary>
		public NetMsmqSecurityElement(System.ServiceModel.Configuration.NetMsmqSecurityElement netMsmqSecurityElement) {
			_NetMsmqSecurityElement = netMsmqSecurityElement;
		}

		public NetMsmqSecurityElement() {
			_NetMsmqSecurityElement = new System.ServiceModel.Configuration.NetMsmqSecurityElement();
		}

		/// <summary>
		/// Narrows a ServiceModelConfigurationElement wrapper by taking the framework element from
		/// ClrUtils.UnWrap and chaining to the wrapping constructor.
		/// </summary>
		public NetMsmqSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetMsmqSecurityElement>(servicemodelconfigurationelement)) { }

		public static implicit operator NetMsmqSecurityElement(System.ServiceModel.Configuration.NetMsmqSecurityElement netMsmqSecurityElement) {
			if (netMsmqSecurityElement != null) {
				return new NetMsmqSecurityElement(netMsmqSecurityElement);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.NetMsmqSecurityElement(NetMsmqSecurityElement netMsmqSecurityElement) {
			if (netMsmqSecurityElement != null) {
				return netMsmqSecurityElement._NetMsmqSecurityElement;
			}
			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a NetMsmqSecurityElement.
		/// </summary>
		public static implicit operator NetMsmqSecurityElement(ClrObject rObject) {
			if (rObject != null) {
				return new NetMsmqSecurityElement((System.ServiceModel.Configuration.NetMsmqSecurityElement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(NetMsmqSecurityElement netMsmqSecurityElement) {
			if (netMsmqSecurityElement != null) {
				return ClrUtils.AsClrObject(netMsmqSecurityElement._NetMsmqSecurityElement);
			}
			return null;
		}

		/// <summary>
		/// DispIds run from 0 to 20 in declaration order, and COM callers bind to these numbers.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.NetMsmqSecurityMode Mode {
			set {
				_NetMsmqSecurityElement.Mode = value;
			}
			get {
				return _NetMsmqSecurityElement.Mode;
			}
		}

		/// <summary>
		/// Get-only child elements that callers edit in place through the returned wrappers.
		/// </summary>
		[DispId(1)]
		public MsmqTransportSecurityElement Transport {
			get {
				return (MsmqTransportSecurityElement)_NetMsmqSecurityElement.Transport;
			}
		}

		[DispId(2)]
		public MessageSecurityOverMsmqElement Message {
			get {
				return (MessageSecurityOverMsmqElement)_NetMsmqSecurityElement.Message;
			}
		}

		[DispId(3)]
		public ConfigurationLockCollection LockAttributes {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockAttributes;
			}
		}

		[DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockAllAttributesExcept;
			}
		}

		[DispId(5)]
		public ConfigurationLockCollection LockElements {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockElements;
			}
		}

		[DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockAllElementsExcept;
			}
		}

		[DispId(7)]
		public bool LockItem {
			set {
				((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockItem = value;
			}
			get {
				return ((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).LockItem;
			}
		}

		[DispId(8)]
		public ElementInformation ElementInformation {
			get {
				return (ElementInformation)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).ElementInformation;
			}
		}

		[DispId(9)]
		public Configuration CurrentConfiguration {
			get {
				return (Configuration)((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).CurrentConfiguration;
			}
		}

		[DispId(10)]
		public bool IsReadOnly() {
			return ((System.Configuration.ConfigurationElement)_NetMsmqSecurityElement).IsReadOnly();
		}

		/// <summary>
		/// Compares the wrapped element with the value ClrUtils.UnwrapObject yields, not with the
		/// wrapper instance.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object compareTo) {
			return ((object)_NetMsmqSecurityElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(12)]
		public bool Equals(ClrObject compareTo) {
			return ((object)_NetMsmqSecurityElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(13)]
		public override int GetHashCode() {
			return ((object)_NetMsmqSecurityElement).GetHashCode();
		}

		[DispId(14)]
		public override string ToString() {
			return ((object)_NetMsmqSecurityElement).ToString();
		}

		/// <summary>
		/// Passes the wrapped element to ClrUtils.Wrap to get the base-class view; the constructor
		/// above converts the other way.
		/// </summary>
		[DispId(15)]
		public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
			return ClrUtils.Wrap<ServiceModelConfigurationElement>(_NetMsmqSecurityElement);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped element's type; through an object-typed
		/// reference, object.GetType runs instead.
		/// </summary>
		[DispId(16)]
		public new Type GetType() {
			return (Type)((object)_NetMsmqSecurityElement).GetType();
		}

		/// <summary>
		/// Returns the wrapper's own runtime type via object.GetType.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(18)]
		public object Unwrap() {
			return _NetMsmqSecurityElement;
		}

		[DispId(19)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NetMsmqSecurityElement);
		}

		[DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NetMsmqSecurityElement);
		}
	}
}
