/*
 * Wraps a framework WS2007FederationHttpBindingElement so that it can be used as an IClrObject,
 * forwarding each property and method to the single held instance. Before each member is read or
 * written, the held element is cast to the framework base class that declares that member:
 * WSFederationHttpBindingElement, WSHttpBindingBaseElement, StandardBindingElement or
 * ConfigurationElement. Values set through the wrapper therefore land directly on the wrapped
 * configuration element. Conversions to and from framework objects, ClrObject and sibling wrapper
 * types go through implicit operators and the ClrUtils helpers aliased as Wrapper. DispId
 * attributes number the members in sequence from 0 to 38.
 */
using System;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel;
using VallaRel.Text;
using VallaRel.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using Wrapper = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Configuration
{
	#region WS2007FederationHttpBindingElement
	/// <summary>
	/// Carries no state besides the held element, so two wrappers built around the same framework
	/// element share it, and a change made through one is seen through the other.
	/// </summary>
	public class WS2007FederationHttpBindingElement : IClrObject
	{
		/// <summary>
		/// Every member dereferences this reference, so it must be non-null for any property or
		/// method to work; it is assigned only in the constructors.
		/// </summary>
		private System.ServiceModel.Configuration.WS2007FederationHttpBindingElement _WS2007FederationHttpBindingElement;

		#region Constructors
		/// <summary>
		/// Stores the given reference without copying it; null is not checked here.
		/// </summary>
		public WS2007FederationHttpBindingElement( System.ServiceModel.Configuration.WS2007FederationHttpBindingElement wS2007FederationHttpBindingElement)
		{
			_WS2007FederationHttpBindingElement = wS2007FederationHttpBindingElement;
		}

		/// <summary>
		/// The name passed here is what Name later returns, unless Name is reassigned.
		/// </summary>
		public WS2007FederationHttpBindingElement(string name)
		{
			_WS2007FederationHttpBindingElement = new System.ServiceModel.Configuration.WS2007FederationHttpBindingElement(name);
		}

		/// <summary>
		/// Creates a framework element with its default settings and no name argument.
		/// </summary>
		public WS2007FederationHttpBindingElement()
		{
			_WS2007FederationHttpBindingElement = new System.ServiceModel.Configuration.WS2007FederationHttpBindingElement();
		}

		/// <summary>
		/// UnWrap pulls the framework object out of the sibling wrapper as the 2007 type, and the
		/// first constructor then holds that same object.
		/// </summary>
		public WS2007FederationHttpBindingElement(WSFederationHttpBindingElement wsfederationhttpbindingelement)
			: this(Wrapper.UnWrap<System.ServiceModel.Configuration.WS2007FederationHttpBindingElement>(wsfederationhttpbindingelement))
		{
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Null maps to null, so a null framework reference never becomes a wrapper around null.
		/// </summary>
		public static implicit operator WS2007FederationHttpBindingElement(System.ServiceModel.Configuration.WS2007FederationHttpBindingElement ws2007federationhttpbindingelement)
		{
			if (ws2007federationhttpbindingelement != null)
				return new WS2007FederationHttpBindingElement(ws2007federationhttpbindingelement);

			return null;
		}

		/// <summary>
		/// Hands back the held element itself rather than a copy, so edits to the result show
		/// through this wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.WS2007FederationHttpBindingElement(WS2007FederationHttpBindingElement ws2007federationhttpbindingelement)
		{
			if (ws2007federationhttpbindingelement != null)
				return ws2007federationhttpbindingelement._WS2007FederationHttpBindingElement;

			return null;
		}

		/// <summary>
		/// UnwrapObject yields object, which is then cast to the framework type; a ClrObject
		/// holding anything else makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator WS2007FederationHttpBindingElement(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new WS2007FederationHttpBindingElement((System.ServiceModel.Configuration.WS2007FederationHttpBindingElement)Wrapper.UnwrapObject(rObject));

			return null;
		}

		/// <summary>
		/// Null maps to null; otherwise the held element, not this wrapper, is what gets packaged
		/// as a ClrObject.
		/// </summary>
		public static implicit operator ClrObject(WS2007FederationHttpBindingElement ws2007federationhttpbindingelement)
		{
			if (ws2007federationhttpbindingelement != null)
				return Wrapper.AsClrObject(ws2007federationhttpbindingelement._WS2007FederationHttpBindingElement);

			return null;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Casts between this property's Uri type and System.Uri in both directions.
		/// </summary>
		[DispId(0)]
		public Uri PrivacyNoticeAt
		{
			get
			{
				return (Uri)((System.ServiceModel.Configuration.WSFederationHttpBindingElement)_WS2007FederationHttpBindingElement).PrivacyNoticeAt;
			}
			set
			{
				((System.ServiceModel.Configuration.WSFederationHttpBindingElement)_WS2007FederationHttpBindingElement).PrivacyNoticeAt = (System.Uri)value;
			}
		}

		[DispId(1)]
		public int PrivacyNoticeVersion
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSFederationHttpBindingElement)_WS2007FederationHttpBindingElement).PrivacyNoticeVersion;
			}
			set
			{
				((System.ServiceModel.Configuration.WSFederationHttpBindingElement)_WS2007FederationHttpBindingElement).PrivacyNoticeVersion = value;
			}
		}

		/// <summary>
		/// Has no setter, so the security section cannot be replaced through this wrapper, only
		/// obtained.
		/// </summary>
		[DispId(2)]
		public WSFederationHttpSecurityElement Security
		{
			get
			{
				return (WSFederationHttpSecurityElement)((System.ServiceModel.Configuration.WSFederationHttpBindingElement)_WS2007FederationHttpBindingElement).Security;
			}
		}

		/// <summary>
		/// This property and the others through UseDefaultWebProxy are declared on
		/// WSHttpBindingBaseElement, which is why the cast targets that class.
		/// </summary>
		[DispId(3)]
		public bool BypassProxyOnLocal
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).BypassProxyOnLocal;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).BypassProxyOnLocal = value;
			}
		}

		[DispId(4)]
		public bool TransactionFlow
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).TransactionFlow;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).TransactionFlow = value;
			}
		}

		[DispId(5)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).HostNameComparisonMode;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).HostNameComparisonMode = value;
			}
		}

		/// <summary>
		/// Declared long, matching the framework property, so sizes above int range pass through
		/// unchanged.
		/// </summary>
		[DispId(6)]
		public long MaxBufferPoolSize
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MaxBufferPoolSize;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MaxBufferPoolSize = value;
			}
		}

		[DispId(7)]
		public long MaxReceivedMessageSize
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MaxReceivedMessageSize;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MaxReceivedMessageSize = value;
			}
		}

		[DispId(8)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MessageEncoding;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).MessageEncoding = value;
			}
		}

		[DispId(9)]
		public Uri ProxyAddress
		{
			get
			{
				return (Uri)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).ProxyAddress;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).ProxyAddress = (System.Uri)value;
			}
		}

		/// <summary>
		/// Get-only, like ReliableSession below; the result is cast to this library's element type.
		/// </summary>
		[DispId(10)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{
			get
			{
				return (XmlDictionaryReaderQuotasElement)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).ReaderQuotas;
			}
		}

		[DispId(11)]
		public StandardBindingOptionalReliableSessionElement ReliableSession
		{
			get
			{
				return (StandardBindingOptionalReliableSessionElement)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).ReliableSession;
			}
		}

		/// <summary>
		/// Converts between VallaRel.Text.Encoding and System.Text.Encoding on each get and set.
		/// </summary>
		[DispId(12)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get
			{
				return (VallaRel.Text.Encoding)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).TextEncoding;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).TextEncoding = (System.Text.Encoding)value;
			}
		}

		[DispId(13)]
		public bool UseDefaultWebProxy
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).UseDefaultWebProxy;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WS2007FederationHttpBindingElement).UseDefaultWebProxy = value;
			}
		}

		/// <summary>
		/// Name and the four timeouts that follow belong to StandardBindingElement.
		/// </summary>
		[DispId(14)]
		public string Name
		{
			get
			{
				return ((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).Name;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).Name = value;
			}
		}

		/// <summary>
		/// Each timeout passes through a TimeSpan cast on read and write.
		/// </summary>
		[DispId(15)]
		public TimeSpan CloseTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).CloseTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).CloseTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(16)]
		public TimeSpan OpenTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).OpenTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).OpenTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(17)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).ReceiveTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).ReceiveTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(18)]
		public TimeSpan SendTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).SendTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).SendTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>
		/// The lock collections and the other members through CurrentConfiguration come from
		/// ConfigurationElement and are cast to this library's configuration types.
		/// </summary>
		[DispId(19)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockAttributes;
			}
		}

		[DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockAllAttributesExcept;
			}
		}

		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockElements;
			}
		}

		[DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockAllElementsExcept;
			}
		}

		/// <summary>
		/// The only writable ConfigurationElement member exposed here.
		/// </summary>
		[DispId(23)]
		public bool LockItem
		{
			get
			{
				return ((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockItem;
			}
			set
			{
				((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).LockItem = value;
			}
		}

		[DispId(24)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).ElementInformation;
			}
		}

		[DispId(25)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).CurrentConfiguration;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Casts the wrapper binding to the framework Binding, then lets the framework copy this
		/// element's configured values onto it.
		/// </summary>
		[DispId(26)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
		{
			((System.ServiceModel.Configuration.StandardBindingElement)_WS2007FederationHttpBindingElement).ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
		}

		/// <summary>
		/// Reports the framework element's read-only state.
		/// </summary>
		[DispId(27)]
		public bool IsReadOnly()
		{
			return ((System.Configuration.ConfigurationElement)_WS2007FederationHttpBindingElement).IsReadOnly();
		}

		/// <summary>
		/// compareTo is unwrapped first, so a wrapper argument is compared by its inner element;
		/// the framework element's own Equals decides the result.
		/// </summary>
		[DispId(28)]
		public override bool Equals(object compareTo)
		{
			return _WS2007FederationHttpBindingElement.Equals(Wrapper.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Same path as the object overload, for callers holding a ClrObject.
		/// </summary>
		[DispId(29)]
		public bool Equals(ClrObject compareTo)
		{
			return _WS2007FederationHttpBindingElement.Equals(Wrapper.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Taken from the inner element, so it stays consistent with Equals, which also compares
		/// inner elements.
		/// </summary>
		[DispId(30)]
		public override int GetHashCode()
		{
			return _WS2007FederationHttpBindingElement.GetHashCode();
		}

		/// <summary>
		/// Delegates to the inner element's ToString.
		/// </summary>
		[DispId(31)]
		public override string ToString()
		{
			return _WS2007FederationHttpBindingElement.ToString();
		}

		#endregion

		#region Wrapper Methods
		/// <summary>
		/// Wraps the same inner object in the base-class wrapper, so both wrappers share one
		/// element.
		/// </summary>
		[DispId(32)]
		public WSFederationHttpBindingElement AsWSFederationHttpBindingElement()
		{
			return Wrapper.Wrap<WSFederationHttpBindingElement>(_WS2007FederationHttpBindingElement);
		}

		/// <summary>
		/// Same inner object, exposed through the IBindingConfigurationElement wrapper.
		/// </summary>
		[DispId(33)]
		public IBindingConfigurationElement AsIBindingConfigurationElement()
		{
			return Wrapper.Wrap<IBindingConfigurationElement>(_WS2007FederationHttpBindingElement);
		}

		/// <summary>
		/// Has no override or new modifier, so it hides object.GetType; it reports the held
		/// element's class.
		/// </summary>
		[DispId(34)]
		public Type GetType()
		{
			return (Type)_WS2007FederationHttpBindingElement.GetType();
		}

		/// <summary>
		/// base.GetType() runs object.GetType on this wrapper, so the result is the wrapper's own
		/// class, unlike GetType above.
		/// </summary>
		[DispId(35)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held reference itself.
		/// </summary>
		[DispId(36)]
		public object Unwrap()
		{
			return _WS2007FederationHttpBindingElement;
		}

		/// <summary>
		/// Delegates to ClrUtils.AsPointer with the held element, not this wrapper.
		/// </summary>
		[DispId(37)]
		public VallaRel.IntPtr AsPointer()
		{
			return Wrapper.AsPointer(_WS2007FederationHttpBindingElement);
		}

		/// <summary>
		/// Matches the ClrObject implicit operator, except that there is no null case because the
		/// held element is used directly.
		/// </summary>
		[DispId(38)]
		public ClrObject AsClrObject()
		{
			return Wrapper.AsClrObject(_WS2007FederationHttpBindingElement);
		}
		#endregion
	}

	#endregion
}
