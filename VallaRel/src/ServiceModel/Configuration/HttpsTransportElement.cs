/*
 * Wraps a System.ServiceModel HttpsTransportElement, the configuration element for an HTTPS
 * transport binding, behind IClrObject. Apart from GetWrappedType, every property and method
 * forwards to the one inner element; booleans, numbers, strings and enums pass through unchanged,
 * while TimeSpan, Uri, Type and nested elements are cast between VallaRel and System types at the
 * boundary. MessageHandlerFactory links to HttpMessageHandlerFactoryElement, whose implicit
 * operators do that wrapping. Implicit operators here convert among this wrapper, the
 * System.ServiceModel element and ClrObject, and map null to null.
 */
namespace VallaRel.ServiceModel.Configuration

{
	using System.Runtime;
	using System.Runtime.InteropServices;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.Security.Authentication.ExtendedProtection;
	using System.Reflection.Emit;
	using System.Net;
	using System.ServiceModel;
	
	using VallaRel.Configuration;
	using VallaRel.Common;
	using VallaRel.Security.Principal;
	using VallaRel.Security.Authentication.ExtendedProtection;
	using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
	using VallaRel.ServiceModel.Channels;

	 public class HttpsTransportElement : IClrObject
	{
		
		#region HttpsTransportElement Class Private
		/// <summary>
		/// Only the constructors assign this field.
		/// </summary>
		private System.ServiceModel.Configuration.HttpsTransportElement 	_HttpsTransportElement;
		#endregion

		#region HttpsTransportElement Class Public Constructors
		/// <summary>
	 	/// HttpsTransportElement Class Constructor 
	 	/// </summary>
	    public HttpsTransportElement(System.ServiceModel.Configuration.HttpsTransportElement httpsTransportElement)
		{
			// Takes the element as given; a null argument leaves every forwarding member to throw
			// NullReferenceException.
			_HttpsTransportElement			= httpsTransportElement;
		}

		public HttpsTransportElement()
		{
			_HttpsTransportElement			= new System.ServiceModel.Configuration.HttpsTransportElement();
		}

		/// <summary>
		/// Accepts the HttpTransportElement wrapper and extracts the System.ServiceModel
		/// HttpsTransportElement through ClrUtils.UnWrap; AsHttpTransportElement performs the
		/// reverse wrap.
		/// </summary>
		public HttpsTransportElement(HttpTransportElement httptransportelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.HttpsTransportElement>(httptransportelement))
		{
		}
		#endregion
		
		#region HttpsTransportElement Class Implicit Operator Overloads
		public static implicit operator HttpsTransportElement(System.ServiceModel.Configuration.HttpsTransportElement httpsTransportElement)
		{
			// The object cast forces a reference null test, and each non-null element gets a new
			// wrapper instance.
			return ((object)httpsTransportElement != null) ? new HttpsTransportElement(httpsTransportElement): null;
		}

		public static implicit operator System.ServiceModel.Configuration.HttpsTransportElement(HttpsTransportElement httpsTransportElement)
		{
			return (httpsTransportElement != null) ? httpsTransportElement._HttpsTransportElement : null;
		}
		
		public static implicit operator HttpsTransportElement(ClrObject rObject)
		{
			// A ClrObject that unwraps to some other type makes this cast throw
			// InvalidCastException.
			return rObject != null ? new HttpsTransportElement((System.ServiceModel.Configuration.HttpsTransportElement)ClrUtils.UnwrapObject(rObject)): null;
		}
		
		public static implicit operator ClrObject(HttpsTransportElement httpsTransportElement)
		{
			return (httpsTransportElement != null) ? ClrUtils.AsClrObject(httpsTransportElement._HttpsTransportElement): null;
		}
		#endregion

		#region HttpsTransportElement Class Public Properties
		/// <summary>
		/// DispId values run from 0 to 43 over the properties and methods; late-bound callers bind
		/// to these numbers, so new members need unused values and existing ones should stay.
		/// </summary>
		[DispId(0)]
		public Type BindingElementType
		{
			// Read-only: the binding element type is reported by the inner element and cast to the
			// Type used by this class.
			get { return (Type)_HttpsTransportElement.BindingElementType; }
		}
		[DispId(1)]
		public System.Boolean RequireClientCertificate
		{
			get { return _HttpsTransportElement.RequireClientCertificate; }
			set { _HttpsTransportElement.RequireClientCertificate = value; }
		}
		[DispId(2)]
		public bool AllowCookies
		{
			get { return _HttpsTransportElement.AllowCookies; }
			set { _HttpsTransportElement.AllowCookies = value; }
		}
		[DispId(3)]
		public TimeSpan RequestInitializationTimeout
		{
			// The setter casts to System.TimeSpan, the type the inner property holds; the getter
			// casts back.
			get { return (TimeSpan)_HttpsTransportElement.RequestInitializationTimeout; }
			set { _HttpsTransportElement.RequestInitializationTimeout = (System.TimeSpan)value; }
		}
		[DispId(4)]
		public AuthenticationSchemes AuthenticationScheme
		{
			get { return _HttpsTransportElement.AuthenticationScheme; }
			set { _HttpsTransportElement.AuthenticationScheme = value; }
		}
		[DispId(5)]
		public bool BypassProxyOnLocal
		{
			get { return _HttpsTransportElement.BypassProxyOnLocal; }
			set { _HttpsTransportElement.BypassProxyOnLocal = value; }
		}
		[DispId(6)]
		public bool DecompressionEnabled
		{
			get { return _HttpsTransportElement.DecompressionEnabled; }
			set { _HttpsTransportElement.DecompressionEnabled = value; }
		}
		[DispId(7)]
		public HostNameComparisonMode HostNameComparisonMode
		{
			get { return _HttpsTransportElement.HostNameComparisonMode; }
			set { _HttpsTransportElement.HostNameComparisonMode = value; }
		}
		[DispId(8)]
		public bool KeepAliveEnabled
		{
			get { return _HttpsTransportElement.KeepAliveEnabled; }
			set { _HttpsTransportElement.KeepAliveEnabled = value; }
		}
		[DispId(9)]
		public int MaxBufferSize
		{
			get { return _HttpsTransportElement.MaxBufferSize; }
			set { _HttpsTransportElement.MaxBufferSize = value; }
		}
		[DispId(10)]
		public int MaxPendingAccepts
		{
			get { return _HttpsTransportElement.MaxPendingAccepts; }
			set { _HttpsTransportElement.MaxPendingAccepts = value; }
		}
		[DispId(11)]
		public HttpMessageHandlerFactoryElement MessageHandlerFactory
		{
			// The cast runs the implicit operator in HttpMessageHandlerFactoryElement, which
			// returns null for a null inner value and otherwise a new wrapper, so two non-null
			// reads are not reference-equal even though both wrap the same inner element.
			get { return (HttpMessageHandlerFactoryElement)_HttpsTransportElement.MessageHandlerFactory; }
			// Assigning the wrapper relies on the implicit operator to the System.ServiceModel
			// type, which passes the wrapper's inner element, or null for a null wrapper.
			set { _HttpsTransportElement.MessageHandlerFactory = value; }
		}
		[DispId(12)]
		public Uri ProxyAddress
		{
			// Uri is cast on the way in and out so the inner element receives a System.Uri.
			get { return (Uri)_HttpsTransportElement.ProxyAddress; }
			set { _HttpsTransportElement.ProxyAddress = (System.Uri)value; }
		}
		[DispId(13)]
		public AuthenticationSchemes ProxyAuthenticationScheme
		{
			get { return _HttpsTransportElement.ProxyAuthenticationScheme; }
			set { _HttpsTransportElement.ProxyAuthenticationScheme = value; }
		}
		[DispId(14)]
		public string Realm
		{
			get { return _HttpsTransportElement.Realm; }
			set { _HttpsTransportElement.Realm = value; }
		}
		[DispId(15)]
		public TransferMode TransferMode
		{
			get { return _HttpsTransportElement.TransferMode; }
			set { _HttpsTransportElement.TransferMode = value; }
		}
		[DispId(16)]
		public bool UnsafeConnectionNtlmAuthentication
		{
			get { return _HttpsTransportElement.UnsafeConnectionNtlmAuthentication; }
			set { _HttpsTransportElement.UnsafeConnectionNtlmAuthentication = value; }
		}
		[DispId(17)]
		public bool UseDefaultWebProxy
		{
			get { return _HttpsTransportElement.UseDefaultWebProxy; }
			set { _HttpsTransportElement.UseDefaultWebProxy = value; }
		}
		[DispId(18)]
		public ExtendedProtectionPolicyElement ExtendedProtectionPolicy
		{
			// Exposed without a setter, so the policy element is only reached through the inner
			// element's instance.
			get { return (ExtendedProtectionPolicyElement)_HttpsTransportElement.ExtendedProtectionPolicy; }
		}
		[DispId(19)]
		public WebSocketTransportSettingsElement WebSocketSettings
		{
			get { return (WebSocketTransportSettingsElement)_HttpsTransportElement.WebSocketSettings; }
			set { _HttpsTransportElement.WebSocketSettings = value; }
		}
		[DispId(20)]
		public bool ManualAddressing
		{
			get { return _HttpsTransportElement.ManualAddressing; }
			set { _HttpsTransportElement.ManualAddressing = value; }
		}
		[DispId(21)]
		public long MaxBufferPoolSize
		{
			get { return _HttpsTransportElement.MaxBufferPoolSize; }
			set { _HttpsTransportElement.MaxBufferPoolSize = value; }
		}
		[DispId(22)]
		public long MaxReceivedMessageSize
		{
			get { return _HttpsTransportElement.MaxReceivedMessageSize; }
			set { _HttpsTransportElement.MaxReceivedMessageSize = value; }
		}
		[DispId(23)]
		public string ConfigurationElementName
		{
			get { return _HttpsTransportElement.ConfigurationElementName; }
		}
		[DispId(24)]
		public ConfigurationLockCollection LockAttributes
		{
			get { return _HttpsTransportElement.LockAttributes; }
		}
		[DispId(25)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{
			get { return _HttpsTransportElement.LockAllAttributesExcept; }
		}
		[DispId(26)]
		public ConfigurationLockCollection LockElements
		{
			get { return _HttpsTransportElement.LockElements; }
		}
		[DispId(27)]
		public ConfigurationLockCollection LockAllElementsExcept
		{
			get { return _HttpsTransportElement.LockAllElementsExcept; }
		}
		[DispId(28)]
		public bool LockItem
		{
			get { return _HttpsTransportElement.LockItem; }
			set { _HttpsTransportElement.LockItem = value; }
		}
		[DispId(29)]
		public ElementInformation ElementInformation
		{
			get { return _HttpsTransportElement.ElementInformation; }
		}
		[DispId(30)]
		public Configuration CurrentConfiguration
		{
			get { return _HttpsTransportElement.CurrentConfiguration; }
		}
		#endregion

		#region HttpsTransportElement Class Public Methods
		[DispId(31)]
		public void ApplyConfiguration(BindingElement bindingElement)
		{
			// The wrapper argument is cast to the System.ServiceModel BindingElement before the
			// inner element applies its settings to it.
			_HttpsTransportElement.ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
		}
		[DispId(32)]
		public void CopyFrom(ServiceModelExtensionElement from)
		{
			// The source is cast to the System.ServiceModel ServiceModelExtensionElement and
			// copied by the inner element.
			_HttpsTransportElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
		}
		[DispId(33)]
		public bool IsReadOnly()
		{
			return _HttpsTransportElement.IsReadOnly();
		}
		[DispId(34)]
		public override bool Equals(object compareTo)
		{
			// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and let the
			// inner element compare; GetHashCode forwards to the same inner element.
			return _HttpsTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(35)]
		public bool Equals(ClrObject compareTo)
		{
			return _HttpsTransportElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[DispId(36)]
		public override int GetHashCode()
		{
			return _HttpsTransportElement.GetHashCode();
		}
		[DispId(37)]
		public override string ToString()
		{
			return _HttpsTransportElement.ToString();
		}
		[DispId(38)]
		public HttpTransportElement AsHttpTransportElement()
		{
			// ClrUtils.Wrap yields an HttpTransportElement wrapper over the inner element, the
			// counterpart of the constructor that takes an HttpTransportElement.
			return ClrUtils.Wrap<HttpTransportElement>(_HttpsTransportElement);
		}
		[DispId(39)]
		public new Type GetType()
		{
			return (Type)_HttpsTransportElement.GetType();
		}
		[DispId(40)]
		public Type GetWrappedType()
		{
			// base.GetType() returns this wrapper's own runtime type, unlike GetType above, which
			// returns the inner element's type.
			return (Type)base.GetType();
		}
		[DispId(41)]
		public object Unwrap()
		{
			return _HttpsTransportElement;
		}
		[DispId(42)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HttpsTransportElement);
		}
		[DispId(43)]
		public ClrObject AsClrObject()
		{
			// Hands the inner element, not this wrapper, to ClrUtils.AsClrObject, matching the
			// implicit ClrObject operator.
			return ClrUtils.AsClrObject(_HttpsTransportElement);
		}
		#endregion 

	}
}
