/*
 * Wraps the framework base element shared by the WS-HTTP binding configuration elements, exposing
 * their common settings and forwarding each one to a single inner object. Unlike
 * WSDualHttpBindingElement, it has no constructor that creates an element, because the framework
 * base type is abstract. An instance can only wrap an existing derived element, which is passed in
 * directly, narrowed from a StandardBindingElement or converted from ClrObject. Implicit
 * conversions map null to null in both directions. Encoding, Configuration and Binding values pass
 * through conversions between framework and library types.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery;
using System.ServiceModel.MsmqIntegration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Security;
using VallaRel.Text;

// ReSharper disable InconsistentNaming

namespace VallaRel.ServiceModel.Configuration
{
	public class WSHttpBindingBaseElement : IClrObject
	{
		/// <summary>
		/// The framework object held here is always some concrete derived element, and GetType
		/// reports that derived type.
		/// </summary>
		private System.ServiceModel.Configuration.WSHttpBindingBaseElement _WSHttpBindingBaseElement;

		/// <summary>
		/// Stores the given element without copying it, so edits through the wrapper reach the same
		/// framework object that any other wrapper of it also holds.
		/// </summary>
		public WSHttpBindingBaseElement(System.ServiceModel.Configuration.WSHttpBindingBaseElement wSHttpBindingBaseElement)
		{
			_WSHttpBindingBaseElement = wSHttpBindingBaseElement;
		}

		/// <summary>
		/// Narrowing works for any StandardBindingElement whose inner object is a subtype of
		/// WSHttpBindingBaseElement; UnWrap&lt;...&gt; asks for it as this base type.
		/// </summary>
		public WSHttpBindingBaseElement(StandardBindingElement standardbindingelement) : this(standardbindingelement.UnWrap<System.ServiceModel.Configuration.WSHttpBindingBaseElement>()) { }

		public static implicit operator WSHttpBindingBaseElement(System.ServiceModel.Configuration.WSHttpBindingBaseElement wSHttpBindingBaseElement) => wSHttpBindingBaseElement != null ? new WSHttpBindingBaseElement(wSHttpBindingBaseElement) : null;

		public static implicit operator System.ServiceModel.Configuration.WSHttpBindingBaseElement(WSHttpBindingBaseElement wSHttpBindingBaseElement) => wSHttpBindingBaseElement?._WSHttpBindingBaseElement;

		/// <summary>
		/// The cast accepts any derived framework element, and any other object throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator WSHttpBindingBaseElement(ClrObject rObject) => rObject != null ? new WSHttpBindingBaseElement((System.ServiceModel.Configuration.WSHttpBindingBaseElement)rObject.UnwrapObject()) : null;

		public static implicit operator ClrObject(WSHttpBindingBaseElement wSHttpBindingBaseElement) => wSHttpBindingBaseElement?._WSHttpBindingBaseElement.AsClrObject();

		/// <summary>
		/// DispIds here run from 0 to 35 in member order and differ from the dual binding wrapper's
		/// numbering. For example, TransactionFlow is 1 here but 2 there, so late-bound callers
		/// cannot reuse an ID across these classes.
		/// </summary>
		[DispId(0)]
		public bool BypassProxyOnLocal
		{
			get => _WSHttpBindingBaseElement.BypassProxyOnLocal;
			set => _WSHttpBindingBaseElement.BypassProxyOnLocal = value;
		}

		[DispId(1)]
		public bool TransactionFlow
		{
			get => _WSHttpBindingBaseElement.TransactionFlow;
			set => _WSHttpBindingBaseElement.TransactionFlow = value;
		}

		[DispId(2)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get => _WSHttpBindingBaseElement.HostNameComparisonMode;
			set => _WSHttpBindingBaseElement.HostNameComparisonMode = value;
		}

		/// <summary>
		/// The wrapper does no range checks on either size; the inner setters enforce any limits.
		/// </summary>
		[DispId(3)]
		public long MaxBufferPoolSize
		{
			get => _WSHttpBindingBaseElement.MaxBufferPoolSize;
			set => _WSHttpBindingBaseElement.MaxBufferPoolSize = value;
		}

		[DispId(4)]
		public long MaxReceivedMessageSize
		{
			get => _WSHttpBindingBaseElement.MaxReceivedMessageSize;
			set => _WSHttpBindingBaseElement.MaxReceivedMessageSize = value;
		}

		[DispId(5)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get => _WSHttpBindingBaseElement.MessageEncoding;
			set => _WSHttpBindingBaseElement.MessageEncoding = value;
		}

		[DispId(6)]
		public Uri ProxyAddress
		{
			get => _WSHttpBindingBaseElement.ProxyAddress;
			set => _WSHttpBindingBaseElement.ProxyAddress = value;
		}

		[DispId(7)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas => _WSHttpBindingBaseElement.ReaderQuotas;

		/// <summary>
		/// Exposes the optional reliable-session element type, unlike the dual binding wrapper. The
		/// property is get-only, so the element is edited through its own members rather than
		/// replaced.
		/// </summary>
		[DispId(8)]
		public StandardBindingOptionalReliableSessionElement ReliableSession => _WSHttpBindingBaseElement.ReliableSession;

		/// <summary>
		/// Converts between the framework Encoding stored by the inner element and the library's
		/// Encoding type on every read and write.
		/// </summary>
		[DispId(9)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get => _WSHttpBindingBaseElement.TextEncoding;
			set => _WSHttpBindingBaseElement.TextEncoding = value;
		}

		[DispId(10)]
		public bool UseDefaultWebProxy
		{
			get => _WSHttpBindingBaseElement.UseDefaultWebProxy;
			set => _WSHttpBindingBaseElement.UseDefaultWebProxy = value;
		}

		[DispId(11)]
		public string Name
		{
			get => _WSHttpBindingBaseElement.Name;
			set => _WSHttpBindingBaseElement.Name = value;
		}

		[DispId(12)]
		public TimeSpan CloseTimeout
		{
			get => _WSHttpBindingBaseElement.CloseTimeout;
			set => _WSHttpBindingBaseElement.CloseTimeout = value;
		}

		[DispId(13)]
		public TimeSpan OpenTimeout
		{
			get => _WSHttpBindingBaseElement.OpenTimeout;
			set => _WSHttpBindingBaseElement.OpenTimeout = value;
		}

		[DispId(14)]
		public TimeSpan ReceiveTimeout
		{
			get => _WSHttpBindingBaseElement.ReceiveTimeout;
			set => _WSHttpBindingBaseElement.ReceiveTimeout = value;
		}

		[DispId(15)]
		public TimeSpan SendTimeout
		{
			get => _WSHttpBindingBaseElement.SendTimeout;
			set => _WSHttpBindingBaseElement.SendTimeout = value;
		}

		/// <summary>
		/// These lock collections belong to the inner element. Names added to them restrict which
		/// of its attributes or child elements lower configuration levels may change.
		/// </summary>
		[DispId(16)]
		public ConfigurationLockCollection LockAttributes => _WSHttpBindingBaseElement.LockAttributes;

		[DispId(17)]
		public ConfigurationLockCollection LockAllAttributesExcept => _WSHttpBindingBaseElement.LockAllAttributesExcept;

		[DispId(18)]
		public ConfigurationLockCollection LockElements => _WSHttpBindingBaseElement.LockElements;

		[DispId(19)]
		public ConfigurationLockCollection LockAllElementsExcept => _WSHttpBindingBaseElement.LockAllElementsExcept;

		[DispId(20)]
		public bool LockItem
		{
			get => _WSHttpBindingBaseElement.LockItem;
			set => _WSHttpBindingBaseElement.LockItem = value;
		}

		[DispId(21)]
		public ElementInformation ElementInformation => _WSHttpBindingBaseElement.ElementInformation;

		[DispId(22)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => _WSHttpBindingBaseElement.CurrentConfiguration;

		/// <summary>
		/// Converts the binding to the framework Binding type first. Which settings are then copied
		/// onto it depends on the inner element's concrete type.
		/// </summary>
		[DispId(23)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) => _WSHttpBindingBaseElement.ApplyConfiguration(binding);

		[DispId(24)]
		public bool IsReadOnly() => _WSHttpBindingBaseElement.IsReadOnly();

		/// <summary>
		/// Equality uses the inner element's Equals on the result of UnwrapObject. GetHashCode
		/// comes from the same element, so the two stay consistent.
		/// </summary>
		[DispId(25)]
		public override bool Equals(object compareTo) => _WSHttpBindingBaseElement.Equals(compareTo.UnwrapObject());

		[DispId(26)]
		public bool Equals(ClrObject compareTo) => _WSHttpBindingBaseElement.Equals(compareTo.UnwrapObject());

		[DispId(27)]
		public override int GetHashCode() => _WSHttpBindingBaseElement.GetHashCode();

		[DispId(28)]
		public override string ToString() => _WSHttpBindingBaseElement.ToString();

		/// <summary>
		/// Both views are built by Wrap&lt;...&gt; from the same inner element, so code written for
		/// the base or interface wrapper can reuse it.
		/// </summary>
		[DispId(29)]
		public StandardBindingElement AsStandardBindingElement() => _WSHttpBindingBaseElement.Wrap<StandardBindingElement>();

		[DispId(30)]
		public IBindingConfigurationElement AsIBindingConfigurationElement() => _WSHttpBindingBaseElement.Wrap<IBindingConfigurationElement>();

		/// <summary>
		/// Reports the inner element's concrete derived type, not WSHttpBindingBaseElement, while
		/// GetWrappedType returns this wrapper class's type.
		/// </summary>
		[DispId(31)]
		public new Type GetType() => _WSHttpBindingBaseElement.GetType();

		[DispId(32)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
		/// Returns the inner element itself, so changes made to it are visible through this
		/// wrapper.
		/// </summary>
		[DispId(33)]
		public object Unwrap() => _WSHttpBindingBaseElement;

		[DispId(34)]
		public IntPtr AsPointer() => _WSHttpBindingBaseElement.AsPointer();

		[DispId(35)]
		public ClrObject AsClrObject() => _WSHttpBindingBaseElement.AsClrObject();
	}
}
