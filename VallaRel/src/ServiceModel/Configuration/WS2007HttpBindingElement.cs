using System;
using System.ServiceModel;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using VallaRel.Common;
using SysType = System.Type;
using ClrType = VallaRel.Type;

namespace VallaRel.ServiceModel.Configuration {
	/**
	 <summary>
	 <para>Defines a configuration element to expose a binding, for either a client or an endpoint, using the WS2007HttpBinding.</para>
	 </summary>
	*/
	public class WS2007HttpBindingElement : IClrObject {
			
		/// <summary>
		/// Every member forwards to this instance, so edits made here change the framework binding
		/// element itself, including one that already sits inside a loaded configuration.
		/// </summary>
		private System.ServiceModel.Configuration.WS2007HttpBindingElement _WS2007HttpBindingElement;

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> class.</summary>
		public WS2007HttpBindingElement(System.ServiceModel.Configuration.WS2007HttpBindingElement wS2007HttpBindingElement) {
			// The argument is stored without a null check; a null wrapper fails only when a member
			// is first used.
			_WS2007HttpBindingElement = wS2007HttpBindingElement;
		}

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> class.</summary>
		/// <param name="name">A <see cref="System.String" /> value that contains the name of the <see cref="System.ServiceModel.Configuration.WS2007HttpBindingElement" />.</param>
		public WS2007HttpBindingElement(string name) {
			// Creates the framework element with this name; the Name setter can change it later.
			_WS2007HttpBindingElement = new System.ServiceModel.Configuration.WS2007HttpBindingElement(name);
		}

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> class.</summary>
		public WS2007HttpBindingElement() {
			// The framework defaults apply here, for example 65536 bytes for both
			// MaxReceivedMessageSize and MaxBufferPoolSize, and UTF-8 text encoding.
			_WS2007HttpBindingElement = new System.ServiceModel.Configuration.WS2007HttpBindingElement();
		}

		/// <summary>Initializes a new instance of the <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> class.</summary>
		public WS2007HttpBindingElement(WSHttpBindingElement wshttpbindingelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.WS2007HttpBindingElement>(wshttpbindingelement)) {}


		/// <summary>
		/// A null framework element becomes a null wrapper, so a null check still works after
		/// conversion.
		/// </summary>
		public static implicit operator WS2007HttpBindingElement(System.ServiceModel.Configuration.WS2007HttpBindingElement wS2007HttpBindingElement) {
			if (wS2007HttpBindingElement != null) {
				return new WS2007HttpBindingElement(wS2007HttpBindingElement);
			}
			return null;
		}
		/// <summary>
		/// Hands back the wrapped instance itself, so changes through either reference affect the
		/// same element.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.WS2007HttpBindingElement(WS2007HttpBindingElement wS2007HttpBindingElement) {
			if (wS2007HttpBindingElement != null) {
				return wS2007HttpBindingElement._WS2007HttpBindingElement;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a WS2007 HTTP
		/// binding element; only a null argument yields null.
		/// </summary>
		public static implicit operator WS2007HttpBindingElement(ClrObject rObject) {
			if (rObject != null) {
				return new WS2007HttpBindingElement((System.ServiceModel.Configuration.WS2007HttpBindingElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// A null wrapper gives a null ClrObject, matching the other conversions.
		/// </summary>
		public static implicit operator ClrObject(WS2007HttpBindingElement wS2007HttpBindingElement) {
			if (wS2007HttpBindingElement != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(wS2007HttpBindingElement._WS2007HttpBindingElement);
			}
			return null;
		}
		/// <summary>Gets or sets a value that indicates whether to enable or disable the ability to propagate the HTTP cookie.</summary>
		/// <returns>true to enable the ability to propagate the HTTP cookie; otherwise, false, which results in a runtime error if a server attempts to propagate an HTTP cookie. The default is false.</returns>
		[DispId(0)]
		public bool AllowCookies {
			get {
				return _WS2007HttpBindingElement.AllowCookies;
			}
			set {
				_WS2007HttpBindingElement.AllowCookies = value;
			}
		}

		/// <summary>Gets security settings.</summary>
		[DispId(1)]
		public WSHttpSecurityElement Security {
			get {
				// Each read builds a new wrapper over the same framework security element, so its
				// settings change in place.
				return (WSHttpSecurityElement)_WS2007HttpBindingElement.Security;
			}
		}

		/// <summary>Gets or sets whether the local address is bypassed when you are using the address specified by the <see cref="P:System.ServiceModel.Configuration.WSHttpBindingBaseElement.ProxyAddress" /> property.</summary>
		/// <returns>true if the local address is bypassed; otherwise, false. The default is false.</returns>
		[DispId(2)]
		public bool BypassProxyOnLocal {
			get {
				return _WS2007HttpBindingElement.BypassProxyOnLocal;
			}
			 set {
				_WS2007HttpBindingElement.BypassProxyOnLocal = value;
			}
		}

		/// <summary>Gets or sets the transaction flow.</summary>
		/// <returns>true to enable transaction flow; otherwise, false. The default is false.</returns>
		[DispId(3)]
		public bool TransactionFlow {
			get {
				return _WS2007HttpBindingElement.TransactionFlow;
			}
			 set {
				_WS2007HttpBindingElement.TransactionFlow = value;
			}
		}

		/// <summary>Gets or sets a value that indicates whether URI matching at the client matches the host name exactly or allows for variances.</summary>
		/// <returns>
		/// <see cref="F:System.ServiceModel.HostNameComparisonMode.StrongWildcard" /> if URI matching at the client ensures that the host name in the URI exactly matches the listening URI; <see cref="F:System.ServiceModel.HostNameComparisonMode.WeakWildcard" /> if the host name is ignored for the purpose of binding to the listening URI. The default is <see cref="F:System.ServiceModel.HostNameComparisonMode.StrongWildcard" />.</returns>
		[DispId(4)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
			get {
				return _WS2007HttpBindingElement.HostNameComparisonMode;
			}
			 set {
				_WS2007HttpBindingElement.HostNameComparisonMode = value;
			}
		}

		/// <summary>Gets or sets the maximum size in bytes of a buffer pool.</summary>
		/// <returns>The total number of bytes that can be buffered at any time across the entire <see cref="System.ServiceModel.Channels.BufferManager" />. The default is 65536 (that is, 64 * 1024).</returns>
		[DispId(5)]
		public long MaxBufferPoolSize {
			// This pool limit is separate from MaxReceivedMessageSize; the two can differ, and
			// each is stored exactly as given.
			get {
				return _WS2007HttpBindingElement.MaxBufferPoolSize;
			}
			 set {
				_WS2007HttpBindingElement.MaxBufferPoolSize = value;
			}
		}

		/// <summary>Gets or sets the maximum size of a message that can be processed by the WCF runtime.</summary>
		/// <returns>The maximum size of a message that can be processed by the WCF runtime. The default is 65536.</returns>
		[DispId(6)]
		public long MaxReceivedMessageSize {
			// Messages larger than this are refused when received, so raise it to accept payloads
			// over the 65536-byte default.
			get {
				return _WS2007HttpBindingElement.MaxReceivedMessageSize;
			}
			 set {
				_WS2007HttpBindingElement.MaxReceivedMessageSize = value;
			}
		}

		/// <summary>Gets or sets the type of message encoding used for a binding.</summary>
		/// <returns>Value of type <see cref="T:System.ServiceModel.WSMessageEncoding" />. Must be set to either <see cref="F:System.ServiceModel.WSMessageEncoding.Text" /> or <see cref="F:System.ServiceModel.WSMessageEncoding.Mtom" />. The default is <see cref="F:System.ServiceModel.WSMessageEncoding.Text" />.</returns>
		[DispId(7)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding {
			get {
				return _WS2007HttpBindingElement.MessageEncoding;
			}
			 set {
				// The summary notes that only Text or Mtom are allowed; TextEncoding applies when
				// Text is chosen.
				_WS2007HttpBindingElement.MessageEncoding = value;
			}
		}

		/// <summary>Gets or sets the HTTP proxy to use for HTTP requests.</summary>
		/// <returns>The address of the HTTP proxy. The default is null.</returns>
		[DispId(8)]
		public Uri ProxyAddress {
			get {
				// Null means no explicit proxy has been set; UseDefaultWebProxy and
				// BypassProxyOnLocal decide how the address is used.
				return (Uri)_WS2007HttpBindingElement.ProxyAddress;
			}
			set {
				_WS2007HttpBindingElement.ProxyAddress = (System.Uri)value;
			}
		}

		/// <summary>Gets the <see cref="T:System.Xml.XmlDictionaryReaderQuotas" /> to associate with a custom binding.</summary>
		/// <returns>Returns an <see cref="T:System.Xml.XmlDictionaryReaderQuotas" />.</returns>
		[DispId(9)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas {
			get {
				// Each read builds a new wrapper over the same quota element, so quota edits
				// change the binding's settings in place.
				return (XmlDictionaryReaderQuotasElement)_WS2007HttpBindingElement.ReaderQuotas;
			}
		}

		/// <summary>Gets settings for a session that has optional reliability.</summary>
		/// <returns>Returns an <see cref="T:System.ServiceModel.Configuration.StandardBindingOptionalReliableSessionElement" />.</returns>
		[DispId(10)]
		public StandardBindingOptionalReliableSessionElement ReliableSession {
			get {
				return (StandardBindingOptionalReliableSessionElement)_WS2007HttpBindingElement.ReliableSession;
			}
		}

		/// <summary>Gets or sets the text encoding used by a binding.</summary>
		/// <returns>The text encoding supported. The default is UTF-8.</returns>
		[DispId(11)]
		public VallaRel.Text.Encoding TextEncoding {
			get {
				return (VallaRel.Text.Encoding)_WS2007HttpBindingElement.TextEncoding;
			}
			set {
				// The wrapper encoding is converted to the framework encoding before it is stored;
				// the framework may reject encodings it does not support.
				_WS2007HttpBindingElement.TextEncoding = (System.Text.Encoding)value;
			}
		}

		/// <summary>Gets or sets a value that indicates whether to use the proxy server that Internet Explorer is configured to use.</summary>
		/// <returns>true to use the proxy server that Internet Explorer is configured to use; otherwise, false. The default is false.</returns>
		[DispId(12)]
		public bool UseDefaultWebProxy {
			get {
				return _WS2007HttpBindingElement.UseDefaultWebProxy;
			}
			 set {
				_WS2007HttpBindingElement.UseDefaultWebProxy = value;
			}
		}

		/// <summary>Gets or set the name of the <see cref="System.ServiceModel.Configuration.WS2007HttpBindingElement" />.</summary>
		/// <returns>A <see cref="System.String" /> containing the name of the <see cref="System.ServiceModel.Configuration.WS2007HttpBindingElement" />.</returns>
		[DispId(13)]
		public string Name {
			get {
				return _WS2007HttpBindingElement.Name;
			}
			 set {
				_WS2007HttpBindingElement.Name = value;
			}
		}

		/// <summary>Gets or sets the <see cref="System.TimeSpan" /> for the close operation.</summary>
		/// <returns>Returns a <see cref="System.TimeSpan" /> value.</returns>
		[DispId(14)]
		public TimeSpan CloseTimeout {
			// Each timeout is a plain TimeSpan passed to the framework unchanged; the framework
			// checks the allowed range when the value is set.
			get {
				return (TimeSpan)_WS2007HttpBindingElement.CloseTimeout;
			}
			set {
				_WS2007HttpBindingElement.CloseTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>Gets or sets the <see cref="System.TimeSpan" /> for an open operation.</summary>
		/// <returns>Returns a <see cref="System.TimeSpan" /> value.</returns>
		[DispId(15)]
		public TimeSpan OpenTimeout {
			get {
				return (TimeSpan)_WS2007HttpBindingElement.OpenTimeout;
			}
			set {
				_WS2007HttpBindingElement.OpenTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>Gets or sets the <see cref="System.TimeSpan" /> for a receive operation.</summary>
		/// <returns>Returns a <see cref="System.TimeSpan" /> value.</returns>
		[DispId(16)]
		public TimeSpan ReceiveTimeout {
			get {
				return (TimeSpan)_WS2007HttpBindingElement.ReceiveTimeout;
			}
			set {
				_WS2007HttpBindingElement.ReceiveTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>Gets or sets the <see cref="System.TimeSpan" /> for a send operation.</summary>
		/// <returns>Returns a <see cref="System.TimeSpan" /> value.</returns>
		[DispId(17)]
		public TimeSpan SendTimeout {
			get {
				return (TimeSpan)_WS2007HttpBindingElement.SendTimeout;
			}
			set {
				_WS2007HttpBindingElement.SendTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>Returns all attribute modification-restricting settings for this configuration element.</summary>
		/// <returns>All of the <see cref="T:System.Configuration.ConfigurationValidatorBase" /> settings on this configuration element.</returns>
		[DispId(18)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WS2007HttpBindingElement.LockAttributes;
			}
		}

		/// <summary>Returns the element names in this <see cref="T:System.Configuration.ConfigurationSection" /> that are unlocked.</summary>
		/// <returns>The element names in this <see cref="T:System.Configuration.ConfigurationSection" /> that are unlocked.</returns>
		[DispId(19)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WS2007HttpBindingElement.LockAllAttributesExcept;
			}
		}

		/// <summary>Gets all the locked element names that are stored in the associated element of this instance.</summary>
		/// <returns>
		/// A <see cref="T:System.Configuration.ConfigurationLockCollection" /> object that contains a collection of element names.</returns>
		[DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WS2007HttpBindingElement.LockElements;
			}
		}

		/// <summary>Gets all the unlocked element names.</summary>
		/// <returns>
		/// A <see cref="T:System.Configuration.ConfigurationLockCollection" /> object that contains a collection of unlocked element names.</returns>
		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)_WS2007HttpBindingElement.LockAllElementsExcept;
			}
		}

		/// <summary>Gets or sets a value indicating whether this configuration element has been locked.</summary>
		/// <returns>true if this instance is locked; otherwise, false.</returns>
		[DispId(22)]
		public bool LockItem {
			get {
				return _WS2007HttpBindingElement.LockItem;
			}
			 set {
				_WS2007HttpBindingElement.LockItem = value;
			}
		}

		/// <summary>Gets an object representing the element and its property settings and can be used to initiate some property actions.</summary>
		/// <returns>An instance of the <see cref="System.Configuration.ElementInformation" /> object that represents this configuration element and its property settings.
		/// </returns>
		[DispId(23)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)_WS2007HttpBindingElement.ElementInformation;
			}
		}

		/// <summary>Gets the <see cref="T:System.Configuration.Configuration" /> object that represents the physical configuration file that applied to this element.</summary>
		/// <returns>The <see cref="T:System.Configuration.Configuration" /> object that represents the physical configuration file that applied to this element. The default is null.</returns>
		[DispId(24)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)_WS2007HttpBindingElement.CurrentConfiguration;
			}
		}

		/// <summary>Applies the configuration to a <see cref="System.ServiceModel.Channels.Binding" />.</summary>
		/// <param name="binding">The object to be configured.</param>
		[DispId(25)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) {
			// Writes this element's settings onto the given binding; that binding must convert to
			// the framework type this element expects, or the framework throws.
			_WS2007HttpBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
		}

		/// <summary>Gets a value indicating whether the element is read-only.</summary>
		/// <returns>true if the element is read-only; otherwise, false.</returns>
		[DispId(26)]
		public bool IsReadOnly() {
			// When this is true, the element is read-only and its setters throw; elements from a
			// loaded file can be locked this way.
			return _WS2007HttpBindingElement.IsReadOnly();
		}

		/// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
		/// <param name="compareTo">An <see cref="T:System.Object" /> to compare with this instance, or null.</param>
		/// <returns>true if <paramref name="compareTo" /> and this instance are the same type and represent the same value; otherwise, false.</returns>
		[DispId(27)]
		public override bool Equals(object compareTo) {
			// Unwrapping first lets a wrapped value and a raw framework element compare equal when
			// they hold the same element.
			return _WS2007HttpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>Determines whether the specified <see cref="T:ClrObject" /> is equal to the wrapped <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> value.</summary>
		/// <param name="compareTo">The object to compare with the wrapped value.</param>
		[DispId(28)]
		public bool Equals(ClrObject compareTo) {
			return _WS2007HttpBindingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>Returns the hash code for this instance.</summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(29)]
		public override int GetHashCode() {
			// Hashes the wrapped element so the result agrees with Equals, which also compares the
			// wrapped element.
			return _WS2007HttpBindingElement.GetHashCode();
		}

		/// <summary>Returns a <see cref="T:System.String" /> that represents this instance.</summary>
		/// <returns>A <see cref="T:System.String" /> that represents this instance.</returns>
		[DispId(30)]
		public override string ToString() {
			return _WS2007HttpBindingElement.ToString();
		}

		/// <summary>Returns the wrapped value as a <see cref="T:WSHttpBindingElement" />.</summary>
		/// <returns>The wrapped value as a <see cref="T:WSHttpBindingElement" />.</returns>
		[DispId(31)]
		public WSHttpBindingElement AsWSHttpBindingElement() {
			// Wraps the same instance under its WSHttpBindingElement view, so edits through either
			// wrapper reach one element.
			return VallaRel.Common.ClrUtils.Wrap<WSHttpBindingElement>(_WS2007HttpBindingElement);
		}

		/// <summary>Returns the wrapped value as an <see cref="T:IBindingConfigurationElement" />.</summary>
		/// <returns>The wrapped value as an <see cref="T:IBindingConfigurationElement" />.</returns>
		[DispId(32)]
		public IBindingConfigurationElement AsIBindingConfigurationElement() {
			// Wraps the same instance under its IBindingConfigurationElement view, so edits
			// through either wrapper reach one element.
			return VallaRel.Common.ClrUtils.Wrap<IBindingConfigurationElement>(_WS2007HttpBindingElement);
		}

		/// <summary>Returns the type of the wrapped object.</summary>
		/// <returns>The type of the wrapped object.</returns>
		[DispId(33)]
		public new ClrType GetType() {
			// This hides object.GetType and reports the framework type; GetWrappedType reports the
			// wrapper's own type.
			return (ClrType)_WS2007HttpBindingElement.GetType();
		}

		/// <summary>Returns the type of this wrapper instance.</summary>
		/// <returns>The <see cref="T:ClrType" /> of this wrapper.</returns>
		[DispId(34)]
		public ClrType GetWrappedType() {
			// base.GetType gives the wrapper class, the reverse of what the names GetType and
			// GetWrappedType would suggest.
			return (ClrType)base.GetType();
		}

		/// <summary>Returns the wrapped <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> instance.</summary>
		/// <returns>The wrapped <see cref="T:System.ServiceModel.Configuration.WS2007HttpBindingElement" /> instance.</returns>
		[DispId(35)]
		public object Unwrap() {
			return _WS2007HttpBindingElement;
		}

		/// <summary>Gets a <see cref="T:IntPtr" /> that represents the wrapped object.</summary>
		/// <returns>An <see cref="T:System.IntPtr" /> that represents the wrapped object.</returns>
		[DispId(36)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_WS2007HttpBindingElement);
		}

		/// <summary>Returns the <see cref="ClrObject" /> representation of the object.</summary>
		/// <returns>The <see cref="ClrObject" /> representation of the object.</returns>
		[DispId(37)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_WS2007HttpBindingElement);
		}
	}

}
