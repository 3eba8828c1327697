/*
 * Wraps a System.ServiceModel NetMsmqBindingElement, the configuration element for the MSMQ
 * binding, in a class that exposes its settings under fixed COM dispatch ids. Every property and
 * method forwards to the one framework element held in a single field, so the wrapper keeps no
 * settings of its own. Implicit operators convert in both directions between the wrapper, the
 * framework type and ClrObject, and each maps null to null. Members the framework type inherits
 * from MsmqBindingElementBase, StandardBindingElement and ConfigurationElement are reached by
 * upcasting. Values of this library's Uri, TimeSpan and wrapper types are converted by casts at
 * that boundary.
 */
namespace VallaRel.ServiceModel.Configuration {
	using VallaRel.Common;
	using VallaRel.Configuration;
	using System.Runtime.InteropServices;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// The IClrObject members at the end (Unwrap, AsPointer, AsClrObject) all hand out the wrapped
	/// framework element rather than the wrapper itself.
	/// </summary>
	public class NetMsmqBindingElement : IClrObject {
		/// <summary>
		/// The single wrapped element. No member caches a value, so a change made through this
		/// wrapper shows through any other reference to the same element, and the reverse.
		/// </summary>
		private System.ServiceModel.Configuration.NetMsmqBindingElement _NetMsmqBindingElement;

		/// <summary>
		/// Wraps an existing element without copying it. The argument is not checked: a null here
		/// gives a wrapper whose members throw NullReferenceException on first use, whereas the
		/// implicit operators return null instead.
		/// </summary>
		public NetMsmqBindingElement(System.ServiceModel.Configuration.NetMsmqBindingElement netMsmqBindingElement) {
			_NetMsmqBindingElement = netMsmqBindingElement;
		}

		/// <summary>
		/// Creates a fresh framework element under the given binding configuration name, which the
		/// Name property then returns.
		/// </summary>
		public NetMsmqBindingElement(string name) {
			_NetMsmqBindingElement = new System.ServiceModel.Configuration.NetMsmqBindingElement(name);
		}

		/// <summary>
		/// Creates a fresh framework element holding the framework's default settings.
		/// </summary>
		public NetMsmqBindingElement() {
			_NetMsmqBindingElement = new System.ServiceModel.Configuration.NetMsmqBindingElement();
		}

		/// <summary>
		/// Narrows a base-class wrapper to this type by taking the framework element from
		/// ClrUtils.UnWrap and chaining to the wrapping constructor.
		/// </summary>
		public NetMsmqBindingElement(MsmqBindingElementBase_Config msmqbindingelementbase) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetMsmqBindingElement>(msmqbindingelementbase)) { }

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same element twice gives two
		/// instances for which == is false; compare them with Equals instead.
		/// </summary>
		public static implicit operator NetMsmqBindingElement(System.ServiceModel.Configuration.NetMsmqBindingElement netMsmqBindingElement) {
			if (netMsmqBindingElement != null) {
				return new NetMsmqBindingElement(netMsmqBindingElement);
			}
			return null;
		}

		/// <summary>
		/// Hands back the wrapped element itself, so framework code receives the very object this
		/// wrapper edits.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.NetMsmqBindingElement(NetMsmqBindingElement netMsmqBindingElement) {
			if (netMsmqBindingElement != null) {
				return netMsmqBindingElement._NetMsmqBindingElement;
			}
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if ClrUtils.UnwrapObject yields an object
		/// of another type. A null result passes the cast and gives a wrapper around null.
		/// </summary>
		public static implicit operator NetMsmqBindingElement(ClrObject rObject) {
			if (rObject != null) {
				return new NetMsmqBindingElement((System.ServiceModel.Configuration.NetMsmqBindingElement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Null maps to null; otherwise this matches the AsClrObject method, passing the wrapped
		/// element to ClrUtils.
		/// </summary>
		public static implicit operator ClrObject(NetMsmqBindingElement netMsmqBindingElement) {
			if (netMsmqBindingElement != null) {
				return ClrUtils.AsClrObject(netMsmqBindingElement._NetMsmqBindingElement);
			}
			return null;
		}

		/// <summary>
		/// DispId values run from 0 to 43 in declaration order. Late-bound COM callers bind to
		/// these numbers, so renumbering or reusing one changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.QueueTransferProtocol QueueTransferProtocol {
			set {
				_NetMsmqBindingElement.QueueTransferProtocol = value;
			}
			get {
				return _NetMsmqBindingElement.QueueTransferProtocol;
			}
		}

		/// <summary>
		/// Get-only because the quotas are a child element that callers edit in place; the cast
		/// turns the framework element into this library's wrapper type.
		/// </summary>
		[DispId(1)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas {
			get {
				return (XmlDictionaryReaderQuotasElement)_NetMsmqBindingElement.ReaderQuotas;
			}
		}

		[DispId(2)]
		public long MaxBufferPoolSize {
			set {
				_NetMsmqBindingElement.MaxBufferPoolSize = value;
			}
			get {
				return _NetMsmqBindingElement.MaxBufferPoolSize;
			}
		}

		/// <summary>
		/// Get-only child element. Its mode and its transport and message settings are reached
		/// through the returned wrapper.
		/// </summary>
		[DispId(3)]
		public NetMsmqSecurityElement Security {
			get {
				return (NetMsmqSecurityElement)_NetMsmqBindingElement.Security;
			}
		}

		[DispId(4)]
		public bool UseActiveDirectory {
			set {
				_NetMsmqBindingElement.UseActiveDirectory = value;
			}
			get {
				return _NetMsmqBindingElement.UseActiveDirectory;
			}
		}

		/// <summary>
		/// From here on, members declared by MsmqBindingElementBase are reached through an upcast
		/// that only selects the inherited member. Uri is not System.Uri here, since no using
		/// brings System into scope, so the casts convert in each direction.
		/// </summary>
		[DispId(5)]
		public Uri CustomDeadLetterQueue {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).CustomDeadLetterQueue = (System.Uri)value;
			}
			get {
				return (Uri)((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).CustomDeadLetterQueue;
			}
		}

		[DispId(6)]
		public System.ServiceModel.DeadLetterQueue DeadLetterQueue {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).DeadLetterQueue = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).DeadLetterQueue;
			}
		}

		[DispId(7)]
		public bool Durable {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).Durable = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).Durable;
			}
		}

		[DispId(8)]
		public bool ExactlyOnce {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ExactlyOnce = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ExactlyOnce;
			}
		}

		[DispId(9)]
		public long MaxReceivedMessageSize {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).MaxReceivedMessageSize = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).MaxReceivedMessageSize;
			}
		}

		[DispId(10)]
		public int MaxRetryCycles {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).MaxRetryCycles = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).MaxRetryCycles;
			}
		}

		[DispId(11)]
		public bool ReceiveContextEnabled {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveContextEnabled = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveContextEnabled;
			}
		}

		[DispId(12)]
		public System.ServiceModel.ReceiveErrorHandling ReceiveErrorHandling {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveErrorHandling = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveErrorHandling;
			}
		}

		[DispId(13)]
		public int ReceiveRetryCount {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveRetryCount = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ReceiveRetryCount;
			}
		}

		/// <summary>
		/// TimeSpan is likewise this library's type. Each setter casts to System.TimeSpan and each
		/// getter casts back, as in the other duration and timeout properties.
		/// </summary>
		[DispId(14)]
		public TimeSpan RetryCycleDelay {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).RetryCycleDelay = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).RetryCycleDelay;
			}
		}

		[DispId(15)]
		public TimeSpan TimeToLive {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).TimeToLive = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).TimeToLive;
			}
		}

		[DispId(16)]
		public bool UseSourceJournal {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).UseSourceJournal = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).UseSourceJournal;
			}
		}

		[DispId(17)]
		public bool UseMsmqTracing {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).UseMsmqTracing = value;
			}
			get {
				return ((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).UseMsmqTracing;
			}
		}

		[DispId(18)]
		public TimeSpan ValidityDuration {
			set {
				((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ValidityDuration = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.MsmqBindingElementBase)_NetMsmqBindingElement).ValidityDuration;
			}
		}

		/// <summary>
		/// Name and the four timeouts belong to StandardBindingElement, the framework base class of
		/// MsmqBindingElementBase, and are reached the same way.
		/// </summary>
		[DispId(19)]
		public string Name {
			set {
				((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).Name = value;
			}
			get {
				return ((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).Name;
			}
		}

		[DispId(20)]
		public TimeSpan CloseTimeout {
			set {
				((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).CloseTimeout = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).CloseTimeout;
			}
		}

		[DispId(21)]
		public TimeSpan OpenTimeout {
			set {
				((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).OpenTimeout = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).OpenTimeout;
			}
		}

		[DispId(22)]
		public TimeSpan ReceiveTimeout {
			set {
				((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).ReceiveTimeout = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).ReceiveTimeout;
			}
		}

		[DispId(23)]
		public TimeSpan SendTimeout {
			set {
				((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).SendTimeout = (System.TimeSpan)value;
			}
			get {
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).SendTimeout;
			}
		}

		/// <summary>
		/// The lock collections, LockItem, ElementInformation and CurrentConfiguration come from
		/// System.Configuration.ConfigurationElement, the root of the chain. Each is converted to
		/// this library's wrapper type.
		/// </summary>
		[DispId(24)]
		public ConfigurationLockCollection LockAttributes {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockAttributes;
			}
		}

		[DispId(25)]
		public ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockAllAttributesExcept;
			}
		}

		[DispId(26)]
		public ConfigurationLockCollection LockElements {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockElements;
			}
		}

		[DispId(27)]
		public ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockAllElementsExcept;
			}
		}

		[DispId(28)]
		public bool LockItem {
			set {
				((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockItem = value;
			}
			get {
				return ((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).LockItem;
			}
		}

		[DispId(29)]
		public ElementInformation ElementInformation {
			get {
				return (ElementInformation)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).ElementInformation;
			}
		}

		[DispId(30)]
		public Configuration CurrentConfiguration {
			get {
				return (Configuration)((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).CurrentConfiguration;
			}
		}

		/// <summary>
		/// Casts the library Binding to the framework Binding and lets StandardBindingElement copy
		/// this element's settings onto the binding that cast yields.
		/// </summary>
		[DispId(31)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) {
			((System.ServiceModel.Configuration.StandardBindingElement)_NetMsmqBindingElement).ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
		}

		/// <summary>
		/// Reports the framework element's read-only state. While it is true, the framework rejects
		/// the setters above.
		/// </summary>
		[DispId(32)]
		public bool IsReadOnly() {
			return ((System.Configuration.ConfigurationElement)_NetMsmqBindingElement).IsReadOnly();
		}

		/// <summary>
		/// Equality is decided by the wrapped element's own Equals against whatever
		/// ClrUtils.UnwrapObject yields for compareTo, not by comparing wrapper instances.
		/// </summary>
		[DispId(33)]
		public override bool Equals(object compareTo) {
			return ((object)_NetMsmqBindingElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Overload for ClrObject arguments; it does the same unwrap and comparison.
		/// </summary>
		[DispId(34)]
		public bool Equals(ClrObject compareTo) {
			return ((object)_NetMsmqBindingElement).Equals(ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Hashes the wrapped element, in line with how Equals compares it.
		/// </summary>
		[DispId(35)]
		public override int GetHashCode() {
			return ((object)_NetMsmqBindingElement).GetHashCode();
		}

		[DispId(36)]
		public override string ToString() {
			return ((object)_NetMsmqBindingElement).ToString();
		}

		[DispId(37)]
		public MsmqBindingElementBase_Config AsMsmqBindingElementBase() {
			return ClrUtils.Wrap<MsmqBindingElementBase_Config>(_NetMsmqBindingElement);
		}

		[DispId(38)]
		public IBindingConfigurationElement AsIBindingConfigurationElement() {
			return ClrUtils.Wrap<IBindingConfigurationElement>(_NetMsmqBindingElement);
		}

		/// <summary>
		/// Uses new to hide object.GetType and reports the wrapped element's type, converted to
		/// this library's Type. A call through an object-typed reference reaches object.GetType
		/// instead.
		/// </summary>
		[DispId(39)]
		public new Type GetType() {
			return (Type)((object)_NetMsmqBindingElement).GetType();
		}

		/// <summary>
		/// base.GetType is object.GetType, so this returns the wrapper's own runtime type, the one
		/// that GetType above hides.
		/// </summary>
		[DispId(40)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the same reference as the implicit conversion to the framework type.
		/// </summary>
		[DispId(41)]
		public object Unwrap() {
			return _NetMsmqBindingElement;
		}

		/// <summary>
		/// Like AsClrObject below, this passes the wrapped element, not the wrapper, to ClrUtils.
		/// </summary>
		[DispId(42)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_NetMsmqBindingElement);
		}

		[DispId(43)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_NetMsmqBindingElement);
		}
	}
}
