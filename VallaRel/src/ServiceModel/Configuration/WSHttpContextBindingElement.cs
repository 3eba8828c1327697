/*
 * Wraps a WCF WSHttpContextBinding configuration element so its settings can be read and set
 * through late-bound calls. Each property forwards to a single System.ServiceModel instance.
 * Value-type, Uri and string settings pass straight through, while nested elements, lock
 * collections and metadata are converted to their VallaRel counterparts on the way out.
 * TextEncoding is converted both ways. Instances are built new, by name, from a
 * WSHttpBindingElement view, or by implicit conversion, and ApplyConfiguration then pushes the
 * collected settings onto a binding. No state is kept beyond the wrapped element.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration {
	public class WSHttpContextBindingElement : IClrObject {
		/// <summary>
		/// The only wrapped instance; only the constructors assign it, and every forwarding member
		/// reads or writes it.
		/// </summary>
		private System.ServiceModel.Configuration.WSHttpContextBindingElement _WSHttpContextBindingElement;
		public WSHttpContextBindingElement(System.ServiceModel.Configuration.WSHttpContextBindingElement wSHttpContextBindingElement) {
			// Keeps the caller's reference rather than a copy, so setters here change that same
			// element; a null argument is stored as is.
			this._WSHttpContextBindingElement = wSHttpContextBindingElement;
		}

		public WSHttpContextBindingElement() {
			this._WSHttpContextBindingElement = new System.ServiceModel.Configuration.WSHttpContextBindingElement();
		}

		public WSHttpContextBindingElement(string name) {
			// Builds a new underlying element carrying the given name, which the Name property
			// then reports.
			this._WSHttpContextBindingElement = new System.ServiceModel.Configuration.WSHttpContextBindingElement(name);
		}

		/// <summary>
		/// Recovers the context element from a WSHttpBindingElement wrapper, such as one from
		/// AsWSHttpBindingElement, by unwrapping with ClrUtils.UnWrap and passing the result to the
		/// storing constructor.
		/// </summary>
		public WSHttpContextBindingElement(WSHttpBindingElement wshttpbindingelement)
		: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSHttpContextBindingElement>(wshttpbindingelement)) {
		}

		public static implicit operator WSHttpContextBindingElement(System.ServiceModel.Configuration.WSHttpContextBindingElement wSHttpContextBindingElement) {
			// The Object cast makes this a reference null test, so null converts to null rather
			// than to an empty wrapper.
			if ((Object)wSHttpContextBindingElement != null) {
				return new WSHttpContextBindingElement(wSHttpContextBindingElement);
			}
			else
				return null;
		}

		public static implicit operator System.ServiceModel.Configuration.WSHttpContextBindingElement(WSHttpContextBindingElement wSHttpContextBindingElement) {
			// Returns the wrapped instance itself, so the System-side object and this wrapper stay
			// one element.
			if (wSHttpContextBindingElement != null) {
				return wSHttpContextBindingElement._WSHttpContextBindingElement;
			}
			else
				return null;
		}

		public static implicit operator WSHttpContextBindingElement(ClrObject rObject) {
			if (rObject != null) {
				// Direct cast of the unwrapped value: a ClrObject holding another type throws
				// InvalidCastException.
				return new WSHttpContextBindingElement((System.ServiceModel.Configuration.WSHttpContextBindingElement)ClrUtils.UnwrapObject(rObject));
			}
			else
				return null;
		}

		public static implicit operator ClrObject(WSHttpContextBindingElement wSHttpContextBindingElement) {
			if (wSHttpContextBindingElement != null) {
				return ClrUtils.AsClrObject(wSHttpContextBindingElement._WSHttpContextBindingElement);
			}
			else
				return null;
		}

		/// <summary>
		/// Dispatch IDs run from 0 in member order and are what late-bound clients call by;
		/// renumbering or inserting members moves those IDs.
		/// </summary>
		[DispId(0)]
		public Uri ClientCallbackAddress {
			get {
				return this._WSHttpContextBindingElement.ClientCallbackAddress;
			}
			set {
				this._WSHttpContextBindingElement.ClientCallbackAddress = value;
			}
		}

		[DispId(1)]
		public bool ContextManagementEnabled {
			get {
				return this._WSHttpContextBindingElement.ContextManagementEnabled;
			}
			set {
				this._WSHttpContextBindingElement.ContextManagementEnabled = value;
			}
		}

		[DispId(2)]
		public System.Net.Security.ProtectionLevel ContextProtectionLevel {
			get {
				return this._WSHttpContextBindingElement.ContextProtectionLevel;
			}
			set {
				this._WSHttpContextBindingElement.ContextProtectionLevel = value;
			}
		}

		[DispId(3)]
		public bool AllowCookies {
			get {
				return this._WSHttpContextBindingElement.AllowCookies;
			}
			set {
				this._WSHttpContextBindingElement.AllowCookies = value;
			}
		}

		[DispId(4)]
		public WSHttpSecurityElement Security {
			get {
				// Has no setter; the cast converts the System security element into the
				// WSHttpSecurityElement type of this namespace.
				return (WSHttpSecurityElement)this._WSHttpContextBindingElement.Security;
			}
		}

		[DispId(5)]
		public bool BypassProxyOnLocal {
			get {
				return this._WSHttpContextBindingElement.BypassProxyOnLocal;
			}
			set {
				this._WSHttpContextBindingElement.BypassProxyOnLocal = value;
			}
		}

		[DispId(6)]
		public bool TransactionFlow {
			get {
				return this._WSHttpContextBindingElement.TransactionFlow;
			}
			set {
				this._WSHttpContextBindingElement.TransactionFlow = value;
			}
		}

		[DispId(7)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
			get {
				return this._WSHttpContextBindingElement.HostNameComparisonMode;
			}
			set {
				this._WSHttpContextBindingElement.HostNameComparisonMode = value;
			}
		}

		[DispId(8)]
		public long MaxBufferPoolSize {
			get {
				return this._WSHttpContextBindingElement.MaxBufferPoolSize;
			}
			set {
				// The value reaches the System element's setter unchanged, so any range check on
				// the size is that setter's.
				this._WSHttpContextBindingElement.MaxBufferPoolSize = value;
			}
		}

		[DispId(9)]
		public long MaxReceivedMessageSize {
			get {
				return this._WSHttpContextBindingElement.MaxReceivedMessageSize;
			}
			set {
				this._WSHttpContextBindingElement.MaxReceivedMessageSize = value;
			}
		}

		[DispId(10)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding {
			get {
				return this._WSHttpContextBindingElement.MessageEncoding;
			}
			set {
				this._WSHttpContextBindingElement.MessageEncoding = value;
			}
		}

		[DispId(11)]
		public Uri ProxyAddress {
			get {
				return this._WSHttpContextBindingElement.ProxyAddress;
			}
			set {
				this._WSHttpContextBindingElement.ProxyAddress = value;
			}
		}

		[DispId(12)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas {
			get {
				// Read-only like Security and ReliableSession; the nested element is converted to
				// the VallaRel type and cannot be replaced through this wrapper.
				return (XmlDictionaryReaderQuotasElement)this._WSHttpContextBindingElement.ReaderQuotas;
			}
		}

		[DispId(13)]
		public StandardBindingOptionalReliableSessionElement ReliableSession {
			get {
				return (StandardBindingOptionalReliableSessionElement)this._WSHttpContextBindingElement.ReliableSession;
			}
		}

		[DispId(14)]
		public VallaRel.Text.Encoding TextEncoding {
			get {
				// Converted to VallaRel.Text.Encoding when read and cast back to
				// System.Text.Encoding in the setter, so both directions need their conversion.
				return (VallaRel.Text.Encoding)this._WSHttpContextBindingElement.TextEncoding;
			}
			set {
				this._WSHttpContextBindingElement.TextEncoding = (System.Text.Encoding)value;
			}
		}

		[DispId(15)]
		public bool UseDefaultWebProxy {
			get {
				return this._WSHttpContextBindingElement.UseDefaultWebProxy;
			}
			set {
				this._WSHttpContextBindingElement.UseDefaultWebProxy = value;
			}
		}

		[DispId(16)]
		public string Name {
			get {
				return this._WSHttpContextBindingElement.Name;
			}
			set {
				// Writes the name onto the wrapped element, the same value the name constructor
				// sets at creation.
				this._WSHttpContextBindingElement.Name = value;
			}
		}

		/// <summary>
		/// The four timeouts are TimeSpan values, so reading one gives a copy; a changed timeout
		/// takes effect only after it is assigned back through its setter.
		/// </summary>
		[DispId(17)]
		public TimeSpan CloseTimeout {
			get {
				return (TimeSpan)this._WSHttpContextBindingElement.CloseTimeout;
			}
			set {
				this._WSHttpContextBindingElement.CloseTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(18)]
		public TimeSpan OpenTimeout {
			get {
				return (TimeSpan)this._WSHttpContextBindingElement.OpenTimeout;
			}
			set {
				this._WSHttpContextBindingElement.OpenTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(19)]
		public TimeSpan ReceiveTimeout {
			get {
				return (TimeSpan)this._WSHttpContextBindingElement.ReceiveTimeout;
			}
			set {
				this._WSHttpContextBindingElement.ReceiveTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(20)]
		public TimeSpan SendTimeout {
			get {
				return (TimeSpan)this._WSHttpContextBindingElement.SendTimeout;
			}
			set {
				this._WSHttpContextBindingElement.SendTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				// Converted from the System lock collection; the other lock properties,
				// ElementInformation and CurrentConfiguration work the same way.
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingElement.LockAttributes;
			}
		}

		[DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingElement.LockAllAttributesExcept;
			}
		}

		[DispId(23)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingElement.LockElements;
			}
		}

		[DispId(24)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingElement.LockAllElementsExcept;
			}
		}

		[DispId(25)]
		public bool LockItem {
			get {
				return this._WSHttpContextBindingElement.LockItem;
			}
			set {
				// Forwarded unchanged to the wrapped element's lock flag.
				this._WSHttpContextBindingElement.LockItem = value;
			}
		}

		[DispId(26)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)this._WSHttpContextBindingElement.ElementInformation;
			}
		}

		[DispId(27)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)this._WSHttpContextBindingElement.CurrentConfiguration;
			}
		}

		[DispId(28)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) {
			// Casts the VallaRel binding to the System binding and has the wrapped element write
			// its configured values onto it, so properties should be set on this wrapper before
			// this call.
			this._WSHttpContextBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
		}

		[DispId(29)]
		public bool IsReadOnly() {
			return this._WSHttpContextBindingElement.IsReadOnly();
		}

		[DispId(30)]
		public override bool Equals(object compareTo) {
			// compareTo passes through ClrUtils.UnwrapObject before the wrapped instance's Equals
			// sees it, so the comparison is against that helper's result rather than the wrapper.
			return this._WSHttpContextBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(31)]
		public bool Equals(ClrObject compareTo) {
			return this._WSHttpContextBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(32)]
		public override int GetHashCode() {
			// Delegates to the wrapped instance, matching Equals, which defers there too.
			return this._WSHttpContextBindingElement.GetHashCode();
		}

		[DispId(33)]
		public override string ToString() {
			return this._WSHttpContextBindingElement.ToString();
		}

		[DispId(34)]
		public WSHttpBindingElement AsWSHttpBindingElement() {
			// Wraps the same instance under its WSHttpBindingElement view; the
			// WSHttpBindingElement constructor turns such a view back into this type.
			return ClrUtils.Wrap<WSHttpBindingElement>(this._WSHttpContextBindingElement);
		}

		[DispId(35)]
		public IBindingConfigurationElement AsIBindingConfigurationElement() {
			// Offers the same instance through the IBindingConfigurationElement interface wrapper.
			return ClrUtils.Wrap<IBindingConfigurationElement>(this._WSHttpContextBindingElement);
		}

		[DispId(36)]
		public new Type GetType() {
			// Hides object.GetType, reporting the wrapped System type; GetWrappedType returns this
			// wrapper's own class through base.GetType().
			return this._WSHttpContextBindingElement.GetType();
		}

		[DispId(37)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(38)]
		public object Unwrap() {
			return this._WSHttpContextBindingElement;
		}

		[DispId(39)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._WSHttpContextBindingElement);
		}

		[DispId(40)]
		public ClrObject AsClrObject() {
			// Same outcome as the implicit ClrObject conversion, minus its null test.
			return ClrUtils.AsClrObject(this._WSHttpContextBindingElement);
		}
	}
}
