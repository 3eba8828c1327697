/*
 * Wraps a framework WSDualHttpBindingElement so that a duplex HTTP binding configuration can be
 * read and changed through this library's own types, and through DispId-numbered members by
 * late-bound callers. Every property and method forwards straight to the single inner element in
 * the private field, so all validation, defaults and locking come from the framework object.
 * Implicit conversions move between the wrapper, the framework type and ClrObject, and each maps
 * null to null. Values such as Encoding, Configuration and Binding cross between framework and
 * library types through conversions on every read, write or call.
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
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Security;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration
{
	public class WSDualHttpBindingElement : IClrObject
	{
		/// <summary>
		/// This field is the only state, and every member reads or writes through it, so a wrapper
		/// built around null throws NullReferenceException on first use. Each implicit conversion
		/// makes a new wrapper around the same reference, so several wrappers may share one inner
		/// element and see each other's changes.
		/// </summary>
		private System.ServiceModel.Configuration.WSDualHttpBindingElement _WSDualHttpBindingElement;

		/// <summary>
		/// Stores the given element as it is, without a copy, so edits through this wrapper change
		/// the caller's framework object.
		/// </summary>
		public WSDualHttpBindingElement(System.ServiceModel.Configuration.WSDualHttpBindingElement wSDualHttpBindingElement)
		{
			_WSDualHttpBindingElement = wSDualHttpBindingElement;
		}

		/// <summary>
		/// Creates a fresh framework element with the given name and otherwise default settings.
		/// </summary>
		public WSDualHttpBindingElement(string name)
		{
			_WSDualHttpBindingElement = new System.ServiceModel.Configuration.WSDualHttpBindingElement(name);
		}

		/// <summary>
		/// Creates a fresh framework element with default settings.
		/// </summary>
		public WSDualHttpBindingElement()
		{
			_WSDualHttpBindingElement = new System.ServiceModel.Configuration.WSDualHttpBindingElement();
		}

		/// <summary>
		/// Narrows a general StandardBindingElement wrapper: UnWrap&lt;...&gt; is asked for the
		/// inner framework object as a WSDualHttpBindingElement, and the result goes to the
		/// wrapping constructor.
		/// </summary>
		public WSDualHttpBindingElement(StandardBindingElement standardbindingelement) : this(standardbindingelement.UnWrap<System.ServiceModel.Configuration.WSDualHttpBindingElement>()) { }

		/// <summary>
		/// Null stays null here, so a missing framework element never becomes a wrapper around
		/// null.
		/// </summary>
		public static implicit operator WSDualHttpBindingElement(System.ServiceModel.Configuration.WSDualHttpBindingElement wSDualHttpBindingElement) => wSDualHttpBindingElement != null ? new WSDualHttpBindingElement(wSDualHttpBindingElement) : null;

		public static implicit operator System.ServiceModel.Configuration.WSDualHttpBindingElement(WSDualHttpBindingElement wSDualHttpBindingElement) => wSDualHttpBindingElement?._WSDualHttpBindingElement;

		/// <summary>
		/// The unwrapped object is cast, so a ClrObject that holds anything other than a
		/// WSDualHttpBindingElement throws InvalidCastException, and a null ClrObject gives null.
		/// </summary>
		public static implicit operator WSDualHttpBindingElement(ClrObject rObject) => rObject != null ? new WSDualHttpBindingElement((System.ServiceModel.Configuration.WSDualHttpBindingElement)rObject.UnwrapObject()) : null;

		public static implicit operator ClrObject(WSDualHttpBindingElement wSDualHttpBindingElement) => wSDualHttpBindingElement?._WSDualHttpBindingElement.AsClrObject();

		/// <summary>
		/// DispId values run from 0 to 37 without gaps, in member order. Late-bound callers bind to
		/// these numbers, so renumbering or reusing one breaks them.
		/// </summary>
		[DispId(0)]
		public bool BypassProxyOnLocal
		{
			get => _WSDualHttpBindingElement.BypassProxyOnLocal;
			set => _WSDualHttpBindingElement.BypassProxyOnLocal = value;
		}

		/// <summary>
		/// This is the address the client side listens on for callback messages of the duplex
		/// channel.
		/// </summary>
		[DispId(1)]
		public Uri ClientBaseAddress
		{
			get => _WSDualHttpBindingElement.ClientBaseAddress;
			set => _WSDualHttpBindingElement.ClientBaseAddress = value;
		}

		[DispId(2)]
		public bool TransactionFlow
		{
			get => _WSDualHttpBindingElement.TransactionFlow;
			set => _WSDualHttpBindingElement.TransactionFlow = value;
		}

		[DispId(3)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get => _WSDualHttpBindingElement.HostNameComparisonMode;
			set => _WSDualHttpBindingElement.HostNameComparisonMode = value;
		}

		/// <summary>
		/// Neither size is range-checked in the wrapper; the inner element's setter enforces any
		/// limits.
		/// </summary>
		[DispId(4)]
		public long MaxBufferPoolSize
		{
			get => _WSDualHttpBindingElement.MaxBufferPoolSize;
			set => _WSDualHttpBindingElement.MaxBufferPoolSize = value;
		}

		[DispId(5)]
		public long MaxReceivedMessageSize
		{
			get => _WSDualHttpBindingElement.MaxReceivedMessageSize;
			set => _WSDualHttpBindingElement.MaxReceivedMessageSize = value;
		}

		[DispId(6)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get => _WSDualHttpBindingElement.MessageEncoding;
			set => _WSDualHttpBindingElement.MessageEncoding = value;
		}

		[DispId(7)]
		public Uri ProxyAddress
		{
			get => _WSDualHttpBindingElement.ProxyAddress;
			set => _WSDualHttpBindingElement.ProxyAddress = value;
		}

		/// <summary>
		/// The property is get-only, so the child element cannot be replaced through the wrapper,
		/// only edited through the returned object's own members.
		/// </summary>
		[DispId(8)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas => _WSDualHttpBindingElement.ReaderQuotas;

		[DispId(9)]
		public StandardBindingReliableSessionElement ReliableSession => _WSDualHttpBindingElement.ReliableSession;

		/// <summary>
		/// Each read returns a new WSDualHttpSecurityElement wrapper around the inner element's own
		/// security child. Setting Mode on it therefore changes this binding's configuration.
		/// </summary>
		[DispId(10)]
		public WSDualHttpSecurityElement Security => _WSDualHttpBindingElement.Security;

		/// <summary>
		/// The inner element stores a framework Encoding; reads and writes pass through conversions
		/// to and from the library's Encoding type.
		/// </summary>
		[DispId(11)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get => _WSDualHttpBindingElement.TextEncoding;
			set => _WSDualHttpBindingElement.TextEncoding = value;
		}

		[DispId(12)]
		public bool UseDefaultWebProxy
		{
			get => _WSDualHttpBindingElement.UseDefaultWebProxy;
			set => _WSDualHttpBindingElement.UseDefaultWebProxy = value;
		}

		[DispId(13)]
		public string Name
		{
			get => _WSDualHttpBindingElement.Name;
			set => _WSDualHttpBindingElement.Name = value;
		}

		[DispId(14)]
		public TimeSpan CloseTimeout
		{
			get => _WSDualHttpBindingElement.CloseTimeout;
			set => _WSDualHttpBindingElement.CloseTimeout = value;
		}

		[DispId(15)]
		public TimeSpan OpenTimeout
		{
			get => _WSDualHttpBindingElement.OpenTimeout;
			set => _WSDualHttpBindingElement.OpenTimeout = value;
		}

		[DispId(16)]
		public TimeSpan ReceiveTimeout
		{
			get => _WSDualHttpBindingElement.ReceiveTimeout;
			set => _WSDualHttpBindingElement.ReceiveTimeout = value;
		}

		[DispId(17)]
		public TimeSpan SendTimeout
		{
			get => _WSDualHttpBindingElement.SendTimeout;
			set => _WSDualHttpBindingElement.SendTimeout = value;
		}

		/// <summary>
		/// These lock collections belong to the inner element. What they hold decides which of its
		/// attributes and child elements lower configuration levels may change.
		/// </summary>
		[DispId(18)]
		public ConfigurationLockCollection LockAttributes => _WSDualHttpBindingElement.LockAttributes;

		[DispId(19)]
		public ConfigurationLockCollection LockAllAttributesExcept => _WSDualHttpBindingElement.LockAllAttributesExcept;

		[DispId(20)]
		public ConfigurationLockCollection LockElements => _WSDualHttpBindingElement.LockElements;

		[DispId(21)]
		public ConfigurationLockCollection LockAllElementsExcept => _WSDualHttpBindingElement.LockAllElementsExcept;

		[DispId(22)]
		public bool LockItem
		{
			get => _WSDualHttpBindingElement.LockItem;
			set => _WSDualHttpBindingElement.LockItem = value;
		}

		[DispId(23)]
		public ElementInformation ElementInformation => _WSDualHttpBindingElement.ElementInformation;

		[DispId(24)]
		public VallaRel.Configuration.Configuration CurrentConfiguration => _WSDualHttpBindingElement.CurrentConfiguration;

		/// <summary>
		/// Converts the binding to the framework Binding type, then has the inner element copy its
		/// settings onto it.
		/// </summary>
		[DispId(25)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding) => _WSDualHttpBindingElement.ApplyConfiguration(binding);

		[DispId(26)]
		public bool IsReadOnly() => _WSDualHttpBindingElement.IsReadOnly();

		/// <summary>
		/// Equality comes from the inner element's Equals, applied to the result of UnwrapObject.
		/// GetHashCode comes from the same inner element, which keeps the two consistent.
		/// </summary>
		[DispId(27)]
		public override bool Equals(object compareTo) => _WSDualHttpBindingElement.Equals(compareTo.UnwrapObject());

		[DispId(28)]
		public bool Equals(ClrObject compareTo) => _WSDualHttpBindingElement.Equals(compareTo.UnwrapObject());

		[DispId(29)]
		public override int GetHashCode() => _WSDualHttpBindingElement.GetHashCode();

		[DispId(30)]
		public override string ToString() => _WSDualHttpBindingElement.ToString();

		/// <summary>
		/// Views the same inner element through a wrapper of the base type, built by
		/// Wrap&lt;...&gt;.
		/// </summary>
		[DispId(31)]
		public StandardBindingElement AsStandardBindingElement() => _WSDualHttpBindingElement.Wrap<StandardBindingElement>();

		[DispId(32)]
		public IBindingConfigurationElement AsIBindingConfigurationElement() => _WSDualHttpBindingElement.Wrap<IBindingConfigurationElement>();

		/// <summary>
		/// Hides object.GetType and returns the runtime type of the inner framework element.
		/// GetWrappedType, below, returns this wrapper class's own type.
		/// </summary>
		[DispId(33)]
		public new Type GetType() => _WSDualHttpBindingElement.GetType();

		[DispId(34)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
		/// Hands out the inner element itself, so changes made to it show through this wrapper.
		/// </summary>
		[DispId(35)]
		public object Unwrap() => _WSDualHttpBindingElement;

		[DispId(36)]
		public IntPtr AsPointer() => _WSDualHttpBindingElement.AsPointer();

		[DispId(37)]
		public ClrObject AsClrObject() => _WSDualHttpBindingElement.AsClrObject();

	}
}
