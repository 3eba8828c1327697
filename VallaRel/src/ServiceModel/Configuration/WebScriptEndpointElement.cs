/*
 * Wraps a single System.ServiceModel.Configuration.WebScriptEndpointElement so it can be handled
 * as a VallaRel object, and every property and method forwards to that one held instance.
 * Instances come in through the constructors or the implicit conversions from the framework type
 * and from ClrObject. They go back out through the reverse conversions, Unwrap, AsClrObject,
 * AsPointer or AsStandardEndpointElement. Members whose types are themselves wrapped, such as
 * ReaderQuotas, Security or the lock collections, cast between the framework type and the VallaRel
 * type on each call. The wrapper keeps no state beyond that reference, so each setter writes
 * directly onto the framework element.
 */
using System;
using System.ServiceModel;
using System.Configuration;
using C =  System.ServiceModel.Configuration;
namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// The DispId values 0 through 32 on the members below give each one a fixed dispatch ID for
	/// late-bound COM callers, so changing a number changes which member such a caller reaches.
	/// </summary>
	public class WebScriptEndpointElement : IClrObject
	{
		/// <summary>
		/// This is the only state. It is set once by a constructor and never reassigned, and every
		/// member dereferences it without a null check, so a wrapper built around null throws
		/// NullReferenceException on first use.
		/// </summary>
		private C.WebScriptEndpointElement _WebScriptEndpointElement;
		
		/// <summary>
		/// Stores the given reference as is, without copying, so this wrapper and any other holder
		/// share the same element.
		/// </summary>
		public WebScriptEndpointElement(C.WebScriptEndpointElement webScriptEndpointElement)
		{
			_WebScriptEndpointElement = webScriptEndpointElement;
		}
		
		/// <summary>
		/// Creates a fresh framework element with its default values, reachable only through this
		/// wrapper until it is handed out by Unwrap or a conversion.
		/// </summary>
		public WebScriptEndpointElement()
		{
			_WebScriptEndpointElement = new C.WebScriptEndpointElement();
		}
		
		/// <summary>
		/// Resolves the base-type wrapper to the framework WebScriptEndpointElement through
		/// Common.ClrUtils.UnWrap, then chains to the storing constructor, so the argument is
		/// expected to wrap a web-script endpoint element.
		/// </summary>
		public WebScriptEndpointElement(StandardEndpointElement standardendpointelement)
		: this(Common.ClrUtils.UnWrap<C.WebScriptEndpointElement>(standardendpointelement))
		{
			
		}
		
		/// <summary>
		/// Null maps to null; any other value gets a new wrapper on each conversion, so converting
		/// the same element twice gives two distinct wrappers over one shared instance.
		/// </summary>
		public static implicit operator WebScriptEndpointElement(C.WebScriptEndpointElement webScriptEndpointElement)
		{
			if (webScriptEndpointElement != null)
			{
				return new WebScriptEndpointElement(webScriptEndpointElement);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Hands back the held instance itself, so a wrapper can be passed straight to framework
		/// APIs; a null wrapper yields null rather than a dereference.
		/// </summary>
		public static implicit operator C.WebScriptEndpointElement(WebScriptEndpointElement webScriptEndpointElement)
		{
			if (webScriptEndpointElement != null)
			{
				return webScriptEndpointElement._WebScriptEndpointElement;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// The explicit cast after Common.ClrUtils.UnwrapObject throws InvalidCastException when
		/// the ClrObject holds anything other than a framework WebScriptEndpointElement; a null
		/// ClrObject yields null.
		/// </summary>
		public static implicit operator WebScriptEndpointElement(ClrObject rObject)
		{
			if (rObject != (ClrObject) null)
			{
				return new WebScriptEndpointElement((C.WebScriptEndpointElement) Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// A null wrapper gives a null ClrObject; otherwise the held element, not the wrapper, is
		/// passed to Common.ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(WebScriptEndpointElement webScriptEndpointElement)
		{
			if (webScriptEndpointElement != null)
			{
				return Common.ClrUtils.AsClrObject(webScriptEndpointElement._WebScriptEndpointElement);
			}
			else
			{
				return null;
			}
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
		{
			get
			{
				return _WebScriptEndpointElement.HostNameComparisonMode;
			}
			set
			{
				_WebScriptEndpointElement.HostNameComparisonMode = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public long MaxBufferPoolSize
		{
			get
			{
				return _WebScriptEndpointElement.MaxBufferPoolSize;
			}
			set
			{
				_WebScriptEndpointElement.MaxBufferPoolSize = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxBufferSize
		{
			get
			{
				return _WebScriptEndpointElement.MaxBufferSize;
			}
			set
			{
				_WebScriptEndpointElement.MaxBufferSize = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public long MaxReceivedMessageSize
		{
			get
			{
				return _WebScriptEndpointElement.MaxReceivedMessageSize;
			}
			set
			{
				_WebScriptEndpointElement.MaxReceivedMessageSize = value;
			}
			
		}
		
		/// <summary>
		/// Read-only: there is no setter, and the VallaRel value is produced by a cast from the
		/// framework object each time the getter runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public XmlDictionaryReaderQuotasElement ReaderQuotas
		{
			get
			{
				return (XmlDictionaryReaderQuotasElement) _WebScriptEndpointElement.ReaderQuotas;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public WebHttpSecurityElement Security
		{
			get
			{
				return (WebHttpSecurityElement) _WebScriptEndpointElement.Security;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public System.ServiceModel.TransferMode TransferMode
		{
			get
			{
				return _WebScriptEndpointElement.TransferMode;
			}
			set
			{
				_WebScriptEndpointElement.TransferMode = value;
			}
			
		}
		
		/// <summary>
		/// Converts in both directions between VallaRel.Text.Encoding and System.Text.Encoding, so
		/// callers read and write the VallaRel form while the element stores the framework form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Text.Encoding WriteEncoding
		{
			get
			{
				return (VallaRel.Text.Encoding) _WebScriptEndpointElement.WriteEncoding;
			}
			set
			{
				_WebScriptEndpointElement.WriteEncoding = (System.Text.Encoding) value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public string ContentTypeMapper
		{
			get
			{
				return _WebScriptEndpointElement.ContentTypeMapper;
			}
			set
			{
				_WebScriptEndpointElement.ContentTypeMapper = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool CrossDomainScriptAccessEnabled
		{
			get
			{
				return _WebScriptEndpointElement.CrossDomainScriptAccessEnabled;
			}
			set
			{
				_WebScriptEndpointElement.CrossDomainScriptAccessEnabled = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public string Name
		{
			get
			{
				return _WebScriptEndpointElement.Name;
			}
			set
			{
				_WebScriptEndpointElement.Name = value;
			}
			
		}
		
		/// <summary>
		/// This and the three following lock collections are fetched from the element and cast to
		/// the VallaRel lock-collection type on every read, and none of them has a setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WebScriptEndpointElement.LockAttributes;
			}
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WebScriptEndpointElement.LockAllAttributesExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WebScriptEndpointElement.LockElements;
			}
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return (VallaRel.Configuration.ConfigurationLockCollection) _WebScriptEndpointElement.LockAllElementsExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public bool LockItem
		{
			get
			{
				return _WebScriptEndpointElement.LockItem;
			}
			set
			{
				_WebScriptEndpointElement.LockItem = value;
			}
			
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return (VallaRel.Configuration.ElementInformation) _WebScriptEndpointElement.ElementInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return (VallaRel.Configuration.Configuration) _WebScriptEndpointElement.CurrentConfiguration;
			}
		}
		
		/// <summary>
		/// The argument wrapper is cast to its framework counterpart before the call, so the
		/// framework element does all initialisation and validation; this overload and the next
		/// differ only in the endpoint element type they take.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement)
		{
			_WebScriptEndpointElement.InitializeAndValidate((C.ChannelEndpointElement) channelEndpointElement);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement)
		{
			_WebScriptEndpointElement.InitializeAndValidate((C.ServiceEndpointElement) serviceEndpointElement);
		}
		
		/// <summary>
		/// Both arguments are cast to their framework types and the call is forwarded, leaving the
		/// framework element to apply its settings to the endpoint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement)
		{
			_WebScriptEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint) endpoint, (C.ChannelEndpointElement) channelEndpointElement);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement)
		{
			_WebScriptEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint) endpoint, (C.ServiceEndpointElement) serviceEndpointElement);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public bool IsReadOnly()
		{
			return _WebScriptEndpointElement.IsReadOnly();
		}
		
		/// <summary>
		/// The argument goes through Common.ClrUtils.UnwrapObject first, so the held element's
		/// Equals decides the result rather than wrapper identity; GetHashCode below also forwards
		/// to the held element, which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public override bool Equals(System.Object compareTo)
		{
			return _WebScriptEndpointElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public bool Equals(ClrObject compareTo)
		{
			return _WebScriptEndpointElement.Equals(Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public override int GetHashCode()
		{
			return _WebScriptEndpointElement.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public override string ToString()
		{
			return _WebScriptEndpointElement.ToString();
		}
		
		/// <summary>
		/// Rewraps the same held instance as the base-type wrapper through Common.ClrUtils.Wrap; no
		/// new element is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public StandardEndpointElement AsStandardEndpointElement()
		{
			return Common.ClrUtils.Wrap<StandardEndpointElement>(_WebScriptEndpointElement);
		}
		
		/// <summary>
		/// Hides object.GetType on this class and reports the held framework element's type,
		/// converted to VallaRel.Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Type GetType()
		{
			return _WebScriptEndpointElement.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType on the wrapper, so this returns the VallaRel wrapper
		/// class's own type, unlike GetType above, which reports the framework element's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// Returns the shared held instance rather than a copy, so changes made through it are
		/// visible through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public object Unwrap()
		{
			return _WebScriptEndpointElement;
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_WebScriptEndpointElement);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_WebScriptEndpointElement);
		}
	}
}
