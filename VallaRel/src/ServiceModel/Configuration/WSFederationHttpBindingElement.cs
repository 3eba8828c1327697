/*
 * Lets a non-.NET host read and change one WCF WSFederationHttpBindingElement through members
 * numbered by DispId. The constructors either adopt an existing element or create one, and the
 * implicit operators move between this wrapper, the raw element and ClrObject. These operators map
 * null to null instead of wrapping it. Each property reads or writes the wrapped element, casting
 * it to the base class that declares the member. The As* methods and Unwrap hand back that same
 * element, so every view shares one set of settings.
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
	#region WSFederationHttpBindingElement
	/// <summary>
	/// Wraps one WCF WSFederationHttpBindingElement for a non-.NET host. This is also the base-type
	/// view that the WS2007 wrapper converts from. Members only forward to the wrapped element and
	/// store nothing else.
	/// </summary>
	public class WSFederationHttpBindingElement : IClrObject
	{
		/// <summary>
		/// Null only when the first constructor is given null. In that case every member below
		/// throws.
		/// </summary>
		private System.ServiceModel.Configuration.WSFederationHttpBindingElement _WSFederationHttpBindingElement;

		#region Constructors
		/// <summary>
		/// Keeps a reference to the caller's element instead of copying it.
		/// </summary>
		public WSFederationHttpBindingElement( System.ServiceModel.Configuration.WSFederationHttpBindingElement wSFederationHttpBindingElement)
		{
			// No null check is made here, so a null argument gives a wrapper whose members fail on
			// first use.
			_WSFederationHttpBindingElement = wSFederationHttpBindingElement;
		}

		/// <summary>
		/// The name is set as the element's Name, the key that binding lookups by configuration
		/// name match against.
		/// </summary>
		public WSFederationHttpBindingElement(string name)
		{
			_WSFederationHttpBindingElement = new System.ServiceModel.Configuration.WSFederationHttpBindingElement(name);
		}

		/// <summary>
		/// The element starts with WCF default settings, and nothing else holds a reference to it
		/// until it is unwrapped or converted.
		/// </summary>
		public WSFederationHttpBindingElement()
		{
			_WSFederationHttpBindingElement = new System.ServiceModel.Configuration.WSFederationHttpBindingElement();
		}

		/// <summary>
		/// Accepts a base-class wrapper. Unwrapping fails unless the element underneath is a
		/// federation element or a subclass of one.
		/// </summary>
		public WSFederationHttpBindingElement(WSHttpBindingBaseElement wshttpbindingbaseelement)
			: this(Wrapper.UnWrap<System.ServiceModel.Configuration.WSFederationHttpBindingElement>(wshttpbindingbaseelement))
		{
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// A null element gives a null wrapper, not an empty one.
		/// </summary>
		public static implicit operator WSFederationHttpBindingElement(System.ServiceModel.Configuration.WSFederationHttpBindingElement wsfederationhttpbindingelement)
		{
			// Checking for null first gives the host a null it can test for, rather than a wrapper
			// whose members would throw.
			if (wsfederationhttpbindingelement != null)
				return new WSFederationHttpBindingElement(wsfederationhttpbindingelement);

			return null;
		}

		/// <summary>
		/// Returns the stored reference itself, so code that converts the wrapper back edits the
		/// same instance this wrapper edits.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.WSFederationHttpBindingElement(WSFederationHttpBindingElement wsfederationhttpbindingelement)
		{
			if (wsfederationhttpbindingelement != null)
				return wsfederationhttpbindingelement._WSFederationHttpBindingElement;

			// A null wrapper converts to a null element here instead of throwing on the field
			// access.
			return null;
		}

		/// <summary>
		/// An object of any other type in the ClrObject throws InvalidCastException at this cast.
		/// </summary>
		public static implicit operator WSFederationHttpBindingElement(ClrObject rObject)
		{
			// Casting the null literal to ClrObject makes both operands ClrObject in the
			// comparison. Only a non-null ClrObject is unwrapped and cast.
			if (rObject != (ClrObject)null)
				return new WSFederationHttpBindingElement((System.ServiceModel.Configuration.WSFederationHttpBindingElement)Wrapper.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(WSFederationHttpBindingElement wsfederationhttpbindingelement)
		{
			// The ClrObject is built from the inner element, not from this wrapper, so unwrapping
			// it again yields the WCF element directly.
			if (wsfederationhttpbindingelement != null)
				return Wrapper.AsClrObject(wsfederationhttpbindingelement._WSFederationHttpBindingElement);

			return null;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The DispIds are fixed slots the host calls by number, and they line up with those in the
		/// WS2007 wrapper. Changing one breaks existing host bindings.
		/// </summary>
		[DispId(0)]
		public Uri PrivacyNoticeAt
		{
			get
			{
				// PrivacyNoticeAt is declared on the federation element itself, so no base-class
				// cast is needed here, unlike the properties from BypassProxyOnLocal onward.
				return (Uri)_WSFederationHttpBindingElement.PrivacyNoticeAt;
			}
			set
			{
				_WSFederationHttpBindingElement.PrivacyNoticeAt = (System.Uri)value;
			}
		}

		[DispId(1)]
		public int PrivacyNoticeVersion
		{
			get
			{
				// The int passes through unchanged, and any range check belongs to the element's
				// own setter.
				return _WSFederationHttpBindingElement.PrivacyNoticeVersion;
			}
			set
			{
				_WSFederationHttpBindingElement.PrivacyNoticeVersion = value;
			}
		}

		/// <summary>
		/// Read-only: security is configured through the returned element's members.
		/// </summary>
		[DispId(2)]
		public WSFederationHttpSecurityElement Security
		{
			get
			{
				// The returned wrapper sits over the element's child security element, so changes
				// made through it land in this binding's settings.
				return (WSFederationHttpSecurityElement)_WSFederationHttpBindingElement.Security;
			}
		}

		/// <summary>
		/// Casting to the base element type only selects the inherited member, and the same holds
		/// for the properties below.
		/// </summary>
		[DispId(3)]
		public bool BypassProxyOnLocal
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).BypassProxyOnLocal;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).BypassProxyOnLocal = value;
			}
		}

		[DispId(4)]
		public bool TransactionFlow
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).TransactionFlow;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).TransactionFlow = value;
			}
		}

		[DispId(5)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).HostNameComparisonMode;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).HostNameComparisonMode = value;
			}
		}

		[DispId(6)]
		public long MaxBufferPoolSize
		{
			get
			{
				// The size is in bytes and is passed through as a long. No check is made at this
				// layer.
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MaxBufferPoolSize;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MaxBufferPoolSize = value;
			}
		}

		[DispId(7)]
		public long MaxReceivedMessageSize
		{
			get
			{
				// The size is in bytes and is passed as a long without any check. Any rejection of
				// a bad value comes from the configuration property when the setter runs.
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MaxReceivedMessageSize;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MaxReceivedMessageSize = value;
			}
		}

		[DispId(8)]
		public System.ServiceModel.WSMessageEncoding MessageEncoding
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MessageEncoding;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).MessageEncoding = value;
			}
		}

		[DispId(9)]
		public Uri ProxyAddress
		{
			get
			{
				// The value is forwarded as given, and this wrapper does not check it or compare
				// it with UseDefaultWebProxy.
				return (Uri)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).ProxyAddress;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).ProxyAddress = (System.Uri)value;
			}
		}

		/// <summary>
		/// Read-only; quotas are set on the returned element itself.
		/// </summary>
		[DispId(10)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{
			get
			{
				return (XmlDictionaryReaderQuotasElement)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).ReaderQuotas;
			}
		}

		[DispId(11)]
		public StandardBindingOptionalReliableSessionElement ReliableSession
		{
			get
			{
				// Read-only like ReaderQuotas: reliable-session options are changed on the
				// returned element, which belongs to this binding.
				return (StandardBindingOptionalReliableSessionElement)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).ReliableSession;
			}
		}

		[DispId(12)]
		public VallaRel.Text.Encoding TextEncoding
		{
			get
			{
				// Moving between VallaRel.Text.Encoding and System.Text.Encoding depends on the
				// conversions that the VallaRel.Text.Encoding type provides.
				return (VallaRel.Text.Encoding)((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).TextEncoding;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).TextEncoding = (System.Text.Encoding)value;
			}
		}

		[DispId(13)]
		public bool UseDefaultWebProxy
		{
			get
			{
				return ((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).UseDefaultWebProxy;
			}
			set
			{
				((System.ServiceModel.Configuration.WSHttpBindingBaseElement)_WSFederationHttpBindingElement).UseDefaultWebProxy = value;
			}
		}

		[DispId(14)]
		public string Name
		{
			get
			{
				// Changing Name changes which configuration name this binding answers to.
				return ((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).Name;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).Name = value;
			}
		}

		[DispId(15)]
		public TimeSpan CloseTimeout
		{
			get
			{
				// The TimeSpan is copied by value in both directions, so changing a value the
				// caller holds does not affect the element after the set.
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).CloseTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).CloseTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(16)]
		public TimeSpan OpenTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).OpenTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).OpenTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(17)]
		public TimeSpan ReceiveTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).ReceiveTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).ReceiveTimeout = (System.TimeSpan)value;
			}
		}

		[DispId(18)]
		public TimeSpan SendTimeout
		{
			get
			{
				return (TimeSpan)((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).SendTimeout;
			}
			set
			{
				((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).SendTimeout = (System.TimeSpan)value;
			}
		}

		/// <summary>
		/// The lock collections returned are live. Changes to them lock settings for configuration
		/// levels below this one.
		/// </summary>
		[DispId(19)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				// Names added to this collection lock those attributes from being overridden at
				// lower configuration levels.
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockAttributes;
			}
		}

		[DispId(20)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockAllAttributesExcept;
			}
		}

		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockElements;
			}
		}

		[DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockAllElementsExcept;
			}
		}

		[DispId(23)]
		public bool LockItem
		{
			get
			{
				// Setting this to true locks the whole element, not single attributes, for lower
				// configuration levels.
				return ((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockItem;
			}
			set
			{
				((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).LockItem = value;
			}
		}

		[DispId(24)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				// Gives metadata about the element, such as where it was loaded from. It is
				// read-only and describes the element rather than holding binding settings.
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).ElementInformation;
			}
		}

		[DispId(25)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).CurrentConfiguration;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Writes this element's settings onto the given binding in place.
		/// </summary>
		[DispId(26)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
		{
			((System.ServiceModel.Configuration.StandardBindingElement)_WSFederationHttpBindingElement).ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
		}

		[DispId(27)]
		public bool IsReadOnly()
		{
			// Setters on a read-only configuration element throw ConfigurationErrorsException, so
			// a host can check this first before writing properties.
			return ((System.Configuration.ConfigurationElement)_WSFederationHttpBindingElement).IsReadOnly();
		}

		/// <summary>
		/// Compares the wrapped elements, so wrappers over the same instance are equal. Hashing
		/// below stays consistent with this.
		/// </summary>
		[DispId(28)]
		public override bool Equals(object compareTo)
		{
			// The argument is unwrapped before the comparison, and the wrapped element's own
			// Equals decides the result. A null wrapper field makes this throw rather than return
			// false.
			return _WSFederationHttpBindingElement.Equals(Wrapper.UnwrapObject(compareTo));
		}

		[DispId(29)]
		public bool Equals(ClrObject compareTo)
		{
			// This separate ClrObject overload gives the host a typed entry at its own DispId. It
			// uses the same unwrap-then-compare path as the object overload.
			return _WSFederationHttpBindingElement.Equals(Wrapper.UnwrapObject(compareTo));
		}

		[DispId(30)]
		public override int GetHashCode()
		{
			// Delegating to the element keeps wrappers over one element in the same hash bucket,
			// matching Equals.
			return _WSFederationHttpBindingElement.GetHashCode();
		}

		[DispId(31)]
		public override string ToString()
		{
			// The text comes entirely from the wrapped element, so it describes the WCF element,
			// not this wrapper.
			return _WSFederationHttpBindingElement.ToString();
		}

		#endregion

		#region Wrapper Methods
		[DispId(32)]
		public WSHttpBindingBaseElement AsWSHttpBindingBaseElement()
		{
			// Re-wraps the same element under the base wrapper type without copying it. The
			// base-wrapper constructor above does the reverse.
			return Wrapper.Wrap<WSHttpBindingBaseElement>(_WSFederationHttpBindingElement);
		}

		[DispId(33)]
		public IBindingConfigurationElement AsIBindingConfigurationElement()
		{
			// Gives the host the interface view of the same element, and changes made through
			// either view are shared.
			return Wrapper.Wrap<IBindingConfigurationElement>(_WSFederationHttpBindingElement);
		}

		/// <summary>
		/// Reports the wrapped WCF type and hides object.GetType.
		/// </summary>
		[DispId(34)]
		public Type GetType()
		{
			// Because this method hides rather than overrides, C# code that calls GetType through
			// an object reference still gets the wrapper class.
			return (Type)_WSFederationHttpBindingElement.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own class, because base.GetType is object.GetType.
		/// </summary>
		[DispId(35)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(36)]
		public object Unwrap()
		{
			// Returns the live element, the same reference that the implicit conversion to the WCF
			// type yields.
			return _WSFederationHttpBindingElement;
		}

		[DispId(37)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the wrapped element, not this wrapper, to ClrUtils, so the pointer refers to
			// the WCF object.
			return Wrapper.AsPointer(_WSFederationHttpBindingElement);
		}

		[DispId(38)]
		public ClrObject AsClrObject()
		{
			// For a non-null wrapper this gives the same result as the implicit conversion to
			// ClrObject above.
			return Wrapper.AsClrObject(_WSFederationHttpBindingElement);
		}
		#endregion
	}

	#endregion
}
